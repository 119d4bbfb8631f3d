/*
 * Runs one stored procedure through a DriverDb wrapper. The constructor binds the command object
 * from the base class and sets the procedure type and name. InternalExecute then attaches the base
 * connection, opens it and runs the procedure with no result set.
 */
using System.Data;
using CyroDor;
using CyroDor.DAL;
using CyroDor.Entity;
using CyroDor.SrvCommands;

namespace CyroDor.SrvDBCommand
{
    internal class TransferBufferDBCommand : SrvDbCommand
    {
        private string PROC_NAME = QueryLayer.OnTransferBuffer;

        private DriverDb driverDb = new CyroDor.DAL.DriverDb();
       
        #region конструкторы
        public TransferBufferDBCommand(string connectionString)
            : base(connectionString)
        {
            // These setup steps run in the constructor, so every call to InternalExecute reuses
            // the same command and procedure name.
            driverDb.GetCommand = MyDbCommand;
            driverDb.CommandType(CommandType.StoredProcedure);
            driverDb.CommandText(PROC_NAME);
        }
        #endregion

        #region сделать предварительную проверку
        /// <summary>
        /// Returns OK whenever the call completes. Any failure from opening the connection or
        /// running the procedure is thrown to the caller, not turned into a status.
        /// </summary>
        protected override ExecutionStatus InternalExecute()
        {
            driverDb.Command_Connect = Connection;
            driverDb.ConnectionOpen();
            driverDb.CommandExecuteNonQuery();
            return ExecutionStatus.OK;
        }
        #endregion
    }
}
