/*
 * Adds an InternalMobitelConfig row for a new unit, then runs a second statement on the same
 * command that writes the row's own key into it. Both statements share one parameter list, and
 * Init fills the twelve insert values from a single device ID string. InternalExecute runs the
 * insert, takes LastInsertedId, puts it into LastID and switches the command text to UpdateID for
 * the second run.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление записи InternalMobitelConfig для нового телетрека
    /// </summary>
    internal class InsertNewInterMobitelConfig : SrvDbCommand
    {
        #region поля
        /// <summary>
        /// Is 0 after Init, and holds the key once the insert succeeds, even if the follow-up
        /// update then throws.
        /// </summary>
        private int newId;

        private string QUERY = DAL.QueryLayer.InsertInternalMobitelConfig;
        private string QUERY_UPDATE_ID = DAL.QueryLayer.UpdateID;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region свойства
        /// <summary>
        /// Ключ новой записи (он же ID группы)
        /// </summary>
        public int NewId
        {
            get { return newId; }
        }
        #endregion

        #region конструкторы
        public InsertNewInterMobitelConfig(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            // параметры обоих запросов: вставка (0..11) и UpdateID (12)
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Message_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "devIdShort", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "devIdLong", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "verProtocolShort", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "verProtocolLong", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "moduleIdGps", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "moduleIdGsm", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "moduleIdRf", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "moduleIdSs", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "moduleIdMm", driverDb.GettingString());
            // параметр второго запроса (UpdateID)
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "LastID", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// Expects exactly one item, the short device ID, cast to string into devIdShort. Every
        /// other insert value is an empty string except Message_ID, which is 0. LastID at index 12
        /// is not set here because its value exists only after the insert.
        /// </summary>
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "InsertNewInterMobitelConfig", "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "InsertNewInterMobitelConfig", initObjects.Length, 1), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, "");
            driverDb.CommandParametersValue(1, "");
            driverDb.CommandParametersValue(2, 0);
            driverDb.CommandParametersValue(3, (string)initObjects[0]);
            driverDb.CommandParametersValue(4, "");
            driverDb.CommandParametersValue(5, "");
            driverDb.CommandParametersValue(6, "");
            driverDb.CommandParametersValue(7, "");
            driverDb.CommandParametersValue(8, "");
            driverDb.CommandParametersValue(9, "");
            driverDb.CommandParametersValue(10, "");
            driverDb.CommandParametersValue(11, "");

            this.newId = 0;
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            // The text is set again because the previous execution left the command holding
            // UpdateID. Without this, a second Init and execution on the same instance would run
            // only the update and never insert a row.
            driverDb.CommandText(QUERY);
            driverDb.CommandExecuteNonQuery();

            // For example, if the insert gets key 57, NewId becomes 57 and UpdateID then runs with
            // LastID = 57.
            this.newId = driverDb.LastInsertedId;

            // ID новой записи равен её ключу
            driverDb.CommandParametersValue(12, this.newId);
            driverDb.CommandText(QUERY_UPDATE_ID);
            // This statement runs only if the insert succeeded, since an exception from the insert
            // leaves the method first.
            driverDb.CommandExecuteNonQuery();

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
