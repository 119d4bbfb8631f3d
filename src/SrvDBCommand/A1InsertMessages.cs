/*
 * Inserts one message row into Messages and keeps the key it receives. The constructor binds a
 * DriverDb to the base command and adds eleven parameters, and Init fills them from a
 * seven-element array and resets the stored key. InternalExecute runs the insert and reads
 * LastInsertedId into NewMessageId, so that property is meaningful only after Init and a
 * successful execution.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись сообщения в таблицу Messages
    /// </summary>
    internal class A1InsertMessages : SrvDbCommand
    {
        #region поля
        /// <summary>
        /// Holds 0 from Init until the insert succeeds; a failed execution leaves it at 0.
        /// </summary>
        private int newMessageId;

        private string QUERY = DAL.QueryLayer.InsertMessages;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region свойства
        /// <summary>
        /// ID новой записи сообщения
        /// </summary>
        public int NewMessageId
        {
            get { return newMessageId; }
        }
        #endregion

        #region конструкторы
        public A1InsertMessages(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Time1", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Time2", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "isNew", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Direction", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Command_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Source_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Address", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "DataFromService", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Mobitel_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "crc", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MessageCounter", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// Expects exactly seven items in this order: time, Command_ID, Source_ID, address string,
        /// Mobitel_ID, MessageCounter, and the flag used for both isNew and Direction. The int
        /// items must be boxed ints, or the unboxing throws. For example, Init(1000, 5, 9, "addr",
        /// 12, 3, 1) gives Time1 = Time2 = 1000, isNew = Direction = 1, Command_ID 5, Source_ID 9,
        /// Address "addr", Mobitel_ID 12 and MessageCounter 3, while DataFromService is empty and
        /// crc is 0.
        /// </summary>
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1InsertMessages", "object[] initObjects"));
            }
            if (initObjects.Length != 7)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1InsertMessages", initObjects.Length, 7), "object[] initObjects");
            }

            // время отправки и время получения сервером - одно и то же значение
            driverDb.CommandParametersValue(0, (int)initObjects[0]);
            driverDb.CommandParametersValue(1, (int)initObjects[0]);
            // признак: 0 - принятое сообщение, 1 - сообщение для отправки (isNew и Direction)
            driverDb.CommandParametersValue(2, (int)initObjects[6]);
            driverDb.CommandParametersValue(3, (int)initObjects[6]);
            driverDb.CommandParametersValue(4, (int)initObjects[1]);
            driverDb.CommandParametersValue(5, (int)initObjects[2]);
            driverDb.CommandParametersValue(6, (string)initObjects[3]);
            driverDb.CommandParametersValue(7, "");
            driverDb.CommandParametersValue(8, (int)initObjects[4]);
            driverDb.CommandParametersValue(9, 0);
            driverDb.CommandParametersValue(10, (int)initObjects[5]);

            // Clearing the key here stops a value from an earlier execution of this same command
            // from being read as the ID of the new row.
            this.newMessageId = 0;
        }

        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            // Read straight after the insert, before anything else runs through this DriverDb; if
            // the insert throws, this line is not reached.
            this.newMessageId = driverDb.LastInsertedId;

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
