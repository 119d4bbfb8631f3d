/*
 * Runs UpdateMessagesSetIsNew for a single message id. The constructor sets the text and one Int32
 * parameter, Init checks for exactly one value and stores it, and InternalExecute opens the base
 * connection and executes without reading rows.
 */
using System;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    class A1UpdateErrorCfgMessage : SrvDbCommand
    {
        string QUERY = DAL.QueryLayer.UpdateMessagesSetIsNew;
        DAL.DriverDb driverDb = new DAL.DriverDb();

        public A1UpdateErrorCfgMessage(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(CommandType.Text);
            driverDb.CommandText(QUERY);
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MessageId",
              driverDb.GettingInt32());
        }

        override public void Init(params object[] initObjects)
        {
            // Проверка аргументов метода на правильность
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1UpdateErrorCfgMessage", "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1UpdateErrorCfgMessage", initObjects.Length, 1), "object[] initObjects");
            }

            // The element must be a boxed int. Any other type, or null, throws here and leaves the
            // earlier value in place.
            driverDb.CommandParametersValue(0, (int)initObjects[0]);
        }

        override protected ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();
            // OK does not depend on how many rows the statement changed.
            return ExecutionStatus.OK;
        }
    }
}
