using System;

using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись настройки телетрека из сообщения: Name, Descr, Message_ID, поля настройки и MobitelId;
    /// запрос и поля настройки задает потомок
    /// </summary>
    internal abstract class A1InsertConfig : SrvDbCommand
    {
        #region поля
        protected DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        /// <summary>
        /// Добавляет параметры Name, Descr и Message_ID; потомок добавляет после них поля
        /// настройки и последним MobitelId
        /// </summary>
        protected A1InsertConfig(string connectionString, string query)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(query);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Message_ID", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// Задает значения полей настройки, начиная с параметра 3
        /// </summary>
        /// <returns>индекс параметра MobitelId</returns>
        protected abstract int SetConfigValues(object config);

        /// <summary>
        /// initObjects: ID сообщения (int), MobitelId (int), настройка
        /// </summary>
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", GetType().Name, "object[] initObjects"));
            }
            if (initObjects.Length != 3)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", GetType().Name, initObjects.Length, 3), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, "");
            driverDb.CommandParametersValue(1, "");
            driverDb.CommandParametersValue(2, (int)initObjects[0]);
            driverDb.CommandParametersValue(SetConfigValues(initObjects[2]), (int)initObjects[1]);
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
