// Stands in for System.Data.OleDb (used with the SQLOLEDB provider for SQL Server), which throws
// NotImplementedException under Mono: the members the program calls, with the SQL Server stand-in
// (SqlServerStandIn: T-SQL over SQLite) doing the work.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;
using SqlServerStandIn;

namespace System.Data.OleDb
{
    /// <summary>
    /// Reports Open only while Db is set, so State, Close and the commands' open check all rest on
    /// that one field; Open fills it and Close disposes and clears it, so a closed connection can
    /// be opened again.
    /// </summary>
    public class OleDbConnection : DbConnection
    {
        /// <summary>
        /// The catalog stays empty until Open, which receives it from Engine.Open along with the
        /// database, and Database reports it.
        /// </summary>
        string cs = "", catalog = "";
        /// <summary>
        /// Db, Routines and Columns are internal because OleDbCommand.Run reads all three to build
        /// each Session.
        /// </summary>
        internal SqliteConnection Db;
        internal Dictionary<string, Routine> Routines;
        internal Func<string, string> Columns;
        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { cs = connectionString; }
        public override string ConnectionString { get { return cs; } set { cs = value; } }
        public override string Database { get { return catalog; } }
        public override string DataSource { get { return ""; } }
        /// <summary>
        /// Gives the text "SQLite " with nothing after it while the connection is closed, since Db
        /// is null then.
        /// </summary>
        public override string ServerVersion { get { return "SQLite " + (Db == null ? "" : Db.ServerVersion); } }
        public override ConnectionState State { get { return Db == null ? ConnectionState.Closed : ConnectionState.Open; } }
        /// <summary>
        /// Refuses a second Open instead of leaking the first database, with the message ADO.NET
        /// gives for this case.
        /// </summary>
        public override void Open()
        {
            if (Db != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            // Db must be set first, because the routine table and the column-type function are
            // both built from it.
            Db = Engine.Open(cs, out catalog);
            Routines = Engine.Routines(Db);
            Columns = Engine.Columns(Db);
        }
        /// <summary>
        /// Can be called any number of times; once Db is null, commands fail with the
        /// closed-connection error until the next Open.
        /// </summary>
        public override void Close() { if (Db != null) { Db.Dispose(); Db = null; } }
        /// <summary>
        /// The catalog is fixed by the connection string at Open, so switching databases is
        /// refused.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        /// <summary>
        /// The base BeginTransaction calls BeginDbTransaction, which always creates an
        /// OleDbTransaction, so this cast holds.
        /// </summary>
        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)base.BeginTransaction(); }
        // Deferred: a transaction locks nothing until it writes, as on SQL Server.
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new OleDbTransaction(this, Db.BeginTransaction(IsolationLevel.ReadCommitted)); }
        /// <summary>
        /// The command starts with empty text and is bound to this connection, as
        /// DbConnection.CreateCommand expects.
        /// </summary>
        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }
        /// <summary>
        /// Disposing is the same as closing, so a using block releases the SQLite connection.
        /// </summary>
        protected override void Dispose(bool disposing) { Close(); base.Dispose(disposing); }
    }

    /// <summary>
    /// Wraps the SQLite transaction opened in BeginDbTransaction, which asks for ReadCommitted
    /// whatever level the caller passed; IsolationLevel reports that level.
    /// </summary>
    public class OleDbTransaction : DbTransaction
    {
        OleDbConnection conn; readonly SqliteTransaction tx;   // conn is null once committed or rolled back
        internal OleDbTransaction(OleDbConnection conn, SqliteTransaction tx) { this.conn = conn; this.tx = tx; }
        /// <summary>
        /// After Commit or Rollback the Connection property returns null, which marks the
        /// transaction as finished.
        /// </summary>
        public override void Commit() { tx.Commit(); conn = null; }
        public override void Rollback() { tx.Rollback(); conn = null; }
        protected override DbConnection DbConnection { get { return conn; } }
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.ReadCommitted; } }
    }

    /// <summary>
    /// Each Execute call builds a fresh Session and runs the whole CommandText in one go, then
    /// hands back the affected count, the first value or a reader over every result set it
    /// collected.
    /// </summary>
    public class OleDbCommand : DbCommand
    {
        OleDbConnection conn; OleDbTransaction tx;
        /// <summary>
        /// The collection is made once per command and never replaced; its list goes to the Session
        /// in the order the parameters were added.
        /// </summary>
        readonly OleDbParameterCollection ps = new OleDbParameterCollection();
        public OleDbCommand() { CommandText = ""; }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; conn = connection; }
        public override string CommandText { get; set; }
        /// <summary>
        /// Defaults follow ADO.NET: a 30-second timeout and plain text.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get { return conn; } set { conn = value; } }
        protected override DbConnection DbConnection { get { return conn; } set { conn = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return ps; } }
        protected override DbParameterCollection DbParameterCollection { get { return ps; } }
        public new OleDbTransaction Transaction { get { return tx; } set { tx = value; } }
        protected override DbTransaction DbTransaction { get { return tx; } set { tx = (OleDbTransaction)value; } }
        /// <summary>
        /// Both calls do nothing, because Run executes the whole text at once and has nothing to
        /// stop or prepare.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        /// <summary>
        /// Builds a new Session over the connection's database and routines each time, with the
        /// connection's Columns function as ColType, and runs the text with the command type and
        /// the parameter list; the finished Session carries Affected and Results.
        /// </summary>
        Session Run()
        {
            // Covers both a command with no connection and one whose connection has been closed.
            if (conn == null || conn.Db == null) throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
            var s = new Session(conn.Db, conn.Routines) { ColType = conn.Columns };
            s.Run(CommandText, CommandType, ps.List);
            return s;
        }
        public override int ExecuteNonQuery() { return Run().Affected; }
        /// <summary>
        /// Returns the first column of the first row of the first result set; with no result set or
        /// an empty first set it gives null, not DBNull, so "select count(*)" yields the count.
        /// </summary>
        public override object ExecuteScalar()
        {
            var r = Run().Results;
            return r.Count > 0 && r[0].Rows.Count > 0 ? r[0].Rows[0][0] : null;
        }
        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        /// <summary>
        /// Only CommandBehavior.CloseConnection passes the connection on, so closing the reader
        /// closes it; otherwise the reader leaves it open.
        /// </summary>
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Run().Results, (behavior & CommandBehavior.CloseConnection) != 0 ? conn : null);
        }
        /// <summary>
        /// DbCommand.ExecuteReader and DbDataAdapter.Fill both come through here, so Fill runs the
        /// statement through Run as well.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }
    }

    /// <summary>
    /// A plain property bag whose defaults are String, Input and Current; ResetDbType goes back to
    /// String.
    /// </summary>
    public class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    /// <summary>
    /// Holds its parameters in a list that the Session reads directly, in insertion order; name
    /// lookups ignore case and take the first match.
    /// </summary>
    public class OleDbParameterCollection : DbParameterCollection
    {
        internal readonly List<DbParameter> List = new List<DbParameter>();
        public OleDbParameter Add(OleDbParameter value) { List.Add(value); return value; }
        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }
        public new OleDbParameter this[int index] { get { return (OleDbParameter)List[index]; } set { List[index] = value; } }
        /// <summary>
        /// Lookup by name goes through Index, so a missing name throws; the setter replaces the
        /// parameter at the found position rather than adding one.
        /// </summary>
        public new OleDbParameter this[string parameterName] { get { return (OleDbParameter)GetParameter(parameterName); } set { SetParameter(parameterName, value); } }
        public override int Count { get { return List.Count; } }
        public override object SyncRoot { get { return List; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        /// <summary>
        /// Returns the new index; a value that is not a DbParameter fails the cast and throws
        /// InvalidCastException.
        /// </summary>
        public override int Add(object value) { List.Add((DbParameter)value); return List.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { List.Clear(); }
        public override bool Contains(object value) { return List.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)List).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return List.GetEnumerator(); }
        public override int IndexOf(object value) { return List.IndexOf((DbParameter)value); }
        /// <summary>
        /// Gives -1 when absent; with duplicate names the first one wins, and a name differing only
        /// in case still matches.
        /// </summary>
        public override int IndexOf(string parameterName) { return List.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { List.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { List.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { List.RemoveAt(index); }
        /// <summary>
        /// RemoveAt, GetParameter and SetParameter by name go through Index and throw for a missing
        /// name, whereas Contains and IndexOf report absence with false and -1.
        /// </summary>
        public override void RemoveAt(string parameterName) { List.RemoveAt(Index(parameterName)); }
        protected override DbParameter GetParameter(int index) { return List[index]; }
        protected override DbParameter GetParameter(string parameterName) { return List[Index(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { List[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { List[Index(parameterName)] = value; }
        /// <summary>
        /// Gives the index of a name or throws IndexOutOfRangeException with the ADO.NET wording.
        /// </summary>
        int Index(string name)
        {
            int i = IndexOf(name);
            if (i < 0) throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + name + "' is not contained by this OleDbParameterCollection.");
            return i;
        }
    }

    /// <summary>
    /// Only SelectCommand is typed here; Fill comes from DbDataAdapter, which runs that command's
    /// reader.
    /// </summary>
    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        /// <summary>
        /// Binds a new command with the given text to the connection.
        /// </summary>
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }
        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
    }

    // All rows are read when the command runs, so the reader keeps them after the connection closes.
    public class OleDbDataReader : DbDataReader
    {
        readonly List<ResultSet> sets; readonly OleDbConnection closeConn;
        /// <summary>
        /// set indexes the current result set and row the current row; row starts at -1 so the
        /// first Read lands on row 0.
        /// </summary>
        int set, row = -1; bool closed;
        internal OleDbDataReader(List<ResultSet> sets, OleDbConnection closeConn) { this.sets = sets; this.closeConn = closeConn; }
        /// <summary>
        /// Becomes null once NextResult moves past the last set; FieldCount then gives 0, HasRows
        /// false and Read false.
        /// </summary>
        ResultSet Cur { get { return set < sets.Count ? sets[set] : null; } }
        public override int FieldCount { get { return Cur == null ? 0 : Cur.Names.Length; } }
        public override bool HasRows { get { return Cur != null && Cur.Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return -1; } }
        public override int Depth { get { return 0; } }
        /// <summary>
        /// Pre-increments, so for two rows row goes -1→0 (true), 0→1 (true), 1→2 (false).
        /// </summary>
        public override bool Read() { return Cur != null && ++row < Cur.Rows.Count; }
        /// <summary>
        /// Moves to the next set and resets row, so Read starts again from that set's first row.
        /// </summary>
        public override bool NextResult() { set++; row = -1; return Cur != null; }
        /// <summary>
        /// Marks the reader closed and closes the connection only when CloseConnection was
        /// requested; the rows already collected can still be read.
        /// </summary>
        public override void Close() { closed = true; if (closeConn != null) closeConn.Close(); }
        public override DataTable GetSchemaTable() { return null; }
        public override string GetName(int ordinal) { return Cur.Names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Cur.Types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Cur.Types[ordinal].Name; }
        /// <summary>
        /// Matches names without regard to case and takes the first match; an unknown name throws
        /// with that name as its message.
        /// </summary>
        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(Cur.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }
        /// <summary>
        /// Indexes the current row directly, so calling it before the first Read (row -1) or after
        /// the last row throws.
        /// </summary>
        public override object GetValue(int ordinal) { return Cur.Rows[row][ordinal]; }
        /// <summary>
        /// Copies as many values as both the array and the row allow; a shorter array gets only its
        /// length.
        /// </summary>
        public override int GetValues(object[] values) { int n = Math.Min(values.Length, FieldCount); Array.Copy(Cur.Rows[row], values, n); return n; }
        /// <summary>
        /// Only DBNull counts as null here; a plain null value gives false.
        /// </summary>
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        /// <summary>
        /// The typed getters convert through Convert, so a long value is returned by GetInt32; a
        /// DBNull makes these conversions throw, while GetString returns an empty string for it.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        /// <summary>
        /// Builds the Guid by parsing the value's text form.
        /// </summary>
        public override Guid GetGuid(int ordinal) { return new Guid(GetValue(ordinal).ToString()); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        /// <summary>
        /// With no buffer it returns the full length; otherwise it copies at most length bytes from
        /// dataOffset, e.g. 10 bytes, offset 8, length 5 gives min(5, 2) = 2, and an offset past
        /// the end gives 0.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var b = (byte[])GetValue(ordinal);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }
        /// <summary>
        /// Works like GetBytes on the value's text: a null buffer returns the whole length, and the
        /// copy is clamped to the text left after dataOffset.
        /// </summary>
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            var s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
        /// <summary>
        /// DbEnumerator gives foreach a record for each row of the current result set.
        /// </summary>
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
