/*
 * Inserts one teletrack row through the InsertIntoNewMobitels query and keeps the key the driver
 * reports for it. The constructor points driverDb at the base command and declares seven
 * parameters once. Init fills their values from a four-element array and clears the stored key.
 * InternalExecute then opens the connection, runs the insert and copies LastInsertedId into
 * NewMobitelId. Init has to come before execution, because the constructor leaves every parameter
 * without a value.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление нового телетрека в таблицу Mobitels
    /// </summary>
    internal class InsertNewMobitelId : SrvDbCommand
    {
        #region поля
        /// <summary>
        /// Zero from each Init until an insert has run, so a key from an earlier run is never
        /// reported for a new one.
        /// </summary>
        private int newMobitelId;

        private string QUERY = DAL.QueryLayer.InsertIntoNewMobitels;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region свойства
        /// <summary>
        /// MobitelID нового телетрека
        /// </summary>
        public int NewMobitelId
        {
            get { return newMobitelId; }
        }
        #endregion

        #region конструкторы
        public InsertNewMobitelId(string connectionString)
            : base(connectionString)
        {
            // Points driverDb at this object's MyDbCommand, so the text and parameters set below
            // belong to the command the base class holds.
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "InternalMobitelConfig_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MapStyleLine_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MapStyleLastPoint_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MapStylePoint_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ServiceSend_ID", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "InsertNewMobitelId", "object[] initObjects"));
            }
            if (initObjects.Length != 4)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "InsertNewMobitelId", initObjects.Length, 4), "object[] initObjects");
            }

            // The array order differs from the parameter order: [0] is InternalMobitelConfig_ID,
            // [1] the name, [2] the description and [3] ServiceSend_ID. Init(5, "Bus", "", 12)
            // gives Name "Bus", Descr "", config 5 and ServiceSend 12. An element of the wrong
            // type, or null where an int is cast, makes the cast throw.
            driverDb.CommandParametersValue(0, (string)initObjects[1]);
            driverDb.CommandParametersValue(1, (string)initObjects[2]);
            driverDb.CommandParametersValue(2, (int)initObjects[0]);
            // The three map-style ids are always written as 0.
            driverDb.CommandParametersValue(3, 0);
            driverDb.CommandParametersValue(4, 0);
            driverDb.CommandParametersValue(5, 0);
            driverDb.CommandParametersValue(6, (int)initObjects[3]);

            this.newMobitelId = 0;
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            // Taken straight after the insert; NewMobitelId returns it until the next Init.
            this.newMobitelId = driverDb.LastInsertedId;

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
