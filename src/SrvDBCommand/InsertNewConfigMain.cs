/*
 * Inserts the ConfigMain row that ties a unit to the IDs of its configuration records. The
 * constructor adds fourteen parameters in query order, and Init fills the first eight from its
 * array and sets the last six to -1. InternalExecute opens the base connection and runs the insert
 * without reading back a key.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление записи ConfigMain, связывающей новый телетрек с его конфигурациями
    /// </summary>
    internal class InsertNewConfigMain : SrvDbCommand
    {
        #region поля
        /// <summary>
        /// Read once per instance, when the field is initialised, and set as the command text in
        /// the constructor.
        /// </summary>
        private string QUERY = DAL.QueryLayer.InsertConfigmain;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public InsertNewConfigMain(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Mobitel_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigEvent_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigTel_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigSms_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigGprsMain_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigGprsEmail_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigOther_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigDriverMessage_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigUnique_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigZoneSet_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigSensorSet_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ConfigGprsInit_ID", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// Expects exactly eight items in parameter order: name, description, Mobitel_ID, then the
        /// IDs of the ConfigEvent, ConfigTel, ConfigSms, ConfigGprsMain and ConfigGprsEmail rows.
        /// The last six must be boxed ints and the first two strings or null, otherwise the casts
        /// throw InvalidCastException.
        /// </summary>
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "InsertNewConfigMain", "object[] initObjects"));
            }
            if (initObjects.Length != 8)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "InsertNewConfigMain", initObjects.Length, 8), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, (string)initObjects[0]);
            driverDb.CommandParametersValue(1, (string)initObjects[1]);
            driverDb.CommandParametersValue(2, (int)initObjects[2]);
            driverDb.CommandParametersValue(3, (int)initObjects[3]);
            driverDb.CommandParametersValue(4, (int)initObjects[4]);
            driverDb.CommandParametersValue(5, (int)initObjects[5]);
            driverDb.CommandParametersValue(6, (int)initObjects[6]);
            driverDb.CommandParametersValue(7, (int)initObjects[7]);
            // остальные конфигурации не заданы: -1
            for (int i = 8; i < 14; i++)
                driverDb.CommandParametersValue(i, -1);
        }

        protected override ExecutionStatus InternalExecute()
        {
            // Exceptions from opening or executing are not caught here, so they leave the method
            // instead of a status being returned.
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
