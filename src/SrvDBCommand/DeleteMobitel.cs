/*
 * Deletes one mobitel in two statements that share a single MobitelID parameter. Init only records
 * the id. InternalExecute builds the parameter, opens the connection and runs the internal-config
 * delete, then swaps the text to the mobitels delete and runs it again. Unlike the other commands,
 * the SQL text is set at execution time, not in the constructor.
 */
using System;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    class DeleteMobitel : SrvDbCommand
    {
        string DeleteInterMobConf = DAL.QueryLayer.DeleteInternalMobitelConfig;
        string DeleteMob = DAL.QueryLayer.DeleteFromMobitels;
        DAL.DriverDb driverDb = new DAL.DriverDb();
        /// <summary>
        /// Stays -1 until Init runs, so executing without Init sends -1 as the id.
        /// </summary>
        int mobitelId=-1;

        public DeleteMobitel(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(CommandType.Text);
        }
        override public void Init(params object[] initObjects)
        {
            // Проверка аргументов метода на правильность
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "DeleteMobitel", "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "DeleteMobitel", initObjects.Length, 1), "object[] initObjects");
            }
            mobitelId = (int)initObjects[0];
        }
        override protected ExecutionStatus InternalExecute()
        {
            ExecutionStatus mexecStatus = ExecutionStatus.ERROR_DB;
            // A non-empty text means an earlier run already added MobitelID. Clearing it prevents
            // a second copy, so index 0 still names the one parameter.
            if (driverDb.TextCommand != "") driverDb.ParametersClear();
            driverDb.CommandText(DeleteInterMobConf);
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelID",
                driverDb.GettingInt32());
            driverDb.CommandParametersValue(0,mobitelId);
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();
            driverDb.CommandText(DeleteMob);
            driverDb.CommandExecuteNonQuery();
            mexecStatus=ExecutionStatus.OK;
            return mexecStatus;
        }
    }
}
