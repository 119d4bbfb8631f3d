using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;

namespace CyroDor.DAL
{
    /// <summary>
    /// Disposing an instance releases only the main connection of the provider selected at that
    /// moment. The current reader, command, transaction connection, adapter objects and command
    /// array are left to their own close or dispose calls. Because the selector is static, an
    /// instance built while one provider is selected follows a later switch to the other provider
    /// and then works on that provider's fields, which may still be null.
    /// </summary>
    public class DriverDb : IDisposable
    {
        /// <summary>
        /// Public and static, so every instance shares it; it can be written directly, through
        /// TypeDataBaseUsing, or by the two-argument constructor. While it holds -1, or any value
        /// other than the two constants below, nearly every member lands in its default case and
        /// throws 'Not a valid database type'.
        /// </summary>
        public static int TypeDataBaseForUsing = -1;               /// Database type is not set.
        /// <summary>
        /// These two constants are the only case labels used by the switches in this class.
        /// MySqlUse selects the unprefixed fields (conn, command, data_reader, parSql, _adapter);
        /// MssqlUse selects the s_-prefixed ones.
        /// </summary>
        public const int MySqlUse = 0;                             /// Use MySQL database driver.
        public const int MssqlUse = 1;                             /// Use Microsoft SQL server database driver.

        /// <summary>
        /// Parameterised metadata probes for MySQL. Each returns one row holding 1 when the schema,
        /// table (and column) match, and no row otherwise, so ExecuteScalar yields 1 or null.
        /// </summary>
        const string CheckTable = @"SELECT 1 FROM information_schema.tables WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table;";
        const string CheckColumn = @"SELECT 1 FROM information_schema.columns WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table AND COLUMN_NAME = @column;";

        /// <summary>
        /// The SQL Server probes use the legacy catalog views. xtype 'U' limits matches to user
        /// tables, so a view or system table with that name is not reported.
        /// </summary>
        const string msCheckTable = "SELECT name FROM sysobjects WHERE name = @table AND xtype = 'U'";
        const string msCheckColumn = "SELECT name FROM syscolumns WHERE id = object_id(@table) AND name = @column";

        /// DbDriver variables.
        private MySqlTransaction transact;
        /// <summary>
        /// Main MySQL connection for every query helper below. ConnectDb, GetConnectionDb,
        /// Connecting_To_Db and the Command_Connect setter replace it, and most helpers throw while
        /// it is still null.
        /// </summary>
        private MySqlConnection conn;
        /// <summary>
        /// Filled by Set_Parameters, which creates each list on first use and empties it before
        /// every new copy.
        /// </summary>
        private List<object> MySqlParameterCollection;
        private List<object> MsSqlParameterCollection;

        // Variable for MS SQL.
        private SqlTransaction s_transact;
        /// <summary>
        /// Main SQL Server connection, the counterpart of conn, with the same lifecycle and the
        /// same null checks in the helpers.
        /// </summary>
        private SqlConnection s_conn;

        /// <summary>
        /// Static, so one value serves every instance and both providers. The constructors,
        /// ConnectDb(string), GetConnectionDb and the ConnectionString setter all overwrite it for
        /// the whole process.
        /// </summary>
        private static String _connectionString = string.Empty;

        /// <summary>
        /// Get the connection string.
        /// </summary>
        public String CS
        {
            get
            {
                // Returns the same shared string as the static ConnectionString property, so all
                // instances report the same value.
                return _connectionString;
            }
        }
        /// <summary>
        /// Get the used database type.
        /// </summary>
        public String TypeDataBase
        {
            get
            {
                // Unlike most members, this does not throw while the selector is unset; it returns
                // an empty string the caller can test for.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return "MySQL";
                    case DriverDb.MssqlUse:
                        return "MSSQL";
                    default: return "";
                }
            }
        }
        /// <summary>
        /// Get the server on the database connect.
        /// </summary>
        public String ServerName
        {
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        try
                        {
                            // The connection object only parses the connection string and is never
                            // opened. DataSource is therefore the server named in the string, not
                            // a live session, and the using block disposes the object at once.
                            using (MySqlConnection conn = new MySqlConnection(_connectionString))
                            {
                                return (conn.DataSource);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A malformed connection string makes the constructor throw. The error
                            // is rethrown as a plain Exception carrying the message plus '!', so
                            // the original exception type is not available to callers.
                            throw new Exception(ex.Message + "!");
                        }
                    case DriverDb.MssqlUse:
                        try
                        {
                            using (SqlConnection sqlConn = new SqlConnection(_connectionString))
                            {
                                return (sqlConn.DataSource);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    // Reached while the selector is unset, so reading ServerName before a provider
                    // is chosen throws.
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Returns a brand-new, unopened connection for the current provider, built from the shared
        /// string. It is not stored in any field, so the caller owns it, must open and dispose it,
        /// and casts the object to MySqlConnection or SqlConnection according to TypeDataBase.
        /// </summary>
        public Object GetConnection()
        {
            object ret;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        ret = new MySqlConnection(_connectionString);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        ret = new SqlConnection(_connectionString);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return ret;
        }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DriverDb()
        {
            // Sets every per-instance connection, command, reader, parameter and adapter field to
            // null, the same resets InitParameters performs. The static selector and the shared
            // connection string keep the values they already had.
            data_reader = null;
            parSql = null;
            command = null;
            sqlConnect = null;
            transact = null;
            sqlParameter = null;

            conn = null;
            _adapter = null;
            _commandCollection = null;
            _connection = null;

            /// ms sql initialize.
            s_data_reader = null;
            s_parSql = null;
            s_command = null;
            s_sqlConnect = null;
            s_transact = null;
            s_sqlParameter = null;

            s_conn = null;
            s_adapter = null;
            s_commandCollect = null;
            s_connection = null;
        }
        /// <summary>
        /// Get the database name connection.
        /// </summary>
        public String DbName
        {
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        try
                        {
                            // As in ServerName, the throwaway connection only parses the string.
                            // Database is the database named in the connection string, or an empty
                            // string if the string names none.
                            using (MySqlConnection conn = new MySqlConnection(_connectionString))
                            {
                                return (conn.Database);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    case DriverDb.MssqlUse:
                        try
                        {
                            using (SqlConnection sqlConn = new SqlConnection(_connectionString))
                            {
                                return (sqlConn.Database);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Check if the database connection exist or not.
        /// </summary>
        public Boolean CheckConnection()
        {
            // A null or empty shared string gives false before the selector is examined, so this
            // check does not throw even while the provider type is unset.
            if (string.IsNullOrEmpty(_connectionString))
            {
                return false;
            }

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    MySqlConnection conn = null;
                    try
                    {
                        // A separate short-lived connection is used, so the main conn field is
                        // neither created nor changed by this test.
                        conn = new MySqlConnection(_connectionString);
                        conn.Open();
                        conn.Close();
                    }
                    catch (Exception ex)
                    {
                        // Any failure (a bad string, an unreachable server, wrong credentials) is
                        // shown to the user in a message box and reported as false instead of
                        // being thrown.
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    finally
                    {
                        // The finally block disposes the probe connection on both the success and
                        // the failure path. The variable stays null only when the constructor
                        // itself threw.
                        if (conn != null)
                        {
                            conn.Dispose();
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    SqlConnection sqlconn = null;
                    try
                    {
                        sqlconn = new SqlConnection(_connectionString);
                        sqlconn.Open();
                        sqlconn.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    finally
                    {
                        if (sqlconn != null)
                        {
                            sqlconn.Dispose();
                        }
                    }
                    break;
                default:
                    // With an unset selector and a non-empty string, the method throws instead of
                    // returning false.
                    throw new Exception("Not a valid database type");
            }

            return true;
        }
        /// <summary>
        /// Check if the table is in the database or not.
        /// </summary>
        public Boolean IsTableExist(String tableName)
        {
            // Needs only the shared connection string. It opens and disposes its own connection,
            // so it works whether or not ConnectDb was called and does not disturb a reader that
            // is open on conn.
            Boolean ret = false;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            using (MySqlConnection cxn = new MySqlConnection(_connectionString))
                            {
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.Connection = cxn;
                                cmd.CommandText = CheckTable;
                                // cxn.Database is read before Open, so the schema compared is the
                                // database named in the connection string. The null-coalescing
                                // turns a null value into DBNull, so the parameter is still sent.
                                cmd.Parameters.AddWithValue("@schema", (object)cxn.Database ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@table", (object)tableName ?? DBNull.Value);
                                cxn.Open();
                                // Convert.ToBoolean maps the probe's 1 to true, and maps a null
                                // result (no matching row) to false.
                                ret = Convert.ToBoolean(cmd.ExecuteScalar());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            using (SqlConnection cxn = new SqlConnection(_connectionString))
                            {
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.Connection = cxn;
                                cmd.CommandText = msCheckTable;
                                cmd.Parameters.AddWithValue("@table", (object)tableName ?? DBNull.Value);
                                cxn.Open();
                                // Any returned name means the table exists; ExecuteScalar gives
                                // null when the probe matched no row.
                                object obj = cmd.ExecuteScalar();
                                if (obj != null)
                                {
                                    ret = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return ret;
        }
        /// <summary>
        /// Check if the table's column is exist.
        /// </summary>
        public Boolean IsColumnExist(String tableName, String columnName)
        {
            // Checks one column with its own short-lived connection, exactly like IsTableExist. A
            // missing table and a missing column both give false.
            Boolean ret = false;
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            using (MySqlConnection cxn = new MySqlConnection(_connectionString))
                            {
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.Connection = cxn;
                                cmd.CommandText = CheckColumn;
                                cmd.Parameters.AddWithValue("@schema", (object)cxn.Database ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@table", (object)tableName ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@column", (object)columnName ?? DBNull.Value);
                                cxn.Open();
                                // Example: table 'orders' with a column 'total' yields 1, which
                                // converts to true. Asking for 'totl' yields no row, so null, so
                                // false.
                                ret = Convert.ToBoolean(cmd.ExecuteScalar());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            using (SqlConnection cxn = new SqlConnection(_connectionString))
                            {
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.Connection = cxn;
                                cmd.CommandText = msCheckColumn;
                                cmd.Parameters.AddWithValue("@table", (object)tableName ?? DBNull.Value);
                                cmd.Parameters.AddWithValue("@column", (object)columnName ?? DBNull.Value);
                                cxn.Open();
                                object obj = cmd.ExecuteScalar();
                                if (obj != null)
                                {
                                    ret = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return ret;
        }
        /// <summary>
        /// Get / Set the connection string.
        /// </summary>
        public static String ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                // Changes the string for every instance at once. Connections already built keep
                // the string they were created with until one of the connect methods recreates
                // them.
                _connectionString = value;
                String typedb = "";
                if (typedb.Equals("MYSQL"))
                {
                    TypeDataBaseUsing = MySqlUse;
                }
                else if (typedb.Equals("MSSQL"))
                {
                    TypeDataBaseUsing = MssqlUse;
                }
            }
        }
        /// <summary>
        /// Release the current sql command.
        /// </summary>
        public void CloseSqlCommand()
        {
            // Disposes the current command created by NewSqlCommand but leaves the field pointing
            // at it, so GetCommand still returns the disposed object until another NewSqlCommand
            // replaces it. A null command is skipped silently.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        if (command != null)
                        {
                            command.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        if (s_command != null)
                        {
                            s_command.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Close the sql connection.
        /// </summary>
        public void SqlConnectionClose()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        // Closes the separate transaction-side connection created by
                        // NewSqlConnection, not the main conn used by the query helpers. A null
                        // field is skipped.
                        if (sqlConnect != null)
                        {
                            sqlConnect.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        if (s_sqlConnect != null)
                        {
                            s_sqlConnect.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        ///<summary>
        /// Constructor with paramtere.  
        ///</summary>
        public DriverDb(string connstr)
        {
            // Rejects null or empty input before touching the shared string, so a failed
            // construction leaves the previous value in place. This constructor does not change
            // the provider selector.
            if (string.IsNullOrEmpty(connstr))
            {
                throw new ArgumentException("Connection to database String can not be NULL or Empty.");
            }
            else
            {
                _connectionString = connstr;
            }

            InitParameters();
        }
        ///<summary>
        /// Constructor with paramtere. 
        ///</summary>
        public DriverDb(string connstr, Boolean isMySql)
        {
            // Same validation as the one-argument constructor. After storing the string it also
            // sets the static selector, so creating an instance this way switches every other
            // instance to this provider too.
            if (string.IsNullOrEmpty(connstr))
            {
                throw new ArgumentException("Connection to database String can not be NULL or Empty.");
            }

            _connectionString = connstr;

            if (isMySql)
            {
                TypeDataBaseUsing = MySqlUse;
            }
            else
            {
                TypeDataBaseUsing = MssqlUse;
            }

            InitParameters();
        }
        /// <summary>
        /// Initialize the connection and connection parameters.
        /// </summary>
        private void InitParameters()
        {
            // Resets the per-instance object fields to null. The counters numberParameter and
            // countParameter (and their s_ counterparts) are not touched, and neither is the
            // static state.
            data_reader = null;
            parSql = null;
            command = null;
            sqlConnect = null;
            transact = null;
            sqlParameter = null;

            conn = null;
            _adapter = null;
            _commandCollection = null;
            _connection = null;


            /// ms sql initialize.
            s_data_reader = null;
            s_parSql = null;
            s_command = null;
            s_sqlConnect = null;
            s_transact = null;
            s_sqlParameter = null;

            s_conn = null;
            s_adapter = null;
            s_commandCollect = null;
            s_connection = null;
        }
        /// <summary>
        /// Analise whether type of database.
        /// </summary>
        public void AnalyzeTypeDB()
        {
            try
            {
                String typedb = "";

                if (typedb.Equals("MYSQL"))
                {
                    TypeDataBaseUsing = MySqlUse;
                }
                else if (typedb.Equals("MSSQL"))
                {
                    TypeDataBaseUsing = MssqlUse;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "!");
            }
        }
        ///<summary>
        /// Acccess to a MySQL or MS SQL database using the stored connection string.
        ///</summary>
        public void ConnectDb()
        {
            if (_connectionString.Length == 0)
            {
                _connectionString = "";
            }

            // The selector is examined after the string, so with an unset type this throws even
            // when the string is valid.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        // Each call builds a new connection object and assigns it to conn,
                        // replacing whatever was there. A newly built object is in the Closed
                        // state, so Open runs on every call.
                        conn = new MySqlConnection(_connectionString);
                        try
                        {
                            if (conn.State != ConnectionState.Open)
                                conn.Open();
                        }
                        catch (MySqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        s_conn = new SqlConnection(_connectionString);
                        try
                        {
                            if (s_conn.State != ConnectionState.Open)
                                s_conn.Open();
                        }
                        catch (SqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }

                    }

                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        ///<summary>
        /// Acccess to a MySQL or MS SQL database using the connection string
        /// store in connstr.
        ///</summary>
        public void ConnectDb(string conString)
        {
            // The argument overwrites the shared string first, so it stays in effect for every
            // instance even if opening then fails. A null argument is stored as is.
            _connectionString = conString;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        conn = new MySqlConnection(_connectionString);
                        try
                        {
                            if (conn.State != ConnectionState.Open)
                                conn.Open();
                        }
                        catch (MySqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        s_conn = new SqlConnection(_connectionString);
                        try
                        {
                            if (s_conn.State != ConnectionState.Open)
                                s_conn.Open();
                        }
                        catch (SqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");

            }
        }
        ///<summary>
        /// Acccess to a MySQL or MS SQL database using the connection string
        /// store in connstr.but it does not oppen the connection.
        ///</summary>
        public void GetConnectionDb(string conString)
        {
            // Prepares a fresh main connection without opening it. Callers open it later with
            // ConnectionOpen, or use the adapter-based helpers, which open a closed connection for
            // the fill and close it again.
            _connectionString = conString;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        try
                        {
                            // Closing first returns the old session before the field is
                            // overwritten; a connection that is already closed is simply replaced.
                            if (conn != null && conn.State != ConnectionState.Closed)
                                conn.Close();
                            conn = new MySqlConnection(_connectionString);
                        }
                        catch (MySqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        try
                        {
                            if (s_conn != null && s_conn.State != ConnectionState.Closed)
                            {
                                s_conn.Close();
                            }
                            s_conn = new SqlConnection(_connectionString);
                        }
                        catch (SqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        ///<summary>
        /// Acccess to a MySQL or MS SQL database using the stored connection string.
        ///</summary>
        public void Connecting_To_Db()
        {
            // Same effect as ConnectDb() except that Open is called without a state check. A newly
            // built connection is closed anyway, so the two behave alike.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        conn = new MySqlConnection(_connectionString);
                        try
                        {
                            conn.Open();
                        }
                        catch (MySqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {

                        s_conn = new SqlConnection(_connectionString);
                        try
                        {
                            s_conn.Open();
                        }
                        catch (SqlException ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get / Set the type of database.
        /// </summary>
        public static int TypeDataBaseUsing
        {
            // Static wrapper around the public selector field, used by the two-argument
            // constructor; writing it switches all instances at once.
            get
            {
                return TypeDataBaseForUsing;
            }
            set
            {
                TypeDataBaseForUsing = value;
            }
        }
        ///<summary>
        /// Close connection the MySQL or MS SQL server.
        ///</summary>
        public void CloseDbConnection()
        {
            // Choose what type of connection needed.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {

                        // Throws when no main connection has been created yet. It does nothing
                        // when the connection exists and is already closed, so a second close call
                        // is harmless.
                        if (conn != null)
                        {
                            if (conn.State != ConnectionState.Closed)
                            {
                                try
                                {
                                    conn.Close();
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(ex.Message);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Conenct to database is not existing!");
                        }

                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            if (s_conn.State != ConnectionState.Closed)
                            {
                                try
                                {
                                    s_conn.Close();
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(ex.Message);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Conenct to database is not existing!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        ///<summary>
        /// Release mysql or mssql database connection.
        ///</summary>
        public void Dispose()
        {
            // Disposes only the main connection of the provider selected when the call is made,
            // and does not set the field to null. With an unset selector this throws, which also
            // happens at the end of a using block around this object.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                conn.Dispose();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_conn != null)
                    {
                        try
                        {
                            s_conn.Dispose();
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        ///<summary>
        /// Return the connect to MS SQL database or MySQL database.
        ///</summary>
        public Object Connect()
        {
            // Returns the main connection as object, for callers that need the raw provider
            // connection, for example to pass to NewSqlCommand(String, Object) or to the adapter
            // command setters.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            return conn;
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            return s_conn;
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        ///<summary>
        /// Get the data reader.
        ///</summary>
        public void GetDataReader(String sSql)
        {
            // Validate whether works with MySQL database or SQL database today.
            switch (TypeDataBaseForUsing)
            {
                /// Intialize data reader with MySql database.
                case DriverDb.MySqlUse:
                    {

                        // Runs a text query on the main connection and keeps the open reader in
                        // data_reader, where Read, the Get* methods and the indexer use it. The
                        // command is local and is not stored in command. While the reader is open
                        // the connection is busy, so CloseDataReader must run before another
                        // command uses conn.
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSql;
                                // A CommandTimeout of 0 tells both providers to wait for the query
                                // without a time limit.
                                cmd.CommandTimeout = 0;
                                /// Initialize datareader as usual.
                                data_reader = cmd.ExecuteReader();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSql;
                                cmd.CommandTimeout = 0;
                                s_data_reader = cmd.ExecuteReader();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Private variant that hands the reader back through the ref argument and leaves
        /// data_reader untouched. TableFieldPresent uses it and closes that reader itself.
        /// </summary>
        private void GetDataReader(String sSql, ref Object reader)
        {
            // Validate mysql or ms sql.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:

                    if (conn != null)
                    {
                        try
                        {
                            MySqlCommand cmd = new MySqlCommand();
                            cmd.Connection = conn;
                            cmd.CommandType = System.Data.CommandType.Text;
                            cmd.CommandText = sSql;
                            cmd.CommandTimeout = 0;

                            reader = cmd.ExecuteReader();
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    else
                    {
                        throw new Exception("Connect to MY SQL database is not existing!");
                    }
                    break;

                case DriverDb.MssqlUse:
                    if (s_conn != null)
                    {
                        try
                        {
                            SqlCommand cmd = new SqlCommand();
                            cmd.Connection = s_conn;
                            cmd.CommandType = System.Data.CommandType.Text;
                            cmd.CommandText = sSql;
                            cmd.CommandTimeout = 0;
                            reader = cmd.ExecuteReader();
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    else
                    {
                        throw new Exception("Connect to MS SQL database is not existing!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// Parameterised form of GetDataReader. The array must hold parameter objects of the active
        /// provider, and the query text refers to them by name.
        /// </summary>
        public void GetDataReader(String sSql, Object[] paramArray)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {

                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                // Each element is type-checked as it is added. If element k has
                                // the wrong type, elements 0 to k-1 are already attached to the
                                // discarded command when the call throws. A null paramArray fails
                                // at Length and the error is rewrapped.
                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("Parameter is not valid!");
                                    }
                                    // Parameters are added before CommandText is set. The order
                                    // does not matter, because placeholders are bound only when
                                    // the command executes.
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSql;
                                cmd.CommandTimeout = 0;
                                data_reader = cmd.ExecuteReader();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSql;
                                cmd.CommandTimeout = 0;
                                s_data_reader = cmd.ExecuteReader();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Executes a stored procedure: with CommandType.StoredProcedure the text is only the
        /// procedure name, and the parameters supply the arguments. The open reader goes into
        /// data_reader, as in the other GetDataReader overloads.
        /// </summary>
        public void GetProcDataReader(String sProcName, Object[] paramArray)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                                cmd.CommandText = sProcName;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandTimeout = 0;
                                // The stored reader starts at the procedure's first result set.
                                // None of this class's reader methods moves to a later result set.
                                data_reader = cmd.ExecuteReader();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                                cmd.CommandText = sProcName;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL parameter is not valid!");
                                    }

                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandTimeout = 0;
                                s_data_reader = cmd.ExecuteReader();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Counts the rows a query would return, without reading them, by nesting the query as a
        /// derived table on the main connection.
        /// </summary>
        public Int32 GetDataReaderRecordsCount(String sSQL)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                // Example: 'SELECT id FROM t WHERE x > 3' becomes 'select count(*)
                                // as CNT from (SELECT id FROM t WHERE x > 3) as CC'. The alias CC
                                // is needed because a derived table must be named. The text is
                                // spliced in unchanged, so sSQL must be a single SELECT with no
                                // trailing semicolon.
                                cmd.CommandText = "select count(*) as CNT from (" + sSQL + ") as CC";
                                cmd.CommandTimeout = 0;
                                // COUNT(*) arrives as a 64-bit value on MySQL and as an int on SQL
                                // Server. Convert.ToInt32 turns both into Int32 and throws
                                // OverflowException for counts above 2147483647.
                                return Convert.ToInt32(cmd.ExecuteScalar());
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }

                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = "select count(*) as CNT from (" + sSQL + ") as CC";
                                cmd.CommandTimeout = 0;
                                return Convert.ToInt32(cmd.ExecuteScalar());
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Same derived-table count with parameters. Placeholders inside sSQL still work because
        /// they are resolved against the outer command that carries the parameters.
        /// </summary>
        public Int32 GetDataReaderRecordsCount(String sSQL, Object[] paramArray)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL Parameter is not valid!");
                                    }

                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = "select count(*) as CNT from (" + sSQL + ") as CC";
                                cmd.CommandTimeout = 0;

                                return Convert.ToInt32(cmd.ExecuteScalar());
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }

                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = "select count(*) as CNT from (" + sSQL + ") as CC";
                                cmd.CommandTimeout = 0;
                                return Convert.ToInt32(cmd.ExecuteScalar());
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Executes a statement on the main connection. The affected-row count from ExecuteNonQuery
        /// is discarded: the method returns 0 on success and throws on failure.
        /// CommandExecuteNonQuery is the member that returns the real count.
        /// </summary>
        public Int32 ExecuteNonQueryCommand(String sSQL)
        {

            Int32 ret = 0;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();
                                ret = 0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();
                                ret = 0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return ret;

        }
        /// <summary>
        /// Executes an insert and returns the generated key. On MySQL the key comes from the
        /// command that ran the insert; on SQL Server it comes from a follow-up query on the same
        /// connection.
        /// </summary>
        public int ExecuteReturnLastInsert(String sSQL)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;

                                cmd.ExecuteNonQuery();

                                // LastInsertedId is a 64-bit value. The cast truncates in the
                                // default unchecked context, so a key of 2147483648 would come
                                // back as -2147483648.
                                return (int)cmd.LastInsertedId;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }

                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                // @@IDENTITY reports the last identity value produced in the
                                // current session on any table, including tables written by
                                // triggers fired by the insert. The command is created here but
                                // must execute only after the insert, which is why the two
                                // commands run in the order below.
                                SqlCommand cmdGetLastId = new SqlCommand("SELECT @@IDENTITY;", s_conn);
                                SqlCommand cmdInsert = new SqlCommand();

                                cmdInsert.Connection = s_conn;
                                cmdInsert.CommandType = System.Data.CommandType.Text;
                                cmdInsert.CommandText = sSQL;
                                cmdInsert.CommandTimeout = 0;
                                cmdInsert.ExecuteNonQuery();


                                object oRet = cmdGetLastId.ExecuteScalar();
                                // SELECT @@IDENTITY returns one row. When no identity was
                                // produced, the value is DBNull, whose ToString is empty, so the
                                // method returns 0.
                                String s = oRet.ToString(); // lastId
                                if (s != "")
                                {
                                    // Example: an @@IDENTITY of 57 is a numeric value whose text
                                    // is '57', which converts to 57.
                                    return Convert.ToInt32(s);
                                }
                                else
                                {
                                    return 0;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Reads the key of the last insert without running anything. On MySQL it reads the shared
        /// command field, so it sees only inserts executed through that command (for example
        /// CommandExecuteNonQuery), not inserts run by the helper methods, whose commands are
        /// local.
        /// </summary>
        public int LastInsertedId
        {
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        {
                            if (conn != null)
                            {
                                if (command != null)
                                {
                                    try
                                    {
                                        return (int)command.LastInsertedId;
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(ex.Message + "!");
                                    }
                                }
                                else
                                {
                                    throw new Exception("Is not exsist command to MY SQL databae!");
                                }
                            }
                            else
                            {
                                throw new Exception("Connect to MY SQL database is not existing!");
                            }
                        }
                    case DriverDb.MssqlUse:
                        {
                            if (s_conn != null)
                            {
                                try
                            {
                                // On SQL Server a new @@IDENTITY query runs on the main
                                // connection, so the result is the session's last identity value,
                                // whichever method performed the insert.
                                SqlCommand cmdGetLastId = new SqlCommand("SELECT @@IDENTITY;", s_conn);
                                Object oRet = cmdGetLastId.ExecuteScalar();
                                String s = oRet.ToString(); // lastId
                                if (s != "")
                                {
                                    return Convert.ToInt32(s);
                                }
                                else
                                {
                                    return 0;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                            }
                            else
                            {
                                throw new Exception("Connect to MS SQL database is not existing!");
                            }
                        }
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Insert with parameters that returns the new key. The table argument is used only on SQL
        /// Server.
        /// </summary>
        public int ExecuteReturnLastInsert(String sSQL, Object[] paramArray, String table)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();

                                // Same 64-bit to int truncation as the unparameterised overload.
                                return (int)cmd.LastInsertedId;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;

                                // Reads the highest value of the column named id in the given
                                // table after the insert, so that table needs a column called id.
                                // The table name is concatenated into the text without quoting.
                                SqlCommand cmdGetLastId = new SqlCommand("SELECT max(id) FROM " + table, s_conn);
                                cmd.ExecuteNonQuery();
                                // The unboxing cast needs the scalar to be a boxed Int32, so the
                                // id column must be SQL int. A bigint column, or an empty table
                                // (which yields DBNull), throws InvalidCastException.
                                return (int)cmdGetLastId.ExecuteScalar();
                            }
                            catch (Exception ex)
                            {
                                // This branch passes the message on without the '!' suffix.
                                throw new Exception(ex.Message);
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Reading using an SQL command without result.
        /// </summary>
        public int ExecuteNonQueryCommand(String sSQL, Object[] paramArray)
        {
            // Parameterised statement on the main connection. Like the plain overload, it returns
            // 0 on success and discards the row count.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();
                                return 0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;

                                cmd.ExecuteNonQuery();
                                return 0;
                            }
                            catch (Exception ex)
                            {
                                // Here the whole exception text, including the type name and stack
                                // trace, becomes the new message, not just ex.Message.
                                throw new Exception(ex + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }

                    }

                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// Returns the raw first column of the first row: null when the query returns no rows,
        /// DBNull.Value when that cell is SQL NULL. No timeout is set, so the provider's default
        /// command timeout applies.
        /// </summary>
        public Object GetScalarValue(String sSQL)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                return cmd.ExecuteScalar();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                return cmd.ExecuteScalar();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Returns the first cell as a double, using 0.0 for no row, for SQL NULL, or for text that
        /// does not parse.
        /// </summary>
        public Double GetScalarValueDblNull(String sSQL)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                double value;

                                // Parsing goes through ToString and TryParse, both in the current
                                // culture, so values round-trip. Example: a DECIMAL 12.5 becomes
                                // '12.5' (or '12,5' under a comma culture) and then 12.5; DBNull
                                // becomes '' and the method returns 0.0.
                                if (oRet != null && double.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0.0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                double value;

                                if (oRet != null && double.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0.0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }

                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Parameterised form of GetScalarValueDblNull, with the same fallback to 0.0.
        /// </summary>
        public Double GetScalarValueDblNull(String sSQL, Object[] paramArray)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL Parameter is not valid!");
                                    }

                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;

                                Object oRet = cmd.ExecuteScalar();

                                double value;

                                if (oRet != null && double.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0.0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;

                                Object oRet = cmd.ExecuteScalar();

                                double value;

                                if (oRet != null && double.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0.0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }

                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Returns the first cell as a TimeSpan, or TimeSpan.Zero for no row, SQL NULL or
        /// unparseable text.
        /// </summary>
        public TimeSpan GetScalarValueTimeSpanNull(String sSQL)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                TimeSpan value;

                                // TIME columns arrive as TimeSpan on both providers, and ToString
                                // gives text such as '01:30:00', which TryParse reads back as 1
                                // hour 30 minutes. A value of another type is parsed from its
                                // text: an int 2 becomes '2', which TimeSpan reads as two days.
                                if (oRet != null && TimeSpan.TryParse(oRet.ToString(), out value))
                                    return value;

                                return TimeSpan.Zero;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }

                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                TimeSpan value;

                                if (oRet != null && TimeSpan.TryParse(oRet.ToString(), out value))
                                    return value;

                                return TimeSpan.Zero;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");

            }
        }
        /// <summary>
        /// Returns the first cell as a DateTime, or the caller's DateReplace for no row, SQL NULL
        /// or unparseable text, so the caller chooses the sentinel (for example DateTime.MinValue).
        /// </summary>
        public DateTime GetScalarValueDateTimeNull(String sSQL, DateTime DateReplace)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                DateTime value;

                                // The value goes through ToString and DateTime.TryParse in the
                                // current culture. The default ToString format has no fractional
                                // seconds, so a stored 10:15:30.250 comes back as 10:15:30.
                                if (oRet != null && DateTime.TryParse(oRet.ToString(), out value))
                                    return value;

                                return DateReplace;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                DateTime value;

                                if (oRet != null && DateTime.TryParse(oRet.ToString(), out value))
                                    return value;

                                return DateReplace;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Returns the first cell as an int. When the main connection exists but is closed, it
        /// returns 0 at once without running the query, so a result of 0 can mean closed, no row,
        /// NULL or unparseable.
        /// </summary>
        public Int32 GetScalarValueIntNull(String sSQL)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            // The closed-state shortcut runs before the try block: no query is
                            // sent, nothing is thrown, and the result is 0.
                            if (conn.State == ConnectionState.Closed)
                            {
                                return 0;
                            }
                           
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                int value;

                                // Example: COUNT(*) = 5 arrives as a long whose text '5' parses to
                                // 5. A decimal 2.5, or any value above 2147483647, fails
                                // int.TryParse and yields 0.
                                if (oRet != null && int.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            if (s_conn.State == ConnectionState.Closed)
                            {
                                return 0;
                            }
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                int value;

                                if (oRet != null && int.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Parameterised form. Unlike the plain overload it has no closed-connection shortcut, so a
        /// closed connection makes ExecuteScalar throw and the error is rewrapped.
        /// </summary>
        public Int32 GetScalarValueIntNull(String sSQL, Object[] paramArray)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                int value;

                                if (oRet != null && int.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                Object oRet = cmd.ExecuteScalar();

                                int value;

                                if (oRet != null && int.TryParse(oRet.ToString(), out value))
                                    return value;

                                return 0;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Fills a new DataSet through a data adapter and returns its first table. A wrong
        /// parameter type stops the call before any query runs.
        /// </summary>
        public DataTable GetDataTable(String sSQL, Object[] paramArray)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                MySqlDataAdapter da = new MySqlDataAdapter();
                                DataSet ds = new DataSet();

                                da.SelectCommand = cmd;
                                cmd.CommandTimeout = 0;

                                // A DbDataAdapter opens a closed connection for the fill and
                                // closes it again afterwards, so this overload works after
                                // GetConnectionDb without an explicit open.
                                da.Fill(ds);
                                // Tables[0] is the first result set. A statement that returns no
                                // result set leaves the DataSet empty, so this index throws, and
                                // the error is rewrapped.
                                return ds.Tables[0];
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                SqlDataAdapter da = new SqlDataAdapter();
                                DataSet ds = new DataSet();

                                da.SelectCommand = cmd;
                                cmd.CommandTimeout = 0;
                                da.Fill(ds);

                                return ds.Tables[0];
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Loads the whole result of a query into a new DataTable through a reader. Unlike the
        /// adapter overload, this needs the main connection to be open already.
        /// </summary>
        public DataTable GetDataTable(String sSQL)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;
                                DataTable dt = new DataTable();
                                MySqlDataReader dr = cmd.ExecuteReader();
                                dt.Load(dr);
                                return dt;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                cmd.CommandTimeout = 0;
                                DataTable dt = new DataTable();
                                SqlDataReader dr = cmd.ExecuteReader();
                                dt.Load(dr);
                                return dt;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Like the adapter-based GetDataTable, but returns the whole DataSet, with the first
        /// result table named sTableName. No timeout is set, so the provider default applies.
        /// </summary>
        public DataSet GetDataSet(String sSQL, String sTableName)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                MySqlDataAdapter da = new MySqlDataAdapter();
                                DataSet ds = new DataSet();
                                da.SelectCommand = cmd;
                                // With several result sets, the adapter names the later tables by
                                // appending a number, for example 'Orders', 'Orders1', 'Orders2'.
                                da.Fill(ds, sTableName);
                                return ds;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSQL;
                                SqlDataAdapter da = new SqlDataAdapter();
                                DataSet ds = new DataSet();
                                da.SelectCommand = cmd;
                                da.Fill(ds, sTableName);

                                return ds;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Does not execute its argument. It checks that commandos is a command of the active
        /// provider, sets that command's timeout to 800 seconds, and loads the reader stored by an
        /// earlier GetDataReader call into a new table. It returns null when the argument has the
        /// wrong type or no reader is stored.
        /// </summary>
        public DataTable GetDataTable(object commandos)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        try
                        {
                            MySqlCommand cmd = commandos as MySqlCommand;
                            if (cmd == null)
                            {
                                return null;
                            }
                            // A reader is present only after GetDataReader,
                            // CommandEndExecuteReader or the SqlDataReader setter. CloseDataReader
                            // resets the field to null, after which this returns null.
                            if (data_reader == null)
                            {
                                return null;
                            }
                            cmd.CommandTimeout = 800;
                            DataTable dtLocateData = new DataTable();
                            // DataTable.Load reads the reader through its current result set; the
                            // stored field still refers to the reader afterwards.
                            dtLocateData.Load(data_reader);
                            return dtLocateData;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        try
                        {
                            SqlCommand cmd = commandos as SqlCommand;
                            if (cmd == null)
                            {
                                return null;
                            }
                            if (s_data_reader == null)
                            {
                                return null;
                            }
                            cmd.CommandTimeout = 800;
                            DataTable dtLocateData = new DataTable();
                            dtLocateData.Load(s_data_reader);


                            return dtLocateData;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");

            }
        }
        /// <summary>
        /// Copies the provider parameters into this instance's list for the active provider,
        /// emptying the list first. A wrong element stops the copy with an exception and leaves the
        /// elements before it in the list. With an unset selector nothing happens and nothing is
        /// thrown.
        /// </summary>
        public void Set_Parameters(object[] paramArray)
        {
            switch (TypeDataBaseForUsing)
            {
                /// Paramarray is sql parameters.
                case DriverDb.MySqlUse:
                    {
                        try
                        {
                            if (MySqlParameterCollection == null)
                            {
                                MySqlParameterCollection = new List<object>();
                            }

                            // Clearing keeps the same list instance, so the collection object
                            // stays the same across calls.
                            if (MySqlParameterCollection.Count != 0)
                            {
                                MySqlParameterCollection.Clear();
                            }

                            for (int i = 0; i < paramArray.Length; i++)
                            {
                                MySqlParameter param = paramArray[i] as MySqlParameter;
                                if (param == null)
                                {
                                    throw new Exception("MY SQL Parameter is not valid!");
                                }

                                MySqlParameterCollection.Add(param);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message);
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        try
                        {
                            if (MsSqlParameterCollection == null)
                            {
                                MsSqlParameterCollection = new List<Object>();
                            }

                            if (MsSqlParameterCollection.Count != 0)
                            {
                                MsSqlParameterCollection.Clear();
                            }

                            for (int i = 0; i < paramArray.Length; i++)
                            {
                                SqlParameter param = paramArray[i] as SqlParameter;
                                if (param == null)
                                {
                                    throw new Exception("MS SQL Parameter is not valid!");
                                }
                                MsSqlParameterCollection.Add(param);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Parameterised adapter fill that returns the whole DataSet, with the first table named
        /// sTableName.
        /// </summary>
        public DataSet GetDataSet(String sSQL, Object[] paramArray, String sTableName)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {

                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                MySqlDataAdapter da = new MySqlDataAdapter();
                                DataSet ds = new DataSet();
                                da.SelectCommand = cmd;
                                da.Fill(ds, sTableName);

                                return ds;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }

                                cmd.CommandText = sSQL;
                                SqlDataAdapter da = new SqlDataAdapter();
                                DataSet ds = new DataSet();
                                da.SelectCommand = cmd;
                                da.Fill(ds, sTableName);

                                return ds;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Fills the caller's existing DataSet. Repeated calls with the same table name add rows to
        /// that table, or merge rows by primary key if the table has one, rather than replacing it.
        /// Returns true or throws; it never returns false.
        /// </summary>
        public Boolean FillDataSet(String sSql, DataSet dsWork, String sTableName)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSql;
                                MySqlDataAdapter da = new MySqlDataAdapter();
                                da.SelectCommand = cmd;
                                da.Fill(dsWork, sTableName);

                                return true;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSql;
                                SqlDataAdapter da = new SqlDataAdapter();
                                da.SelectCommand = cmd;
                                da.Fill(dsWork, sTableName);

                                return true;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Parameterised form of FillDataSet, with the same append behaviour and the same
        /// true-or-throw result.
        /// </summary>
        public Boolean FillDataSet(String sSql, Object[] paramArray, DataSet dsWork, String sTableName)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MY SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSql;
                                MySqlDataAdapter da = new MySqlDataAdapter();
                                da.SelectCommand = cmd;
                                da.Fill(dsWork, sTableName);

                                return true;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL Parameter is not valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSql;

                                SqlDataAdapter da = new SqlDataAdapter();
                                da.SelectCommand = cmd;
                                da.Fill(dsWork, sTableName);

                                return true;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Checks for a table through the main connection, which must be open and free of an active
        /// reader. IsTableExist, by contrast, uses its own connection.
        /// </summary>
        public Boolean TablePresent(String sTableName)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                // SELECT DATABASE() limits the search to the connection's current
                                // database, and LIMIT 1 keeps a single row.
                                cmd.CommandText = @"SELECT TABLE_NAME FROM information_schema.`TABLES`
                          WHERE TABLE_SCHEMA = (SELECT DATABASE()) AND 
                          TABLE_NAME = @tableName LIMIT 1";
                                cmd.Parameters.AddWithValue("@tableName", (object)sTableName ?? DBNull.Value);


                                string oRet = (string)cmd.ExecuteScalar();

                                // The returned name is compared with == (ordinal, case-sensitive).
                                // If the server matches 'orders' against a table stored as
                                // 'Orders', the result is still false because the stored spelling
                                // differs.
                                if (oRet == sTableName)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                // This query is not limited by schema, so a table with that name
                                // in any schema of the current database counts; ExecuteScalar
                                // takes the first matching row.
                                cmd.CommandText = @"SELECT TABLE_NAME FROM information_schema.TABLES
                                            WHERE TABLE_NAME = @tableName";
                                cmd.Parameters.AddWithValue("@tableName", (object)sTableName ?? DBNull.Value);
                                string oRet = (string)cmd.ExecuteScalar();
                                if (oRet == sTableName)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }

        }

        /// <summary>
        /// Checks for a column through the main connection. It first confirms the table with
        /// TablePresent, then looks for the column.
        /// </summary>
        public Boolean TableFieldPresent(String TableName, String FieldName)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            try
                            {
                                if (TablePresent(TableName)) // Is talbe exist
                                {
                                    // Backslashes and single quotes in the field name are escaped
                                    // for a MySQL string literal, so a'b becomes a\'b. The value
                                    // is a LIKE pattern, so % and _ still act as wildcards. The
                                    // table name is inserted without quoting.
                                    string sSql = "SHOW COLUMNS FROM " + TableName + " LIKE '" + (FieldName ?? "").Replace("\\", "\\\\").Replace("'", "\\'") + "'";

                                    Object oReader = null;

                                    // The private overload returns the reader through oReader, so
                                    // the current reader field is unchanged. If data_reader is
                                    // still open on conn at this point, execution fails because
                                    // the connection is busy.
                                    GetDataReader(sSql, ref oReader);
                                    MySqlDataReader reader = oReader as MySqlDataReader;
                                    if (reader == null)
                                    {
                                        throw new Exception("Type MySqlDataReader is not peresent!");
                                    }

                                    // Any row from SHOW COLUMNS means at least one column matches
                                    // the pattern. The reader is closed on both branches, so conn
                                    // is free for later commands.
                                    if (reader.Read())
                                    {
                                        reader.Close();
                                        return true;
                                    }



                                    reader.Close();
                                    return false;
                                }
                                return false;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            try
                            {
                                if (TablePresent(TableName)) // Is talbe exist
                                {
                                    string sSql = "SHOW COLUMNS FROM " + TableName + " LIKE '" + (FieldName ?? "").Replace("'", "''") + "'";

                                    Object oReader = null;

                                    GetDataReader(sSql, ref oReader);
                                    SqlDataReader reader = oReader as SqlDataReader;
                                    if (reader == null)
                                    {
                                        throw new Exception("Type MS SqlDataReader is not peresent!");
                                    }

                                    if (reader.Read())
                                    {
                                        reader.Close();
                                        return true;
                                    }

                                    reader.Close();
                                    return false;
                                }
                                return false;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Runs a prepared MySQL command and converts its scalar to T. It returns the fallback for
        /// no row, or for a value that cannot be converted.
        /// </summary>
        private T GetCommandValue<T>(T retInsteadOfNullValue, MySqlCommand cmd)
        {
            if (cmd == null)
            {
                throw new Exception("Parameter cmd is null!");
            }

            try
            {
                Object o = cmd.ExecuteScalar();

                if (o == null)
                {
                    return retInsteadOfNullValue;
                }
                else
                {
                    Type t = typeof(T);

                    // For T = string, the scalar is cast rather than parsed, so the cell must hold
                    // text. A DBNull cell makes the cast throw, and the error is rewrapped.
                    if (t.Name == "String")
                    {
                        return (T)o;
                    }

                    // Looks up a public static TryParse(string, out T) by reflection, matching the
                    // out parameter with MakeByRefType. A type without such a method, such as a
                    // custom class, returns the fallback.
                    MethodInfo tryParseMethod = t.GetMethod("TryParse", new Type[2] { typeof(String), t.MakeByRefType() });
                    if (tryParseMethod == null) return retInsteadOfNullValue;

                    // The second slot receives the out value after Invoke. Example: for T = int
                    // and a scalar of 42L, the text '42' goes in, int.TryParse sets the slot to 42
                    // and returns true, so 42 is returned. A DBNull scalar gives '' and the
                    // fallback.
                    Object[] parmsObjs = new Object[2] { o.ToString(), null };

                    if ((Boolean)tryParseMethod.Invoke(null, parmsObjs))
                    {
                        return (T)parmsObjs[1];
                    }
                    else
                    {
                        return retInsteadOfNullValue;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "!");
            }

        }
        /// <summary>
        /// SQL Server twin of the method above, with the same string shortcut, reflection lookup
        /// and fallbacks.
        /// </summary>
        private T GetCommandValue<T>(T retInsteadOfNullValue, SqlCommand scmd)
        {
            if (scmd == null)
            {
                throw new Exception("Parameter MS SQL is null!");
            }
            try
            {
                Object o = scmd.ExecuteScalar();
                if (o == null)
                {
                    return retInsteadOfNullValue;
                }
                else
                {
                    Type t = typeof(T);
                    if (t.Name == "String")
                    {
                        return (T)o;
                    }

                    MethodInfo tryParseMethod = t.GetMethod("TryParse", new Type[2] { typeof(string), t.MakeByRefType() });

                    if (tryParseMethod == null) return retInsteadOfNullValue;

                    Object[] parms = new object[2] { o.ToString(), null };

                    if ((Boolean)tryParseMethod.Invoke(null, parms))
                    {
                        return (T)parms[1];
                    }
                    else
                    {
                        return retInsteadOfNullValue;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "!");
            }
        }
        /// <summary>
        /// Generic scalar read on the main connection. A closed connection returns the fallback
        /// without running the query; a missing connection throws. Conversion follows the rules of
        /// GetCommandValue.
        /// </summary>
        public T GetScalarValueNull<T>(String sSql, T retInsteadOfNullValue)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            if (conn.State == ConnectionState.Closed)
                            {
                                return retInsteadOfNullValue;
                            }
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSql;
                                return GetCommandValue(retInsteadOfNullValue, cmd);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MY SQL database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            if (s_conn.State == ConnectionState.Closed)
                            {
                                return retInsteadOfNullValue;
                            }
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = sSql;
                                return GetCommandValue(retInsteadOfNullValue, cmd);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Parameterised generic scalar read, with the same closed-connection shortcut and
        /// conversion rules.
        /// </summary>
        public T GetScalarValueNull<T>(String sSql, Object[] paramArray, T retInsteadOfNullValue)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn != null)
                        {
                            if (conn.State == ConnectionState.Closed)
                            {
                                return retInsteadOfNullValue;
                            }
                            try
                            {
                                MySqlCommand cmd = new MySqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandType = System.Data.CommandType.Text;

                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    MySqlParameter param = paramArray[i] as MySqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("Sql parameters is not type valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSql;
                                return GetCommandValue(retInsteadOfNullValue, cmd);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to database is not existing!");
                        }
                    }
                case DriverDb.MssqlUse:
                    {
                        if (s_conn != null)
                        {
                            if (s_conn.State == ConnectionState.Closed)
                            {
                                return retInsteadOfNullValue;
                            }
                            try
                            {
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = s_conn;
                                cmd.CommandType = System.Data.CommandType.Text;
                                for (int i = 0; i < paramArray.Length; i++)
                                {
                                    SqlParameter param = paramArray[i] as SqlParameter;
                                    if (param == null)
                                    {
                                        throw new Exception("MS SQL parameters is not type valid!");
                                    }
                                    cmd.Parameters.Add(param);
                                }
                                cmd.CommandText = sSql;
                                return GetCommandValue(retInsteadOfNullValue, cmd);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + "!");
                            }
                        }
                        else
                        {
                            throw new Exception("Connect to MS SQL database is not existing!");
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        // PARAMETERS_________________________________________________________________________
        // Variable for MySQL.
        private MySqlParameter[] parSql;                              /// Parameters SQL.
        // Variable for MS SQL.
        private SqlParameter[] s_parSql;                              /// Parameters SQL.

        // MySQL.
        private MySqlParameter sqlParameter;                          /// object of parameter.
        /// <summary>
        /// numberParameter is the capacity set by NewSqlParameterArray. countParameter is the next
        /// free slot, and only SetNewSqlParameter advances it.
        /// </summary>
        private int numberParameter;                               /// count of  parameters.
        private int countParameter;                                 /// present 

        // MSSQL
        private SqlParameter s_sqlParameter;                          /// parameter.
        /// <summary>
        /// SQL Server counterparts of the capacity and next-slot counters used by
        /// SetNewSqlParameter.
        /// </summary>
        private int s_numberParameter;                                 /// count of parameter
        private int s_countParameter;                                  /// count current parameter.

        /// <summary>
        /// Get parameters inside.
        /// </summary>
        public object[] GetSqlParameterArray
        {
            get
            {
                // Returns the live parameter array, not a copy, and slots never assigned are null.
                // Through array covariance the object[] keeps the provider element type, so
                // storing any other object through it throws ArrayTypeMismatchException.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return parSql;
                    case DriverDb.MssqlUse:
                        return s_parSql;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        // COMMAND_________________________________________________________________________
        // Variable for MySQL.
        private MySqlCommand command;                             /// Command.

        // Variable for MS SQL.
        private SqlCommand s_command;                                 /// Command.

        /// <summary>
        /// Get / Set Sql command inside.
        /// </summary>
        public object GetCommand
        {
            get
            {
                // Exposes the current command built by NewSqlCommand. It is separate from the
                // local commands that the query helpers create and discard.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return command;
                    case DriverDb.MssqlUse:
                        return s_command;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        // The setter casts, so a command of the other provider throws
                        // InvalidCastException. Null is accepted and clears the current command.
                        command = (MySqlCommand)value;
                        break;
                    case DriverDb.MssqlUse:
                        s_command = (SqlCommand)value;
                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }

        // CONNECTION ______________________________________________________________________
        private MySqlConnection sqlConnect;                               /// Connection.

        // Variable for MS SQL method.
        private SqlConnection s_sqlConnect;                                   /// Connection.

        /// <summary>
        ///  Get / Set Connection to db inside.
        /// </summary>
        public object SqlConnection
        {
            get
            {
                // Exposes the separate connection used for transactions (NewSqlConnection,
                // SqlConnectionOpen, SqlConnectBeginTransaction), not the main conn.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return sqlConnect;
                    case DriverDb.MssqlUse:
                        return s_sqlConnect;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        sqlConnect = (MySqlConnection)value;
                        break;
                    case DriverDb.MssqlUse:
                        s_sqlConnect = (SqlConnection)value;
                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Get path to db inside.
        /// </summary>
        public String ConnectionDataSource
        {
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        // Reads the transaction-side connection, so NewSqlConnection must have run
                        // first. Otherwise the field is null and a NullReferenceException escapes
                        // unwrapped.
                        return this.sqlConnect.DataSource;
                    case DriverDb.MssqlUse:
                        return this.s_sqlConnect.DataSource;
                    default:
                        throw new Exception("Not a valid database type");

                }
            }

        }
        /// <summary>
        /// Get db name the database connection database.
        /// </summary>
        public String ConnectionDataBase
        {
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        // Same precondition as ConnectionDataSource: the transaction-side
                        // connection must exist.
                        return this.sqlConnect.Database;
                    case DriverDb.MssqlUse:
                        return this.s_sqlConnect.Database;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        // DATAREADER______________________________________________________________________
        private MySqlDataReader data_reader;                              /// Data reader.
        // Variable for MS SQL.                         
        private SqlDataReader s_data_reader;                                  /// Data reader.

        /// <summary>
        ///  Get / Set Data reader results of execute sql condition. 
        /// </summary>
        public object SqlDataReader
        {
            get
            {
                // The setter lets a reader obtained elsewhere, for example from
                // CommandExecuteReader, become the current reader used by Read and the Get*
                // methods.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return this.data_reader;
                    case DriverDb.MssqlUse:
                        return this.s_data_reader;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        data_reader = (MySqlDataReader)value;
                        break;
                    case DriverDb.MssqlUse:
                        s_data_reader = (SqlDataReader)value;
                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Get count of visible fields of DataReader.
        /// </summary>
        public int DataReaderVisibleFieldCount
        {
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        // No null check here: with no current reader, a NullReferenceException
                        // escapes unwrapped. ReaderVisibleFieldCount performs the check.
                        return data_reader.VisibleFieldCount;
                    case DriverDb.MssqlUse:
                        return s_data_reader.VisibleFieldCount;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        // SQL_RESULT______________________________________________________________________
        private IAsyncResult asyncResult;                            /// New sql result.
        // Variable for MS SQL.
        private IAsyncResult s_asyncResult;                              /// New sql result.

        /// <summary>
        /// Get / Set the result of execute current mysql or sql.
        /// </summary>
        public IAsyncResult AsyncResult
        {
            get
            {
                // Plain storage for the IAsyncResult returned by CommandBeginExecuteReader, so a
                // caller can keep it on the instance until passing it to CommandEndExecuteReader.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return asyncResult;
                    case DriverDb.MssqlUse:
                        return s_asyncResult;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        asyncResult = value;
                        break;

                    case DriverDb.MssqlUse:
                        s_asyncResult = value;

                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }

        // SQL_DATAAPTER___________________________________________________________________

        // Variable for MySQL.
        private MySqlDataAdapter _adapter;            /// Data Adapter SQL.
        // Variable for MS SQL.
        private SqlDataAdapter s_adapter;                /// Data Adapter of MS.

        /// <summary>
        /// Get / Set Data Adapter to connection server sql or ms sql.
        /// </summary>
        public object Adapter
        {
            get
            {
                // Exposes the adapter built by NewDataAdapter and configured by the Adapter*
                // methods. The setter casts to the active provider's adapter type.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return _adapter;
                    case DriverDb.MssqlUse:
                        return s_adapter;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        _adapter = (MySqlDataAdapter)value;
                        break;
                    case DriverDb.MssqlUse:
                        s_adapter = (SqlDataAdapter)value;
                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }

        // ADAPTER_CONNECTION______________________________________________________________

        // Variable for MySQL.
        private MySqlConnection _connection;                  /// Adapter connection.      
        // Variable for MS SQL.
        private SqlConnection s_connection;                      /// Adapter connection.

        /// <summary>
        /// Get / Set the adapter connection.
        /// </summary>
        public object Connection
        {
            get
            {
                // Exposes the separate adapter connection created by AdapNewConnection. The query
                // helpers do not use it; they use the main connection.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return _connection;
                    case DriverDb.MssqlUse:
                        return s_connection;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        _connection = (MySqlConnection)value;
                        break;
                    case DriverDb.MssqlUse:
                        s_connection = (SqlConnection)value;
                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }

        // SQL_COMMAND

        // Variable for MySQL.
        private MySqlCommand[] _commandCollection;        /// Command collection.   
        // Variable for MS SQL.
        private SqlCommand[] s_commandCollect;               /// Command collection.

        /// <summary>
        /// Get / Set collection of command SQL sql or Ms sql.
        /// </summary>
        public object[] CommandCollection
        {
            get
            {
                // The getter returns the typed array as object[] through covariance. The setter
                // needs an array of exactly the provider's command type, otherwise the cast
                // throws.
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return _commandCollection;
                    case DriverDb.MssqlUse:
                        return s_commandCollect;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        _commandCollection = (MySqlCommand[])value;
                        break;
                    case DriverDb.MssqlUse:
                        s_commandCollect = (SqlCommand[])value;
                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Get count field of Data reader.
        /// </summary>
        public int VisibleFieldCount
        {
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        // Same value as DataReaderVisibleFieldCount, and likewise without a null
                        // check.
                        return data_reader.VisibleFieldCount;
                    case DriverDb.MssqlUse:
                        return s_data_reader.VisibleFieldCount;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// A type of Binary.
        /// </summary>
        public Object GettingBinary()
        {
            // The Getting* methods return the provider's type enum boxed as object. Calling code
            // can pass it to NewSqlParameter or CommandParametersAdd, which cast it back to the
            // active provider's enum.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Binary;// = 600,
                case DriverDb.MssqlUse:
                    return SqlDbType.Binary;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of VARBINARY.
        /// </summary>
        public Object GettingVarBinary()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.VarBinary; // = 601,
                case DriverDb.MssqlUse:
                    return SqlDbType.VarBinary;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql parameter array by number.
        /// </summary>
        public void NewSqlParameterArray(int num)
        {
            // Starts a fresh parameter array of num slots and resets the slot counter, discarding
            // the previous array. A negative num makes the allocation throw, and the error is
            // rewrapped. With num 0 the array is empty, and every SetNewSqlParameter call reports
            // the boundary error.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        numberParameter = num;  /// number of parameter.
                        countParameter = 0;     /// Reset to zero.
                        parSql = new MySqlParameter[num]; /// new array size by num.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_numberParameter = num;  /// number of parameter.
                        s_countParameter = 0;     /// Reset to zero.
                        s_parSql = new SqlParameter[num]; /// new array size by num.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql parameter by name, value, index.
        /// </summary>
        public void NewSqlParameter(String parameterName, String value, int index)
        {
            // Writes slot index directly without moving countParameter, so mixing these indexed
            // overloads with SetNewSqlParameter can overwrite slots. NewSqlParameterArray must run
            // first: a null array, or an index outside 0..num-1, throws and is rewrapped.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        parSql[index] = new MySqlParameter(parameterName, value);  /// New mysql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_parSql[index] = new SqlParameter(parameterName, value);/// New sql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql parameter by name, value, index.
        /// </summary>
        public void NewSqlParameter(String parameterName, DateTime value, int index)
        {
            // DateTime-value form of the indexed parameter setter, with the same array
            // precondition.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        parSql[index] = new MySqlParameter(parameterName, value);  /// New mysql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_parSql[index] = new SqlParameter(parameterName, value);/// New sql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get string value by name of field.
        /// </summary>
        public string GetString(string columnName)
        {
            // Reads a string column of the current row by name. MySqlDataReader accepts a column
            // name directly, while SqlDataReader is first asked for the column's ordinal.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null)
                    {
                        return data_reader.GetString(columnName);
                    }
                    else
                    {
                        throw new Exception("MY SQL Data reader is null!");
                    }
                case DriverDb.MssqlUse:
                    if (s_data_reader != null)
                    {
                        // GetOrdinal throws IndexOutOfRangeException for an unknown column name.
                        // GetString throws for SQL NULL, so callers test IsDbNull first when the
                        // column can be null.
                        int pos = s_data_reader.GetOrdinal(columnName);
                        return s_data_reader.GetString(pos);
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get Int32 value of current data.
        /// </summary>
        public int GetInt32(string columnName)
        {
            // Reads an int column of the current row by name, using GetOrdinal on SQL Server as in
            // GetString.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null)
                    {
                        return data_reader.GetInt32(columnName);
                    }
                    else
                    {
                        throw new Exception("MY SQL Data reader is null!");
                    }
                case DriverDb.MssqlUse:
                    if (s_data_reader != null)
                    {
                        int pos = s_data_reader.GetOrdinal(columnName);
                        return s_data_reader.GetInt32(pos);
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }

        /// <summary>
        /// Close current data reader.
        /// </summary>
        public void CloseDataReader()
        {
            // Closes and forgets the current reader, which frees the main connection for other
            // commands. Calling it when no reader is stored throws, so two calls in a row fail on
            // the second.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null)
                    {
                        try
                        {
                            data_reader.Close();
                            // Clearing the field makes later reader accessors fail with their
                            // 'null' messages instead of working on a closed reader.
                            data_reader = null;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    else
                    {
                        throw new Exception("MY SQL Datareader is null!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_data_reader != null)
                    {
                        try
                        {
                            s_data_reader.Close();
                            s_data_reader = null;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    else
                    {
                        throw new Exception("MS SQL Data_reader is null!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get bool value by name of field.
        /// </summary>
        public bool GetBit(string columnName)
        {
            // Reads a boolean column by name. Unlike GetBoolean, the SQL Server branch calls the
            // reader's GetBoolean, so it suits bit columns.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null)
                    {
                        return data_reader.GetBoolean(columnName);
                    }
                    else
                    {
                        throw new Exception("MYSQL Data reader is null!");
                    }
                case DriverDb.MssqlUse:
                    if (s_data_reader != null)
                    {
                        int pos = s_data_reader.GetOrdinal(columnName);
                        return s_data_reader.GetBoolean(pos);
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                default:
                    throw new Exception("Unknown data base type!");
            }
        }
        /// <summary>
        /// Get double value by name of field.
        /// </summary>
        public double GetDouble(string columnName)
        {
            // Reads a double column by name. The provider getters throw for SQL NULL or for an
            // incompatible column type.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null) // If data reader is not equal null.
                    {
                        return data_reader.GetDouble(columnName);
                    }
                    else
                    {
                        throw new Exception("MY SQL Data_reader is null!");
                    }
                case DriverDb.MssqlUse:
                    if (s_data_reader != null) // If data reader is not equal null.
                    {
                        int pos = s_data_reader.GetOrdinal(columnName);
                        return s_data_reader.GetDouble(pos);
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get decimal value of field.
        /// </summary>
        public decimal GetDecimal(string columnName)
        {
            // Reads a decimal column by name, with the same lookup split as the other by-name
            // getters.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null) // If data reader is not equal null.
                    {
                        return data_reader.GetDecimal(columnName);
                    }
                    else
                    {
                        throw new Exception("MY SQL Data_reader is null!");
                    }
                case DriverDb.MssqlUse:
                    if (s_data_reader != null) // If data reader is not equal null.
                    {
                        int pos = s_data_reader.GetOrdinal(columnName);
                        return s_data_reader.GetDecimal(pos);
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get double value by column position.
        /// </summary>
        public double GetDouble(int indexInRecord)
        {
            // Reads a double by zero-based column position, which avoids the name lookup.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null) // If data reader is not equal null.
                    {
                        return data_reader.GetDouble(indexInRecord);
                    }
                    else
                    {
                        throw new Exception("MY SQL Data reader is null!");
                    }
                case DriverDb.MssqlUse:
                    if (s_data_reader != null) // If data reader is not equal null.
                    {
                        return s_data_reader.GetDouble(indexInRecord);
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get type of data reader.
        /// </summary>
        public Object GetSqlDataReader()
        {
            // Returns the stored current reader as object, or null if none is stored.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return data_reader;
                case DriverDb.MssqlUse:
                    return s_data_reader;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Read execute current query by data reader.
        /// </summary>
        public Boolean Read()
        {
            // Advances the current reader to the next row and returns false after the last one.
            // Read loops call it before each row's Get* calls.
            Boolean ret = false;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null)
                    {
                        try
                        {
                            ret = data_reader.Read();
                        }
                        catch (Exception ex)
                        {
                            // On MySQL the new message is the full exception text with the stack
                            // trace; on SQL Server it is only the message plus '!'.
                            throw new Exception(ex.ToString());
                        }
                    }
                    else
                    {
                        throw new Exception("MY SQL Data reader is null!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_data_reader != null)
                    {
                        try
                        {
                            ret = s_data_reader.Read();
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return ret;
        }
        /// <summary>
        /// A type of datetime.
        /// </summary>
        public Object GettingDateTime()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.DateTime; //= 12,
                case DriverDb.MssqlUse:
                    return SqlDbType.DateTime;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// A type of string.
        /// </summary>
        public Object GettingString()
        {
            // GettingString and GettingVString return the same MySQL type and differ only on SQL
            // Server, where they give Text and VarChar respectively.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.String;  // = 254,
                case DriverDb.MssqlUse:
                    return SqlDbType.Text;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of VSTRING.
        /// </summary>
        public Object GettingVString()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.String;  // = 254,
                case DriverDb.MssqlUse:
                    return SqlDbType.VarChar;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set value to the sql parameter.
        /// </summary>
        public void SetSqlParameterValue(DateTime value, int index)
        {
            // Assigns a value to a slot already created by one of the NewSqlParameter overloads. A
            // null array throws the message below. A null slot escapes as an unwrapped
            // NullReferenceException, and an index outside the array as IndexOutOfRangeException.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (parSql != null) // if parameter SQL is not equal null get value.
                    {
                        parSql[index].Value = value; // added value.
                    }
                    else
                    {
                        throw new Exception("MY SQL parameters array is null!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_parSql != null) // if parameter SQL is not equal null get value.
                    {
                        s_parSql[index].Value = value;// added value.
                    }
                    else
                    {
                        throw new Exception("MS SQL parameters array is null!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set value to the sql parameter.
        /// </summary>
        public void SetSqlParameterValue(string value, int index)
        {
            // String form of the slot value setter, with the same preconditions.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (parSql != null) // if parameter SQL is not equal null get value.
                    {
                        parSql[index].Value = value; // added value.
                    }
                    else
                    {
                        throw new Exception("MY SQL parameters array is null!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_parSql != null) // if parameter SQL is not equal null get value.
                    {
                        s_parSql[index].Value = value;// added value.
                    }
                    else
                    {
                        throw new Exception("MS SQL parameters array is null!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set value to the sql parameter.
        /// </summary>
        public void SetSqlParameterValue(object value, int index)
        {
            // Object form; passing DBNull.Value here stores an SQL NULL in the parameter.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (parSql != null) // if parameter SQL is not equal null get value.
                    {
                        parSql[index].Value = value; // added value.
                    }
                    else
                    {
                        throw new Exception("MY SQL parameters array is null!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_parSql != null) // if parameter SQL is not equal null get value.
                    {
                        s_parSql[index].Value = value;// added value.
                    }
                    else
                    {
                        throw new Exception("MS SQL parameters array is null!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of INT32.
        /// </summary>
        public Object GettingInt32()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Int32; // = 3,
                case DriverDb.MssqlUse:
                    return SqlDbType.Int;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of INT64.
        /// </summary>
        public Object GettingInt64()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Int64; //= 8,
                case DriverDb.MssqlUse:
                    return SqlDbType.Int;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of DOUBLE.
        /// </summary>
        public Object GettingDouble()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Double; // = 5,
                case DriverDb.MssqlUse:
                    return SqlDbType.Real;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// A type of BIT.
        /// </summary>
        public Object GettingBit()
        {
            // Bit type for boolean parameters on both providers.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Bit; // = 16,
                case DriverDb.MssqlUse:
                    return SqlDbType.Bit;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of time.
        /// </summary>
        public Object GettingTime()
        {
            // Time-of-day type; such parameters take TimeSpan values.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Time; // = 11,
                case DriverDb.MssqlUse:
                    return SqlDbType.Time;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql parameter.
        /// </summary>
        public void NewSqlParameter(String parameterName, Double value, int index)
        {
            // Double-value form of the indexed parameter setter; the provider infers the parameter
            // type from the value.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        parSql[index] = new MySqlParameter(parameterName, value);  /// New mysql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_parSql[index] = new SqlParameter(parameterName, value);/// New sql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql parameter.
        /// </summary>
        public void NewSqlParameter(String parameterName, object dbType, int length, int index)
        {
            // Creates a typed, sized parameter without a value. dbType is cast to the active
            // provider's enum, so it is expected to come from the Getting* methods, and length
            // becomes the parameter's Size.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        parSql[index] = new MySqlParameter(parameterName, (MySqlDbType)dbType, length);  /// New mysql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_parSql[index] = new SqlParameter(parameterName, (SqlDbType)dbType, length);/// New sql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Is current  DbNull?
        /// </summary>
        public Boolean IsDbNull(int ordinal)
        {
            // Tells whether a column of the current row holds SQL NULL. Typed getters throw on
            // such cells, so this check guards them.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.IsDBNull(ordinal);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.IsDBNull(ordinal);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get ordinal of valid column of datareader.
        /// </summary>
        public int GetOrdinal(string columnName)
        {
            // Translates a column name into its zero-based position, which the ordinal overloads
            // of the getters accept.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetOrdinal(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.GetOrdinal(columnName);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get Int16 value by name of field.
        /// </summary>
        public Int16 GetInt16(string columnName)
        {
            // Reads a smallint column by name.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetInt16(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return s_data_reader.GetInt16(pos);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get short value of Int 16.
        /// </summary>
        public Int16 GetInt16(int indexInRecord)
        {
            // Reads a smallint column by position.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetInt16(indexInRecord);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.GetInt16(indexInRecord);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get data time value.
        /// </summary>
        public DateTime GetDateTime(string columnName)
        {
            // Reads a date/time column by name; SQL NULL throws.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetDateTime(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return s_data_reader.GetDateTime(pos);

                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get datatime from  column position.
        /// </summary>
        public DateTime GetDateTime(int ordinal)
        {
            // Reads a date/time column by position; ReaderGetDateTime does the same.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetDateTime(ordinal);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.GetDateTime(ordinal);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get float value by name of field.
        /// </summary>
        public float GetFloat(string columnName)
        {
            // Reads a single-precision value by name.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetFloat(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return s_data_reader.GetFloat(pos);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of bolean type.
        /// </summary>
        public bool GetBoolean(string columnName)
        {
            // Reads a boolean by name. On SQL Server the column is read with GetInt16, so it must
            // be a smallint: 0 gives false and any other value gives true, so -1 and 2 both give
            // true.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetBoolean(columnName);
                case DriverDb.MssqlUse:
                    {
                        if (s_data_reader == null)
                        {
                            throw new Exception("MS SQL Data Reader is not existing!");
                        }
                        int pos = s_data_reader.GetOrdinal(columnName);
                        int valbol = s_data_reader.GetInt16(pos);
                        if (valbol == 0)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of 64 type.
        /// </summary>
        public ulong GetUInt64(string columnName)
        {
            // Reads an unsigned 64-bit value by name. SQL Server has no unsigned type, so the
            // signed bigint is cast; in the default unchecked context, -1 becomes
            // 18446744073709551615.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetUInt64(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return (ulong)s_data_reader.GetInt64(pos);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of 32 type.
        /// </summary>
        public uint GetUInt32(string columnName)
        {
            // Reads an unsigned 32-bit value by name. On SQL Server a signed int is cast, so -1
            // becomes 4294967295.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetUInt32(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return (uint)s_data_reader.GetInt32(pos);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get byte value by name of field.
        /// </summary>
        public byte GetTinyInt(string columnName)
        {
            // Reads a single byte by name, as stored in tinyint columns.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetByte(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return s_data_reader.GetByte(pos);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of string.
        /// </summary>
        public string GetString(int ordinal)
        {
            // Reads a string by position; SQL NULL throws, so test IsDbNull first.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetString(ordinal);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.GetString(ordinal);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Type of Int16 of parameters MYSQL AND MSSQL.
        /// </summary>
        public Object GettingInt16()
        {
            // 16-bit type for smallint parameters.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Int16; // = 2,
                case DriverDb.MssqlUse:
                    return SqlDbType.SmallInt;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Creation of new parameter .
        /// </summary>
        public void NewSqlParameter(string parameterName, bool value, int index)
        {
            // Boolean-value form of the indexed parameter setter.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        parSql[index] = new MySqlParameter(parameterName, value);  /// New mysql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_parSql[index] = new SqlParameter(parameterName, value);/// New sql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get data value from the querd results from data base.
        /// </summary>
        public Object this[String columnName]
        {
            // Returns the raw value of a named column in the current row, or DBNull.Value for SQL
            // NULL. An unknown name throws IndexOutOfRangeException.
            get // When reading from the index.
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (data_reader == null)
                        {
                            throw new Exception("MY SQL Data Reader is not existing!");
                        }
                        return data_reader[columnName];
                    case DriverDb.MssqlUse:
                        if (s_data_reader == null)
                        {
                            throw new Exception("MS SQL Data Reader is not existing!");
                        }
                        return s_data_reader[columnName];
                    default:
                        throw new Exception("Not a valid database type");
                }

            }
        }
        /// <summary>
        /// Create new sql parameter.
        /// </summary>
        public void NewSqlParameter(string parameterName, byte[] value, int index)
        {
            // Byte-array form of the indexed parameter setter, for binary values.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        parSql[index] = new MySqlParameter(parameterName, value);  /// New mysql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_parSql[index] = new SqlParameter(parameterName, value);/// New sql parameter.
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql parameter.
        /// </summary>
        public void SetNewSqlParameter(string p, object param)
        {
            // Appends a parameter at the next free slot and advances the counter, so successive
            // calls fill slots 0, 1, 2 in order. Example: after NewSqlParameterArray(2), two calls
            // fill slots 0 and 1, and a third throws the boundary error.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        // The bound check comes first, so a full array throws before any parameter
                        // object is built.
                        if (numberParameter <= countParameter)
                        {
                            throw new Exception("Number parameter is out of the array boundary!");
                        }
                        try
                        {
                            // The name/value constructor lets the provider infer the parameter
                            // type from the runtime type of param.
                            parSql[countParameter] = new MySqlParameter(p, param);  /// New mysql parameter.
                            // The counter advances only after the slot is filled, so a failing
                            // constructor leaves it unchanged.
                            countParameter++;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_numberParameter <= s_countParameter)
                        {
                            throw new Exception("Number parameter is out of the array boundary!");
                        }
                        try
                        {
                            s_parSql[s_countParameter] = new SqlParameter(p, param);/// New sql parameter.
                            s_countParameter++;
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message);
                        }
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql parameter by type.
        /// </summary>
        public void NewSqlParameter(String parameterName, Object types, int index)
        {
            // Accepts either a provider type enum or a value. If types is the active provider's
            // type enum, a typed parameter without a value is created; otherwise types is stored
            // as the value. A null types fails at GetType, and the error is rewrapped.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        // This is an exact type comparison: only a boxed MySqlDbType takes the
                        // typed branch, so an int such as 253 is stored as a parameter value, not
                        // as a type.
                        if (types.GetType() == typeof(MySqlDbType))
                        {
                            parSql[index] = new MySqlParameter(parameterName, (MySqlDbType)types);  /// New mysql parameter.
                        }
                        else
                        {
                            parSql[index] = new MySqlParameter(parameterName, types);  /// New mysql parameter.
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        if (types.GetType() == typeof(SqlDbType))
                        {
                            s_parSql[index] = new SqlParameter(parameterName, (SqlDbType)types);/// New sql parameter.
                        }
                        else
                        {
                            s_parSql[index] = new SqlParameter(parameterName, types);/// New sql parameter.
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get unsigned int 16.
        /// </summary>
        public ushort GetUInt16(string columnName)
        {
            // Reads an unsigned 16-bit value by name. On SQL Server an int is read and cast,
            // keeping only the low 16 bits, so 70000 becomes 4464.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetUInt16(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return (ushort)s_data_reader.GetInt32(pos);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Finish the asynchronous execution of the reader.
        /// </summary>
        public void CommandEndExecuteReader(IAsyncResult curSqlResult)
        {
            // Completes the asynchronous read started by CommandBeginExecuteReader on the current
            // command and makes the result the current reader. The argument must be the
            // IAsyncResult from that begin call; if NewSqlCommand replaced the command in between,
            // the end call goes to a different command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        data_reader = command.EndExecuteReader(curSqlResult);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_data_reader = s_command.EndExecuteReader(curSqlResult);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of command parameter at position.
        /// </summary>
        public object GetCommandParameters(int i)
        {
            // Returns the value of parameter i of the current command, for example an output value
            // after execution. An index past the end of the collection throws.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL Command  parameters is not existing!");
                    }
                    return command.Parameters[i].Value;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL Command  parameters is not existing!");
                    }
                    return s_command.Parameters[i].Value;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get datatime.
        /// </summary>
        public DateTime ReaderGetDateTime(int ordinal)
        {
            // Same as GetDateTime(int).
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetDateTime(ordinal);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.GetDateTime(ordinal);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get field count of records.
        /// </summary>
        public int ReaderVisibleFieldCount()
        {
            // Field count of the current row, with the null check the VisibleFieldCount properties
            // lack.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.VisibleFieldCount;
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.VisibleFieldCount;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of details.
        /// </summary>
        public object GetValue(int ordinal)
        {
            // Returns the raw value at a position as object, or DBNull.Value for SQL NULL.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetValue(ordinal);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.GetValue(ordinal);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get array of results from record.
        /// </summary>
        public int ReaderGetValues(Object[] data)
        {
            // Copies the current row into data and returns how many values were copied, which is
            // the smaller of the array length and the field count. Example: a 5-column row with a
            // 3-slot array copies columns 0 to 2 and returns 3.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetValues(data);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                    return s_data_reader.GetValues(data);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add parameter to the command.
        /// </summary>
        public void CommandParametersAdd(object mySqlParameter)
        {
            // Attaches a prepared parameter to the current command; the object must be of the
            // active provider's parameter type.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL Command parameters is not existing!");
                    }

                    MySqlParameter param = mySqlParameter as MySqlParameter;
                    if (param == null)
                    {
                        throw new Exception("MY SQL parameters is not type valid!");
                    }
                    /// Add To SQl command.
                    command.Parameters.Add(param);
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL Command parameters is not existing!");
                    }

                    SqlParameter param1 = mySqlParameter as SqlParameter;
                    if (param1 == null)
                    {
                        throw new Exception("MS SQL parameters is not type valid!");
                    }
                    /// Add To SQl command.
                    s_command.Parameters.Add(param1);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// New sql command.
        /// </summary>
        public void NewSqlCommand()
        {
            // Replaces the current command with a new one that has no text, connection or
            // parameters. The previous command is not disposed. Later calls such as CommandText,
            // CommandConnection and CommandParametersAdd configure the new one.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        command = new MySqlCommand();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_command = new SqlCommand();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New SQL command.
        /// </summary>
        public void NewSqlCommand(Int32 timeout)
        {
            // Same as NewSqlCommand(), and also sets the command timeout in seconds, where 0 means
            // no limit.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        command = new MySqlCommand();
                        command.CommandTimeout = timeout;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_command = new SqlCommand();
                        s_command.CommandTimeout = timeout;
                    }
                    catch (Exception ex)
                    {
                        // The SQL Server error message here also carries the stack trace text.
                        throw new Exception(ex.Message + "\n" + ex.StackTrace);
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get sql command object.
        /// </summary>
        public Object GetSqlCommand()
        {
            // Returns the current command as object, the same value as the GetCommand property.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return command;
                case DriverDb.MssqlUse:
                    return s_command;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set current sql text command.
        /// </summary>
        public void CommandText(string cmdtext)
        {
            // Sets the SQL text or procedure name of the current command. The command must exist,
            // so NewSqlCommand comes first.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.CommandText = cmdtext;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.CommandText = cmdtext;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get text inside the command.
        /// </summary>
        public String TextCommand
        {
            // Returns the text of the current command; GetCommandText returns the same value.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("MY SQL command is not existing!");
                        }
                        return command.CommandText;
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS SQL command is not existing!");
                        }
                        return s_command.CommandText;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Clear the parameters of the command.
        /// </summary>
        public void ParametersClear()
        {
            // Removes all parameters from the current command; CommandParametersClear does the
            // same.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.Parameters.Clear();
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Parameters.Clear();
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add connection inside the MY SQL command.
        /// </summary>
        public void CommandConnection()
        {
            // Binds the current command to the main connection. Both must exist, so NewSqlCommand
            // and one of the connect methods come first.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    if (conn == null)// Command is not equal to null so, we must be test connection 
                                    // to database.
                    {
                        throw new Exception("MY SQL connect is not existing!");
                    }

                    // Assigning conn does not open it. The main connection must be opened by
                    // ConnectDb or ConnectionOpen before the command executes.
                    command.Connection = conn;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    if (s_conn == null)// Command is not equal to null so, we must be test connection 
                                    // to database.
                    {
                        throw new Exception("MS SQL connect is not existing!");
                    }
                    s_command.Connection = s_conn;

                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set / Get Command connection.
        /// </summary>
        public object Command_Connect
        {
            // Reads or sets the connection of the current command.
            get // When reading from the index.
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("MY SQL command is not existing!");
                        }
                        return command.Connection;
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS SQL command is not existing!");
                        }
                        return s_command.Connection;
                    default:
                        throw new Exception("Not a valid database type");
                }

            }
            set // When writing to the index.
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("MY SQL command is not existing!");
                        }
                        if (value == null)// Command is not equal to null so, we must be test connection 
                                          // to database.
                        {
                            throw new Exception("MY SQL connect is not existing!");
                        }
                        command.Connection = (MySqlConnection)value;
                        // The setter also makes the given connection the main one, so later query
                        // helpers run on it too. The previous main connection is not closed.
                        conn = (MySqlConnection)value;
                        break;
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS SQL command is not existing!");
                        }
                        if (value == null)// Command is not equal to null so, we must be test connection 
                                          // to database.
                        {
                            throw new Exception("MS SQL connect is not existing!");
                        }
                        s_command.Connection = (SqlConnection)value;
                        s_conn = (SqlConnection)value;
                        break;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Set connection string to the command.
        /// </summary>
        public void CommandConnection(string connstr)
        {
            // Gives the current command a new connection built from connstr. It is not stored in
            // conn, so the query helpers do not see it; open it with CommandConnectionOpen and
            // close it with CommandConnectionClose.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }

                    // A new connection object is created on every call, and the connection
                    // previously attached to the command is not closed here.
                    command.Connection = new MySqlConnection(connstr);
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Connection = new SqlConnection(connstr);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set the sql connection to the command.
        /// </summary>
        public void CommandSqlConnection()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    // The transaction-side connection is assigned as is, even when it is null;
                    // executing the command then needs NewSqlConnection to have created it.
                    command.Connection = sqlConnect;

                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Connection = s_sqlConnect;

                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Open the database connection if it is not open.
        /// </summary>
        public void ConnectionOpen()
        {
            // Opens the main connection when it is not already open; an open connection is left
            // alone.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (conn == null)
                        {
                            throw new Exception("MY SQL command is not existing!");
                        }
                        try
                        {
                            if (conn.State != ConnectionState.Open)
                                conn.Open();
                        }
                        catch (Exception ex)
                        {
                            // A failure to open is shown in a message box and not thrown, so the
                            // method returns normally with the connection still closed. Later
                            // calls then fail, or, in the case of the *Null scalar helpers, return
                            // their fallback.
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                        }
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_conn == null)
                        {
                            throw new Exception("MS SQL command is not existing!");
                        }
                        try
                        {
                            if (s_conn.State != ConnectionState.Open)
                                s_conn.Open();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                        }
                    }

                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// You can change the timeout.
        /// </summary>
        public void CommandTimeout(Int32 i)
        {
            // Sets the timeout of the current command; 0 means wait without limit.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    // Seconds while attempting to execute a command before terminating the attempt and generating an error. 
                    command.CommandTimeout = i;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    // Seconds while attempting to execute a command before terminating the attempt and generating an error. 
                    s_command.CommandTimeout = i;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add new parameter to the command.
        /// </summary>
        public void CommandParametersAdd(String parameterName, Object dbType, Object value)
        {
            // Adds a typed parameter and its value to the current command in one call. dbType must
            // be the active provider's type enum, such as a Getting* result.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }

                    command.Parameters.Add(parameterName, (MySqlDbType)dbType).Value = value;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Parameters.Add(parameterName, (SqlDbType)dbType).Value = value;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Open connection.
        /// </summary>
        public void CommandConnectionOpen()
        {
            // Opens the connection attached to the current command, for example after
            // CommandConnection(connstr). A command without a connection, or one whose connection
            // is already open, makes this throw, and the error is rewrapped.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    try
                    {

                        command.Connection.Open();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    try
                    {
                        s_command.Connection.Open();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Execute current commondExecuteReader.
        /// </summary>
        public Object CommandExecuteReader()
        {
            // Runs the current command and returns its reader as object without storing it; to use
            // Read and the Get* methods on it, assign it to the SqlDataReader property. On error a
            // message box is shown and null is returned, so callers must check for null.
            Object odata_reader;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    try
                    {
                        odata_reader = command.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error", MessageBoxButtons.OK);
                        odata_reader = null;
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    try
                    {
                        odata_reader = s_command.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error", MessageBoxButtons.OK);
                        odata_reader = null;
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return odata_reader;
        }
        /// <summary>
        /// Command connection close.
        /// </summary>
        public void CommandConnectionClose()
        {
            // Closes the connection attached to the current command; a command without a
            // connection throws an unwrapped NullReferenceException.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.Connection.Close();

                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Connection.Close();

                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql command by string.
        /// </summary>
        public void NewSqlCommand(String str)
        {
            // Replaces the current command with one that holds the given text and has no
            // connection.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        command = new MySqlCommand(str);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_command = new SqlCommand(str);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Creates a new command using the specified connection. 
        /// </summary>
        public void NewSqlCommand(String str, Object connect)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    // This local conn hides the field of the same name, so the main connection is
                    // not changed; the new command uses only the connection passed in.
                    MySqlConnection conn = connect as MySqlConnection;
                    if (conn == null)
                    {
                        throw new Exception("My SQL Connect type is not existing!");
                    }

                    // The new command takes the text and connection given here and replaces the
                    // current command.
                    command = new MySqlCommand(str, conn);
                    break;
                case DriverDb.MssqlUse:
                    SqlConnection sConn = connect as SqlConnection;
                    if (sConn == null)
                    {
                        throw new Exception("MS SQL Connect type is not existing!");
                    }
                    s_command = new SqlCommand(str, sConn);


                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// Execute the command and return a single result.
        /// </summary>
        public Object CommandExecuteScalar()
        {
            // Runs the current command and returns the first cell, or null when there is no row.
            // Errors are shown in a message box and also give null, so a null result alone does
            // not distinguish failure from an empty result.
            Object odata_reader;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    try
                    {
                        odata_reader = command.ExecuteScalar();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error", MessageBoxButtons.OK);
                        odata_reader = null;
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    try
                    {
                        odata_reader = s_command.ExecuteScalar();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error", MessageBoxButtons.OK);
                        odata_reader = null;
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return odata_reader;
        }
        /// <summary>
        /// A type of VarChar.
        /// </summary>
        public Object GettingVarChar()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.VarChar;  // = 253,
                case DriverDb.MssqlUse:
                    return SqlDbType.VarChar;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set type of command.
        /// </summary>
        public void CommandType(System.Data.CommandType text)
        {
            // Sets whether the current command's text is SQL text or a stored procedure name.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.CommandType = text;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.CommandType = text;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Execute command nonquery
        /// </summary>
        public int CommandExecuteNonQuery()
        {
            // Executes the current command and returns the affected-row count. Provider exceptions
            // are not caught here and propagate with their original type.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    return command.ExecuteNonQuery();
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    return s_command.ExecuteNonQuery();
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Sets how command results are applied to the row that is modified.
        /// </summary>
        public void CommandUpdatedRowSource(UpdateRowSource updatedRowSource)
        {
            // Controls how results of the current command update the modified row when an adapter
            // uses the command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.UpdatedRowSource = updatedRowSource;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.UpdatedRowSource = updatedRowSource;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// Reset the Parameters property to its default state.
        /// </summary>
        public void CommandParametersClear()
        {
            // Clears the current command's parameters so the command can be reused with a new set.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.Parameters.Clear();
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Parameters.Clear();
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add value to the command parameter value 
        /// </summary>
        public void CommandParametersValue(int index, int value)
        {
            // Sets the value of an existing parameter by position, counting in the order the
            // parameters were added.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    // index must be within the command's current parameter count, otherwise the
                    // provider throws.
                    command.Parameters[index].Value = value;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Parameters[index].Value = value;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add value to the command parameter value 
        /// </summary>
        public void CommandParametersValue(int index, DateTime value)
        {
            // DateTime form of the positional parameter value setter.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.Parameters[index].Value = value;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Parameters[index].Value = value;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add value to the command parameter value 
        /// </summary>
        public void CommandParametersValue(int index, long value)
        {
            // Long form of the positional parameter value setter.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.Parameters[index].Value = value;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Parameters[index].Value = value;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add value to the command parameter value 
        /// </summary>
        public void CommandParametersValue(int index, string value)
        {
            // String form of the positional parameter value setter.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    command.Parameters[index].Value = value;
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    s_command.Parameters[index].Value = value;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add new command parameter by name and type.
        /// </summary>
        public void CommandParametersAdd(String parameterName, object dbType)
        {
            // Adds a typed parameter without a value; its value is set afterwards through
            // CommandParametersValue, using its position.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    try
                    {
                        // dbType must be the active provider's type enum; a wrong type is only
                        // shown in a message box and no parameter is added.
                        command.Parameters.Add(parameterName, (MySqlDbType)dbType);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Errors", MessageBoxButtons.OK);
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    try
                    {
                        s_command.Parameters.Add(parameterName, (SqlDbType)dbType);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Errors", MessageBoxButtons.OK);
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql connnection.
        /// </summary>
        public Object NewSqlConnection(String cs)
        {
            // Creates the transaction-side connection from cs and returns it. It is not opened and
            // is not the main conn: SqlConnectionOpen opens it, and SqlConnectBeginTransaction
            // starts a transaction on it.
            Object ret;

            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        sqlConnect = new MySqlConnection(cs);
                        ret = sqlConnect;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_sqlConnect = new SqlConnection(cs);
                        ret = s_sqlConnect;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

            return ret;
        }
        /// <summary>
        /// Clear all connection pools of the used database driver.
        /// </summary>
        public static void SqlClearAllPools()
        {
            // Static: empties every connection pool of the selected provider, so later opens
            // create new physical connections. The selector must already be set.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    MySqlConnection.ClearAllPools();
                    break;
                case DriverDb.MssqlUse:
                    System.Data.SqlClient.SqlConnection.ClearAllPools();
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// Connection open.
        /// </summary>
        public void SqlConnectionOpen()
        {
            // Opens the transaction-side connection. Calling it on a connection that is already
            // open makes the provider throw, and the error is rewrapped.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlConnect == null)
                    {
                        throw new Exception("MY SQL connection is not existing!");
                    }
                    try
                    {
                        sqlConnect.Open();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlConnect == null)
                    {
                        throw new Exception("MS SQL connection is not existing!");
                    }
                    try
                    {
                        s_sqlConnect.Open();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Release sql connect dispose.
        /// </summary>
        public void SqlConnectionDispose()
        {
            // Disposes the transaction-side connection but keeps the field, so later calls reach a
            // disposed object until NewSqlConnection replaces it.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlConnect == null)
                    {
                        throw new Exception("MY SQL connect is not existing!");
                    }
                    try
                    {
                        sqlConnect.Dispose();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlConnect == null)
                    {
                        throw new Exception("MS SQL connect is not existing!");
                    }
                    try
                    {
                        s_sqlConnect.Dispose();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Starting a new transaction.
        /// </summary>
        public Object SqlConnectBeginTransaction(System.Data.IsolationLevel isolationLevel)
        {
            // Starts a transaction on the transaction-side connection, which must be open, and
            // keeps it for TransactCommit or TransactRollback. The transaction is also returned as
            // object.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlConnect == null)
                    {
                        throw new Exception("MY SQL connect is not existing!");
                    }
                    transact = sqlConnect.BeginTransaction(isolationLevel);
                    return transact;
                case DriverDb.MssqlUse:
                    if (s_sqlConnect == null)
                    {
                        throw new Exception("MS SQL connect is not existing!");
                    }
                    s_transact = s_sqlConnect.BeginTransaction(isolationLevel);
                    return s_transact;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Commits the database transaction.
        /// </summary>
        public void TransactCommit()
        {
            // Commits the stored transaction. The field still holds it afterwards, so a second
            // commit reaches the provider, which rejects a completed transaction, and that error
            // is rewrapped.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (transact == null)
                    {
                        throw new Exception("MY SQL transaction is not existing!");
                    }
                    try
                    {
                        transact.Commit();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_transact == null)
                    {
                        throw new Exception("MS SQL transaction is not existing!");
                    }
                    try
                    {
                        s_transact.Commit();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Do for rollback transaction.
        /// </summary>
        public void TransactRollback()
        {
            // Rolls back the stored transaction; like TransactCommit, it needs
            // SqlConnectBeginTransaction to have run first.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (transact == null)
                    {
                        throw new Exception("MY SQL transaction is not existing!");
                    }
                    try
                    {
                        transact.Rollback();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_transact == null)
                    {
                        throw new Exception("MS SQL transaction is not existing!");
                    }
                    try
                    {
                        s_transact.Rollback();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Same as ReaderGetValues: copies the current row into data and returns the number of
        /// values copied.
        /// </summary>
        public int DataReaderGetValues(Object[] data)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL data reader is not existing!");
                    }
                    return data_reader.GetValues(data);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL data reader is not existing!");
                    }
                    return s_data_reader.GetValues(data);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get time inside.
        /// </summary>
        public TimeSpan GetTimeSpan(string columnName)
        {
            // Reads a time column by name as a TimeSpan.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL data reader is not existing!");
                    }
                    return data_reader.GetTimeSpan(columnName);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL data reader is not existing!");
                    }
                    int pos = s_data_reader.GetOrdinal(columnName);
                    return s_data_reader.GetTimeSpan(pos);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get time span value.
        /// </summary>
        public TimeSpan GetTimeSpan(int indexInRecord)
        {
            // Reads a time column by position as a TimeSpan.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL data reader is not existing!");
                    }
                    return data_reader.GetTimeSpan(indexInRecord);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL data reader is not existing!");
                    }
                    return s_data_reader.GetTimeSpan(indexInRecord);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A Sql databas parameter.
        /// </summary>
        public object CommandCreateParameter()
        {
            // Creates a parameter of the current command's provider type but does not add it to
            // the command; the caller configures it and attaches it with CommandParametersAdd.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("MY SQL command is not existing!");
                    }
                    return command.CreateParameter();
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS SQL command is not existing!");
                    }
                    return s_command.CreateParameter();
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Begin asynchronous execution of the reader.
        /// </summary>
        public IAsyncResult CommandBeginExecuteReader()
        {
            // Starts asynchronous execution of the current command. Keep the returned result (for
            // example in AsyncResult) and pass it to CommandEndExecuteReader to obtain the reader.
            try
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("MY SQL command is not existing!");
                        }
                        return command.BeginExecuteReader();
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS SQL command is not existing!");
                        }
                        return s_command.BeginExecuteReader();
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// New sql data adapter mysql database.
        /// </summary>
        public void NewDataAdapter()
        {
            // Creates the adapter that the Adapter* methods configure; it starts with no select,
            // insert, update or delete command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        _adapter = new MySqlDataAdapter();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        try
                        {
                            s_adapter = new SqlDataAdapter();
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + "!");
                        }
                    }

                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add table mapping to the data adapter.
        /// </summary>
        public void AdapterTableMappingsAdd(System.Data.Common.DataTableMapping tableMapping)
        {
            // Adds a table mapping that renames a source table and its columns during fill and
            // update.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.TableMappings.Add(tableMapping);
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.TableMappings.Add(tableMapping);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Gives the adapter an empty insert command. The other AdapterInsertCommand* setters
        /// dereference it, so this must run before them.
        /// </summary>
        public void AdapterInsertCommand()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("SQL data adapter is not existing!");
                    }
                    _adapter.InsertCommand = new MySqlCommand();
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.InsertCommand = new SqlCommand();
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Insert value to the connection.
        /// </summary>
        public void AdapterInsertCommandConnection(object connection)
        {
            // Attaches a connection to the insert command. The cast throws for a connection of the
            // other provider, and a missing insert command gives a NullReferenceException.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.InsertCommand.Connection = (MySqlConnection)connection;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.InsertCommand.Connection = (SqlConnection)connection;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Insert update row source.
        /// </summary>
        public void AdapterInsertCommandUpdatedRowSource(UpdateRowSource updatedRowSource)
        {
            // Sets how the insert command's results are written back to the inserted row, for
            // example to pick up generated keys.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.InsertCommand.UpdatedRowSource = updatedRowSource;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.InsertCommand.UpdatedRowSource = updatedRowSource;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }

        }
        /// <summary>
        /// Insert the text for insert command.
        /// </summary>
        public void AdapterInsertCommandText(string s)
        {
            // Sets the SQL text of the insert command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.InsertCommand.CommandText = s;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.InsertCommand.CommandText = s;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Type of operation of the command.
        /// </summary>
        public void AdapterInsertCommandType(System.Data.CommandType text)
        {
            // Sets the command type of the insert command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.InsertCommand.CommandType = text;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.InsertCommand.CommandType = text;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New command sql parameter.
        /// </summary>
        public void NewSqlParameter()
        {
            // Starts a new current parameter, which the Parameter* setters configure and the
            // parameterless Adapter*ParametersAdd methods attach. The previous parameter object is
            // replaced.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        sqlParameter = new MySqlParameter();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_sqlParameter = new SqlParameter();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add parameter inside insert command.
        /// </summary>
        public void AdapterInsertCommandParametersAdd(object param)
        {
            // Adds a caller-built parameter to the insert command; a parameter of the wrong type
            // throws.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("SQL data adapter is not existing!");
                    }
                    MySqlParameter sqlPar = param as MySqlParameter;
                    if (sqlPar == null)
                    {
                        throw new Exception("Sql parameter is not existing!");
                    }

                    _adapter.InsertCommand.Parameters.Add(sqlPar);
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    SqlParameter sqlPar1 = param as SqlParameter;
                    if (sqlPar1 == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_adapter.InsertCommand.Parameters.Add(sqlPar1);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set name of parameter.
        /// </summary>
        public void ParameterName(string str)
        {
            // Names the current parameter; the name must match the placeholder in the command
            // text.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL parameter is not existing!");
                    }
                    sqlParameter.ParameterName = str;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_sqlParameter.ParameterName = str;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set the DbType of the parameter.
        /// </summary>
        public void ParameterDbType(DbType dbType)
        {
            // Sets the generic DbType. On both providers this also sets the provider-specific
            // type, so whichever of this call and ParameterSqlDbType comes later wins.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL parameter is not existing!");
                    }
                    sqlParameter.DbType = dbType;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_sqlParameter.DbType = dbType;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set the provider specific type of the parameter.
        /// </summary>
        public void ParameterSqlDbType(object mySqlDbType)
        {
            // Sets the provider-specific type of the current parameter; the argument is cast to
            // the active provider's enum.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL parameter is not existing!");
                    }
                    sqlParameter.MySqlDbType = (MySqlDbType)mySqlDbType;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_sqlParameter.SqlDbType = (SqlDbType)mySqlDbType;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        ///  Set the maximum width of the column used by the provider to
        ///  represent the parameter value.
        /// </summary>
        public void ParameterSize(int i)
        {
            // Sets the maximum size of the current parameter, for example the length of a string
            // column.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL parameter is not existing!");
                    }
                    sqlParameter.Size = i;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_sqlParameter.Size = i;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        ///  Set whether the parameter accepts null values.
        /// </summary>
        public void ParameterIsNullable(bool b)
        {
            // Marks whether the current parameter accepts null values.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("SQL parameter is not existing!");
                    }
                    sqlParameter.IsNullable = b;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_sqlParameter.IsNullable = b;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set the name of the source column that is mapped to the DataSet and 
        /// used for loading or returning the Value.
        /// </summary>
        public void ParameterSourceColumn(string str)
        {
            // Sets the DataTable column whose value the adapter copies into the current parameter
            // for each row during Update.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL parameter is not existing!");
                    }
                    sqlParameter.SourceColumn = str;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_sqlParameter.SourceColumn = str;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Create the update command of the data adapter.
        /// </summary>
        public void AdapterUpdateCommand()
        {
            // Gives the adapter an empty update command. The AdapterUpdateCommand* setters
            // dereference it, so this comes first.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.UpdateCommand = new MySqlCommand();
                    // Only the MySQL update command gets a 1000-second timeout; the SQL Server one
                    // keeps the provider default.
                    _adapter.UpdateCommand.CommandTimeout = 1000;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.UpdateCommand = new SqlCommand();
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add to the data adapter update command connection.
        /// </summary>
        public void AdapterUpdateCommandConnection(Object cnnect)
        {
            // Attaches a connection to the update command; a null or wrong-provider object throws
            // 'Connection is NULL!'.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    MySqlConnection conn = cnnect as MySqlConnection;
                    if (conn == null)
                    {
                        throw new Exception("Connection is NULL!");
                    }
                    _adapter.UpdateCommand.Connection = conn;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    SqlConnection sconn = cnnect as SqlConnection;
                    if (sconn == null)
                    {
                        throw new Exception("Connection is NULL!");
                    }
                    s_adapter.UpdateCommand.Connection = sconn;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set text of the update command.
        /// </summary>
        public void AdapterUpdateCommandText(string s)
        {
            // Sets the SQL text of the update command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.UpdateCommand.CommandText = s;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.UpdateCommand.CommandText = s;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set type of the update command.
        /// </summary>
        public void AdapterUpdateCommandType(System.Data.CommandType text)
        {
            // Sets the command type of the update command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.UpdateCommand.CommandType = text;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.UpdateCommand.CommandType = text;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add parameter to the update command.
        /// </summary>
        public void AdapterUpdateCommandParametersAdd(object param)
        {
            // Adds a caller-built parameter to the update command; a parameter of the wrong type
            // throws.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    MySqlParameter comm = param as MySqlParameter;
                    if (comm == null)
                    {
                        throw new Exception("Command is equal NULL!");
                    }
                    _adapter.UpdateCommand.Parameters.Add(comm);
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    SqlParameter sComm = param as SqlParameter;
                    if (sComm == null)
                    {
                        throw new Exception("Command is equal NULL!");
                    }
                    s_adapter.UpdateCommand.Parameters.Add(sComm);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add the current parameter to the update command.
        /// </summary>
        public void AdapterUpdateCommandParametersAdd()
        {
            // Adds the current parameter from NewSqlParameter to the update command, so
            // NewSqlParameter and the Parameter* setters come first.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.UpdateCommand.Parameters.Add(sqlParameter);
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.UpdateCommand.Parameters.Add(s_sqlParameter);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set source version of the row.
        /// </summary>
        public void ParameterSourceVersion(DataRowVersion original)
        {
            // Chooses whether the adapter fills the current parameter from the row's original or
            // current version, for example Original for the key in an update's WHERE clause.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL parameter is not existing!");
                    }
                    sqlParameter.SourceVersion = original;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL parameter is not existing!");
                    }
                    s_sqlParameter.SourceVersion = original;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Create the delete command of the data adapter.
        /// </summary>
        public void AdapterDeleteCommand()
        {
            // Gives the adapter an empty delete command; the AdapterDeleteCommand* setters
            // dereference it.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.DeleteCommand = new MySqlCommand();
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.DeleteCommand = new SqlCommand();
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set the connection of delete command.
        /// </summary>
        public void AdapterDeleteCommandConnection(Object connect)
        {
            // Attaches a connection to the delete command, with the same type check as the update
            // version.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("SQL data adapter is not existing!");
                    }
                    MySqlConnection conn = connect as MySqlConnection;
                    if (conn == null)
                    {
                        throw new Exception("Connection is NULL!");
                    }
                    _adapter.DeleteCommand.Connection = conn;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    SqlConnection sConn = connect as SqlConnection;
                    if (sConn == null)
                    {
                        throw new Exception("Connection is NULL!");
                    }
                    s_adapter.DeleteCommand.Connection = sConn;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        ///  Set the text command to run against the data source.
        /// </summary>
        public void AdapterDeleteCommandText(string text)
        {
            // Sets the SQL text of the delete command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.DeleteCommand.CommandText = text;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.DeleteCommand.CommandText = text;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set the type of the delete command to text.
        /// </summary>
        public void AdapterDeleteCommandType(System.Data.CommandType text)
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add value to the delete command parameters.
        /// </summary>
        public void AdapterDeleteCommandParametersAdd(object param)
        {
            // Adds a caller-built parameter to the delete command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception(" MY SQL data adapter is not existing!");
                    }
                    MySqlParameter comm = param as MySqlParameter;
                    if (comm == null)
                    {
                        throw new Exception("Connection is NULL!");
                    }
                    _adapter.DeleteCommand.Parameters.Add(comm);
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    SqlParameter sComm = param as SqlParameter;
                    if (sComm == null)
                    {
                        throw new Exception("Connection is NULL!");
                    }
                    s_adapter.DeleteCommand.Parameters.Add(sComm);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add the current parameter to the delete command parameters.
        /// </summary>
        public void AdapterDeleteCommandParametersAdd()
        {
            // Adds the current parameter from NewSqlParameter to the delete command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("SQL data adapter is not existing!");
                    }
                    _adapter.DeleteCommand.Parameters.Add(sqlParameter);
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.DeleteCommand.Parameters.Add(s_sqlParameter);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New sql command collection by number.
        /// </summary>
        public void NewCommandCollection(int i)
        {
            // Creates a command array of i null slots. SetNewCommandCollection must fill a slot
            // before the other collection setters can use it.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        _commandCollection = new MySqlCommand[i];
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        s_commandCollect = new SqlCommand[i];
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set new commmands by number in position.
        /// </summary>
        public void SetNewCommandCollection(int i)
        {
            // Puts a new empty command into slot i; an index outside the array throws, and the
            // error is rewrapped.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_commandCollection == null)
                    {
                        throw new Exception("MY SQL command collection is not existing!");
                    }
                    try
                    {
                        _commandCollection[i] = new MySqlCommand();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    if (s_commandCollect == null)
                    {
                        throw new Exception("MS SQL command collection is not existing!");
                    }
                    try
                    {
                        s_commandCollect[i] = new SqlCommand();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set value into the command collection connection.
        /// </summary>
        public void SetCommandCollectionConnection(Object conn, int k)
        {
            // Attaches a connection to command slot k; a slot that is still null escapes as a
            // NullReferenceException.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (this._commandCollection == null)
                    {
                        throw new Exception("SQL command collection is not existing!");
                    }
                    if (conn == null)
                    {
                        throw new Exception("Connection is null!");
                    }
                    MySqlConnection scon = conn as MySqlConnection;
                    if (scon == null)
                    {
                        throw new Exception("MySqlConnection type is not present!");
                    }

                    this._commandCollection[k].Connection = scon;
                    break;
                case DriverDb.MssqlUse:
                    if (this.s_commandCollect == null)
                    {
                        throw new Exception("MS SQL command collection is not existing!");
                    }
                    if (conn == null)
                    {
                        throw new Exception("Connection is null!");
                    }
                    SqlConnection sCon = conn as SqlConnection;
                    if (sCon == null)
                    {
                        throw new Exception("MS SQL Connection type is not present!");
                    }
                    this.s_commandCollect[k].Connection = sCon;

                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set text of command in the collection.
        /// </summary>
        public void SetCommandCollectionText(string text, int i)
        {
            // Sets the text of command slot i; the slot must already hold a command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_commandCollection == null)
                    {
                        throw new Exception("MY SQL command collection is not existing!");
                    }
                    _commandCollection[i].CommandText = text;
                    break;
                case DriverDb.MssqlUse:
                    if (s_commandCollect == null)
                    {
                        throw new Exception("MS SQL command collection is not existing!");
                    }
                    s_commandCollect[i].CommandText = text;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set type of command in the collection.
        /// </summary>
        public void SetCommandCollectionType(System.Data.CommandType text, int i)
        {
            // Sets the command type of command slot i.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_commandCollection == null)
                    {
                        throw new Exception("MY SQL command collection is not existing!");
                    }
                    _commandCollection[i].CommandType = text;
                    break;
                case DriverDb.MssqlUse:
                    if (s_commandCollect == null)
                    {
                        throw new Exception("MS SQL command collection is not existing!");
                    }
                    s_commandCollect[i].CommandType = text;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New MY SQL CONNECTION.
        /// </summary>
        public void AdapNewConnection()
        {
            // Creates the adapter connection without a connection string; it is stored only in the
            // field behind the Connection property.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        this._connection = new MySqlConnection();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        this.s_connection = new SqlConnection();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Add the current parameter to the insert command of the data adapter.
        /// </summary>
        public void AdapterInsertCommandParametersAdd()
        {
            // Adds the current parameter from NewSqlParameter to the insert command.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (_adapter == null)
                    {
                        throw new Exception("MY SQL data adapter is not existing!");
                    }
                    _adapter.InsertCommand.Parameters.Add(sqlParameter);
                    break;
                case DriverDb.MssqlUse:
                    if (s_adapter == null)
                    {
                        throw new Exception("MS SQL data adapter is not existing!");
                    }
                    s_adapter.InsertCommand.Parameters.Add(s_sqlParameter);
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set the Direction property of the parameter.
        /// </summary>
        public void ParameterDirection(ParameterDirection output)
        {
            // Sets the direction of the current parameter, for example Output so a value can be
            // read back after execution.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL command collection is not existing!");
                    }
                    sqlParameter.Direction = output;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL command collection is not existing!");
                    }
                    s_sqlParameter.Direction = output;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Set null map sql column of current parameter.
        /// </summary>
        public void ParameterSourceColumnNullMapping(bool p0)
        {
            // Sets whether the current parameter's source column may be null, as used by generated
            // update and delete commands that compare original values.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (sqlParameter == null)
                    {
                        throw new Exception("MY SQL command collection is not existing!");
                    }
                    sqlParameter.SourceColumnNullMapping = p0;
                    break;
                case DriverDb.MssqlUse:
                    if (s_sqlParameter == null)
                    {
                        throw new Exception("MS SQL command collection is not existing!");
                    }
                    s_sqlParameter.SourceColumnNullMapping = p0;
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// New mysql sql or mssql connnection string.
        /// </summary>
        public void AdapNewConnection(string cs)
        {
            // Creates the adapter connection from cs; it is not opened and is not the main
            // connection.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    try
                    {
                        this._connection = new MySqlConnection(cs);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                case DriverDb.MssqlUse:
                    try
                    {
                        this.s_connection = new SqlConnection(cs);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message + "!");
                    }
                    break;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of Int32.
        /// </summary>
        public int GetInt32(int ordinal)
        {
            // Reads an int by position.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader == null)
                    {
                        throw new Exception("MY SQL Data Reader is not existing!");
                    }
                    return data_reader.GetInt32(ordinal);
                case DriverDb.MssqlUse:
                    if (s_data_reader == null)
                    {
                        throw new Exception("MS SQL Data Reader is not existing!");
                    }
                     return s_data_reader.GetInt32(ordinal);
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Load the DataTable with values from a DataReader
        /// </summary>
        public void LoadDataTable(DataTable dt)
        {
            // Fills the caller's DataTable from the current reader; both must exist. The reader
            // field is not cleared afterwards, so CloseDataReader still applies.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    {
                        if (data_reader == null)
                            throw new Exception("MY SQL Data reader is not existing!");
                        if (dt == null)
                            throw new Exception("Data table is not existing!");

                        dt.Load(data_reader);
                    }
                    break;
                case DriverDb.MssqlUse:
                    {
                        if (s_data_reader == null)
                            throw new Exception("MS SQL Data reader is not existing!");
                        if (dt == null)
                            throw new Exception("Data table is not existing!");

                        dt.Load(s_data_reader);
                    }
                    break;

                default:
                    throw new Exception("Not a valid database type");

            }
        }
        /// <summary>
        /// Type of date.
        /// </summary>
        public Object GettingDate()
        {
            // Date-only type for parameters.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Date;// = 10,
                case DriverDb.MssqlUse:
                    return SqlDbType.Date;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Type of blob.
        /// </summary>
        public Object GettingBlob()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Blob;// = 252,
                case DriverDb.MssqlUse:
                    return SqlDbType.Binary;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        ///  Type of unsigned int of 16.
        /// </summary>
        public Object GettingUInt16()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.UInt16;// = 502,
                case DriverDb.MssqlUse:
                    return SqlDbType.Int;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Type of unsigned int of 32.
        /// </summary>
        public Object GettingUInt32()
        {
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.UInt32; // = 503,
                case DriverDb.MssqlUse:
                    return SqlDbType.Int;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of text.
        /// </summary>
        public Object GettingText()
        {
            // Text type for long string parameters.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Text; // = 752,
                case DriverDb.MssqlUse:
                    return SqlDbType.Text;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// A type of byte.
        /// </summary>
        public Object GettingByte()
        {
            // Single-byte type for tinyint parameters.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    return MySqlDbType.Byte;// = 1,
                case DriverDb.MssqlUse:
                    return SqlDbType.TinyInt;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get long by name of field.
        /// </summary>
        public Int64 GetInt64(String columnName)
        {
            // Reads a 64-bit integer column by name.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (data_reader != null) // If data reader is not equal to null.
                    {
                        return data_reader.GetInt64(columnName);
                    }
                    else
                    {
                        throw new Exception("MY SQL Data reader is null!");
                    }
                case DriverDb.MssqlUse:
                    if (s_data_reader != null) // If data reader is not equal to null.
                    {
                        int pos = s_data_reader.GetOrdinal(columnName);
                        return s_data_reader.GetInt64(pos);
                    }
                    else
                    {
                        throw new Exception("MS SQL Data reader is null!");
                    }
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get prefix of parameters.
        /// </summary>
        public String ParamPrefix
        {
            // Placeholder prefix for writing parameter names into SQL text: '?id' for MySQL and
            // '@id' for SQL Server.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        return "?";
                    case DriverDb.MssqlUse:
                        return "@";
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        ///  Get result of table database test.
        /// </summary>
        public Boolean TableIsCorrect
        {
            get
            {
                // Returns the private flag declared below. The setter throws
                // NotSupportedException, so the value can only be read.
                return TableDatabaseResultTest;
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        private Boolean TableDatabaseResultTest = true;

        /// <summary>
        /// Get parameter of current command.
        /// </summary>
        public Object GetParameter
        {
            // Returns the current parameter from NewSqlParameter, throwing when none exists; the
            // setter is not supported.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (sqlParameter == null)
                        {
                            throw new Exception("My Sql parameter is null!");
                        }
                        return sqlParameter;
                    case DriverDb.MssqlUse:
                        if (s_sqlParameter == null)
                        {
                            throw new Exception("MS Sql parameter is null!");
                        }
                        return s_sqlParameter;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Get command parameters.
        /// </summary>
        public Object CommandParameters
        {
            // Returns the current command's parameter collection as object; the setter is not
            // supported.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("My Sql parameter is null!");
                        }
                        return command.Parameters;
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS Sql parameter is null!");
                        }
                        return s_command.Parameters;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Get number of parameters in command.
        /// </summary>
        public Int32 NumberParameter
        {
            // Counts the parameters attached to the current command. This is unrelated to
            // numberParameter, the capacity of the parameter array.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("My Sql Command is null");
                        }
                        return command.Parameters.Count;
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS Sql Command is null!");
                        }
                        return s_command.Parameters.Count;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Get command text.
        /// </summary>
        public String GetCommandText
        {
            // Same value as TextCommand.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("My Sql Command is null");
                        }
                        return command.CommandText;
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS Sql Command is null!");
                        }
                        return s_command.CommandText;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Get command Type.
        /// </summary>
        public CommandType GetCommandType
        {
            // Command type of the current command.
            get
            {
                switch (TypeDataBaseForUsing)
                {
                    case DriverDb.MySqlUse:
                        if (command == null)
                        {
                            throw new Exception("My Sql Command is null");
                        }
                        return command.CommandType;
                    case DriverDb.MssqlUse:
                        if (s_command == null)
                        {
                            throw new Exception("MS Sql Command is null!");
                        }
                        return s_command.CommandType;
                    default:
                        throw new Exception("Not a valid database type");
                }
            }
        }
        /// <summary>
        /// Get name if parameter by index.
        /// </summary>
        public String GetParameterName(int i)
        {
            // Name of parameter i of the current command; an index past the end of the collection
            // throws.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("My Sql Command is null");
                    }
                    return command.Parameters[i].ParameterName;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS Sql Command is null!");
                    }
                    return s_command.Parameters[i].ParameterName;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
        /// <summary>
        /// Get value of parameter.
        /// </summary>
        public object GetParameterValue(int i)
        {
            // Value of parameter i of the current command, the same as GetCommandParameters.
            switch (TypeDataBaseForUsing)
            {
                case DriverDb.MySqlUse:
                    if (command == null)
                    {
                        throw new Exception("My Sql Command is null");
                    }
                    return command.Parameters[i].Value;
                case DriverDb.MssqlUse:
                    if (s_command == null)
                    {
                        throw new Exception("MS Sql Command is null!");
                    }
                    return s_command.Parameters[i].Value;
                default:
                    throw new Exception("Not a valid database type");
            }
        }
    }
}
