using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;
using CyroDor.Entity;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись телефонных номеров телетрека в таблицу ConfigTel (номера хранятся как ID записей TelNumbers)
    /// </summary>
    internal class A1InsertConfigPhone : SrvDbCommand
    {
        #region поля
        private string QUERY = DAL.QueryLayer.InsertIntoMobitels;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public A1InsertConfigPhone(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Message_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "telSOS", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "telDspt", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "telAccept1", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "telAccept2", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "telAccept3", driverDb.GettingVarChar());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1InsertConfigPhone", "object[] initObjects"));
            }
            if (initObjects.Length != 3)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1InsertConfigPhone", initObjects.Length, 3), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, "");
            driverDb.CommandParametersValue(1, "");
            driverDb.CommandParametersValue(2, (int)initObjects[0]);
            PhoneNumberConfig config = (PhoneNumberConfig)initObjects[2];
            driverDb.CommandParametersValue(3, config.NumberSOS);
            driverDb.CommandParametersValue(4, config.NumberDspt);
            driverDb.CommandParametersValue(5, config.NumberAccept1);
            driverDb.CommandParametersValue(6, config.NumberAccept2);
            driverDb.CommandParametersValue(7, config.NumberAccept3);
            driverDb.CommandParametersValue(8, (int)initObjects[1]);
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
