/*
 * Runs the InsertIntoServicesendCoalesce query with a name, a description, a teletrack id and a
 * phone string, and keeps no result. The constructor declares four parameters on the base command,
 * Init sets them from a four-element array, and InternalExecute opens the connection and runs the
 * statement. Init must come first, because the parameters have no values until then.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись телефона телетрека (SIM-карты) в таблицу ServiceSend
    /// </summary>
    internal class InsertServiceSend : SrvDbCommand
    {
        #region поля
        private string QUERY = DAL.QueryLayer.InsertIntoServicesendCoalesce;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public InsertServiceSend(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
            // The teletrack key is an int; the phone parameter that follows is declared with
            // GettingVarChar, unlike the two string parameters before it.
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Mobitel", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "telMobitel", driverDb.GettingVarChar());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "InsertServiceSend", "object[] initObjects"));
            }
            if (initObjects.Length != 4)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "InsertServiceSend", initObjects.Length, 4), "object[] initObjects");
            }

            // Unlike InsertNewMobitelId, the array is taken in parameter order: Name, Descr,
            // Mobitel, telMobitel. An element of the wrong type makes its cast throw.
            driverDb.CommandParametersValue(0, (string)initObjects[0]);
            driverDb.CommandParametersValue(1, (string)initObjects[1]);
            driverDb.CommandParametersValue(2, (int)initObjects[2]);
            driverDb.CommandParametersValue(3, (string)initObjects[3]);
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            // OK is returned whenever the non-query does not throw; the number of affected rows is
            // not read.
            return ExecutionStatus.OK;
        }
        #endregion
    }
}
