/*
 * Runs one report query chosen by unit-type code. The code picks a named SQL text from SqlConfig,
 * DBHelperOleDb runs it with the unit code and type bound as parameters, and the first result
 * table is returned. A type code that matches no branch yields an empty table, not an error.
 */
using System.Linq;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using System.Data.OleDb;
using System.Data;

namespace Mimeza.OrgCertificate.BLL
{
    public class BZZ_NSQKSYQK_Report
    {
        /// <summary>
        /// 资金使用情况查询
        /// </summary>
        /// <param name="JGSY_Code">机构编码</param>
        /// <param name="JGSY_Type">机构类型</param>
        public DataTable getReportInfo(string JGSY_Code, string JGSY_Type)
        {
            // With OleDb command text, parameters bind by position rather than by their @ names,
            // so each SQL text must take the unit code before the type.
            OleDbParameter[] parameters =
            {
                  new OleDbParameter("@JGSY_CODE",JGSY_Code),
                  new OleDbParameter("@JGSY_TYPE",JGSY_Type)
            };
            DataTable dt =new DataTable();
            StringBuilder sql = new StringBuilder();
            // Types "05" and "07" share one SQL text. The Constant fields are static rather than
            // const, so they are read when the call runs.
            if (JGSY_Type == Constant.JGLX_ZGBMNSJG || JGSY_Type == Constant.JGLX_XSJGNSJG)
            {
                //主管部门 
                sql.Append(SqlConfig.GetSql("DataManage.GetBZZ_ZGBMNSQK_ReportInfo").ToString());
                dt = DBHelperOleDb.Query(sql.ToString(), parameters).Tables[0];
            }
            else if (JGSY_Type == Constant.JGLX_JXZHNSJG)
            {
                sql.Append(SqlConfig.GetSql("DataManage.GetBZZ_JDXZNSQK_ReportInfo").ToString());
                dt = DBHelperOleDb.Query(sql.ToString(), parameters).Tables[0];
            }
            else if (JGSY_Type == Constant.JGLX_SYDWNSJG)
            {
                sql.Append(SqlConfig.GetSql("DataManage.GetBZZ_SYDWNSQK_ReportInfo").ToString());
                dt = DBHelperOleDb.Query(sql.ToString(), parameters).Tables[0];
            }
            // For any other type code, including null, this is still the new DataTable with no
            // columns and no rows.
            return dt;
        }
    }
}
