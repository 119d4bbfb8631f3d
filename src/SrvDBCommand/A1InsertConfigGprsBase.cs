using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;
using CyroDor.Entity;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись основных настроек GPRS телетрека в таблицу ConfigGprsMain
    /// </summary>
    internal class A1InsertConfigGprsBase : SrvDbCommand
    {
        #region поля
        private string QUERY = DAL.QueryLayer.InsertIntoConfigGprsMain;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public A1InsertConfigGprsBase(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Message_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Mode", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Apnserv", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Apnun", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Apnpw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Dnsserv1", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Dialn1", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Ispun", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Isppw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1InsertConfigGprsBase", "object[] initObjects"));
            }
            if (initObjects.Length != 3)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1InsertConfigGprsBase", initObjects.Length, 3), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, "");
            driverDb.CommandParametersValue(1, "");
            driverDb.CommandParametersValue(2, (int)initObjects[0]);
            GprsBaseConfig config = (GprsBaseConfig)initObjects[2];
            driverDb.CommandParametersValue(3, (int)config.Mode);
            driverDb.CommandParametersValue(4, config.ApnServer);
            driverDb.CommandParametersValue(5, config.ApnLogin);
            driverDb.CommandParametersValue(6, config.ApnPassword);
            driverDb.CommandParametersValue(7, config.DnsServer);
            driverDb.CommandParametersValue(8, config.DialNumber);
            driverDb.CommandParametersValue(9, config.GprsLogin);
            driverDb.CommandParametersValue(10, config.GprsPassword);
            driverDb.CommandParametersValue(11, (int)initObjects[1]);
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
