// Stand-in for System.Data.OleDb (Jet provider) over SQLite: OleDbType, OleDbParameter and its
// collection. As in OleDb, parameters bind by position; their names are only labels.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only part of the library's OleDbType is here. Members such as UnsignedTinyInt, Variant or
    /// BSTR are absent, and the members kept have the library's values.
    /// </summary>
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, Boolean = 11,
        Decimal = 14, TinyInt = 16, BigInt = 20, Guid = 72, Binary = 128, Char = 129, WChar = 130, Numeric = 131,
        DBDate = 133, DBTime = 134, DBTimeStamp = 135, VarChar = 200, LongVarChar = 201, VarWChar = 202,
        LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205
    }

    public sealed class OleDbParameter : DbParameter
    {
        OleDbType type;
        bool typeSet;

        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; OleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }

        /// <summary>Set, or taken from the value as OleDb does when only a value was given.</summary>
        public OleDbType OleDbType
        {
            get { return typeSet ? type : Infer(Value); }
            set { type = value; typeSet = true; }
        }

        static OleDbType Infer(object v)
        {
            if (v is DateTime) return OleDbType.DBTimeStamp;
            if (v is int) return OleDbType.Integer;
            if (v is short) return OleDbType.SmallInt;
            if (v is long) return OleDbType.BigInt;
            if (v is double) return OleDbType.Double;
            if (v is float) return OleDbType.Single;
            if (v is decimal) return OleDbType.Decimal;
            if (v is bool) return OleDbType.Boolean;
            if (v is byte[]) return OleDbType.VarBinary;
            // Any other value, including a Guid or a byte, becomes VarWChar here, where OleDb
            // infers Guid and UnsignedTinyInt.
            return OleDbType.VarWChar;
        }

        static readonly Dictionary<OleDbType, DbType> dbTypes = new Dictionary<OleDbType, DbType>
        {
            { OleDbType.SmallInt, DbType.Int16 }, { OleDbType.Integer, DbType.Int32 }, { OleDbType.BigInt, DbType.Int64 },
            { OleDbType.TinyInt, DbType.SByte }, { OleDbType.Single, DbType.Single }, { OleDbType.Double, DbType.Double },
            { OleDbType.Currency, DbType.Currency }, { OleDbType.Decimal, DbType.Decimal }, { OleDbType.Numeric, DbType.Decimal },
            { OleDbType.Date, DbType.DateTime }, { OleDbType.DBTimeStamp, DbType.DateTime }, { OleDbType.DBDate, DbType.Date },
            { OleDbType.DBTime, DbType.Time }, { OleDbType.Boolean, DbType.Boolean }, { OleDbType.Guid, DbType.Guid },
            { OleDbType.Binary, DbType.Binary }, { OleDbType.VarBinary, DbType.Binary }, { OleDbType.LongVarBinary, DbType.Binary },
            { OleDbType.Char, DbType.AnsiStringFixedLength }, { OleDbType.VarChar, DbType.AnsiString },
            { OleDbType.LongVarChar, DbType.AnsiString }, { OleDbType.WChar, DbType.StringFixedLength },
            { OleDbType.VarWChar, DbType.String }, { OleDbType.LongVarWChar, DbType.String }, { OleDbType.Empty, DbType.Object }
        };

        /// <summary>OleDb's mapping: OleDbType.Date is DbType.DateTime, only DBDate is DbType.Date.</summary>
        public override DbType DbType
        {
            get { return dbTypes[OleDbType]; }
            set
            {
                foreach (KeyValuePair<OleDbType, DbType> kv in dbTypes)
                    if (kv.Value == value) { OleDbType = kv.Key; return; }
                // A DbType with no entry in the table, such as DbType.UInt32, becomes VarWChar
                // here; OleDb maps the unsigned types to its own unsigned members, such as
                // UnsignedInt.
                OleDbType = OleDbType.VarWChar;
            }
        }

        public override void ResetDbType() { typeSet = false; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override string ToString() { return ParameterName; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value) { items.Add(value); return value; }
        public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }

        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        /// <summary>
        /// A name that is not in the list gives IndexOf -1, so List throws
        /// ArgumentOutOfRangeException, where OleDb throws IndexOutOfRangeException. RemoveAt and
        /// SetParameter by name behave the same way.
        /// </summary>
        protected override DbParameter GetParameter(string name) { return items[IndexOf(name)]; }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string name) { return items.FindIndex(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string name) { items.RemoveAt(IndexOf(name)); }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string name, DbParameter value) { items[IndexOf(name)] = (OleDbParameter)value; }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
    }
}
