/*
 * Inserts one GPS data request into GpsMasks through a DriverDb bound to the base command. The
 * constructor fixes the query text and seven parameters. Init fills them from a four-element array
 * plus constant defaults, and InternalExecute opens the base connection and runs the insert, so
 * Init must come before execution.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;


namespace CyroDor.SrvDBCommand
{
    /// <summary>
    /// Запись запроса GPS данных в таблицу GpsMasks
    /// </summary>
    internal class A1InsertDataGpsQuery : SrvDbCommand
    {
        #region поля
        private string QUERY = DAL.QueryLayer.InsertIntoGpsmasks;

        private DriverDb driverDb = new DriverDb();
        #endregion

        #region конструкторы
        public A1InsertDataGpsQuery(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = this.MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.Text);
            driverDb.CommandText(QUERY);

            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Name", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Descr", driverDb.GettingString());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Mobitel_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "Message_ID", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "LastRecords", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "WhatSend", driverDb.GettingInt32());
            driverDb.CommandParametersAdd(driverDb.ParamPrefix + "MaxSmsNum", driverDb.GettingInt32());
        }
        #endregion

        #region методы
        /// <summary>
        /// Expects exactly four items: [0] the Message_ID value, [1] the Mobitel_ID value, [2] the
        /// name and [3] the LastRecords value. Each is unboxed as int or cast to string, so a boxed
        /// long or a number given as text throws InvalidCastException. For example, Init(7, 12,
        /// "q", 50) sets Name "q", Mobitel_ID 12, Message_ID 7 and LastRecords 50, with Descr empty
        /// and WhatSend and MaxSmsNum 0.
        /// </summary>
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "A1InsertDataGpsQuery", "object[] initObjects"));
            }
            if (initObjects.Length != 4)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "A1InsertDataGpsQuery", initObjects.Length, 4), "object[] initObjects");
            }

            driverDb.CommandParametersValue(0, (string)initObjects[2]);
            driverDb.CommandParametersValue(1, "");
            driverDb.CommandParametersValue(2, (int)initObjects[1]);
            driverDb.CommandParametersValue(3, (int)initObjects[0]);
            driverDb.CommandParametersValue(4, (int)initObjects[3]);
            driverDb.CommandParametersValue(5, 0);
            driverDb.CommandParametersValue(6, 0);
        }

        protected override ExecutionStatus InternalExecute()
        {
            // No exception is caught here, so a failed open or insert leaves this method by
            // throwing rather than by returning a status.
            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            return ExecutionStatus.OK;
        }
        #endregion
    }
}
