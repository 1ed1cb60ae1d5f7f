/*
 * Updates the stored password for a named user by running a configured SQL statement with two
 * parameters, and reports true when at least one row changed.
 */
using Mimeza.OrgCertificate.Tools;
using System.Data.OleDb;

namespace Mimeza.OrgCertificate.DAL
{
    public class SysConfigPWDAO
    {
        public static bool setPw(string username,string password)
        {
            // OleDb matches parameters by position, so password must come before user name, as the
            // configured statement expects.
            OleDbParameter[] parameters = {new OleDbParameter("@JS_USER_PASSWORD",OleDbType.VarChar,30),new OleDbParameter("@JS_USER_NAME",OleDbType.VarChar,225)};
            parameters[0].Value = password;
            parameters[1].Value = username;

            int res= DBHelperOleDb.ExecuteSql(SqlConfig.GetSql("SystemSetting.UpdatePasswordByUSER_NAME"), parameters);
            if (res > 0)
                return true;
            return false;
        }
    }
}
