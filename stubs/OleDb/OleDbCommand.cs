// Stand-in for System.Data.OleDb (Jet provider) over SQLite: OleDbCommand and OleDbDataReader. The Jet
// SQL is translated (JetSql), the parameters bound by position as OleDb does, and every SQLite error
// rethrown as OleDbException.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new OleDbConnection Connection { get; set; }
        public new OleDbTransaction Transaction { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        public override void Cancel() { }
        public override void Prepare() { }

        /// <summary>
        /// The SQLite command for this Jet text. Markers are bound by position; where the text repeats a
        /// name and fewer values are given, each distinct name (any case) takes one value in order.
        /// </summary>
        SqliteCommand Build()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("The command needs an open connection.");
            JetSql jet = JetSql.Translate(CommandText);
            int marks = jet.Markers.Count, given = parameters.Count;
            int[] slot = new int[marks];
            if (given != marks)
            {
                List<string> names = new List<string>();
                for (int i = 0; i < marks; i++)
                {
                    string name = jet.Markers[i];
                    int at = name == null ? -1 : names.FindIndex(x => x != null && x.Equals(name, StringComparison.OrdinalIgnoreCase));
                    if (at < 0) { names.Add(name); at = names.Count - 1; }
                    slot[i] = at;
                }
                if (given != names.Count)
                {
                    if (given < marks) throw new OleDbException("No value given for one or more required parameters.", null);
                    for (int i = 0; i < marks; i++) slot[i] = i;
                }
            }
            else
            {
                for (int i = 0; i < marks; i++) slot[i] = i;
            }
            SqliteCommand c = new SqliteCommand(jet.Sql, Connection.Inner);
            if (Transaction != null) c.Transaction = Transaction.Inner;
            c.CommandTimeout = CommandTimeout;
            for (int i = 0; i < marks; i++)
                c.Parameters.Add(new SqliteParameter { Value = JetValues.ToSqlite(parameters[slot[i]]) });
            return c;
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                using (SqliteCommand c = Build())
                    return c.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return (OleDbDataReader)ExecuteDbDataReader(behavior); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand c = Build();
            try
            {
                return new OleDbDataReader(c, c.ExecuteReader(), (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null);
            }
            catch (SqliteException e)
            {
                c.Dispose();
                throw new OleDbException(e.Message, e);
            }
        }
    }

    /// <summary>Rows with the types Jet gives (see JetValues.TypeOf); dates as DateTime.</summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteCommand command;
        readonly SqliteDataReader inner;
        readonly OleDbConnection closeWith;
        Type[] types;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner, OleDbConnection closeWith)
        {
            this.command = command;
            this.inner = inner;
            this.closeWith = closeWith;
        }

        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override int Depth { get { return 0; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            try { return inner.Read(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        public override bool NextResult()
        {
            types = null;
            try { return inner.NextResult(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        public override void Close()
        {
            if (inner.IsClosed) return;
            inner.Close();
            command.Dispose();
            if (closeWith != null) closeWith.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override Type GetFieldType(int ordinal)
        {
            if (types == null)
            {
                types = new Type[inner.FieldCount];
                for (int i = 0; i < types.Length; i++)
                {
                    Type t = JetValues.TypeOf(inner.GetDataTypeName(i)) ?? inner.GetFieldType(i);
                    types[i] = t == typeof(long) && JetValues.TypeOf(inner.GetDataTypeName(i)) == null ? typeof(int) : t;
                }
            }
            return types[ordinal];
        }

        public override object GetValue(int ordinal) { return JetValues.Read(inner, ordinal, GetFieldType(ordinal)); }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return GetFieldType(ordinal).Name; }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetString(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] b = (byte[])GetValue(ordinal);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
