/*
 * Reads and writes rows of the GWY_TAA table through OleDb. Each method builds its SQL text and
 * parameter list and hands both to the static DBHelperOleDb helper. Insert and update include only
 * the model properties that are not null, so a null property is left out of the statement rather
 * than written as a database null. Lookups by GT_ID or by the GT_GWYID and GT_YEAR pair copy the
 * first returned row into a new model, and deletes report success by whether any row was affected.
 * The class keeps no state between calls, so its methods can be called in any order.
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
	/// 数据访问类:GWY_TAA
	/// </summary>
	public class GWY_TAADAO
	{
		public GWY_TAADAO()
		{}
        #region  BasicMethod



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GT_ID)
        {
            // Counts the rows with this GT_ID and lets DBHelperOleDb.Exists turn the count query
            // into a bool; the parameter is declared as VarChar of length 38, the same size used
            // for GT_ID wherever this class binds it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GWY_TAA");
            strSql.Append(" where GT_ID=@GT_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GT_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GT_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.GWY_TAA model)
        {
            // Builds the column list in strSql1 and the matching placeholder list in strSql2 side
            // by side. A column, its placeholder and its parameter are added together only when
            // the model property is not null. OleDb binds parameters by position, so the
            // parameters list must grow in the same order as the placeholders.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            StringBuilder strSql2 = new StringBuilder();
            // Each block appends column, placeholder and parameter as one unit; changing one of
            // the three without the others would misalign columns, placeholders and values.
            if (model.GT_ID != null)
            {
                strSql1.Append("GT_ID,");
                strSql2.Append("@GT_ID,");
                parameters.Add(new OleDbParameter("@GT_ID", OleDbType.VarChar, 38));
                parameters[parameters.Count - 1].Value = model.GT_ID;
            }
            if (model.GT_GWYID != null)
            {
                strSql1.Append("GT_GWYID,");
                strSql2.Append("@GT_GWYID,");
                parameters.Add(new OleDbParameter("@GT_GWYID", OleDbType.VarChar, 38));
                parameters[parameters.Count - 1].Value = model.GT_GWYID;
            }
            if (model.GT_YEAR != null)
            {
                strSql1.Append("GT_YEAR,");
                strSql2.Append("@GT_YEAR,");
                parameters.Add(new OleDbParameter("@GT_YEAR", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.GT_YEAR;
            }
            if (model.GT_RATING != null)
            {
                strSql1.Append("GT_RATING,");
                strSql2.Append("@GT_RATING,");
                parameters.Add(new OleDbParameter("@GT_RATING", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.GT_RATING;
            }
            if (model.GT_JGSY_CODE != null)
            {
                strSql1.Append("GT_JGSY_CODE,");
                strSql2.Append("@GT_JGSY_CODE,");
                parameters.Add(new OleDbParameter("@GT_JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.GT_JGSY_CODE;
            }
            if (model.GT_ISGWY != null)
            {
                strSql1.Append("GT_ISGWY,");
                strSql2.Append("@GT_ISGWY,");
                parameters.Add(new OleDbParameter("@GT_ISGWY", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.GT_ISGWY;
            }
          
            // Drops the trailing comma left by the last appended column, so GT_ID and GT_YEAR set
            // gives GT_ID,GT_YEAR and @GT_ID,@GT_YEAR.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }

            // With only GT_ID and GT_YEAR set, the finished text is insert into
            // GWY_TAA(GT_ID,GT_YEAR) values (@GT_ID,@GT_YEAR).
            strSql.Append("insert into GWY_TAA(");
            if (strSql1.ToString().EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }

            strSql.Append(")");
            strSql.Append(" values (");
            if (strSql2.ToString().EndsWith(","))
            {
                strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql2.ToString());
            }

            strSql.Append(")");
            // The affected-row count that ExecuteSql returns is not used here, so Add gives the
            // caller no result.
            DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.GWY_TAA model)
        {
            // Builds the SET clause from the non-null properties other than GT_ID, which only
            // selects the row to change. Each assignment ends with a comma that is trimmed after
            // the last one is added.
            StringBuilder strSql = new StringBuilder();
            String sbUpdate = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.GT_GWYID != null)
            {

                sbUpdate += "GT_GWYID = @GT_GWYID,";
                parameters.Add(new OleDbParameter("@GT_GWYID", OleDbType.VarChar, 38));
                parameters[parameters.Count - 1].Value = model.GT_GWYID;
            }
            if (model.GT_YEAR != null)
            {

                sbUpdate += "GT_YEAR = @GT_YEAR,";
                parameters.Add(new OleDbParameter("@GT_YEAR", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.GT_YEAR;
            }
            if (model.GT_RATING != null)
            {

                sbUpdate += "GT_RATING = @GT_RATING,";
                parameters.Add(new OleDbParameter("@GT_RATING", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.GT_RATING;
            }
            if (model.GT_JGSY_CODE != null)
            {

                sbUpdate += "GT_JGSY_CODE = @GT_JGSY_CODE,";
                parameters.Add(new OleDbParameter("@GT_JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.GT_JGSY_CODE;
            }
            if (model.GT_ISGWY != null)
            {

                sbUpdate += "GT_ISGWY = @GT_ISGWY,";
                parameters.Add(new OleDbParameter("@GT_ISGWY", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.GT_ISGWY;
            }

            // GT_ID's parameter is added after all SET parameters because its placeholder comes
            // last in the statement and OleDb binds by position.
            if (model.GT_ID != null)
            {
                parameters.Add(new OleDbParameter("@GT_ID", OleDbType.VarChar, 38));
                parameters[parameters.Count - 1].Value = model.GT_ID;
            }
            strSql.Append("update GWY_TAA set ");
            // Strips the trailing comma; with only GT_RATING set the statement becomes update
            // GWY_TAA set GT_RATING = @GT_RATING where GT_ID=@GT_ID.
            if (sbUpdate.EndsWith(","))
            {
                strSql.Append(sbUpdate.Remove(sbUpdate.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(sbUpdate.ToString());
            }


            strSql.Append(" where GT_ID=@GT_ID ");
           

            // True when at least one row was changed; an unknown GT_ID gives false.
            int rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rowsAffected > 0)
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
        public bool Delete(string GT_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GWY_TAA ");
            strSql.Append(" where GT_ID=@GT_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GT_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GT_ID;

            // True only when at least one row was removed, so a GT_ID with no row gives false.
            int rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rowsAffected > 0)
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
        public bool DeleteList(string GT_IDlist)
        {
            // Splits a comma-separated id list and binds each id as its own parameter instead of
            // writing the text into the SQL. A null list is treated as empty.
            string[] ids = (GT_IDlist ?? string.Empty).Split(',');
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder inList = new StringBuilder();
            for (int i = 0; i < ids.Length; i++)
            {
                // Spaces and then single quotes are trimmed, so both a and 'a' match the id a;
                // entries that end up empty are skipped.
                string id = ids[i].Trim().Trim('\'');
                if (id.Length == 0)
                {
                    continue;
                }
                if (inList.Length > 0)
                {
                    inList.Append(",");
                }
                // The parameter name uses the split index i, not the count of kept ids, so names
                // stay unique when entries are skipped; for example a, 'b',,c yields
                // @GT_ID0,@GT_ID1,@GT_ID3 with values a, b and c.
                inList.Append("@GT_ID" + i);
                parameters.Add(new OleDbParameter("@GT_ID" + i, OleDbType.VarChar, 38));
                parameters[parameters.Count - 1].Value = id;
            }
            // With no usable id the method returns false without calling the database.
            if (parameters.Count == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GWY_TAA ");
            strSql.Append(" where GT_ID in (" + inList.ToString() + ")  ");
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
        public Model.GWY_TAA GetModel(string GT_ID)
        {

            // Selects the single row with this GT_ID, listing the six columns that are copied into
            // the model below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GT_ID,GT_GWYID,GT_YEAR,GT_RATING,GT_JGSY_CODE,GT_ISGWY from GWY_TAA ");
            strSql.Append(" where GT_ID=@GT_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GT_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GT_ID;

            Model.GWY_TAA model = new Mimeza.OrgCertificate.Model.GWY_TAA();
            // Only the first row of the first table is read. A property is left unset when its
            // column holds DBNull or an empty string, since both give an empty ToString.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {

                {
                    if (ds.Tables[0].Rows[0]["GT_ID"] != null && ds.Tables[0].Rows[0]["GT_ID"].ToString() != "")
                    {
                        model.GT_ID = ds.Tables[0].Rows[0]["GT_ID"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_GWYID"] != null && ds.Tables[0].Rows[0]["GT_GWYID"].ToString() != "")
                    {
                        model.GT_GWYID = ds.Tables[0].Rows[0]["GT_GWYID"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_YEAR"] != null && ds.Tables[0].Rows[0]["GT_YEAR"].ToString() != "")
                    {
                        model.GT_YEAR = ds.Tables[0].Rows[0]["GT_YEAR"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_RATING"] != null && ds.Tables[0].Rows[0]["GT_RATING"].ToString() != "")
                    {
                        model.GT_RATING = ds.Tables[0].Rows[0]["GT_RATING"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_JGSY_CODE"] != null && ds.Tables[0].Rows[0]["GT_JGSY_CODE"].ToString() != "")
                    {
                        model.GT_JGSY_CODE = ds.Tables[0].Rows[0]["GT_JGSY_CODE"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_ISGWY"] != null && ds.Tables[0].Rows[0]["GT_ISGWY"].ToString() != "")
                    {
                        model.GT_ISGWY = ds.Tables[0].Rows[0]["GT_ISGWY"].ToString();
                    }
                   


                    return model;
                }
            }
            else
            {
                // No matching row gives null, not an empty model.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended directly after where 1=1, so it must be empty or begin with its
            // own connector such as and GT_YEAR = ...; the whole DataSet from DBHelperOleDb.Query
            // is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GT_ID,GT_GWYID,GT_YEAR,GT_RATING,GT_JGSY_CODE,GT_ISGWY ");
            strSql.Append(" FROM GWY_TAA ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据干部和年份得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.GWY_TAA GetModel(string GT_GWYID, string GT_YEAR)
        {

            // Finds the record for one GT_GWYID and GT_YEAR pair. These parameters are created
            // from the values alone, so their OleDb type is inferred from the string arguments
            // rather than declared as VarChar with a size. They are listed in the same order as
            // their placeholders in the where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GT_ID,GT_GWYID,GT_YEAR,GT_RATING,GT_JGSY_CODE,GT_ISGWY from GWY_TAA ");
            strSql.Append(" where GT_GWYID=@GT_GWYID and GT_YEAR=@GT_YEAR ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GT_GWYID", GT_GWYID),
                    new OleDbParameter("@GT_YEAR", GT_YEAR)			};

            Model.GWY_TAA model = new Mimeza.OrgCertificate.Model.GWY_TAA();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // If several rows share the pair, only the first returned one is copied into the
            // model; with none, null is returned.
            if (ds.Tables[0].Rows.Count > 0)
            {

                {
                    if (ds.Tables[0].Rows[0]["GT_ID"] != null && ds.Tables[0].Rows[0]["GT_ID"].ToString() != "")
                    {
                        model.GT_ID = ds.Tables[0].Rows[0]["GT_ID"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_GWYID"] != null && ds.Tables[0].Rows[0]["GT_GWYID"].ToString() != "")
                    {
                        model.GT_GWYID = ds.Tables[0].Rows[0]["GT_GWYID"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_YEAR"] != null && ds.Tables[0].Rows[0]["GT_YEAR"].ToString() != "")
                    {
                        model.GT_YEAR = ds.Tables[0].Rows[0]["GT_YEAR"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_RATING"] != null && ds.Tables[0].Rows[0]["GT_RATING"].ToString() != "")
                    {
                        model.GT_RATING = ds.Tables[0].Rows[0]["GT_RATING"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_JGSY_CODE"] != null && ds.Tables[0].Rows[0]["GT_JGSY_CODE"].ToString() != "")
                    {
                        model.GT_JGSY_CODE = ds.Tables[0].Rows[0]["GT_JGSY_CODE"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GT_ISGWY"] != null && ds.Tables[0].Rows[0]["GT_ISGWY"].ToString() != "")
                    {
                        model.GT_ISGWY = ds.Tables[0].Rows[0]["GT_ISGWY"].ToString();
                    }



                    return model;
                }
            }
            else
            {
                return null;
            }
        }


        #endregion  BasicMethod
	}
}
