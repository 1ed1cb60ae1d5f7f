/*
 * Reads organisation rows from JGSY_COMMON, and single rows from JGSY_COMMON_DSH, and maps them
 * onto JGSYTree models. The list methods build SQL text, run it through DBHelperOleDb.Query and
 * pass the result to DataSetToList, which is the shared row-to-model mapper. The single-record
 * lookups bind the code as an OleDb parameter and map only the first returned row inline. Every
 * mapper copies a column only when its text is non-empty, so NULL columns leave the property
 * unset. The three strWhere methods return null when no row matches, while the SqlConfig-driven
 * methods return an empty list.
 */
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:JGSYTree
    /// </summary>
    public class JGSYTreeDAO
    {
        /// <summary>
        /// 得到数据列表--统一机构树
        /// </summary>
        public List<JGSYTree> GetJGSYTree(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE from JGSY_COMMON");
            // The caller's strWhere is spliced in as raw SQL after the fixed filters, so it must
            // be empty or begin with a connective such as " and ..." (or an ORDER BY); "where 1=1"
            // lets any fragment begin with AND. Only rows whose JGSY_STATES is '1' are returned.
            strSql.AppendFormat(" where 1=1 and JGSY_STATES='1' {0} ", strWhere);
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());

            // No rows gives null rather than an empty list, so callers must null-check;
            // DataSetToList alone would have returned an empty list here.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return this.DataSetToList(ds);
            }
            else
            {
                return null;
            }
        }

        public List<JGSYTree> GetJGSYTreeBZZ(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE from JGSY_COMMON");
            // Unlike GetJGSYTree there is no JGSY_STATES filter, so rows of type '04' or '12' are
            // returned whatever their state; strWhere is appended in the same way.
            strSql.AppendFormat(" where 1=1 and (JGSY_TYPE='04' OR JGSY_TYPE='12') {0} ", strWhere);
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());

            if (ds.Tables[0].Rows.Count > 0)
            {
                return this.DataSetToList(ds);
            }
            else
            {
                return null;
            }
        }

        public List<JGSYTree> GetJGSYTreeSYDWSJHZ(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE from JGSY_COMMON");
            // Apart from whitespace this is the same query text as GetJGSYTreeBZZ, so both methods
            // return the same rows for the same strWhere.
            strSql.AppendFormat(" where 1=1 and (JGSY_TYPE='04' or  JGSY_TYPE='12') {0} ", strWhere);
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                return this.DataSetToList(ds);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据当前用户找到起点机构
        /// </summary>
        public JGSYTree GetStartModel(string JGSYCODE)
        {

            StringBuilder strSql = new StringBuilder();
            // Looks up one code among rows with JGSY_STATES '1'; "top 1" limits the result to a
            // single row. A null code is sent as an empty string rather than as a null parameter
            // value.
            strSql.Append(@"select top 1 JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE from JGSY_COMMON");
            strSql.Append(" where  JGSY_CODE =@JGSY_CODE");
            strSql.Append(@" and JGSY_STATES='1'");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)};
            parameters[0].Value = JGSYCODE ?? string.Empty;
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);

            if (ds.Tables[0].Rows.Count > 0)
            {
                JGSYTree model = new JGSYTree();
                // A DataRow indexer yields DBNull rather than null for a NULL column, and DBNull's
                // ToString() is "", so the != "" test is what skips NULLs; a skipped property
                // keeps whatever the JGSYTree constructor gave it.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString() != "")
                {
                    model.JGSY_PARENT_CODE = ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString() != "")
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null && ds.Tables[0].Rows[0]["JGSY_NAME"].ToString() != "")
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString() != "")
                {
                    model.JGSY_PARENT_TYPE = ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString() != "")
                {
                    model.JGSY_SYSTEM_CODE = ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString();
                }
                // Unlike GetModel and DataSetToList, this lookup does not set IsSYDWOrSYDWNS.
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSYTree GetModel(string JGSYCODE)
        {

            StringBuilder strSql = new StringBuilder();
            // There is no JGSY_STATES filter here, so a code is found in any state. It also reads
            // JGSY_IFZFJG, which none of the list queries select. Only the first matching row is
            // mapped.
            strSql.Append(@"select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE,JGSY_IFZFJG from JGSY_COMMON");
            strSql.Append(" where  JGSY_CODE =@JGSY_CODE");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)};
            parameters[0].Value = JGSYCODE ?? string.Empty;
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);

            if (ds.Tables[0].Rows.Count > 0)
            {
                JGSYTree model = new JGSYTree();
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString() != "")
                {
                    model.JGSY_PARENT_CODE = ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString() != "")
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null && ds.Tables[0].Rows[0]["JGSY_NAME"].ToString() != "")
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString() != "")
                {
                    model.JGSY_PARENT_TYPE = ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString() != "")
                {
                    model.JGSY_SYSTEM_CODE = ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_IFZFJG"] != null && ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString() != "")
                {
                    model.JGSY_IFZFJG = ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString();
                }
                // Derived flag: a row with JGSY_TYPE "13" gets IsSYDWOrSYDWNS set to true, while a
                // row with "04" or with no type leaves it untouched.
                if (model.JGSY_TYPE == "12" || model.JGSY_TYPE == "13") model.IsSYDWOrSYDWNS = true;
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 将DATASET转LIST
        /// </summary>
        public List<JGSYTree> DataSetToList(DataSet ds)
        {
            // Any query whose result is passed here must return columns named JGSY_CODE,
            // JGSY_PARENT_CODE, DEP_CODE, JGSY_NAME, JGSY_TYPE, JGSY_PARENT_TYPE and
            // JGSY_SYSTEM_CODE, because reading a missing column by name throws ArgumentException.
            // Only Tables[0] is read. A null DataSet or an empty table yields an empty list, never
            // null.
            List<JGSYTree> listData = new List<JGSYTree>();

            if (ds != null)
            {
                // Rows map one-to-one in table order, so the list keeps whatever ordering the
                // query produced.
                foreach (DataRow rows in ds.Tables[0].Rows)
                {
                    JGSYTree model = new JGSYTree();
                    if (rows["JGSY_CODE"] != null && rows["JGSY_CODE"].ToString() != "")
                    {
                        model.JGSY_CODE = rows["JGSY_CODE"].ToString();
                    }
                    if (rows["JGSY_PARENT_CODE"] != null && rows["JGSY_PARENT_CODE"].ToString() != "")
                    {
                        model.JGSY_PARENT_CODE = rows["JGSY_PARENT_CODE"].ToString();
                    }
                    if (rows["DEP_CODE"] != null && rows["DEP_CODE"].ToString() != "")
                    {
                        model.DEP_CODE = rows["DEP_CODE"].ToString();
                    }
                    if (rows["JGSY_NAME"] != null && rows["JGSY_NAME"].ToString() != "")
                    {
                        model.JGSY_NAME = rows["JGSY_NAME"].ToString();
                    }
                    if (rows["JGSY_TYPE"] != null && rows["JGSY_TYPE"].ToString() != "")
                    {
                        model.JGSY_TYPE = rows["JGSY_TYPE"].ToString();
                    }
                    if (rows["JGSY_PARENT_TYPE"] != null && rows["JGSY_PARENT_TYPE"].ToString() != "")
                    {
                        model.JGSY_PARENT_TYPE = rows["JGSY_PARENT_TYPE"].ToString();
                    }
                    if (rows["JGSY_SYSTEM_CODE"] != null && rows["JGSY_SYSTEM_CODE"].ToString() != "")
                    {
                        model.JGSY_SYSTEM_CODE = rows["JGSY_SYSTEM_CODE"].ToString();
                    }
                    // Uses the same type rule as GetModel: types "12" and "13" set IsSYDWOrSYDWNS.
                    if (model.JGSY_TYPE == "12" || model.JGSY_TYPE == "13") model.IsSYDWOrSYDWNS = true;
                    listData.Add(model);
                }
            }
            return listData;
        }



        /// <summary>
        /// 得到数据列表 申请材料
        /// </summary>
        public List<JGSYTree> GetApplyJgsyTree(string userName)
        {
            // The text stored under this key is used as a composite format string, with the
            // escaped user name filling its {0} slot. Any literal brace in that SQL must be
            // doubled, or string.Format throws FormatException. The result is never null, unlike
            // GetJGSYTree.
            string sql = string.Format(SqlConfig.GetSql("DataManage.GetApplyJGSYTree"), QuoteLiteral(userName));
            DataSet ds = DBHelperOleDb.Query(sql);
            return this.DataSetToList(ds);
        }

        /// <summary>
        /// 得到数据列表 人员导出
        /// </summary>
        public List<JGSYTree> GetExportJgsyTree(string userName)
        {
            // Follows the same pattern as GetApplyJgsyTree with a different stored query; an empty
            // result yields an empty list.
            string sql = string.Format(SqlConfig.GetSql("ImportExport.GetExportJgsyTree"), QuoteLiteral(userName));
            DataSet ds = DBHelperOleDb.Query(sql);
            return this.DataSetToList(ds);
        }

        private static string QuoteLiteral(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // ab'c becomes ab''c, and null becomes an empty string. It adds no enclosing quotes,
            // so the stored SQL must place {0} between quotes.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// 得到一个对象实体------机构送审库
        /// </summary>
        public JGSYTree GetDSHModel(string JGSYCODE)
        {

            StringBuilder strSql = new StringBuilder();
            // Same parameterised lookup as GetModel, but against JGSY_COMMON_DSH. It has no state
            // filter, reads no JGSY_IFZFJG and sets no IsSYDWOrSYDWNS flag.
            strSql.Append(@"select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE from JGSY_COMMON_DSH");
            strSql.Append(" where  JGSY_CODE =@JGSY_CODE");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)};
            parameters[0].Value = JGSYCODE ?? string.Empty;
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);

            if (ds.Tables[0].Rows.Count > 0)
            {
                JGSYTree model = new JGSYTree();
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString() != "")
                {
                    model.JGSY_PARENT_CODE = ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString() != "")
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null && ds.Tables[0].Rows[0]["JGSY_NAME"].ToString() != "")
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString() != "")
                {
                    model.JGSY_PARENT_TYPE = ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString() != "")
                {
                    model.JGSY_SYSTEM_CODE = ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
        }
    }
}
