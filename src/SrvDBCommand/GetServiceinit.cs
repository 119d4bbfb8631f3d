/*
 * Reads the service init type rows with a query that takes no parameters: the constructor adds
 * none and the class overrides no Init. Execution attaches the base connection, opens it and
 * returns the reader.
 */
using System;
using System.Windows.Forms;

namespace CyroDor.SrvDBCommand
{
    class GetServiceinit : SrvDbCommand
    {
        string QUERY = DAL.QueryLayer.SelectFromServiceInitType;

        DAL.DriverDb driverDb=new DAL.DriverDb();
        public GetServiceinit(string connectionString)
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
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
            }
        }
        override protected Object InternalExecuteReader()
        {
            try
            {
                driverDb.Command_Connect = Connection;
                driverDb.ConnectionOpen();
                return driverDb.CommandExecuteReader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                // Errors are shown, not thrown, so a null reader is the only failure signal the
                // caller gets.
                return null;
            }
        }
    }
}
