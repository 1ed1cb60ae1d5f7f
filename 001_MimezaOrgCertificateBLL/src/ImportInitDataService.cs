/*
 * Reads a version value through SqlConfig's query and checks a database for a checkData
 * configuration row. Calls that take a path use DBHelperOleDb2, while GetCurrentAPPVersion uses
 * DBHelperOleDb with no path argument.
 */
using System.Data;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.BLL
{
    public class ImportInitDataService
    {
        /// <summary>
        /// Lookup key for SqlConfig.GetSql; both version methods use it, so they run the same query
        /// through different helpers.
        /// </summary>
        private const string INIT_DATA_GET_VERSION_INFO = "InitData.GetVersionInfo";


        public static string GetNewImportVersion(string dbFilePath)
        {
            string version = "";
            // DBPath is static, so this assignment also applies to any later DBHelperOleDb2 call.
            DBHelperOleDb2.DBPath = dbFilePath;
            try
            {
                version = DBHelperOleDb2.GetSingle(SqlConfig.GetSql(INIT_DATA_GET_VERSION_INFO)).ToString();
            }
            catch
            {
                version = "";
            }
            return version;
        }


        /// <summary>
        /// 获取当前APP的版本号
        /// </summary>
        /// <returns>版本号</returns>
        public static string GetCurrentAPPVersion()
        {
            object version = DBHelperOleDb.GetSingle(SqlConfig.GetSql(INIT_DATA_GET_VERSION_INFO));
            if (version == null)
            {
                return string.Empty;
            }
            else
                return version.ToString();
        }

        /// <summary>
        /// 查看打开的数据是不是新数据
        /// </summary>
        /// <param name="dbFilePath">数据库文件路径</param>
        /// <returns>为true表示为新数据库，否则为false</returns>
        public static bool IsNewDataAccess(string dbFilePath)
        {
            DBHelperOleDb2.DBPath = dbFilePath;

            string sql = "select * from sys_configure t where t.sconf_type='checkData'";

            DataTable dt = DBHelperOleDb2.Query(sql).Tables[0];

            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }

    }
}
