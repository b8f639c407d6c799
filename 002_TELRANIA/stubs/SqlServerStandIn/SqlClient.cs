// Stands in for System.Data.SqlClient (SQL Server's own client), as DataBaseConn2 and DataBaseConn.ExecProc
// call it: the same SQL Server stand-in as the System.Data.OleDb one (T-SQL over SQLite). The connection
// also takes an OleDb-style string ("Provider=…;Initial Catalog=…").
using System.Data.OleDb;

namespace System.Data.SqlClient
{
    public class SqlConnection : OleDbConnection
    {
        public SqlConnection(string connectionString) : base(connectionString) { }
    }

    public class SqlCommand : OleDbCommand
    {
        public SqlCommand() { }
        public SqlCommand(string cmdText, SqlConnection connection) : base(cmdText, connection) { }
    }

    public class SqlParameter : OleDbParameter
    {
        public SqlParameter(string parameterName, object value) : base(parameterName, value) { }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) { ParameterName = parameterName; Size = size; }
    }

    public class SqlDataAdapter : OleDbDataAdapter
    {
        public SqlDataAdapter(SqlCommand selectCommand) : base(selectCommand) { }
    }
}
