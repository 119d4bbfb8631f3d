using System;
using System.Windows.Forms;   


namespace CyroDor.SrvDBCommand.Factory 
{
    public class DbCommandFactory : IDbCommandFactory 
    {
        private readonly string _connectionString;
        private DbCommandFactory(){}

        public DbCommandFactory(string connectionString)
        {
            _connectionString = connectionString;
        }

        public ISrvDbCommand GetDbCommand<T>() where T : SrvDbCommand
        {
            ISrvDbCommand dbc=null;
            try
            {
                // Activator picks T's constructor that takes one string argument. If that
                // constructor is missing or throws, the error is caught below and shown in a
                // message box, and the method returns null, so callers must test the result.
                dbc =(SrvDbCommand)Activator.CreateInstance(typeof(T),_connectionString);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + '\n' + e.StackTrace, "Error connection" + typeof(T).Name, MessageBoxButtons.OK);
            }
            return dbc;
        }
    }
}
