/*
 * Runs the UpdateMessagesIsDelivered statement for one message id and stamps it with the local
 * time. The constructor declares the MessageId and Time parameters in that order, and Init fills
 * both by position. InternalExecute opens the connection and runs the statement without reading
 * back any result.
 */
using System;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    class A1UpdateDeliveredErrorMessage : SrvDbCommand
    {
        string QUERY = DAL.QueryLayer.UpdateMessagesIsDelivered;
        DAL.DriverDb driverDb = new DAL.DriverDb();

        public A1UpdateDeliveredErrorMessage(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(CommandType.Text);
            driverDb.CommandText(QUERY);
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MessageId",
              driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Time",
              driverDb.GettingDateTime());
        }

        override public void Init(params object[] initObjects)
        {
            // Проверка аргументов метода на правильность
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1UpdateDeliveredErrorMessage", "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1UpdateDeliveredErrorMessage", initObjects.Length, 1), "object[] initObjects");
            }

            // Запись параметров в команду
            driverDb.CommandParametersValue(0, (int)initObjects[0]);
            // Only one value comes from the caller. Time is filled here with DateTime.Now, so it
            // records when Init ran, not when the statement executes.
            driverDb.CommandParametersValue(1, DateTime.Now);
        }

        override protected ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();
            // OK is returned whatever number of rows changed. An exception from the driver leaves
            // the method instead of producing a status.
            return ExecutionStatus.OK;
        }
    }
}
