// Stand-in for System.Data.OleDb (Jet provider) over SQLite: OleDbConnection, OleDbTransaction,
// OleDbException, OleDbSchemaGuid. "Provider=...;Data Source=<file.mdb>[;Jet OLEDB:Database Password=...]"
// opens that file as an SQLite database (one file per Access file; the password is not used). Windows
// paths (drive letter, backslashes, any case) are found on this machine.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string connectionString = "";
        SqliteConnection inner;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>The Data Source of the connection string as a path on this machine.</summary>
        public override string DataSource
        {
            get
            {
                foreach (string part in connectionString.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return LocalPath(part.Substring(eq + 1).Trim().Trim('"'));
                }
                return "";
            }
        }

        /// <summary>Drive letter dropped, backslashes as slashes, each part matched in any case.</summary>
        static string LocalPath(string path)
        {
            string p = path.Replace('\\', '/');
            if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0])) p = p.Substring(2);
            if (p.Length == 0 || File.Exists(p)) return p;
            string cur = p.StartsWith("/") ? "/" : ".";
            foreach (string part in p.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(cur, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
                    next = Directory.EnumerateFileSystemEntries(cur)
                        .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) ?? next;
                cur = next;
            }
            return cur;
        }

        public override string Database { get { return ""; } }
        public override string ServerVersion { get { return inner != null ? inner.ServerVersion : ""; } }
        public override ConnectionState State { get { return inner != null ? ConnectionState.Open : ConnectionState.Closed; } }
        internal SqliteConnection Inner { get { return inner; } }

        /// <summary>Opens the file; like Jet, a missing file or one that is no database fails here.</summary>
        public override void Open()
        {
            if (inner != null) throw new InvalidOperationException("The connection is already open.");
            JetFunctions.Register();
            string file = DataSource;
            if (!File.Exists(file)) throw new OleDbException("Could not find file '" + file + "'.", null);
            SqliteConnection c = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            try
            {
                c.Open();
                // Jet commits implicit transactions without waiting for the disk; so does this.
                using (SqliteCommand check = new SqliteCommand("pragma synchronous=OFF; select count(*) from sqlite_master", c))
                    check.ExecuteScalar();
            }
            catch (SqliteException e)
            {
                c.Dispose();
                throw new OleDbException(e.Message, e);
            }
            inner = c;
        }

        public override void Close()
        {
            if (inner == null) return;
            inner.Dispose();
            inner = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }

        /// <summary>
        /// The isolation level is ignored here and the SQLite transaction is begun without it,
        /// whereas OleDb passes the requested level on to the provider.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (inner == null) throw new InvalidOperationException("BeginTransaction requires an open connection.");
            try
            {
                return new OleDbTransaction(this, inner.BeginTransaction());
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }

        /// <summary>OleDbSchemaGuid.Columns: TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, DATA_TYPE (OLE DB type code).</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // Only the Columns rowset is served here; OleDb answers every OleDbSchemaGuid the
            // provider supports, such as Tables.
            if (schema != OleDbSchemaGuid.Columns) throw new ArgumentException("Only OleDbSchemaGuid.Columns is supported.");
            DataTable dt = new DataTable("Columns");
            // Only four columns are built; the OleDb Columns rowset also has TABLE_CATALOG,
            // TABLE_SCHEMA, IS_NULLABLE, CHARACTER_MAXIMUM_LENGTH and others.
            dt.Columns.Add("TABLE_NAME", typeof(string));
            dt.Columns.Add("COLUMN_NAME", typeof(string));
            dt.Columns.Add("ORDINAL_POSITION", typeof(long));
            dt.Columns.Add("DATA_TYPE", typeof(int));
            // Only the third restriction, the table name, is applied, and it is matched in any
            // case; OleDb also honours the catalog, schema and column name restrictions, which
            // this stub ignores.
            string only = restrictions != null && restrictions.Length > 2 ? restrictions[2] as string : null;
            try
            {
                List<string> tables = new List<string>();
                using (SqliteCommand c = new SqliteCommand("select name from sqlite_master where type='table' order by name", inner))
                using (SqliteDataReader r = c.ExecuteReader())
                    while (r.Read()) tables.Add(r.GetString(0));
                foreach (string table in tables.Where(t => only == null || t.Equals(only, StringComparison.OrdinalIgnoreCase)))
                    using (SqliteCommand c = new SqliteCommand("pragma table_info([" + table + "])", inner))
                    using (SqliteDataReader r = c.ExecuteReader())
                        while (r.Read())
                            dt.Rows.Add(table, r["name"].ToString(), Convert.ToInt64(r["cid"]) + 1, (int)TypeCode(r["type"].ToString()));
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            return dt;
        }

        static OleDbType TypeCode(string declared)
        {
            Type t = JetValues.TypeOf(declared) ?? typeof(string);
            if (t == typeof(int)) return OleDbType.Integer;
            if (t == typeof(short)) return OleDbType.SmallInt;
            if (t == typeof(long)) return OleDbType.BigInt;
            if (t == typeof(DateTime)) return OleDbType.Date;
            if (t == typeof(double)) return OleDbType.Double;
            if (t == typeof(decimal)) return OleDbType.Decimal;
            if (t == typeof(byte[])) return OleDbType.Binary;
            if (t == typeof(bool)) return OleDbType.Boolean;
            return OleDbType.WChar;
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public new OleDbConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            try { Inner.Commit(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        public override void Rollback()
        {
            try { Inner.Rollback(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Every engine error comes out as this, as from Jet; the callers catch only this type.</summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public static class OleDbSchemaGuid
    {
        /// <summary>
        /// Only Columns is defined; the library's class has a field for each schema rowset.
        /// </summary>
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }
}
