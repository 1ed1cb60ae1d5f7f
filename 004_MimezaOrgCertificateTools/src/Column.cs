/*
 * Adds columns to an existing DataTable: AddCheckCol appends a Boolean IsChecked column defaulting
 * to false, and AddColumn builds one whose type comes from a type-name string such as
 * System.Int32, resolved with Type.GetType.
 */
using System.Data;
namespace Mimeza.OrgCertificate.Tools
{
    public class Column
    {
        public static void AddCheckCol(DataTable dtSource)
        {
            DataColumn dcCheck = new DataColumn();
            dcCheck.ColumnName = "IsChecked";
            dcCheck.DataType = System.Type.GetType("System.Boolean");
            dcCheck.DefaultValue = false;
            // Adding a column whose name already exists in the table throws
            // DuplicateNameException, so call AddCheckCol at most once per table.
            dtSource.Columns.Add(dcCheck);
        }

        public static void AddColumn(DataTable dtSource, string strColumnName, string strDataType,object objDefaultValue)
        {
            DataColumn dcCheck = new DataColumn();
            dcCheck.ColumnName = strColumnName;
            dcCheck.DataType = System.Type.GetType(strDataType);
            dcCheck.DefaultValue = objDefaultValue;
            dtSource.Columns.Add(dcCheck);
        }
    }
}
