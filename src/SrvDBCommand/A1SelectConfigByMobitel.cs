/*
 * Base for reading one unit's configuration. A subclass passes the query text, and this class
 * binds a DriverDb to the base command with a single MobitelId parameter. Init sets that
 * parameter, and InternalExecuteReader opens the connection and returns the reader object.
 */
using System;

using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Выборка настройки телетрека по его MobitelID; запрос задает потомок
    /// </summary>
    internal abstract class A1SelectConfigByMobitel : SrvDbCommand
    {
        #region поля
        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        protected A1SelectConfigByMobitel(string connectionString, string query)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(query);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MobitelId", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                // GetType().Name puts the concrete subclass name, for example A1SelectConfigEvent,
                // into the message.
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", GetType().Name, "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", GetType().Name, initObjects.Length, 1), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, (int)initObjects[0]);
        }

        /// <summary>
        /// The connection is opened and left open because the returned reader reads from it;
        /// ISrvDbCommand declares CloseConnection for closing it.
        /// </summary>
        protected override object InternalExecuteReader()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            return driverDb.CommandExecuteReader();
        }
        #endregion
    }
}
