/*
 * Runs a fixed text query against the telephone-numbers table and returns a data reader. The
 * constructor prepares the command, and InternalExecuteReader connects and executes it. Errors are
 * shown in a message box and not rethrown.
 */
using System;

using CyroDor.DAL;
using System.Data;

namespace CyroDor.SrvDBCommand
{
    internal class SelectTelnumbers : SrvDbCommand
    {

        private string QUERY = DAL.QueryLayer.SelectFromTelNumbers;

        private DriverDb driverDb = new DriverDb();

        public SelectTelnumbers(string connectionString)
            : base(connectionString)
        {
            try
            {
                driverDb.GetCommand = MyDbCommand;
                driverDb.CommandType(System.Data.CommandType.Text);
                driverDb.CommandText(QUERY);
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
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

                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                // On failure null is returned after the message box, so callers must test the
                // result before reading from it.
                return null;
            }

        }
    }
}
