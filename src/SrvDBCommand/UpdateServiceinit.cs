/*
 * Writes four string values through the UpdateServiceinit query. The constructor declares
 * parameters A1 to A4 on the base command, and Init copies a four-element array into them in the
 * same order. InternalExecute opens the connection and runs the statement, returning OK unless a
 * call throws. Init must run first, since the parameters carry no value before it.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись параметров сервиса (IP, порт, логин, пароль) в таблицу ServiceInit
    /// </summary>
    internal class UpdateServiceinit : SrvDbCommand
    {
        #region поля
        private string QUERY = DAL.QueryLayer.UpdateServiceinit;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public UpdateServiceinit(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "A1", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "A2", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "A3", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "A4", driverDb.GettingString());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "UpdateServiceinit", "object[] initObjects"));
            }
            // Exactly four elements are needed; a shorter or longer array throws before any
            // parameter is touched, so the values from the previous Init stay in place.
            if (initObjects.Length != 4)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "UpdateServiceinit", initObjects.Length, 4), "object[] initObjects");
            }

            // [0] goes to A1 and so on through [3] to A4; each element must be a string or null,
            // or its cast throws.
            driverDb.CommandParametersValue(0, (string)initObjects[0]);
            driverDb.CommandParametersValue(1, (string)initObjects[1]);
            driverDb.CommandParametersValue(2, (string)initObjects[2]);
            driverDb.CommandParametersValue(3, (string)initObjects[3]);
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
