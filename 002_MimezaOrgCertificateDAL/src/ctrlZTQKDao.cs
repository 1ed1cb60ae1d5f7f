/*
 * Runs caller-supplied SQL text through Tools.DBHelperOleDb.Query, binding one string value as the
 * query's only parameter and returning the resulting DataSet.
 */
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace Mimeza.OrgCertificate.DAL
{
    public class ctrlZTQKDao
    {
        private LXFSDAO lxfs = new LXFSDAO();
        private DataTable dtInfo = new DataTable();
        private DataTable dtLxfs = new DataTable();
        private DataTable[] dts = new DataTable[3];

        public DataSet GetList(string cmd, string strWhere)
        {
            OleDbParameter[] parameters = 
            {
					new OleDbParameter("@ValID", strWhere)
				};
            StringBuilder strSql = new StringBuilder();
            strSql.Append(cmd);
            return Tools.DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 查询机构监管信息
        /// </summary>
        public DataSet getZTQK_JGBZInfo(string cmd, string jgsycode)
        {
             // jgsycode is likewise bound by position to cmd's placeholder.
             OleDbParameter[] parameters = 
            {
					new OleDbParameter("@JGSY_CODE", jgsycode)
				};
             return Tools.DBHelperOleDb.Query(cmd, parameters);
           
        }
    }
}
