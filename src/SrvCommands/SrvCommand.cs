using System;

namespace CyroDor.SrvCommands
{
    /// <summary>
    /// Класс задает описание интерфейса команды посылаемой Серверу
    /// Задаёт общую части сервисных команд, что позволяет выполнять команды как без ответа,
    /// так и с ответом в виде инициализированного массива байт
    /// </summary>
    public class SrvCommand : ISrvCommand
    {
        #region Поля
        /// <summary>
        /// Код ошибки возвращаемый при обработке команды сервером
        /// </summary>
        protected ExecutionStatus responseStatus;    
        #endregion

        #region Свойства
        /// <summary>
        /// Свойство интерфейса задает код команды сервера
        /// </summary>
        public Int32 CommandID
        {
            get { return GetCommandID(); } 
        }

        /// <summary>
        /// Метод перекрыт в потомках чтобы возвращать конкретное числовое значение константы
        /// </summary>
        /// <returns>код команды</returns>
        protected virtual Int32 GetCommandID()
        {
            throw new NotImplementedException(string.Format("Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.", "GetCommandID", "SrvCommand"));
        }

        /// <summary>
        /// Свойство интерфейса задает описание команды на русском языке
        /// </summary>
        public string CommandDescr
        {
            get { return GetCommandDescr(); }
        }

        /// <summary>
        /// Метод перекрыт в потомках чтобы возвращать конкретное описание команды
        /// </summary>
        /// <returns>описание команды</returns>
        protected virtual string GetCommandDescr()
        {
            throw new NotImplementedException(string.Format("Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.", "GetCommandDescr", "SrvCommand"));
        }

        /// <summary>
        /// Метод перекрыт в потомках чтобы возвращать конкретное числовое значение константы
        /// </summary>
        /// <returns>код команды</returns>
        protected virtual Int32 GetResponseCode()
        {
            throw new NotImplementedException(string.Format("Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.", "GetResponseCode", "SrvCommand"));
        }

        #endregion

        #region Конструкторы
        /// <summary>
        /// The only constructor is private, so derived classes must be nested inside this class.
        /// </summary>
        private SrvCommand()
        {
        }
        #endregion

        #region методы
        /// <summary>
        /// Runs InternalExecute and then FinalCommit. Any exception is shown in a message box and
        /// swallowed, so callers never see failures. FinalCommit is skipped if InternalExecute
        /// throws.
        /// </summary>
        public void Execute()
        {
            try
            {                 
                InternalExecute();
                FinalCommit();
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Exception Execute");
            }
        }

        /// <summary>
        /// метод запроса какого устойства подано в очередь
        /// </summary>
        /// <returns></returns>
        public virtual bool IsInsertFunc()
        {
            return false;
        }

        /// <summary>
        /// Derived classes must override this. The base version always throws, and that throw ends
        /// in the message box shown by Execute.
        /// </summary>
        protected virtual void InternalExecute()
        {
            throw new NotImplementedException(string.Format("Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.", "InternalExecute", "SrvCommand"));
        }

        protected virtual byte[] GetResponseBody()
        {
            throw new NotImplementedException(string.Format("Srv_1. Метод {0} класса {1} должен быть перекрыт в потомках. Не следует вызывать его напрямую.", "GetResponseBody", "SrvCommand"));
        }

        /// <summary>
        /// An optional hook after a successful InternalExecute. It does nothing by default.
        /// </summary>
        protected virtual void FinalCommit() 
        {
            return;
        }
        #endregion

    }
    
}
