using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;
using CyroDor.Entity;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись настроек почтовых серверов телетрека в таблицу ConfigGprsEmail
    /// </summary>
    internal class A1InsertConfigGprsEmail : SrvDbCommand
    {
        #region поля
        private string QUERY = DAL.QueryLayer.InsertIntoConfigGprsEmail;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public A1InsertConfigGprsEmail(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Message_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Smtpserv", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Smtpun", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Smtppw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Pop3serv", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Pop3un", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Pop3pw", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1InsertConfigGprsEmail", "object[] initObjects"));
            }
            if (initObjects.Length != 3)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1InsertConfigGprsEmail", initObjects.Length, 3), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, "");
            driverDb.CommandParametersValue(1, "");
            driverDb.CommandParametersValue(2, (int)initObjects[0]);
            GprsEmailConfig config = (GprsEmailConfig)initObjects[2];
            driverDb.CommandParametersValue(3, config.SmtpServer);
            driverDb.CommandParametersValue(4, config.SmtpLogin);
            driverDb.CommandParametersValue(5, config.SmtpPassword);
            driverDb.CommandParametersValue(6, config.Pop3Server);
            driverDb.CommandParametersValue(7, config.Pop3Login);
            driverDb.CommandParametersValue(8, config.Pop3Password);
            driverDb.CommandParametersValue(9, (int)initObjects[1]);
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
