/*
 * Base for commands that insert a row with only a name and a description, using the query a
 * subclass passes in, as InsertNewServiceSend does. The constructor declares the Name and Descr
 * parameters, and Init sets them from a two-element array and resets NewId. InternalExecute opens
 * the connection, runs the insert and stores driverDb.LastInsertedId in NewId, so Init must come
 * first.
 */
using System;

using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление записи с именем и описанием (Name, Descr) для нового телетрека; запрос
    /// задает потомок
    /// </summary>
    internal abstract class InsertNewNamedRow : SrvDbCommand
    {
        #region поля
        private int newId;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region свойства
        /// <summary>
        /// Ключ новой записи
        /// </summary>
        public int NewId
        {
            get { return newId; }
        }
        #endregion

        #region конструкторы
        protected InsertNewNamedRow(string connectionString, string query)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(query);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                // GetType().Name puts the concrete subclass name into the message, rather than the
                // name of this abstract class.
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", GetType().Name, "object[] initObjects"));
            }
            if (initObjects.Length != 2)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", GetType().Name, initObjects.Length, 2), "object[] initObjects");
            }

            // Element [0] becomes Name and [1] becomes Descr; a non-string element makes the cast
            // throw, while a null one is passed on as null.
            driverDb.CommandParametersValue(0, (string)initObjects[0]);
            driverDb.CommandParametersValue(1, (string)initObjects[1]);

            // Cleared so that NewId stays 0 until the next insert has run.
            this.newId = 0;
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            this.newId = driverDb.LastInsertedId;

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
