/*
 * Inserts a message source, given as text, into Sources and keeps the key of the new row. Init
 * sets the text and an empty error field and resets the key. InternalExecute opens the base
 * connection, runs the insert and stores LastInsertedId for NewSourceId.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись источника сообщения (телефон, IP-адрес) в таблицу Sources
    /// </summary>
    internal class A1InsertSource : SrvDbCommand
    {
        #region поля
        private int newSourceId;

        private string QUERY = DAL.QueryLayer.InsertIntoSources;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region свойства
        /// <summary>
        /// ID новой записи источника
        /// </summary>
        public int NewSourceId
        {
            get { return newSourceId; }
        }
        #endregion

        #region конструкторы
        public A1InsertSource(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "SourceText", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "SourceError", driverDb.GettingString());
        }
        #endregion

        #region методы
        /// <summary>
        /// Accepts exactly one item, the source text, cast to string. An item that is not a string
        /// throws InvalidCastException, while a null item passes the cast. SourceError is always
        /// written as an empty string.
        /// </summary>
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1InsertSource", "object[] initObjects"));
            }
            if (initObjects.Length != 1)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1InsertSource", initObjects.Length, 1), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, (string)initObjects[0]);
            driverDb.CommandParametersValue(1, "");

            // Reset so that NewSourceId reads 0 until this Init is followed by a successful
            // insert, instead of keeping the key from a previous run.
            this.newSourceId = 0;
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            // If the insert throws, this line is not reached and NewSourceId stays 0.
            this.newSourceId = driverDb.LastInsertedId;

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
