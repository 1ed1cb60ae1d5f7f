/*
 * Data access for the GWY_TAA_DSH table, keyed by GDT_ID, with every call passing SQL text and
 * OleDb parameters to the static DBHelperOleDb helper. Add and Update build their column lists
 * from whichever model properties are non-null, so a null property is left out of the statement
 * rather than written as NULL. The single-key methods bind GDT_ID as a VarChar(38) parameter.
 * GetModel and GetModelByCondition map the first result row back onto a new model.
 * GetModelByCondition and GetGWY_TAA_DSHList append the caller's filter text to the SQL as it is.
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
    /// 数据访问类:GWY_TAA_DSH
    /// </summary>
    public class GWY_TAA_DSHDAO
    {
        public GWY_TAA_DSHDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GDT_ID)
        {
            // Counts rows with the given key; the true/false result comes from
            // DBHelperOleDb.Exists on this count query.
            StringBuilder Sql = new StringBuilder();
            Sql.Append("select count(1) from GWY_TAA_DSH");
            Sql.Append(" where GDT_ID=@GDT_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GDT_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GDT_ID;

            return DBHelperOleDb.Exists(Sql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.GWY_TAA_DSH model)
        {
            // Sql1 collects the column names and Sql2 the matching placeholders, kept in step so
            // the nth column pairs with the nth value and the nth parameter.
            StringBuilder Sql = new StringBuilder();
            StringBuilder Sql1 = new StringBuilder();
            List<OleDbParameter> paramsList = new List<OleDbParameter>();
            StringBuilder Sql2 = new StringBuilder();
            // Only null is skipped; an empty string is still inserted. The same pattern repeats
            // for each property below.
            if (model.GDT_ID != null)
            {
                Sql1.Append("GDT_ID,");
                Sql2.Append("@GDT_ID,");
                paramsList.Add(new OleDbParameter("@GDT_ID", OleDbType.VarChar, 38));
                // The parameter just added is the last in the list, so its value is set through
                // Count - 1.
                paramsList[paramsList.Count - 1].Value = model.GDT_ID;
            }
            if (model.DSH_ID != null)
            {
                Sql1.Append("DSH_ID,");
                Sql2.Append("@DSH_ID,");
                paramsList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 32));
                paramsList[paramsList.Count - 1].Value = model.DSH_ID;
            }
            if (model.GDT_GWYID != null)
            {
                Sql1.Append("GDT_GWYID,");
                Sql2.Append("@GDT_GWYID,");
                paramsList.Add(new OleDbParameter("@GDT_GWYID", OleDbType.VarChar, 38));
                paramsList[paramsList.Count - 1].Value = model.GDT_GWYID;
            }
            if (model.GDT_YEAR != null)
            {
                Sql1.Append("GDT_YEAR,");
                Sql2.Append("@GDT_YEAR,");
                paramsList.Add(new OleDbParameter("@GDT_YEAR", OleDbType.VarChar, 10));
                paramsList[paramsList.Count - 1].Value = model.GDT_YEAR;
            }
            if (model.GDT_RATING != null)
            {
                Sql1.Append("GDT_RATING,");
                Sql2.Append("@GDT_RATING,");
                paramsList.Add(new OleDbParameter("@GDT_RATING", OleDbType.VarChar, 10));
                paramsList[paramsList.Count - 1].Value = model.GDT_RATING;
            }
            if (model.GDT_JGSY_CODE != null)
            {
                Sql1.Append("GDT_JGSY_CODE,");
                Sql2.Append("@GDT_JGSY_CODE,");
                paramsList.Add(new OleDbParameter("@GDT_JGSY_CODE", OleDbType.VarChar, 100));
                paramsList[paramsList.Count - 1].Value = model.GDT_JGSY_CODE;
            }
            if (model.GDT_ISGWY != null)
            {
                Sql1.Append("GDT_ISGWY,");
                Sql2.Append("@GDT_ISGWY,");
                paramsList.Add(new OleDbParameter("@GDT_ISGWY", OleDbType.VarChar, 10));
                paramsList[paramsList.Count - 1].Value = model.GDT_ISGWY;
            }
            // Each included column leaves a trailing comma; it is trimmed here so the lists can be
            // joined into the statement.
            if (Sql1.ToString().EndsWith(","))
            {
                Sql1.Remove(Sql1.ToString().Length - 1, 1);
            }
            if (Sql2.ToString().EndsWith(","))
            {
                Sql2.Remove(Sql2.ToString().Length - 1, 1);
            }
            // Example: with only GDT_ID and GDT_RATING set this yields "insert into
            // GWY_TAA_DSH(GDT_ID,GDT_RATING) values (@GDT_ID,@GDT_RATING)".
            Sql.Append("insert into GWY_TAA_DSH(");
            // The comma was already trimmed above, so the else branch appends the list as it
            // stands.
            if (Sql1.ToString().EndsWith(","))
            {
                Sql.Append(Sql1.Remove(Sql1.ToString().Length - 1, 1));
            }
            else
            {
                Sql.Append(Sql1.ToString());
            }
            Sql.Append(")");
            Sql.Append(" values (");
            if (Sql2.ToString().EndsWith(","))
            {
                Sql.Append(Sql2.Remove(Sql2.ToString().Length - 1, 1));
            }
            else
            {
                Sql.Append(Sql2.ToString());
            }
            Sql.Append(")");
            DBHelperOleDb.ExecuteSql(Sql.ToString(), paramsList.ToArray());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.GWY_TAA_DSH model)
        {
            // Builds a SET clause from the non-null properties only, so null properties keep their
            // stored values; GDT_ID is the row key and is never assigned.
            StringBuilder Sql = new StringBuilder();
            string Sql1 = string.Empty;
            List<OleDbParameter> paramsList = new List<OleDbParameter>();
            // OleDb binds parameters by position, so they are added in the same order as their
            // placeholders appear in the SET clause.
            if (model.DSH_ID != null)
            {
                Sql1 += "DSH_ID = @DSH_ID,";
                paramsList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 32));
                paramsList[paramsList.Count - 1].Value = model.DSH_ID;
            }
            if (model.GDT_GWYID != null)
            {
                Sql1 += "GDT_GWYID = @GDT_GWYID,";
                paramsList.Add(new OleDbParameter("@GDT_GWYID", OleDbType.VarChar, 38));
                paramsList[paramsList.Count - 1].Value = model.GDT_GWYID;
            }
            if (model.GDT_YEAR != null)
            {
                Sql1 += "GDT_YEAR = @GDT_YEAR,";
                paramsList.Add(new OleDbParameter("@GDT_YEAR", OleDbType.VarChar, 10));
                paramsList[paramsList.Count - 1].Value = model.GDT_YEAR;
            }
            if (model.GDT_RATING != null)
            {
                Sql1 += "GDT_RATING = @GDT_RATING,";
                paramsList.Add(new OleDbParameter("@GDT_RATING", OleDbType.VarChar, 10));
                paramsList[paramsList.Count - 1].Value = model.GDT_RATING;
            }
            if (model.GDT_JGSY_CODE != null)
            {
                Sql1 += "GDT_JGSY_CODE = @GDT_JGSY_CODE,";
                paramsList.Add(new OleDbParameter("@GDT_JGSY_CODE", OleDbType.VarChar, 100));
                paramsList[paramsList.Count - 1].Value = model.GDT_JGSY_CODE;
            }
            if (model.GDT_ISGWY != null)
            {
                Sql1 += "GDT_ISGWY = @GDT_ISGWY,";
                paramsList.Add(new OleDbParameter("@GDT_ISGWY", OleDbType.VarChar, 10));
                paramsList[paramsList.Count - 1].Value = model.GDT_ISGWY;
            }
            // The key parameter is added after all SET parameters because its placeholder comes
            // last, in the WHERE clause.
            if (model.GDT_ID != null)
            {
                paramsList.Add(new OleDbParameter("@GDT_ID", OleDbType.VarChar, 38));
                paramsList[paramsList.Count - 1].Value = model.GDT_ID;
            }
            Sql.Append("update GWY_TAA_DSH set ");
            // Drops the trailing comma left by the last assignment, e.g. "DSH_ID =
            // @DSH_ID,GDT_YEAR = @GDT_YEAR," becomes "DSH_ID = @DSH_ID,GDT_YEAR = @GDT_YEAR".
            if (Sql1.EndsWith(","))
            {
                Sql.Append(Sql1.Remove(Sql1.ToString().Length - 1, 1));
            }
            else
            {
                Sql.Append(Sql1.ToString());
            }
            Sql.Append(" where GDT_ID=@GDT_ID ");
            // True when at least one row matched the key; a key with no row gives false.
            int rows = DBHelperOleDb.ExecuteSql(Sql.ToString(), paramsList.ToArray());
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
        public bool Delete(string GDT_ID)
        {
            // Removes the row with this key; returns true if the helper reports at least one
            // affected row.
            StringBuilder Sql = new StringBuilder();
            Sql.Append("delete from GWY_TAA_DSH ");
            Sql.Append(" where GDT_ID=@GDT_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GDT_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GDT_ID;

            int rows = DBHelperOleDb.ExecuteSql(Sql.ToString(), parameters);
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
        public bool DeleteList(string GDT_IDlist)
        {
            // Turns a comma-separated key string into one parameter per key, so the values never
            // enter the SQL text themselves.
            StringBuilder Sql = new StringBuilder();
            Sql.Append("delete from GWY_TAA_DSH ");
            List<OleDbParameter> paramsList = new List<OleDbParameter>();
            StringBuilder inList = new StringBuilder();
            // A null argument throws on Split; an empty string yields one empty key, which becomes
            // a single parameter with value "".
            foreach (string item in GDT_IDlist.Split(','))
            {
                string id = item.Trim();
                // Keys may arrive quoted SQL-style; the outer quotes are stripped and doubled
                // quotes collapsed, e.g. 'b''c' becomes b'c, while unquoted keys pass through
                // after trimming.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                // Names are numbered by the current parameter count, giving @GDT_ID0, @GDT_ID1 and
                // so on, so each name is unique.
                string name = "@GDT_ID" + paramsList.Count;
                if (inList.Length > 0)
                {
                    inList.Append(",");
                }
                inList.Append(name);
                paramsList.Add(new OleDbParameter(name, OleDbType.VarChar, 38));
                paramsList[paramsList.Count - 1].Value = id;
            }
            // Example: "'a', 'b''c'" produces "where GDT_ID in (@GDT_ID0,@GDT_ID1)" with values a
            // and b'c.
            Sql.Append(" where GDT_ID in (" + inList.ToString() + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(Sql.ToString(), paramsList.ToArray());
            // True when at least one of the listed keys was deleted.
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
        public Mimeza.OrgCertificate.Model.GWY_TAA_DSH GetModel(string GDT_ID)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.Append("select GDT_ID,DSH_ID,GDT_GWYID,GDT_YEAR,GDT_RATING,GDT_JGSY_CODE,GDT_ISGWY from GWY_TAA_DSH ");
            Sql.Append(" where GDT_ID=@GDT_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GDT_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GDT_ID;

            // The model is created up front but returned only when the query finds a row.
            Mimeza.OrgCertificate.Model.GWY_TAA_DSH model = new Mimeza.OrgCertificate.Model.GWY_TAA_DSH();
            DataSet ds = DBHelperOleDb.Query(Sql.ToString(), parameters);
            // Only the first row is read; no match returns null instead of an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL comes back as DBNull, whose ToString is "", so null and empty
                // columns leave the model property at its default. The same check repeats for each
                // column.
                if (ds.Tables[0].Rows[0]["GDT_ID"] != null && ds.Tables[0].Rows[0]["GDT_ID"].ToString() != "")
                {
                    model.GDT_ID = ds.Tables[0].Rows[0]["GDT_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_GWYID"] != null && ds.Tables[0].Rows[0]["GDT_GWYID"].ToString() != "")
                {
                    model.GDT_GWYID = ds.Tables[0].Rows[0]["GDT_GWYID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_YEAR"] != null && ds.Tables[0].Rows[0]["GDT_YEAR"].ToString() != "")
                {
                    model.GDT_YEAR = ds.Tables[0].Rows[0]["GDT_YEAR"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_RATING"] != null && ds.Tables[0].Rows[0]["GDT_RATING"].ToString() != "")
                {
                    model.GDT_RATING = ds.Tables[0].Rows[0]["GDT_RATING"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_JGSY_CODE"] != null && ds.Tables[0].Rows[0]["GDT_JGSY_CODE"].ToString() != "")
                {
                    model.GDT_JGSY_CODE = ds.Tables[0].Rows[0]["GDT_JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_ISGWY"] != null && ds.Tables[0].Rows[0]["GDT_ISGWY"].ToString() != "")
                {
                    model.GDT_ISGWY = ds.Tables[0].Rows[0]["GDT_ISGWY"].ToString();
                }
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
        public Mimeza.OrgCertificate.Model.GWY_TAA_DSH GetModelByCondition(string strWhere)
        {
            // The "where 1=1" lets strWhere be any number of clauses each starting with " and ",
            // or an empty string to match every row.
            StringBuilder Sql = new StringBuilder();
            Sql.Append("select GDT_ID,DSH_ID,GDT_GWYID,GDT_YEAR,GDT_RATING,GDT_JGSY_CODE,GDT_ISGWY from GWY_TAA_DSH ");
            Sql.Append(" where 1=1 ");
            // strWhere is appended verbatim with no parameters, so callers supply the complete
            // condition text.
            Sql.Append(strWhere);

            Mimeza.OrgCertificate.Model.GWY_TAA_DSH model = new Mimeza.OrgCertificate.Model.GWY_TAA_DSH();
            // Runs without parameters, since the whole condition is already in the SQL text.
            DataSet ds = DBHelperOleDb.Query(Sql.ToString());
            // As in GetModel, only the first matching row is mapped, and no match returns null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["GDT_ID"] != null && ds.Tables[0].Rows[0]["GDT_ID"].ToString() != "")
                {
                    model.GDT_ID = ds.Tables[0].Rows[0]["GDT_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_GWYID"] != null && ds.Tables[0].Rows[0]["GDT_GWYID"].ToString() != "")
                {
                    model.GDT_GWYID = ds.Tables[0].Rows[0]["GDT_GWYID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_YEAR"] != null && ds.Tables[0].Rows[0]["GDT_YEAR"].ToString() != "")
                {
                    model.GDT_YEAR = ds.Tables[0].Rows[0]["GDT_YEAR"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_RATING"] != null && ds.Tables[0].Rows[0]["GDT_RATING"].ToString() != "")
                {
                    model.GDT_RATING = ds.Tables[0].Rows[0]["GDT_RATING"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_JGSY_CODE"] != null && ds.Tables[0].Rows[0]["GDT_JGSY_CODE"].ToString() != "")
                {
                    model.GDT_JGSY_CODE = ds.Tables[0].Rows[0]["GDT_JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GDT_ISGWY"] != null && ds.Tables[0].Rows[0]["GDT_ISGWY"].ToString() != "")
                {
                    model.GDT_ISGWY = ds.Tables[0].Rows[0]["GDT_ISGWY"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetGWY_TAA_DSHList(string strWhere)
        {
            // The base query is read from SqlConfig under the key "DataManage.GetGWY_TAA_DSHList",
            // and strWhere is appended directly after it, so its text must fit whatever that
            // stored query ends with.
            StringBuilder Sql = new StringBuilder();
            Sql.Append(SqlConfig.GetSql("DataManage.GetGWY_TAA_DSHList"));
            Sql.Append(strWhere);
            // Returns the whole DataSet from the helper without mapping rows onto models.
            return DBHelperOleDb.Query(Sql.ToString());
        }

        #endregion  BasicMethod
    }
}
