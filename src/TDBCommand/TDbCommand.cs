/*
 * Base type for these commands that only forwards the connection string to SrvDbCommand.
 */
using MySql.Data.MySqlClient;
using CyroDor.SrvDBCommand;

namespace CyroDor.TDBCommand
{
    internal class TDbCommand : SrvDbCommand
    {
        protected TDbCommand()
        {
            
        }
        public TDbCommand(string connectionString)
            : base (connectionString)
        { }

    }
}
