using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Добавление пустой записи в таблицу ConfigGprsMain для нового телетрека
    /// </summary>
    internal class InsertNewConfigGprsMain : SrvDbCommand
    {
        #region поля
        private int newId;

        private string QUERY = DAL.QueryLayer.InsertIntoConfiggprsmain;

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
        public InsertNewConfigGprsMain(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefics + "Descr", driverDb.GettingString());
        }
        #endregion

        #region методы
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "InsertNewConfigGprsMain", "object[] initObjects"));
            }
            if (initObjects.Length != 2)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "InsertNewConfigGprsMain", initObjects.Length, 2), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, (string)initObjects[0]);
            driverDb.CommandParametersValue(1, (string)initObjects[1]);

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
