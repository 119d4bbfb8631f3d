/*
 * Runs UpdateMessagesDelivered for one message id plus a timestamp. The constructor prepares the
 * text and two parameters, MessageId then Time. Init checks that exactly one value is passed,
 * fills index 0 from it and fills index 1 from the clock. InternalExecute attaches the base
 * connection, opens it and runs the statement as a non-query.
 */
using System;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Устанавливаем команде статус - "Отправлена"
    /// </summary>
    class A1UpdateDeliveredMessage : SrvDbCommand
    {
        string QUERY = DAL.QueryLayer.UpdateMessagesDelivered;
        DAL.DriverDb driverDb=new DAL.DriverDb();

        /// <summary>
        /// Конструктор для пересылки команд
        /// </summary>
        public A1UpdateDeliveredMessage(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(CommandType.Text);
            driverDb.CommandText(QUERY);
            // CommandParametersValue addresses parameters by index, and Init relies on this add
            // order, with MessageId at 0 and Time at 1. Reordering the adds would swap the values.
            driverDb.CommandParametersAdd(driverDb.ParamPrefix +"MessageId",
               driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix+ "Time",
               driverDb.GettingDateTime());
        }

        /// <summary>
        /// Метод Инициализации параметров запроса
        /// </summary>
        /// <param name="initObjects">MessageID</param>
        override public void Init(params object[] initObjects)
        {
            // Проверка аргументов метода на правильность
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1UpdateDeliveredMessage", "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
               throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1UpdateDeliveredMessage", initObjects.Length, 1), "object[] initObjects");
            }
            // Запись параметров в команду
            driverDb.CommandParametersValue(0, (int)initObjects[0]);
            // DateTime.Now is local time. If Init is called twice before executing, only the
            // second id and time are kept.
            driverDb.CommandParametersValue(1, DateTime.Now);
        }

        /// <summary>
        /// Внутренний метод выполнения запроса
        /// </summary>
        /// <returns>Статус выполнения</returns>
        override protected ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();
            // The affected-row count is not checked, so OK also follows an id that matches no row.
            return ExecutionStatus.OK;
        }
    }
}
