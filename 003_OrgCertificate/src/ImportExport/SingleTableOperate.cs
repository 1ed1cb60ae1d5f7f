/*
 * Holds one delete and one insert SQL statement as a pair, set through the constructor or the
 * properties; nothing here executes them.
 */
namespace OrgCertificate.ImportExport
{
    public class SingleTableOperate
    {
        string deleteSql;
        string insertSql;
        /// <summary>
        /// Assigns through the properties, so both fields take the given strings as they are, null
        /// included.
        /// </summary>
        public SingleTableOperate(string deleteSql, string insertSql)
        {
            this.DeleteSql = deleteSql;
            this.InsertSql = insertSql;
        }

        public string DeleteSql
        {
            get { return deleteSql; }
            set { deleteSql = value; }
        }

        public string InsertSql
        {
            get { return insertSql; }
            set { insertSql = value; }
        }
    }
}
