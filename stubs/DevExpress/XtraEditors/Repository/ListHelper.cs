// Stand-in for DevExpress: reads rows and member values from the data sources editors are given.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraEditors.Repository
{
    internal static class ListHelper
    {
        public static IList GetRows(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is DataTable) return ((DataTable)dataSource).DefaultView;
            if (dataSource is DataSet && ((DataSet)dataSource).Tables.Count > 0) return ((DataSet)dataSource).Tables[0].DefaultView;
            if (dataSource is IListSource) return ((IListSource)dataSource).GetList();
            if (dataSource is IList) return (IList)dataSource;
            if (dataSource is IEnumerable)
            {
                ArrayList list = new ArrayList();
                foreach (object o in (IEnumerable)dataSource) list.Add(o);
                return list;
            }
            return new object[0];
        }

        /// <summary>A field of a data row, or a property/field of an object; the row itself for an empty member.</summary>
        public static object GetMemberValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView)
            {
                DataRowView v = (DataRowView)row;
                return v.Row.Table.Columns.Contains(member) ? v[member] : null;
            }
            if (row is DataRow)
            {
                DataRow r = (DataRow)row;
                return r.Table.Columns.Contains(member) ? r[member] : null;
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            if (pd != null) return pd.GetValue(row);
            System.Reflection.FieldInfo fi = row.GetType().GetField(member);
            return fi != null ? fi.GetValue(row) : null;
        }

        /// <summary>Equality that lets 1, 1L, "1" and 1.0m match, as values from the database and the code differ in type.</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }
    }
}
