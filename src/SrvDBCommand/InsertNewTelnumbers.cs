/*
 * Inserts one telephone-number record through a reusable command. The constructor binds the
 * DriverDb wrapper to the inherited command, sets the text query and declares two string
 * parameters, Name and then TelNumber. Init fills those parameters by position and resets the
 * cached identifier. InternalExecute opens the inherited connection, runs the insert and stores
 * the new record's identifier for the ID property, so Init has to run before each execution.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    internal class InsertNewTelnumbers : SrvDbCommand
    {
        private int id;
        public int ID
        {
            get { return id; }
        }

        /// <summary>
        /// The query comes from the shared query layer, and the parameter names added in the
        /// constructor have to match the placeholders in it.
        /// </summary>
        private string QUERY = DAL.QueryLayer.InsertIntoTelNumbers;

        private DriverDb driverDb = new DriverDb();

        public InsertNewTelnumbers(string connectionString)
            : base(connectionString)
        {

            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            // The order of adding matters because Init sets values by index: index 0 is Name and
            // index 1 is TelNumber.
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "TelNumber", driverDb.GettingString());

        }

        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "InsertNewTelnumbers", "object[] initObjects"));
            }
            if (initObjects.Length != 2)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "InsertNewTelnumbers", initObjects.Length, 2), "object[] initObjects");
            }

            // Each element is cast to string, so a non-string value throws InvalidCastException,
            // while a null element passes the cast.
            driverDb.CommandParametersValue(0, (string)initObjects[0]);
            driverDb.CommandParametersValue(1, (string)initObjects[1]);

            // The identifier is cleared so that, until the next insert completes, ID reads 0
            // rather than the identifier from the previous execution.
            this.id = 0;

        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            // The identifier is read right after the insert, from the same command wrapper, and
            // kept in id so ID can return it later without another query.
            this.id = driverDb.LastInsertedId;// этот дополнительный вызов был добавлен просто для легкости принятия решения вопроса ID новой записи, который, дополнительно к определению идентификатора новой записи, кэширует его в классе..

            return ExecutionStatus.OK;
        }
    }
}
