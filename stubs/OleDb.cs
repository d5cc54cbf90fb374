// Stand-in for the System.Data.OleDb classes that DB and manager.aspx call.
// Mono's OleDb throws "not implemented" and there is no Access engine here, so
// these hand each statement on to an SQLite file through Mono.Data.Sqlite.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection con;
        public OleDbConnection(string connectionString) { con = new SqliteConnection(connectionString); }
        public void Open() { con.Open(); }
        public void Close() { con.Close(); }
    }

    public class OleDbCommand
    {
        SqliteCommand cmd;
        public OleDbCommand(string sql, OleDbConnection con) { cmd = new SqliteCommand(sql, con.con); }
        public SqliteParameterCollection Parameters { get { return cmd.Parameters; } }
        public int ExecuteNonQuery() { return cmd.ExecuteNonQuery(); }
        public object ExecuteScalar() { return cmd.ExecuteScalar(); }
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string sql, OleDbConnection con) { SelectCommand = new SqliteCommand(sql, con.con); }
    }
}
