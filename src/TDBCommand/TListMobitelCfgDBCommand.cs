/*
 * Calls the stored procedure named in the query layer to list mobitel configuration and returns
 * its reader. Because the command type is StoredProcedure, CommandText holds the procedure's name
 * rather than SQL. Errors during setup or execution are shown in a message box instead of being
 * rethrown.
 */
using System;

using CyroDor.DAL;
using System.Data;

namespace CyroDor.TDBCommand
{
    class TListMobitelCfgDBCommand : TDbCommand
    {
        private string PROC_NAME = DAL.QueryLayer.OnListMobitelConfig;

        private DriverDb driverDb = new DriverDb();

        public TListMobitelCfgDBCommand(string connectionString)
            : base(connectionString)
        {
            try
            {
                driverDb.GetCommand = MyDbCommand;
                driverDb.CommandType(System.Data.CommandType.StoredProcedure);
                driverDb.CommandText(PROC_NAME);
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error TListMobitelCfgDBCommand");
            }
        }
        protected override object InternalExecuteReader()
        {
            try
            {
                driverDb.Command_Connect = this.Connection;
                driverDb.ConnectionOpen();
                                    
                return driverDb.CommandExecuteReader();

            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error TListMobitelCfgDBCommand");
                // On failure null is returned, so callers must check the result before reading.
                return null;
            }

        }
    }
}
