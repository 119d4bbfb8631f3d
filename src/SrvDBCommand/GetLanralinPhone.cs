using System;
using System.Text;
using System.Windows.Forms;

namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Получаем телефон Lanralin'а
    /// </summary>
    class GetLanralinPhone : SrvDbCommand 
    {
        /// <summary>
        /// Свойство Телефона Lanralin'а
        /// </summary>
        string phone;
        /// <summary>
        /// Empty after Init; it keeps that value unless a row is read.
        /// </summary>
        public string Phone
        {
            get { return phone; }
        }
        string QUERY = DAL.QueryLayer.SelectMobitelTelNumber;

        DAL.DriverDb driverDb=new DAL.DriverDb();
        
        /// <summary>
        /// Конструктор для получения телефона Lanralin'а
        /// </summary>
        public GetLanralinPhone(string connectionString)
            : base(connectionString)
        {
            // Constructor errors are swallowed after being shown, so a failed setup surfaces only
            // when the command runs.
            try
            {
                driverDb.GetCommand = MyDbCommand;
                driverDb.CommandType(System.Data.CommandType.Text);                
                driverDb.CommandText(QUERY);
                driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelId",
                   driverDb.GettingInt32());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Метод Инициализации параметров запроса
        /// </summary>
        /// <param name="initObjects">MobitelID</param>
        override public void Init(params object[] initObjects)
        {
            // The argument exceptions below are shown and passed on to the caller, so the query
            // does not run with the parameter of an earlier lookup.
            try
            {
                // Проверка аргументов метода на правильность
                if (initObjects == null)
                {
                    throw new ArgumentNullException("object[] initObjects", String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "GetLanralinPhone", "object[] initObjects"));
                    
                }
                if (initObjects.Length != 1)
                {
                    throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.","GetLanralinPhone", initObjects.Length, 1), "object[] initObjects");
                }

                // Запись параметров в команду
                driverDb.CommandParametersValue(0, (int)initObjects[0]);
                // Cleared so that a phone from an earlier run is not returned when this run finds
                // no row.
                phone = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Внутренний метод выполнения запроса
        /// </summary>
        /// <returns>Статус выполнения</returns>
        override protected ExecutionStatus InternalExecute()
        {
            // Starts as ERROR_DB; it becomes OK only when a row is read, so an empty result also
            // reports ERROR_DB.
            ExecutionStatus exStatus = ExecutionStatus.ERROR_DB;
            try
            {
                driverDb.Command_Connect = Connection;
                driverDb.ConnectionOpen();
                Object result = driverDb.CommandExecuteReader();
                if (result != null)//Проверка, выбрана ли запись
                {
                    // The reader is handed to the helper, which reads it; only the first row is
                    // used.
                    driverDb.SqlDataReader=result;
                    if (driverDb.Read()) 
                    {
                        // A NULL TelNumber would make GetString throw; it is caught below and
                        // ERROR_DB is returned.
                        phone = driverDb.GetString("TelNumber");
                        exStatus=ExecutionStatus.OK;
                    }
                }
                return exStatus;
            }
            catch (Exception ex)
            {
                // Every failure is shown and reported as ERROR_DB; the reader is not closed here.
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                return exStatus;
            }
        }
    }
}
