/*
 * Fetches one record's extended detail by loading a configured SQL statement by key and running it
 * with the given code as its only parameter, returning the result as a DataSet.
 */
using System.Text;
using System.Data;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// JGSY_DETAILEX_DSHDAO 的摘要说明
    /// </summary>
    public partial class JGSY_DETAILEX_DSHDAO
    {
        /// <summary>
        /// 单条记录详细
        /// </summary>
        /// <param name="JGSY_CODE">JGSY_CODE</param>
        /// <returns></returns>
        public DataSet FindROW(string JGSY_CODE)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetJGSY_DETAILEXByJGSY_CODE"));

            // OleDb binds parameters by position rather than by name, so this single value fills
            // the first placeholder of the configured query.
            OleDbParameter[] paras =
			{
				new OleDbParameter("@JGSY_CODE", JGSY_CODE)			
			};

            return DBHelperOleDb.Query(strSql.ToString(), paras);
        }

    }
}
