/*
 * Runs a fixed text query against the mobitels table and returns a data reader. The constructor
 * prepares the command text, and InternalExecuteReader attaches the inherited connection, opens it
 * and executes the query. Errors in either step are shown in a message box instead of being
 * rethrown.
 */
using System;

using MySql.Data.MySqlClient;
using System.Data;
using CyroDor.DAL;

namespace CyroDor.SrvDBCommand
{
    internal class SelectMobitelsDescription : SrvDbCommand
    {
        private string QUERY = DAL.QueryLayer.SelectFromMobitels;

        private DriverDb driverDb = new DriverDb();

        public SelectMobitelsDescription(string connectionString)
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

                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error SelectMobitelsDescription");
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

                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error SelectMobitelsDescription");
                // On failure the caller gets null instead of a reader, so the result has to be
                // checked before reading.
                return null;
            }

        }



    }
}
