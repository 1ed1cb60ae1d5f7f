/*
 * Builds statistical report tables by picking a SQL text from SqlConfig according to a unit type
 * code, filling in the unit code and running it through DBHelperOleDb. Two filling styles coexist.
 * getReportInfo passes OleDbParameter arrays, while the NSJG, XSJG and total methods splice
 * quote-doubled values into the template with AppendFormat, and GetReportOtherInfoXSJG also
 * replaces a parameter name in the text. Each type-switching method returns an empty DataTable
 * with no columns when no branch matches. The two-argument getReportInfo methods also read
 * Global.JgsyTree, so their output depends on that shared state at call time.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.BLL
{
	public class NSQKSYQK_Report
	{
        /// <summary>
        /// 获取事业单位及内设机构基本情况统计报表数据(带纵向统计)
        /// </summary>
        /// <param name="JGSY_Code"></param>
        /// <param name="JGSY_Type"></param>
        /// <param name="ISNXSQK">区划下的单位情况or内设机构情况</param>
        /// <returns></returns>
        public DataTable getReportInfo(string JGSY_Code,string JGSY_Type,bool ISNXSQK) {              
            // Four values are sent: the type, the code, and the code followed by one or two
            // "-_____" segments. For code X these are X-_____ and X-_____-_____, where each
            // underscore is a single-character LIKE wildcard. Which values are used is up to the
            // chosen SQL text.
            OleDbParameter[] parm ={
                         new OleDbParameter("@JGSY_Type",JGSY_Type),
                         new OleDbParameter("@JGSY_CODE",JGSY_Code),
                         new OleDbParameter("@JGSY_CODE_NS",JGSY_Code+"-_____"),
                         new OleDbParameter("@JGSY_CODE_NS_NS",JGSY_Code+"-_____-_____")
                         };                      
            
            // Starts as an empty table, so a type that matches no branch still returns a non-null
            // result.
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            //内设机构时，得传入nsdesr所在的单位的JGSY_CODE
            if ((JGSY_Type == "05" || JGSY_Type == "07" || JGSY_Type == "11") && ISNXSQK == true)//没有下级的行政机构或者街道
            {
                sb.Append(SqlConfig.GetSql("DataManage.GetNSQK_ReportInfo").ToString());
                dt = DBHelperOleDb.Query(sb.ToString(), parm).Tables[0];
            }

            // This chain is tested independently of the check above. When one of its branches
            // matches, its query result replaces dt.
            if (JGSY_Type == Constant.JGLX_XSJG  && ISNXSQK)
            {
                sb.Append(SqlConfig.GetSql("DataManage.GetZGXSJGQK_ReportInfo").ToString());
                dt = DBHelperOleDb.Query(sb.ToString(), parm).Tables[0];
            }
            else if (JGSY_Type == Constant.JGLX_SYDW && !ISNXSQK)//没有下级的事业单位
            {
                sb.Append(SqlConfig.GetSql("DataManage.GetSYDWQK_ReportInfo").ToString());
                dt = DBHelperOleDb.Query(sb.ToString(), parm).Tables[0];
 
            }
            else if (JGSY_Type == Constant.JGLX_SYDWNSJG)
            {
                sb.Append(SqlConfig.GetSql("DataManage.GetSYDWNSQK_ReportInfo").ToString());
                dt = DBHelperOleDb.Query(sb.ToString(), parm).Tables[0];
            }

            return dt;
        }

        /// <summary>
        /// 获得内设机构统计
        /// </summary>
        /// <param name="JGSY_Code"></param>
        /// <param name="JGSY_Type"></param>
        /// <returns></returns>
        public DataTable getNSJGReport(string JGSY_Code, string JGSY_Type)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            //行政内设机构
            if (JGSY_Type == "05" || JGSY_Type == "07")
            {
                //内设机构统计-1为内设机构代码JGSY_PARENT_CODE的级次
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetZXNSQK_Report").ToString(), EscapeLiteral(JGSY_Code + "-1%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (JGSY_Type == "11")
            {
                //内设机构统计
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetJDXZNSQK_Report").ToString(), EscapeLiteral(JGSY_Code + "-1%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (JGSY_Type == "13")
            {
                //事业单位内设机构统计
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetSYDWNSQK_Report").ToString(), EscapeLiteral(JGSY_Code + "-6%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 内设机构合计
        /// </summary>
        /// <param name="JGSY_Code"></param>
        /// <param name="JGSY_Type"></param>
        /// <returns></returns>
        public DataTable GetReportOtherInfo(string JGSY_Code, string JGSY_Type)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            //行政内设机构
            if (JGSY_Type == "05" || JGSY_Type == "07")
            {
                //内设机构统计-1为内设机构代码JGSY_PARENT_CODE的级次
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetZXNSQKHJ_Report").ToString(), EscapeLiteral(JGSY_Code + "-1%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (JGSY_Type == "11")
            {
                //内设机构统计
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetJDXZNSQKHJ_Report").ToString(), EscapeLiteral(JGSY_Code + "-1%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (JGSY_Type == "13")
            {
                //事业单位内设机构统计
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetSYDWNSQKHJ_Report").ToString(), EscapeLiteral(JGSY_Code + "-6%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            return dt;
        }
        public DataTable GetReport(string JGSY_Code, string JGSY_Type)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            //行政内设机构
            if (JGSY_Type == "05" || JGSY_Type == "07")
            {
                //内设机构统计-1为内设机构代码JGSY_PARENT_CODE的级次
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetZXNSQKHJ").ToString(), EscapeLiteral(JGSY_Code + "-1%"), EscapeLiteral(JGSY_Type), EscapeLiteral(JGSY_Code + "-2%"));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (JGSY_Type == "11")
            {
                //内设机构统计
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetJDXZNSQKHJ").ToString(), EscapeLiteral(JGSY_Code + "-1%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (JGSY_Type == "13")
            {
                //事业单位内设机构统计
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetSYDWNSQKHJ").ToString(), EscapeLiteral(JGSY_Code + "-6%"), EscapeLiteral(JGSY_Type));
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 获得下级机构统计
        /// </summary>
        /// <param name="JGSY_Code"></param>
        /// <returns></returns>
        public DataTable getXSJGReport(string JGSY_Code)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            // The template gets a single argument: the code plus "-2%" with quotes doubled, e.g.
            // X-2%.
            sb.AppendFormat(SqlConfig.GetSql("DataManage.GetZGXSJGQK_Report").ToString(), EscapeLiteral(JGSY_Code + "-2%"));
            
            string sql = sb.ToString();
            dt = DBHelperOleDb.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获得下级机构统计合计
        /// </summary>
        /// <param name="JGSY_Code"></param>
        /// <returns></returns>
        public DataTable GetReportOtherInfoXSJG(string JGSY_Code)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(SqlConfig.GetSql("DataManage.GetZGXSJGQKHJ_Report").ToString(), EscapeLiteral(JGSY_Code + "-2%"));
            // After formatting, every literal @JGSY_CODE in the SQL text is replaced by the quoted
            // code, so no parameter array is needed. For example, code A'1 becomes 'A''1', and a
            // null code becomes ''.
            string sql = sb.ToString().Replace("@JGSY_CODE","'"+(JGSY_Code ?? "").Replace("'","''")+"'");
            dt = DBHelperOleDb.Query(sql).Tables[0];
            return dt;
        }
        private static string EscapeLiteral(string value)
        {
            // Doubles every single quote and maps null to an empty string, e.g. O'B becomes O''B.
            // It leaves other characters, including % and _, as they are.
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// 获得直管编码统计
        /// </summary>
        /// <param name="strJGCode"></param>
        /// <returns></returns>
        public DataSet GetZGBMOtherInfo(string strJGCode)
        {
            string sql = @"SELECT A.ZGBM_JDRYS ,A.ZGBM_JZRS FROM ZGBM AS A WHERE 1=1 AND A.JGSY_CODE=@JGSY_CODE";
            // A null code is sent as DBNull.Value. The whole DataSet is returned, not just its
            // first table.
            OleDbParameter[] parm = { new OleDbParameter("@JGSY_CODE", (object)strJGCode ?? DBNull.Value) };
            return DBHelperOleDb.Query(sql, parm);
        }
        public DataSet GetAddOtherInfo(string strJGCode)
        {
            string sql = @"SELECT A.SYDW_CGBZRS,A.SYDW_JDRYS,A.SYDW_JZRS,A.SYDW_CG_ZZ,A.SYDW_BWPYRY FROM SYDW AS A WHERE 1=1 AND A.JGSY_CODE=@JGSY_CODE";
            // Same pattern as GetZGBMOtherInfo, reading SYDW columns for one code.
            OleDbParameter[] parm = { new OleDbParameter("@JGSY_CODE", (object)strJGCode ?? DBNull.Value) };
            return DBHelperOleDb.Query(sql, parm);
        }
        #region getReportInfo
        /// <summary>
        /// 获得事业单位及内设机构基本情况统计报表数据
        /// </summary>
        /// <param name="JGSY_Code"></param>
        /// <param name="JGSY_Type"></param>
        /// <returns></returns>
        public DataTable getReportInfo(string JGSY_Code, string JGSY_Type)
        {
            // Only parm[1] is read back below, but both parameters are still passed along with the
            // query.
            OleDbParameter[] parm ={
                         new OleDbParameter("@JGSY_Type",JGSY_Type),
                         new OleDbParameter("@JGSY_CODE",JGSY_Code)
                         };
            
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();

            
             // Any type other than Constant.JGLX_SYDW skips the query and returns the empty table.
             if (JGSY_Type == Constant.JGLX_SYDW)//事业单位基本情况
            {
                sb.Append(SqlConfig.GetSql("DataManage.GetSYDWSJHZB_ReportInfo").ToString());
                // The code is trimmed and its single quotes doubled, because it is written
                // straight into the SQL text.
                string code = parm[1].Value.ToString().Trim().Replace("'", "''");
                // The global tree's JGSY_TYPE sets the scope. When it is "5", the unit whose code
                // equals the value is included along with rows whose parent code's first 15
                // characters equal it; otherwise only the latter are included. The appended text
                // starts with " and", so the template must end where another condition can follow.
                if (Global.JgsyTree.JGSY_TYPE == "5")
                    sb.Append(" and (left(a.jgsy_parent_code,15)='" + code + "' or a.jgsy_code='" + code + "')  order by JGSY_CODE_ORDER");
                else
                    sb.Append(" and left(a.jgsy_parent_code,15)='" + code + "'  order by JGSY_CODE_ORDER");
                
                dt = DBHelperOleDb.Query(sb.ToString(), parm).Tables[0];
                
            }

            return dt;
        }
        /// <summary>
        /// 获得事业单位及内设机构基本情况统计报表数据 合计
        /// </summary>
        /// <param name="JGSY_Code"></param>
        /// <param name="JGSY_Type"></param>
        /// <returns></returns>
        public DataTable getReportInfoSUM(string JGSY_Code, string JGSY_Type)
        {
            OleDbParameter[] parm ={
                         new OleDbParameter("@JGSY_Type",JGSY_Type),
                         new OleDbParameter("@JGSY_CODE",JGSY_Code)
                         };
            
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();

            
             if (JGSY_Type == Constant.JGLX_SYDW)//事业单位基本情况
            {
                // Same scope filter as getReportInfo but with no ORDER BY, so row order is left to
                // the SUM template.
                sb.Append(SqlConfig.GetSql("DataManage.GetSYDWSJHZB_ReportInfoSUM").ToString());
                string code = parm[1].Value.ToString().Trim().Replace("'", "''");
                // Reads the same shared Global.JgsyTree value, so totals and detail rows agree
                // only if it does not change between the two calls.
                if (Global.JgsyTree.JGSY_TYPE == "5")
                    sb.Append(" and (left(a.jgsy_parent_code,15)='" + code + "' or a.jgsy_code='" + code + "') ");
                else
                    sb.Append(" and left(a.jgsy_parent_code,15)='" + code + "'");
                                
                dt = DBHelperOleDb.Query(sb.ToString(), parm).Tables[0];
                
            }

            return dt;
        }
        #endregion getReportInfo
    }
}
