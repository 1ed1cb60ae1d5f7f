/*
 * Reads, adds, changes and deletes rows of the TZ_JGSY table and returns query results as DataSets
 * or as TZ_JGSY models. Each method works on its own: it builds SQL text inline or looks it up by
 * key through SqlConfig, binds its values as OleDbParameters, and passes both to
 * DBHelperOleDb.Query, Exists or ExecuteSql. No state is kept between calls. Add and Update write
 * only the model properties that are not null. GetModel and GetModelByPzwh copy the first matching
 * row back into a new TZ_JGSY. OLE DB fills placeholders by position, so every method adds its
 * parameters in the same order as their placeholders appear in the final text.
 */
using System;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using System.Collections.Generic;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:TZ_JGSY
    /// </summary>
    public class TZ_JGSYDAO
    {
        public TZ_JGSYDAO()
        { }

        /// <summary>
        /// 获取行政区划事业单位全部性质调整字段(DataSet)
        /// </summary>
        public DataSet getAllTZ_Info(string jgsycode)
        {
            // Only one parameter is supplied, so the configured query text must take the unit code
            // as its only placeholder. Its name is not used for matching; its position is.
            OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY.JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = jgsycode;
            // The SQL comes from SqlConfig under this key rather than being written inline, so
            // changing the query means changing the configured entry for the key.
            string strSql = SqlConfig.GetSql("DataManage.GetJGSY_TZInfo");
            return DBHelperOleDb.Query(strSql, parameters);
        }


        /// <summary>
        /// 获取行政区划事业单位全部性质调整字段(DataSet)
        /// </summary>
        public DataSet getAllTZ_Info(string strWhere, string jgsycode)
        {
            StringBuilder strSql = new StringBuilder();
            // The same configured query as the one-argument overload, with strWhere appended
            // straight after it.
            strSql.Append(SqlConfig.GetSql("DataManage.GetJGSY_TZInfo"));
            // strWhere becomes part of the SQL text as it is. It must begin with a connector that
            // fits the end of the configured query, and it cannot rely on placeholders of its own,
            // because only the unit code is bound.
            strSql.Append(strWhere);
            OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY.JGSY_CODE", OleDbType.VarChar,100)			};
            // The unit code is still the first and only bound value, which fills the placeholder
            // in the configured part of the text.
            parameters[0].Value = jgsycode;
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string TZ_ID)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) returns a single row holding the number of matching records.
            strSql.Append("select count(1) from TZ_JGSY");
            strSql.Append(" where TZ_ID=@TZ_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = TZ_ID;

            // DBHelperOleDb.Exists derives the bool from the count query; the SQL text itself has
            // a single TZ_ID placeholder.
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(TZ_JGSY model)
        {
            // strSql1 collects column names, strSql2 the matching placeholders and parameters
            // their values. Every block below appends to all three in the same order, which keeps
            // them aligned for positional binding.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            StringBuilder strSql2 = new StringBuilder();

            // Only non-null properties are written. A null property is left out of the column list
            // altogether, so the database decides that column's value, its default or NULL.
            if (model.TZ_ID != null)
            {
                strSql1.Append("TZ_ID,");
                strSql2.Append("@TZ_ID,");
                parameters.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar, 38));
                // parameters[parameters.Count - 1] is the parameter just added. The same
                // add-then-set pattern repeats for every column below.
                parameters[parameters.Count - 1].Value = model.TZ_ID;
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.TZ_NAME != null)
            {
                strSql1.Append("TZ_NAME,");
                strSql2.Append("@TZ_NAME,");
                parameters.Add(new OleDbParameter("@TZ_NAME", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.TZ_NAME;
            }
            if (model.TZ_APPROVEDATE != null)
            {
                strSql1.Append("TZ_APPROVEDATE,");
                strSql2.Append("@TZ_APPROVEDATE,");
                // Date columns are bound as OleDbType.Date with no size.
                parameters.Add(new OleDbParameter("@TZ_APPROVEDATE", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.TZ_APPROVEDATE;
            }
            if (model.TZ_APPROVEWH != null)
            {
                strSql1.Append("TZ_APPROVEWH,");
                strSql2.Append("@TZ_APPROVEWH,");
                parameters.Add(new OleDbParameter("@TZ_APPROVEWH", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.TZ_APPROVEWH;
            }
            if (model.TZ_CHANGEREMARK != null)
            {
                strSql1.Append("TZ_CHANGEREMARK,");
                strSql2.Append("@TZ_CHANGEREMARK,");
                parameters.Add(new OleDbParameter("@TZ_CHANGEREMARK", OleDbType.VarChar, 0));
                parameters[parameters.Count - 1].Value = model.TZ_CHANGEREMARK;
            }
            if (model.TZ_ORIGIN != null)
            {
                strSql1.Append("TZ_ORIGIN,");
                strSql2.Append("@TZ_ORIGIN,");
                parameters.Add(new OleDbParameter("@TZ_ORIGIN", OleDbType.VarChar, 0));
                parameters[parameters.Count - 1].Value = model.TZ_ORIGIN;
            }
            if (model.TZ_TOPICWORDS != null)
            {
                strSql1.Append("TZ_TOPICWORDS,");
                strSql2.Append("@TZ_TOPICWORDS,");
                parameters.Add(new OleDbParameter("@TZ_TOPICWORDS", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.TZ_TOPICWORDS;
            }
            if (model.TZ_JGJB != null)
            {
                strSql1.Append("TZ_JGJB,");
                strSql2.Append("@TZ_JGJB,");
                parameters.Add(new OleDbParameter("@TZ_JGJB", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.TZ_JGJB;
            }
            if (model.TZ_APPROVENSJG != null)
            {
                strSql1.Append("TZ_APPROVENSJG,");
                strSql2.Append("@TZ_APPROVENSJG,");
                // Integer columns are bound as OleDbType.Integer with size 4.
                parameters.Add(new OleDbParameter("@TZ_APPROVENSJG", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.TZ_APPROVENSJG;
            }
            if (model.TZ_TYPE != null)
            {
                strSql1.Append("TZ_TYPE,");
                strSql2.Append("@TZ_TYPE,");
                parameters.Add(new OleDbParameter("@TZ_TYPE", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.TZ_TYPE;
            }
            if (model.UPDATE_TIME != null)
            {
                strSql1.Append("UPDATE_TIME,");
                strSql2.Append("@UPDATE_TIME,");
                parameters.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                strSql1.Append("UPDATE_UNIT,");
                strSql2.Append("@UPDATE_UNIT,");
                parameters.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                strSql1.Append("EDITION,");
                strSql2.Append("@EDITION,");
                parameters.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.EDITION;
            }
            if (model.TZ_STANDBY1 != null)
            {
                strSql1.Append("TZ_STANDBY1,");
                strSql2.Append("@TZ_STANDBY1,");
                parameters.Add(new OleDbParameter("@TZ_STANDBY1", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.TZ_STANDBY1;
            }
            if (model.TZ_STANDBY2 != null)
            {
                strSql1.Append("TZ_STANDBY2,");
                strSql2.Append("@TZ_STANDBY2,");
                parameters.Add(new OleDbParameter("@TZ_STANDBY2", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.TZ_STANDBY2;
            }
            // Every block ends its text with a comma, so one trailing comma is trimmed from each
            // list. With two columns, "TZ_ID,JGSY_CODE," becomes "TZ_ID,JGSY_CODE".
            if (strSql1.ToString().EndsWith(","))
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            if (strSql2.ToString().EndsWith(","))
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            // If every property is null, both lists are empty, and the statement reads insert into
            // TZ_JGSY() values () with no parameters.
            strSql.Append("insert into TZ_JGSY(");
            // After the trimming above the lists no longer end with a comma, so the else branch
            // appends them unchanged.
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
            // ExecuteSql returns the number of affected rows. One inserted row gives true; zero
            // gives false.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rows <= 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(TZ_JGSY model)
        {
            StringBuilder strSql = new StringBuilder();
            // StrValue collects "column = @column," pairs for the set clause, in the same order
            // that the values go into parameters.
            string StrValue = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            // As in Add, only non-null properties are assigned. A null property leaves the stored
            // column unchanged rather than clearing it, so Update cannot set a column back to
            // NULL.
            if (model.JGSY_CODE != null)
            {
                StrValue += "JGSY_CODE = @JGSY_CODE,";
                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.TZ_NAME != null)
            {
                StrValue += "TZ_NAME = @TZ_NAME,";
                parameters.Add(new OleDbParameter("@TZ_NAME", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.TZ_NAME;
            }
            if (model.TZ_APPROVEDATE != null)
            {
                StrValue += "TZ_APPROVEDATE = @TZ_APPROVEDATE,";
                parameters.Add(new OleDbParameter("@TZ_APPROVEDATE", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.TZ_APPROVEDATE;
            }
            if (model.TZ_APPROVEWH != null)
            {
                StrValue += "TZ_APPROVEWH = @TZ_APPROVEWH,";
                parameters.Add(new OleDbParameter("@TZ_APPROVEWH", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.TZ_APPROVEWH;
            }
            if (model.TZ_CHANGEREMARK != null)
            {
                StrValue += "TZ_CHANGEREMARK = @TZ_CHANGEREMARK,";
                parameters.Add(new OleDbParameter("@TZ_CHANGEREMARK", OleDbType.VarChar, 0));
                parameters[parameters.Count - 1].Value = model.TZ_CHANGEREMARK;
            }
            if (model.TZ_ORIGIN != null)
            {
                StrValue += "TZ_ORIGIN = @TZ_ORIGIN,";
                parameters.Add(new OleDbParameter("@TZ_ORIGIN", OleDbType.VarChar, 0));
                parameters[parameters.Count - 1].Value = model.TZ_ORIGIN;
            }
            if (model.TZ_TOPICWORDS != null)
            {
                StrValue += "TZ_TOPICWORDS = @TZ_TOPICWORDS,";
                parameters.Add(new OleDbParameter("@TZ_TOPICWORDS", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.TZ_TOPICWORDS;
            }
            if (model.TZ_JGJB != null)
            {
                StrValue += "TZ_JGJB = @TZ_JGJB,";
                parameters.Add(new OleDbParameter("@TZ_JGJB", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.TZ_JGJB;
            }
            if (model.TZ_APPROVENSJG != null)
            {
                StrValue += "TZ_APPROVENSJG = @TZ_APPROVENSJG,";
                parameters.Add(new OleDbParameter("@TZ_APPROVENSJG", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.TZ_APPROVENSJG;
            }
            if (model.TZ_TYPE != null)
            {
                StrValue += "TZ_TYPE = @TZ_TYPE,";
                parameters.Add(new OleDbParameter("@TZ_TYPE", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.TZ_TYPE;
            }
            if (model.UPDATE_TIME != null)
            {
                StrValue += "UPDATE_TIME = @UPDATE_TIME,";
                parameters.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                StrValue += "UPDATE_UNIT = @UPDATE_UNIT,";
                parameters.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                StrValue += "EDITION = @EDITION,";
                parameters.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.EDITION;
            }
            if (model.TZ_STANDBY1 != null)
            {
                StrValue += "TZ_STANDBY1 = @TZ_STANDBY1,";
                parameters.Add(new OleDbParameter("@TZ_STANDBY1", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.TZ_STANDBY1;
            }
            if (model.TZ_STANDBY2 != null)
            {
                StrValue += "TZ_STANDBY2 = @TZ_STANDBY2,";
                parameters.Add(new OleDbParameter("@TZ_STANDBY2", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.TZ_STANDBY2;
            }
            // TZ_ID is bound after all set-clause values because its placeholder is in the where
            // clause, which comes after the set list. With positional binding, adding it earlier
            // would shift every value by one column. TZ_ID is not in the set list, so the key
            // itself is never changed.
            if (model.TZ_ID != null)
            {
                parameters.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar, 38));
                parameters[parameters.Count - 1].Value = model.TZ_ID;
            }
            // If no property besides TZ_ID is non-null, StrValue is empty and nothing follows set.
            // Callers need at least one other value.
            strSql.Append("update TZ_JGSY set ");
            if (StrValue.EndsWith(","))
                strSql.Append(StrValue.Remove(StrValue.ToString().Length - 1, 1));
            else
                strSql.Append(StrValue.ToString());
            // When TZ_ID is null no value is bound for this placeholder, so the caller must set
            // TZ_ID on the model.
            strSql.Append(" where TZ_ID=@TZ_ID ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            // A TZ_ID that matches no row updates nothing, and the method returns false.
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
        public bool Delete(string TZ_ID)
        {

            StringBuilder strSql = new StringBuilder();
            // One TZ_ID placeholder is filled by the single parameter below.
            strSql.Append("delete from TZ_JGSY ");
            strSql.Append(" where TZ_ID=@TZ_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = TZ_ID;

            // Returns true when at least one row with this TZ_ID was removed; an unknown TZ_ID
            // gives false.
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
        public bool DeleteList(string TZ_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder placeholders = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // The list is split on commas, and each item is trimmed of spaces and then of single
            // quotes. So both "a,b" and "'a', 'b'" give the values a and b. A null list is treated
            // as an empty one.
            foreach (string id in (TZ_IDlist ?? string.Empty).Split(','))
            {
                string value = id.Trim().Trim('\'');
                // Empty items, as from "a,,b" or a trailing comma, are skipped and get no
                // placeholder.
                if (value.Length == 0)
                    continue;
                if (placeholders.Length > 0)
                    placeholders.Append(",");
                // parameters.Count is read before Add on both this line and the next, so the
                // placeholder and the parameter share one index. The third value kept is named
                // @TZ_ID2 in both places.
                placeholders.Append("@TZ_ID" + parameters.Count);
                parameters.Add(new OleDbParameter("@TZ_ID" + parameters.Count, OleDbType.VarChar, 38));
                parameters[parameters.Count - 1].Value = value;
            }
            strSql.Append("delete from TZ_JGSY ");
            // For three values the clause reads in (@TZ_ID0,@TZ_ID1,@TZ_ID2). If no value survives
            // the loop, placeholders is empty and the clause reads in () with no parameters.
            strSql.Append(" where TZ_ID in (" + placeholders.ToString() + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            // Returns true when any row was deleted, even if some of the ids matched nothing.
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
        public TZ_JGSY GetModel(string TZ_ID)
        {
            StringBuilder strSql = new StringBuilder();
            // The columns are listed by name, and the mapping below reads each one by that same
            // name from the result row.
            strSql.Append("select TZ_ID,JGSY_CODE,TZ_NAME,TZ_APPROVEDATE,TZ_APPROVEWH,TZ_CHANGEREMARK,TZ_ORIGIN,TZ_TOPICWORDS,TZ_JGJB,TZ_APPROVENSJG,TZ_TYPE,UPDATE_TIME,UPDATE_UNIT,EDITION,TZ_STANDBY1,TZ_STANDBY2 from TZ_JGSY ");
            strSql.Append(" where TZ_ID=@TZ_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = TZ_ID;

            // The model is created before the query runs but is returned only when a row was
            // found. Otherwise the method returns null.
            TZ_JGSY model = new TZ_JGSY();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is mapped; if several rows shared a TZ_ID, the rest would be
            // ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL arrives as DBNull, whose ToString() is empty. This check
                // therefore skips both NULL and empty text and leaves that model property at its
                // default. The same test guards every column below.
                if (ds.Tables[0].Rows[0]["TZ_ID"] != null && ds.Tables[0].Rows[0]["TZ_ID"].ToString() != "")
                {
                    model.TZ_ID = ds.Tables[0].Rows[0]["TZ_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_NAME"] != null && ds.Tables[0].Rows[0]["TZ_NAME"].ToString() != "")
                {
                    model.TZ_NAME = ds.Tables[0].Rows[0]["TZ_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVEDATE"] != null && ds.Tables[0].Rows[0]["TZ_APPROVEDATE"].ToString() != "")
                {
                    // Dates and integers are rebuilt from their string form with DateTime.Parse
                    // and int.Parse, which use the current culture. Text that can't be parsed
                    // throws here instead of being skipped.
                    model.TZ_APPROVEDATE = DateTime.Parse(ds.Tables[0].Rows[0]["TZ_APPROVEDATE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVEWH"] != null && ds.Tables[0].Rows[0]["TZ_APPROVEWH"].ToString() != "")
                {
                    model.TZ_APPROVEWH = ds.Tables[0].Rows[0]["TZ_APPROVEWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"] != null && ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"].ToString() != "")
                {
                    model.TZ_CHANGEREMARK = ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_ORIGIN"] != null && ds.Tables[0].Rows[0]["TZ_ORIGIN"].ToString() != "")
                {
                    model.TZ_ORIGIN = ds.Tables[0].Rows[0]["TZ_ORIGIN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_TOPICWORDS"] != null && ds.Tables[0].Rows[0]["TZ_TOPICWORDS"].ToString() != "")
                {
                    model.TZ_TOPICWORDS = ds.Tables[0].Rows[0]["TZ_TOPICWORDS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_JGJB"] != null && ds.Tables[0].Rows[0]["TZ_JGJB"].ToString() != "")
                {
                    model.TZ_JGJB = ds.Tables[0].Rows[0]["TZ_JGJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVENSJG"] != null && ds.Tables[0].Rows[0]["TZ_APPROVENSJG"].ToString() != "")
                {
                    // int.Parse needs the text of a whole number; a column value such as "3.5"
                    // would throw.
                    model.TZ_APPROVENSJG = int.Parse(ds.Tables[0].Rows[0]["TZ_APPROVENSJG"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_TYPE"] != null && ds.Tables[0].Rows[0]["TZ_TYPE"].ToString() != "")
                {
                    model.TZ_TYPE = int.Parse(ds.Tables[0].Rows[0]["TZ_TYPE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
                    model.UPDATE_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString() != "")
                {
                    model.UPDATE_UNIT = ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
                    model.EDITION = int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_STANDBY1"] != null && ds.Tables[0].Rows[0]["TZ_STANDBY1"].ToString() != "")
                {
                    model.TZ_STANDBY1 = ds.Tables[0].Rows[0]["TZ_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_STANDBY2"] != null && ds.Tables[0].Rows[0]["TZ_STANDBY2"].ToString() != "")
                {
                    model.TZ_STANDBY2 = ds.Tables[0].Rows[0]["TZ_STANDBY2"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据TZ_ID查找单个记录
        /// </summary>
        public TZ_JGSY GetModelByPzwh(string TZID)
        {
            StringBuilder strSql = new StringBuilder();
            // This uses the same query and mapping as GetModel and also filters on TZ_ID, so both
            // methods return the same record for the same argument.
            strSql.Append("select TZ_ID,JGSY_CODE,TZ_NAME,TZ_APPROVEDATE,TZ_APPROVEWH,TZ_CHANGEREMARK,TZ_ORIGIN,TZ_TOPICWORDS,TZ_JGJB,TZ_APPROVENSJG,TZ_TYPE,UPDATE_TIME,UPDATE_UNIT,EDITION,TZ_STANDBY1,TZ_STANDBY2 from TZ_JGSY ");
            strSql.Append(" where TZ_ID=@TZ_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = TZID;

            TZ_JGSY model = new TZ_JGSY();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // As in GetModel, the method returns null when no row matches, and otherwise a model
            // filled from the first row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["TZ_ID"] != null && ds.Tables[0].Rows[0]["TZ_ID"].ToString() != "")
                {
                    model.TZ_ID = ds.Tables[0].Rows[0]["TZ_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_NAME"] != null && ds.Tables[0].Rows[0]["TZ_NAME"].ToString() != "")
                {
                    model.TZ_NAME = ds.Tables[0].Rows[0]["TZ_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVEDATE"] != null && ds.Tables[0].Rows[0]["TZ_APPROVEDATE"].ToString() != "")
                {
                    // A NULL or empty date leaves TZ_APPROVEDATE at the model's default instead of
                    // failing the parse.
                    model.TZ_APPROVEDATE = DateTime.Parse(ds.Tables[0].Rows[0]["TZ_APPROVEDATE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVEWH"] != null && ds.Tables[0].Rows[0]["TZ_APPROVEWH"].ToString() != "")
                {
                    model.TZ_APPROVEWH = ds.Tables[0].Rows[0]["TZ_APPROVEWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"] != null && ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"].ToString() != "")
                {
                    model.TZ_CHANGEREMARK = ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_ORIGIN"] != null && ds.Tables[0].Rows[0]["TZ_ORIGIN"].ToString() != "")
                {
                    model.TZ_ORIGIN = ds.Tables[0].Rows[0]["TZ_ORIGIN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_TOPICWORDS"] != null && ds.Tables[0].Rows[0]["TZ_TOPICWORDS"].ToString() != "")
                {
                    model.TZ_TOPICWORDS = ds.Tables[0].Rows[0]["TZ_TOPICWORDS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_JGJB"] != null && ds.Tables[0].Rows[0]["TZ_JGJB"].ToString() != "")
                {
                    model.TZ_JGJB = ds.Tables[0].Rows[0]["TZ_JGJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVENSJG"] != null && ds.Tables[0].Rows[0]["TZ_APPROVENSJG"].ToString() != "")
                {
                    model.TZ_APPROVENSJG = int.Parse(ds.Tables[0].Rows[0]["TZ_APPROVENSJG"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_TYPE"] != null && ds.Tables[0].Rows[0]["TZ_TYPE"].ToString() != "")
                {
                    model.TZ_TYPE = int.Parse(ds.Tables[0].Rows[0]["TZ_TYPE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
                    model.UPDATE_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString() != "")
                {
                    model.UPDATE_UNIT = ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
                    model.EDITION = int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_STANDBY1"] != null && ds.Tables[0].Rows[0]["TZ_STANDBY1"].ToString() != "")
                {
                    model.TZ_STANDBY1 = ds.Tables[0].Rows[0]["TZ_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_STANDBY2"] != null && ds.Tables[0].Rows[0]["TZ_STANDBY2"].ToString() != "")
                {
                    model.TZ_STANDBY2 = ds.Tables[0].Rows[0]["TZ_STANDBY2"].ToString();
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
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TZ_ID,JGSY_CODE,TZ_NAME,TZ_APPROVEDATE,TZ_APPROVEWH,TZ_CHANGEREMARK,TZ_ORIGIN,TZ_TOPICWORDS,TZ_JGJB,TZ_APPROVENSJG,TZ_TYPE,UPDATE_TIME,UPDATE_UNIT,EDITION,TZ_STANDBY1,TZ_STANDBY2 ");
            strSql.Append(" FROM TZ_JGSY ");
            // "where 1=1" lets strWhere start with " and ..." in every case. An empty strWhere
            // returns every row of the table.
            strSql.Append(" where 1=1 ");
            // strWhere becomes part of the SQL text with no parameters, so it must be a complete
            // condition fragment with its values written in.
            strSql.Append(strWhere);
            // This is the overload of Query without parameters, because the text has no
            // placeholders.
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取获取DataSource 数据
        /// </summary>
        public DataSet GetListDataSource(string strSql)
        {
            strSql = "SELECT DICT_BZZSMAPPING.DBZ_CODE,DBZ_PARENTCODE  ,DICT_BZZSMAPPING.DBZ_BZCAPTION,DBZ_FIELDNAME FROM DICT_BZZSMAPPING where DBZ_JGTYPE='01'and DBZ_BZCAPTION<>'';";
            return DBHelperOleDb.Query(strSql);
        }

        /// <summary>
        /// 获取事业单位机构性质调整的记录(DataSet)
        /// </summary>
        public DataSet GetSYDWTZ_INFO(string strJgsyCode, string txtTZ_APPROVEWH, string txtTZ_NAME, string dateStartTime, string dateEndTime)
        {
            StringBuilder strSql = new StringBuilder();
            // strWhere gathers the optional filters, and parameters gets their values in the order
            // their placeholders are added.
            StringBuilder strWhere = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            // The unit code is always added first, since its placeholder is in the configured base
            // query, which comes before every appended filter.
            parameters.Add(new OleDbParameter("@JGSY_CODE ", strJgsyCode));
            if (!string.IsNullOrEmpty(txtTZ_APPROVEWH))
            {
                strWhere.Append(" and TZ_APPROVEWH like @TZ_APPROVEWH");
                // The search text is wrapped in %, so "abc" matches any approval number that
                // contains abc.
                parameters.Add(new OleDbParameter("@TZ_APPROVEWH", "%" + txtTZ_APPROVEWH + "%"));
            }
            if (!string.IsNullOrEmpty(txtTZ_NAME))
            {
                strWhere.Append(" and TZ_NAME like @TZ_NAME");
                parameters.Add(new OleDbParameter("@TZ_NAME", "%" + txtTZ_NAME + "%"));
            }
            // The date filter has four cases. Start only gives >= start; end only gives <= end;
            // both give between; neither adds no date condition.
            if (!string.IsNullOrEmpty(dateStartTime) && string.IsNullOrEmpty(dateEndTime))
            {
                strWhere.Append(" and TZ_APPROVEDATE >= @dateStartTime ");
                parameters.Add(new OleDbParameter("#@dateStartTime#", dateStartTime));
            }
            else if (string.IsNullOrEmpty(dateStartTime) && !string.IsNullOrEmpty(dateEndTime))
            {
                strWhere.Append(" and TZ_APPROVEDATE <= @dateEndTime ");
                // The end value is taken as a day: for a day D the bound becomes "D 23:59:59".
                // Records approved at any time on the end day are still included.
                parameters.Add(new OleDbParameter("#@dateEndTime#", dateEndTime + " 23:59:59"));
            }
            else if (!string.IsNullOrEmpty(dateStartTime) && !string.IsNullOrEmpty(dateEndTime))
            {
                strWhere.Append(" and  TZ_APPROVEDATE between @dateStartTime and @dateEndTime ");
                // Start is added before end to match their order in the between clause.
                parameters.Add(new OleDbParameter("#@dateStartTime#", dateStartTime));
                parameters.Add(new OleDbParameter("#@dateEndTime#", dateEndTime + " 23:59:59"));
            }
            // The base query is appended only after all filters are built, yet its text comes
            // first in the final statement. The parameter list was built in that same order.
            strSql.Append(SqlConfig.GetSql("DataManage.GetSYDWTZ_InfoByJgsyCode"));
            strSql.Append(strWhere.ToString());
            return DBHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 获取政府编制委机构性质调整的记录(DataSet)
        /// </summary>
        public DataSet GetZGBMTZ_INFO(string strJgsyCode, string txtTZ_APPROVEWH, string txtTZ_NAME, string dateStartTime, string dateEndTime)
        {
            StringBuilder strSql = new StringBuilder();
            // This builds the same filters and parameter order as GetSYDWTZ_INFO. Only the
            // configured base query key differs.
            StringBuilder strWhere = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            // As in GetSYDWTZ_INFO, the unit code goes first to fill the placeholder in the
            // configured base query.
            parameters.Add(new OleDbParameter("@JGSY_CODE ", strJgsyCode));
            if (!string.IsNullOrEmpty(txtTZ_APPROVEWH))
            {
                strWhere.Append(" and TZ_APPROVEWH like @TZ_APPROVEWH");
                parameters.Add(new OleDbParameter("@TZ_APPROVEWH", "%" + txtTZ_APPROVEWH + "%"));
            }
            if (!string.IsNullOrEmpty(txtTZ_NAME))
            {
                strWhere.Append(" and TZ_NAME like @TZ_NAME");
                parameters.Add(new OleDbParameter("@TZ_NAME", "%" + txtTZ_NAME + "%"));
            }
            if (!string.IsNullOrEmpty(dateStartTime) && string.IsNullOrEmpty(dateEndTime))
            {
                strWhere.Append(" and TZ_APPROVEDATE >= @dateStartTime ");
                parameters.Add(new OleDbParameter("#@dateStartTime#", dateStartTime));
            }
            else if (string.IsNullOrEmpty(dateStartTime) && !string.IsNullOrEmpty(dateEndTime))
            {
                strWhere.Append(" and TZ_APPROVEDATE <= @dateEndTime ");
                // The end bound again becomes the last second of the given day.
                parameters.Add(new OleDbParameter("@dateEndTime", dateEndTime + " 23:59:59"));
            }
            else if (!string.IsNullOrEmpty(dateStartTime) && !string.IsNullOrEmpty(dateEndTime))
            {
                strWhere.Append(" and  TZ_APPROVEDATE between @dateStartTime and @dateEndTime ");
                parameters.Add(new OleDbParameter("#@dateStartTime#", dateStartTime));
                parameters.Add(new OleDbParameter("#@dateEndTime#", dateEndTime + " 23:59:59"));
            }
            // The base query is looked up under the GetZGBM_TZInfoByJgsyCode key; the filters
            // built above follow it.
            strSql.Append(SqlConfig.GetSql("DataManage.GetZGBM_TZInfoByJgsyCode"));
            strSql.Append(strWhere.ToString());
            return DBHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 根据机构代码获取历史沿革变更记录
        /// </summary>
        public DataSet GetLSYGList(string jgsyCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every column of all records for one unit code, with the latest approval date
            // first.
            strSql.Append("SELECT * from TZ_JGSY where JGSY_CODE=@JGSY_CODE order by  TZ_APPROVEDATE desc ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE",jgsyCode)	};
            return DBHelperOleDb.Query(strSql.ToString(),parameters);
        }

    }
}
