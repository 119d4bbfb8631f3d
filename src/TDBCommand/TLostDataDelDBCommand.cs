/*
 * Deletes a range of lost data through a stored procedure that takes a mobitel identifier (Int32)
 * and a starting server packet identifier (Int64). The constructor declares both parameters once.
 * Init validates the input and fills the parameters by position, and InternalExecute opens the
 * inherited connection and runs the procedure, so Init must be called before each execution.
 */
using System;

using CyroDor.DAL;
using System.Data;

namespace CyroDor.TDBCommand
{
    class TLostDataDelDBCommand : TDbCommand
    {
        private string PROC_NAME = DAL.QueryLayer.OnDeleteLostRange;
        /// <summary>
        /// These parameter names come from the query layer and have to match the stored procedure's
        /// own parameter names.
        /// </summary>
        private string PARAM_MOBITEL_ID = DAL.QueryLayer.MobitelID;
        private string PARAM_BEGIN_SRVPACKET_ID = DAL.QueryLayer.BeginSrvPacketID;

        private DriverDb driverDb = new DriverDb();

        public TLostDataDelDBCommand(string connectionString)
            : base(connectionString)
        {
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(System.Data.CommandType.StoredProcedure);
            driverDb.CommandText(PROC_NAME);

            // Index 0 is the mobitel identifier and index 1 is the starting packet identifier, and
            // Init depends on this order.
            driverDb.CommandParametersAdd(PARAM_MOBITEL_ID, driverDb.GettingInt32());
            driverDb.CommandParametersAdd(PARAM_BEGIN_SRVPACKET_ID, driverDb.GettingInt64());
        }
        
        public override void Init(params object[] initObjects)
        {
            if (initObjects == null)
            {
                throw new ArgumentNullException("object[] initObjects", string.Format("Srv_2. В метод {0} класса {1} не передан параметр {2}.", "Init", "TLostDataDelDBCommand", "object[] initObjects"));
            }
            if (initObjects.Length != 2)
            {
                throw new ArgumentException(string.Format("Srv_48. Команде {0} в метод Init передан параметр object[] initObjects длиной {1}, ожидалось принять массив длиной {2}.", "TLostDataDelDBCommand", initObjects.Length, 2), "object[] initObjects");
            }

            // The unboxing casts need exact types: passing an int as the second element, or a long
            // as the first, throws InvalidCastException.
            driverDb.CommandParametersValue(0, (int)initObjects[0]);
            driverDb.CommandParametersValue(1, (Int64)initObjects[1]);
        }

        protected override ExecutionStatus InternalExecute()
        {

            driverDb.Command_Connect = this.Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();

            return ExecutionStatus.OK;
        }

         


    }
}
