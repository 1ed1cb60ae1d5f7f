/*
 * Reads and writes rows of the JGZN_DSH table over OleDb, and each method sends one SQL statement
 * through DBHelperOleDb. Add and Update build their column lists at run time from the model
 * properties that are not null, so a null property is left out of the statement. The Exists
 * methods and the GetModel methods look rows up by id, by code or by code plus business id.
 * GetList adds a caller's filter text to a fixed query. No state is shared between calls. OleDb
 * binds parameters by position, so each parameter list is kept in the order its placeholders
 * appear in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:JGZN_DSH
    /// </summary>
    public class JGZN_DSHDAO
    {
        /// <summary>
        /// The constructor sets nothing, because each method builds its own SQL text and parameter
        /// array from scratch.
        /// </summary>
        public JGZN_DSHDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // Builds a count query on the primary id and passes it to DBHelperOleDb.Exists, which
            // turns the count into the boolean result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JGZN_DSH");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Looks for a row with this code whose BNS_ID also appears among business rows that have
        /// bns_state '1' and the same code.
        /// </summary>
        public bool ExistsByJgsyCode(string jgsy_code)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JGZN_DSH");
            strSql.Append(" where jgsy_code=@jgsy_code and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code=@JGSY_CODE)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@jgsy_code", OleDbType.VarChar,200)			};
            parameters[0].Value = jgsy_code;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// This is a prefix variant of the check above. The JGZN_DSH code only has to start with
        /// jgsyCode, but the business row must match the code exactly and have bns_state '1'.
        /// </summary>
        public bool ExistsByNSjgsyCode(string jgsyCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JGZN_DSH");
            strSql.Append(" where jgsy_code like @jgsyCode and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code=@JGSYCODE)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@jgsyCode", OleDbType.VarChar,200),
					new OleDbParameter("@JGSYCODE", OleDbType.VarChar,200)			};
            // A wildcard is added for the LIKE: "1234" becomes "1234%", which matches "1234" and
            // "12345". A null jgsyCode becomes "%" under C# string concatenation, so it matches
            // any code.
            parameters[0].Value = jgsyCode + "%";
            // This is the second placeholder in the SQL, so it must stay second in the array. Null
            // is sent as an empty string.
            parameters[1].Value = jgsyCode ?? string.Empty;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.JGZN_DSH model)
        {
            // strSql1 collects column names and strSql2 collects the matching placeholders. Both
            // are appended in the same blocks, so column, placeholder and parameter stay aligned.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();

            // Each block below runs only for a non-null property. Example: with only DSH_ID and
            // BNS_ID set, the lists become "DSH_ID,BNS_ID," and "@DSH_ID,@BNS_ID,".
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                strSql2.Append("@DSH_ID,");
                parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.DSH_ID;
            }
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append("@BNS_ID,");
                parameters.Add(new OleDbParameter("@BNS_ID", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.BNS_ID;
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.JGZN_DESP != null)
            {
                strSql1.Append("JGZN_DESP,");
                strSql2.Append("@JGZN_DESP,");
                // Size 0 leaves the size unset, so OleDb infers it from the length of the assigned
                // text rather than cutting it to a fixed width.
                parameters.Add(new OleDbParameter("@JGZN_DESP", OleDbType.VarChar, 0));
                parameters[parameters.Count - 1].Value = model.JGZN_DESP;
            }
            if (model.JGZN_STANDBY1 != null)
            {
                strSql1.Append("JGZN_STANDBY1,");
                strSql2.Append("@JGZN_STANDBY1,");
                parameters.Add(new OleDbParameter("@JGZN_STANDBY1", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGZN_STANDBY1;
            }
            if (model.JGZN_PZWH != null)
            {
                strSql1.Append("JGZN_PZWH,");
                strSql2.Append("@JGZN_PZWH,");
                parameters.Add(new OleDbParameter("@JGZN_PZWH", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGZN_PZWH;
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql1.Append("CHANGE_TYPE,");
                strSql2.Append("@CHANGE_TYPE,");
                parameters.Add(new OleDbParameter("@CHANGE_TYPE", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.CHANGE_TYPE;
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql1.Append("CHANGE_CONTENT,");
                strSql2.Append("@CHANGE_CONTENT,");
                parameters.Add(new OleDbParameter("@CHANGE_CONTENT", OleDbType.VarChar, 4000));
                parameters[parameters.Count - 1].Value = model.CHANGE_CONTENT;
            }
            // The trailing comma is removed here, so the EndsWith checks at the insert step find
            // none and append the lists as they are. "DSH_ID,BNS_ID," becomes "DSH_ID,BNS_ID".
            if (strSql1.ToString().EndsWith(","))
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            if (strSql2.ToString().EndsWith(","))
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            strSql.Append("insert into JGZN_DSH(");
            if (strSql1.ToString().EndsWith(","))
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            else
                strSql.Append(strSql1.ToString());
            strSql.Append(")");
            strSql.Append(" values (");
            if (strSql2.ToString().EndsWith(","))
                strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
            else
                strSql.Append(strSql2.ToString());
            strSql.Append(")");
            // ExecuteSql's affected-row count is turned into a boolean: one or more inserted rows
            // gives true.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.JGZN_DSH model)
        {
            // Only non-null properties go into the SET list. DSH_ID is never set, because it only
            // identifies the row in the WHERE clause.
            StringBuilder strSql = new StringBuilder();
            string sql = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.JGSY_CODE != null)
            {
                sql += "JGSY_CODE = @JGSY_CODE,";
                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.JGZN_DESP != null)
            {
                sql += "JGZN_DESP = @JGZN_DESP,";
                parameters.Add(new OleDbParameter("@JGZN_DESP", OleDbType.VarChar, 0));
                parameters[parameters.Count - 1].Value = model.JGZN_DESP;
            }
            if (model.JGZN_STANDBY1 != null)
            {
                sql += "JGZN_STANDBY1 = @JGZN_STANDBY1,";
                parameters.Add(new OleDbParameter("@JGZN_STANDBY1", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGZN_STANDBY1;
            }
            if (model.JGZN_PZWH != null)
            {
                sql += "JGZN_PZWH = @JGZN_PZWH,";
                parameters.Add(new OleDbParameter("@JGZN_PZWH", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGZN_PZWH;
            }
            // Here BNS_ID comes after JGZN_PZWH, unlike in Add. This is fine because each SET
            // fragment and its parameter are added together.
            if (model.BNS_ID != null)
            {
                sql += "BNS_ID = @BNS_ID,";
                parameters.Add(new OleDbParameter("@BNS_ID", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.BNS_ID;
            }
            if (model.CHANGE_TYPE != null)
            {
                sql += "CHANGE_TYPE = @CHANGE_TYPE,";
                parameters.Add(new OleDbParameter("@CHANGE_TYPE", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.CHANGE_TYPE;
            }
            if (model.CHANGE_CONTENT != null)
            {
                sql += "CHANGE_CONTENT = @CHANGE_CONTENT,";
                parameters.Add(new OleDbParameter("@CHANGE_CONTENT", OleDbType.VarChar, 4000));
                parameters[parameters.Count - 1].Value = model.CHANGE_CONTENT;
            }
            // The id parameter is added last because @DSH_ID is the last placeholder in the
            // statement, in the WHERE clause, and OleDb matches parameters by order.
            if (model.DSH_ID != null)
            {
                parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.DSH_ID;
            }


            strSql.Append("update JGZN_DSH set ");
            // The trailing comma is removed from the SET list. For example, "JGSY_CODE =
            // @JGSY_CODE,BNS_ID = @BNS_ID," loses its final comma.
            if (sql.EndsWith(","))
                strSql.Append(sql.Remove(sql.ToString().Length - 1, 1));
            else
                strSql.Append(sql.ToString());
            strSql.Append(" where DSH_ID=@DSH_ID ");
            // Returns false when no row has the given DSH_ID, because no row is affected.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DSH_ID)
        {

            // Deletes by primary id and returns true only when a row was actually removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JGZN_DSH ");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteByJgsyCode(string JGSY_CODE)
        {

            // Every row with this code is deleted, not just one, and the result is true if at
            // least one went.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JGZN_DSH ");
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,200)			};
            parameters[0].Value = JGSY_CODE;

            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DSH_IDlist)
        {
            // Accepts a comma-separated id list, with or without SQL-style single quotes. Each id
            // is turned into its own numbered parameter rather than being placed in the SQL text.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder placeholders = new StringBuilder();
            // A null list is treated as empty. It yields no parameters and the method returns
            // false without running a query.
            foreach (string item in (DSH_IDlist ?? string.Empty).Split(','))
            {
                string value = item.Trim();
                // The length check of at least 2 keeps a lone "'" from being taken as a quoted
                // value. Inside quotes, a doubled '' becomes one quote, so "'b''c'" gives b'c.
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                // Blank entries are skipped, so "a,,b" or a trailing comma adds no empty id.
                if (value.Length == 0)
                    continue;
                // Names come from the current parameter count. Input "'a', 'b', c" gives
                // placeholders "@DSH_ID0,@DSH_ID1,@DSH_ID2" with values a, b and c in the same
                // order.
                string name = "@DSH_ID" + parameters.Count;
                if (placeholders.Length > 0)
                    placeholders.Append(",");
                placeholders.Append(name);
                parameters.Add(new OleDbParameter(name, OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = value;
            }
            // With no usable id, false is returned before an "in ()" clause could be built.
            if (parameters.Count == 0)
                return false;
            strSql.Append("delete from JGZN_DSH ");
            strSql.Append(" where DSH_ID in (" + placeholders.ToString() + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGZN_DSH GetModel(string JGSY_CODE)
        {

            // Returns the first row whose code matches. If several rows share the code, the others
            // are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DSH_ID,JGSY_CODE,BNS_ID,JGZN_DESP,JGZN_STANDBY1,JGZN_PZWH,change_type,change_content from JGZN_DSH ");
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,200)			};
            parameters[0].Value = JGSY_CODE;

            Mimeza.OrgCertificate.Model.JGZN_DSH model = new Mimeza.OrgCertificate.Model.JGZN_DSH();
            // Query returns a DataSet, and the single select puts its rows in Tables[0].
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull cell converts to an empty string, so this check skips both database
                // nulls and empty text. The property then keeps the value the new model gave it.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null && ds.Tables[0].Rows[0]["BNS_ID"].ToString() != "")
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGZN_DESP"] != null && ds.Tables[0].Rows[0]["JGZN_DESP"].ToString() != "")
                {
                    model.JGZN_DESP = ds.Tables[0].Rows[0]["JGZN_DESP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGZN_STANDBY1"] != null && ds.Tables[0].Rows[0]["JGZN_STANDBY1"].ToString() != "")
                {
                    model.JGZN_STANDBY1 = ds.Tables[0].Rows[0]["JGZN_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGZN_PZWH"] != null && ds.Tables[0].Rows[0]["JGZN_PZWH"].ToString() != "")
                {
                    model.JGZN_PZWH = ds.Tables[0].Rows[0]["JGZN_PZWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["change_type"] != null && ds.Tables[0].Rows[0]["change_type"].ToString() != "")
                {
                    model.CHANGE_TYPE = ds.Tables[0].Rows[0]["change_type"].ToString();
                }
                if (ds.Tables[0].Rows[0]["change_content"] != null && ds.Tables[0].Rows[0]["change_content"].ToString() != "")
                {
                    model.CHANGE_CONTENT = ds.Tables[0].Rows[0]["change_content"].ToString();
                }
                return model;
            }
            else
            {
                // Callers get null, not an empty model, when no row matches.
                return null;
            }
        }
        /// <summary>
        /// Despite its name, this looks rows up by code plus business id rather than by DSH_ID, and
        /// fills the model the same way GetModel does.
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGZN_DSH GetModelbyDshId(string jgsy_code,string bns_id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DSH_ID,JGSY_CODE,BNS_ID,JGZN_DESP,JGZN_STANDBY1,JGZN_PZWH,change_type,change_content from JGZN_DSH ");
            strSql.Append(" where jgsy_code=@jgsy_code and bns_id=@bns_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@jgsy_code", OleDbType.VarChar,200),
					new OleDbParameter("@bns_id", OleDbType.VarChar,200)			};
            // Null arguments are sent as empty strings, so they can only match rows whose stored
            // value is empty text.
            parameters[0].Value = jgsy_code ?? string.Empty;
            parameters[1].Value = bns_id ?? string.Empty;

            Mimeza.OrgCertificate.Model.JGZN_DSH model = new Mimeza.OrgCertificate.Model.JGZN_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null && ds.Tables[0].Rows[0]["BNS_ID"].ToString() != "")
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGZN_DESP"] != null && ds.Tables[0].Rows[0]["JGZN_DESP"].ToString() != "")
                {
                    model.JGZN_DESP = ds.Tables[0].Rows[0]["JGZN_DESP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGZN_STANDBY1"] != null && ds.Tables[0].Rows[0]["JGZN_STANDBY1"].ToString() != "")
                {
                    model.JGZN_STANDBY1 = ds.Tables[0].Rows[0]["JGZN_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGZN_PZWH"] != null && ds.Tables[0].Rows[0]["JGZN_PZWH"].ToString() != "")
                {
                    model.JGZN_PZWH = ds.Tables[0].Rows[0]["JGZN_PZWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["change_type"] != null && ds.Tables[0].Rows[0]["change_type"].ToString() != "")
                {
                    model.CHANGE_TYPE = ds.Tables[0].Rows[0]["change_type"].ToString();
                }
                if (ds.Tables[0].Rows[0]["change_content"] != null && ds.Tables[0].Rows[0]["change_content"].ToString() != "")
                {
                    model.CHANGE_CONTENT = ds.Tables[0].Rows[0]["change_content"].ToString();
                }
                // Only the first matching row is mapped if the pair is not unique.
                return model;
            }
            else
            {
                // Null is returned when no row has both the code and the business id.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // The list omits BNS_ID, CHANGE_TYPE and CHANGE_CONTENT, so rows from it lack those
            // fields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DSH_ID,JGSY_CODE,JGZN_DESP,JGZN_STANDBY1,JGZN_PZWH ");
            strSql.Append(" FROM JGZN_DSH ");
            // "where 1=1" lets strWhere be added as is. It must start with a connector such as "
            // and JGSY_CODE='x'", and an empty string returns every row.
            strSql.Append(" where 1=1 ");
            // The filter text is added to the SQL unchanged with no parameters, so it is sent to
            // the database exactly as the caller wrote it.
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
