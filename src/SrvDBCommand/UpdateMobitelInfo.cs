/*
 * Changes a teletrack's name and description through the UpdateMobitels query. The constructor
 * declares NewName, NewDescr and MobitelID on the base command, and Init fills them from a
 * three-element array. InternalExecute then opens the connection and runs the update, returning OK
 * unless a call throws.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Изменение имени и описания телетрека в таблице Mobitels
    /// </summary>
    internal class UpdateMobitelInfo : SrvDbCommand
    {
        #region поля
        private string QUERY = DAL.QueryLayer.UpdateMobitels;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public UpdateMobitelInfo(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "NewName", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "NewDescr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelID", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "UpdateMobitelInfo", "object[] initObjects"));
            }
            if (initObjects.Length != 3)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "UpdateMobitelInfo", initObjects.Length, 3), "object[] initObjects");
            }

            // The teletrack id comes first in the array but last among the parameters: Init(7,
            // "Bus", "City") sets NewName "Bus", NewDescr "City" and MobitelID 7. A null or
            // non-int first element makes the int cast throw.
            driverDb.CommandParametersValue(0, (string)initObjects[1]);
            driverDb.CommandParametersValue(1, (string)initObjects[2]);
            driverDb.CommandParametersValue(2, (int)initObjects[0]);
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            // Nothing is read back, so the result is OK whether or not a row with that MobitelID
            // existed.
            driverDb.CommandExecuteNonQuery();

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
