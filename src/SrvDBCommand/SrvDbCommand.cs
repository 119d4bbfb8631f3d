using System;
using System.Text;
using System.Windows.Forms;
using CyroDor.DAL;

namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Класс выполнения команд
    /// </summary>
    public class SrvDbCommand : ISrvDbCommand
    {
        //объект блокировки
        static Object syncObject = new Object();
        //время сна между попытками выполнить команду
        private const int SLEEPING_TIME = 3000;
        //строка подключения
        protected string ConnectionString;
        /// <summary>
        /// Holds the command created in the constructor; subclasses that keep their own DriverDb
        /// share that command through MyDbCommand.
        /// </summary>
        private DriverDb drvDb = new DriverDb();
        //соединение 
        private Object connection;
        //команда 
        protected object MyDbCommand;
        //признак занятости объекта
        bool isBusy;

        /// <summary>
        /// соединение (если не установлено - установить) 
        /// </summary>
        /// <returns></returns>
        protected Object Connection
        {
            get
            {
                // The connection is created lazily and cached until CloseConnection resets it to
                // null, so each Execute call after a close opens a fresh connection.
                if (connection == null)
                {
                    drvDb.GetConnectionDb(ConnectionString);
                    connection = drvDb.Connect();
                }
                return connection;
            }
        }

        protected SrvDbCommand() { }

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="connectionString">строка подключения</param>
        public SrvDbCommand(string connectionString)
        {
            try
            {
                // Both null and the empty string are rejected here, but the exception is caught
                // below, so the object is still constructed with no connection string or command.
                if ((connectionString == null) || (connectionString.Length == 0))
                    throw new ArgumentNullException("connectionString", "Srv_41. В конструктор объекта SrvDbCommand не передан параметр строка подключения.");
                this.ConnectionString = connectionString; //строка подключения

                // The command is created once per instance with the configured timeout and reused
                // across every Execute call.
                drvDb.NewSqlCommand(Properties.Settings.Default.CommandTimeout);
                this.MyDbCommand = drvDb.GetSqlCommand();
            }
            catch (Exception exp)
            {
                // Constructor failures are only shown on screen; callers get a half-initialised
                // object rather than an exception.
                MessageBox.Show(exp.Message + "\n" + exp.StackTrace, "Error SrvDbCommand");
            }
        }

        /// <summary>
        /// метод инициализации параметров в команде
        /// </summary>
        public virtual void Init(params Object[] initObjects){} //параметры - в команде

        /// <summary>
        /// закрытие соединения
        /// </summary>
        public void CloseConnection()
        {
            // Failures while closing are shown but never rethrown, so the finally block in Execute
            // always completes.
            if (drvDb != null)
            {

                try
                {
                    drvDb.CloseDbConnection();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Close connection Exception");
                }

                // Cleared even when closing failed, so the next Connection access builds a new
                // connection.
                connection = null;
            }
        }

        /// <summary>
        /// метод инициализации выполнения
        /// </summary>
        private void InitExecuting()
        {
            isBusy = true;
        }

        /// <summary>
        /// метод выполнения
        /// </summary>
        /// <returns></returns>
        public ExecutionStatus Execute()
        {
            // блокировка
            lock (syncObject)
            {
                //предварительные действия по инициализации
                InitExecuting();
                //статус выполнения
                ExecutionStatus status = ExecutionStatus.OK;

                // Execution runs at most twice: once here and once more after the pause if
                // NeedExecuteAfterFailure allows it.
                try
                {
                    //выполнение метода
                    status = InternalExecute();
                }
                catch (Exception ExInner)
                {
                    //Исключение при выполнении метода
                    HandleExecutingException(ExInner);
                    // Set before the retry so that, if the retry also throws, the caller sees
                    // ERROR_DB rather than OK.
                    status = ExecutionStatus.ERROR_DB;
                    if (NeedExecuteAfterFailure())
                    {
                        try
                        {
                            // The pause runs while holding the static lock, so every other command
                            // instance waits at least three seconds too.
                            System.Threading.Thread.Sleep(SLEEPING_TIME);//пауза
                            // The retry's own status replaces ERROR_DB; an exception here is
                            // reported but leaves ERROR_DB in place.
                            status = TryExecute();//попытка еще раз выполнить
                        }
                        catch (Exception newError)
                        {   //исключение при повторном выполнении
                            HandleExecutingException(newError);
                        }
                    }
                }
                finally//выполняется всегда
                {
                    // The connection is closed after every call, successful or not, so no
                    // connection is held between commands.
                    CloseConnection(); //закрытие соединения
                    this.isBusy = false;
                }

                return status;//статус выполнения
            }
        }

        /// <summary>
        /// Метод, вызывающий InternalExecute() один раз - для 
        /// вызова из других методов без повторных попыток выполнения запросов 
        /// </summary>
        /// <returns></returns>
        private ExecutionStatus TryExecute()
        {
            // TryExecute neither locks nor retries; it is only called from inside Execute, which
            // already holds the lock.
            this.InitExecuting();
            return this.InternalExecute();
        }

        /// <summary>
        /// выполнение и получение данных
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public Object ExecuteReader(out ExecutionStatus status)
        {
            // The same static lock as Execute, so reads and writes from all command instances run
            // strictly one at a time.
            lock (syncObject)
            {
                status = ExecutionStatus.OK;
                Object reader = null;

                try
                {
                    reader = TryExecuteReader();
                }
                catch (Exception ExInner)
                {
                    HandleExecutingException(ExInner);
                    status = ExecutionStatus.ERROR_DB;
                    if (NeedExecuteAfterFailure())
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(SLEEPING_TIME);
                            reader = TryExecuteReader();
                            // OK is only restored when the retry succeeds; if both attempts fail,
                            // the reader stays null.
                            status = ExecutionStatus.OK;
                        }
                        catch (Exception newExc)
                        {
                            HandleExecutingException(newExc);
                            status = ExecutionStatus.ERROR_DB;
                            // A second failure is shown twice: once by HandleExecutingException
                            // and once here with the stack trace.
                            MessageBox.Show(newExc.Message + "\n" + newExc.StackTrace, "Errors", MessageBoxButtons.OK);
                        }
                    }
                }
                finally
                {
                    // Unlike Execute, the connection is not closed here, because the returned
                    // reader still needs it open; the caller must close it.
                    this.isBusy = false;
                }

                return reader;
            }
        }

        /// <summary>
        /// Допускается повторное выполнение команды после неудачного выполнения - по умолчанию true.
        /// Важно! Перекрыв этот метод в потомках можно менять поведение класса
        /// </summary>
        /// <returns></returns>
        protected virtual bool NeedExecuteAfterFailure()
        {
            // Subclasses can return false to suppress the paused second attempt, for example for a
            // command that must not be repeated.
            return true;
        }

        /// <summary>
        /// Обработка возникшего в ExecuteReader/Execute  исключения
        /// </summary>
        /// <param name="ExInner"></param>
        private void HandleExecutingException(Exception ExInner)
        {
            string msg = string.Format("Srv_49. Ошибка выполнения команды {0}, строка подключения: {1}. \r\n Сообщение об ошибке: {2} \r\n Детализированную информацию см. ниже.",
                this.GetType().Name,
                this.ConnectionString, ExInner.Message);
            
            MessageBox.Show(msg, "Error executing command", MessageBoxButtons.OK);
            // Closing here gives the retry a new connection, because the Connection property sees
            // null and reconnects.
            this.CloseConnection();
        }

        /// <summary>
        /// Метод, вызывающий InternalExecuteReader() один раз
        /// для вызова из других методов без повторных попыток выполнения запросов
        /// </summary>
        /// <returns></returns>
        private Object TryExecuteReader()
        {
            //предварительные действия по инициализации
            this.InitExecuting();
            return this.InternalExecuteReader();
        }

        /// <summary>
        /// метод выполнения объекта команды
        /// </summary>
        /// <returns></returns>
        protected virtual ExecutionStatus InternalExecute()
        {
            // Every concrete command must override this; otherwise Execute catches the exception,
            // retries once and returns ERROR_DB.
            throw new NotImplementedException(
                string.Format("Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.", "InternalExecute", "DbCommand"));
        }

        /// <summary>
        /// метод выполнения объекта команды и возвращения данных
        /// </summary>
        /// <returns></returns>
        protected virtual object InternalExecuteReader()
        {
            throw new NotImplementedException(
                string.Format("Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.", "InternalExecuteReader", "DbCommand"));
        }

        /// <summary>
        /// признак - выполняется - да нет
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
        }

        /// <summary>
        /// вывод в лог информации о выполняемой команде
        /// </summary>
        protected virtual void TraceStartCommand()
        {
            StringBuilder str = new StringBuilder("");
                
            // Reads parameters from the base DriverDb instance, so parameters a subclass adds to
            // its own DriverDb instance are not listed.
            for(int i=0;i<drvDb.NumberParameter;i++)
            {
                //Получение значения выбраного параметра запроса по индексу.
                str.Append(
                    string.Format("\r\n  Параметр: {0}, значение: {1}", 
                    drvDb.GetParameterName(i), 
                    Convert.ToString(drvDb.GetParameterValue(i))));
            }
            
            WriteDebug(string.Format("Команда: {0}, строка подключения: {1}.\r\n Текст команды: {2}\r\n Тип команды: {3}\r\n Параметры:{4}",
                this.GetType().Name, this.ConnectionString,
                drvDb.GetCommandText,
                drvDb.GetCommandType.ToString(),
                str.ToString()));
        }

        /// <summary>
        /// вывод в лог информации о системе
        /// </summary>
        private void TraceCloseConnection()
        {
            WriteDebug(string.Format("Команда {0} закрыла соединение с базой {1} \r\n",
                this.GetType().Name, ConnectionString));
        }

        /// <summary>
        /// вывод в лог информации о выполняемой команде
        /// </summary>
        /// <param name="message"> message - сообщение</param>
        protected void WriteDebug(string message)
        {
        }
    }
}
