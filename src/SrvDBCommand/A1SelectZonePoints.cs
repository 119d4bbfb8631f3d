using System;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Выборка множества точек по заданному ZoneID
    /// </summary>
    class A1SelectZonePoints : SrvDbCommand
    {
        /// <summary>
        /// The query has a single ZoneId parameter, added in the constructor at index 0; Init fills
        /// that slot by index, so the order of added parameters must match.
        /// </summary>
        string QUERY = DAL.QueryLayer.SelectFromPoints;
        DAL.DriverDb driverDb = new DAL.DriverDb();

        /// <summary>
        /// Конструктор для выборки множества точек по заданному ZoneID
        /// </summary>
        public A1SelectZonePoints(string connectionString)
            : base(connectionString)
        {
            // The helper must be bound to this command's own database command before the type,
            // text or parameters are set on it.
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(CommandType.Text);
            driverDb.CommandText(QUERY);
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "ZoneId",
              driverDb.GettingInt32());
        }

        /// <summary>
        /// Метод Инииниализации параметров запроса
        /// </summary>
        /// <param name="initObjects">
        /// ZoneID
        /// </param>
        override public void Init(params object[] initObjects)
        {
            // Проверка аргументов метода на правильность
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", String.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1SelectZonePoints", "object[] initObjects"));
            }
            // Exactly one element is accepted, the zone id; it is cast to int, so a boxed long or
            // string throws InvalidCastException.
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(String.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1SelectZonePoints", initObjects.Length, 1), "object[] initObjects");
            }

            // Запись параметров в команду
            driverDb.CommandParametersValue(0, (int)initObjects[0]);
        }

        /// <summary>
        /// Внутренний метод выполнения запроса
        /// </summary>
        /// <returns>DataReader</returns>
        override protected  Object InternalExecuteReader()
        {
            // The connection is attached and opened on every call; the returned reader is left
            // open for the caller to read and close.
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();
            return driverDb.CommandExecuteReader();
        }
    }
}
