/*
 * Runs three report queries, each made from SQL text stored in SqlConfig under a fixed key plus a
 * condition on the given jgsy_code. Each returns the first table from DBHelperOleDb.Query. Any
 * exception is caught and null is returned, so callers must test for null. The appended text
 * starts with "and", so each stored SQL must end where another condition can follow.
 */
using System;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.BLL.Report
{
    public class ReportHelper
    {
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, e.g. O'B
            // becomes O''B; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        //获取事业单位状况汇总表
        public DataTable GetSYDWQKHZ(String jgsy_code, string jgsy_type)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(SqlConfig.GetSql("DataManage.GetSYDWQKHZinfo_ReportInfo"));
            // Type "12" matches that one code exactly. Any other type matches rows whose parent
            // code contains jgsy_code anywhere and whose own type is "12".
            if (jgsy_type == "12")
            { 
                 builder.Append("and t.jgsy_code ='" + EscapeSql(jgsy_code) + "' ORDER BY t.jgsy_code_order ");
            }
            else
            {
                builder.Append("and t.jgsy_parent_code  like '%" + EscapeSql(jgsy_code) + "%' and t.jgsy_type='12' ORDER BY t.jgsy_code_order ");
            }
           
            DataTable result = null;
            try
            {
                result = DBHelperOleDb.Query(builder.ToString()).Tables[0];
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        public DataTable GetSYDWQK(String jgsy_code)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(SqlConfig.GetSql("DataManage.GetSYDWSJHZB_ReportInfo"));

            // Prefix match: code "01" matches "01", "0102" and so on, ordered by jgsy_code_order.
            builder.AppendFormat("  and jt.jgsy_code like '{0}%'  ORDER BY jt.jgsy_code_order", EscapeSql(jgsy_code));
            DataTable result = null;
            try
            {
                result = DBHelperOleDb.Query(builder.ToString()).Tables[0];
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        public DataTable GetSYDWQKHJ(String jgsy_code)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(SqlConfig.GetSql("DataManage.GetSYDWSJHZBHJ_ReportInfo"));
            builder.AppendFormat(" and jt.jgsy_code like '{0}%'", EscapeSql(jgsy_code));
            DataTable result = null;
            try
            {
                result = DBHelperOleDb.Query(builder.ToString()).Tables[0];
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }
    }
}
