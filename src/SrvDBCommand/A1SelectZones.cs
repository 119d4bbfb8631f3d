/*
 * Reads zone configuration rows for one numeric key through a DriverDb bound to the base class's
 * command. The constructor fixes the SQL text and one Int32 parameter, Init fills its value, and
 * InternalExecuteReader opens the connection and hands back the reader as an Object.
 */
using System;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    class A1SelectZones : SrvDbCommand
    {
        string QUERY = DAL.QueryLayer.SelectFromConfigZoneSet;
        DAL.DriverDb driverDb = new DAL.DriverDb();

        public A1SelectZones(string connectionString)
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
                throw new ArgumentNullException("object[] initObjects", String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1SelectZones", "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1SelectZones", initObjects.Length, 1), "object[] initObjects");
            }
            // This is an unboxing cast, so the element must be a boxed int. A long, a string or a
            // null element throws before the parameter changes, so Init must succeed before the
            // command is executed.
            driverDb.CommandParametersValue(0, (int)initObjects[0]);
        }
        override protected Object InternalExecuteReader()
        {
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();
            return driverDb.CommandExecuteReader();
        }
    }
}
