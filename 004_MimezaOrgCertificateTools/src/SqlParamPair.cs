/*
 * Pairs one SQL statement with its OleDb parameters for DBHelperOleDb.ExecuteSqlTran, which runs a
 * list of pairs in order in one transaction. The one-argument constructor leaves Param null,
 * meaning no parameters.
 */
namespace Mimeza.OrgCertificate.Tools
{
    public class SqlParamPair
    {
        public SqlParamPair(string sql, OleDbParameter[] param)
        {
            Sql = sql;
            Param = param;
        }

        private string sql;
        private OleDbParameter[] param;

        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public OleDbParameter[] Param
        {
            get { return param; }
            set { param = value; }
        }

        /// <summary>
        /// 无参数的SQL语句
        /// </summary>
        public SqlParamPair(string sql)
        {
            Sql = sql;
        }

    }
}
