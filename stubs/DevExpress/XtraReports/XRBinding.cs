// Stand-in for DevExpress XtraReports data binding: a control property bound to a field of the report's data source (or of its own), read per row when the report lays out its detail band.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }

        /// <summary>The bound field of the row as text: the binding's own source (its first row) when it has one, else the report's current row.</summary>
        internal string GetText(object reportRow)
        {
            object row = reportRow;
            if (DataSource != null)
            {
                IList rows = ReportData.GetRows(DataSource, null);
                row = rows != null && rows.Count > 0 ? rows[0] : null;
            }
            object value = ReportData.GetValue(row, DataMember);
            if (value == null || value == DBNull.Value) return "";
            return string.IsNullOrEmpty(FormatString) ? value.ToString() : string.Format(FormatString, value);
        }
    }

    public class XRBindingCollection : CollectionBase
    {
        public XRBinding this[int index] { get { return (XRBinding)List[index]; } }

        public XRBinding this[string propertyName]
        {
            get
            {
                foreach (XRBinding b in List) if (b.PropertyName == propertyName) return b;
                return null;
            }
        }

        public int Add(XRBinding binding) { return List.Add(binding); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { return Add(propertyName, dataSource, dataMember, null); }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            XRBinding b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            List.Add(b);
            return b;
        }
    }

    /// <summary>Rows and field values of the data sources a report can take.</summary>
    internal static class ReportData
    {
        /// <summary>The rows of a DataTable, DataView, DataSet (with DataMember naming the table, else its first), list source or list; null for no source.</summary>
        internal static IList GetRows(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            DataSet ds = dataSource as DataSet;
            if (ds != null)
            {
                if (ds.Tables.Count == 0) return new object[0];
                dataSource = !string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : ds.Tables[0];
            }
            DataTable dt = dataSource as DataTable;
            if (dt != null) dataSource = dt.DefaultView;
            IListSource source = dataSource as IListSource;
            if (source != null) return source.GetList();
            IList list = dataSource as IList;
            if (list != null) return list;
            return new object[] { dataSource };
        }

        /// <summary>A field of a row (DataRowView, DataRow or object property); a "Table.FIELD" member takes its last part. Null when the row lacks the field.</summary>
        internal static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            int dot = member.LastIndexOf('.');
            if (dot >= 0) member = member.Substring(dot + 1);
            DataRowView view = row as DataRowView;
            if (view != null) row = view.Row;
            DataRow dr = row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p != null ? p.GetValue(row) : null;
        }
    }
}
