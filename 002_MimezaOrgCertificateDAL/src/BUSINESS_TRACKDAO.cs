/*
 * Reads and writes rows of the BUSINESS_TRACK table by building SQL text through string
 * concatenation and passing it to the DBHelperOleDb helper. String values go through SafeSql,
 * which doubles single quotes so they stay inside their quoted literal, and QuoteIdList reshapes a
 * comma list of ids for an IN clause. Add writes only the model's non-null fields, while Update
 * writes every non-key field and sends nulls as SQL null. GetModel and GetModelByBNSID copy the
 * first result row into a new model, or return null when nothing matches. The class keeps no
 * state, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
    /// 数据访问类:BUSINESS_TRACK
	/// </summary>
    public class BUSINESS_TRACKDAO
    {
        public BUSINESS_TRACKDAO()
        { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubling each quote turns O'Neil into O''Neil, which SQL reads back as a single
            // quote inside the literal; a null input returns null, and concatenating null into the
            // quotes yields '' in the SQL text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的ID列表整理为带引号的SQL列表
        /// </summary>
        private static string QuoteIdList(string idList)
        {
            // Splits on commas, trims each piece, strips one pair of enclosing quotes and
            // un-doubles quotes inside them, then escapes and re-quotes, so raw and already-quoted
            // ids both end up quoted once: "a, 'b''c' ,d" becomes 'a','b''c','d'.
            List<string> items = new List<string>();
            // A null or empty list still yields one empty piece, so the result is '' and the IN
            // clause matches only an empty id.
            foreach (string part in (idList ?? "").Split(','))
            {
                string id = part.Trim();
                // The length test stops a lone quote character from counting as both opening and
                // closing quote; such a piece is escaped and wrapped like any other id.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                items.Add("'" + SafeSql(id) + "'");
            }
            // Pieces keep their input order, and duplicates are kept as given.
            return string.Join(",", items.ToArray());
        }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BNST_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BUSINESS_TRACK");
            strSql.Append(" where BNST_ID='"+SafeSql(BNST_ID)+"' ");
            // The count query is handed to DBHelperOleDb.Exists, and its answer is returned
            // unchanged.
            return DBHelperOleDb.Exists(strSql.ToString());
        }

        /// <summary>
        /// Looks for any track row of the given business id whose PREV_OPER column holds the
        /// literal text '2', compared as a string.
        /// </summary>
        public bool IsRebackYWD(string BUSINESSID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BUSINESS_TRACK");
            strSql.Append(" where BUSINESSID='" + SafeSql(BUSINESSID) + "' and prev_oper='2' ");
            return DBHelperOleDb.Exists(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.BUSINESS_TRACK model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strCol = new StringBuilder();
            StringBuilder strValue = new StringBuilder();
            // Each non-null field appends its column name and its value in the same step, so the
            // two lists stay aligned by position; a null field is left out of both, and the column
            // gets whatever value the database gives omitted columns.
            if (model.BNST_ID != null)
            {
                strCol.Append("BNST_ID,");
                strValue.Append("'" + SafeSql(model.BNST_ID) + "',");
            }
            if (model.BUSINESSID != null)
            {
                strCol.Append("BUSINESSID,");
                strValue.Append("'" + SafeSql(model.BUSINESSID) + "',");
            }
            if (model.BNS_STATE != null)
            {
                strCol.Append("BNS_STATE,");
                strValue.Append("'" + SafeSql(model.BNS_STATE) + "',");
            }
            if (model.USERNAME != null)
            {
                strCol.Append("USERNAME,");
                strValue.Append("'" + SafeSql(model.USERNAME) + "',");
            }
            if (model.BNST_OPERTYPE != null)
            {
                strCol.Append("BNST_OPERTYPE,");
                strValue.Append("'" + SafeSql(model.BNST_OPERTYPE) + "',");
            }
            // Date values are written in the text form their ToString gives under the current
            // culture, inside quotes, without passing through SafeSql.
            if (model.BNST_OPERTIME != null)
            {
                strCol.Append("BNST_OPERTIME,");
                strValue.Append("'" + model.BNST_OPERTIME + "',");
            }
            if (model.BNST_OPINION != null)
            {
                strCol.Append("BNST_OPINION,");
                strValue.Append("'" + SafeSql(model.BNST_OPINION) + "',");
            }
            if (model.BNST_ARRIVETIME != null)
            {
                strCol.Append("BNST_ARRIVETIME,");
                strValue.Append("'" + model.BNST_ARRIVETIME + "',");
            }
            if (model.PREV_OPER != null)
            {
                strCol.Append("PREV_OPER,");
                strValue.Append("'" + SafeSql(model.PREV_OPER) + "',");
            }
            if (model.CHECK_DEP != null)
            {
                strCol.Append("CHECK_DEP,");
                strValue.Append("'" + SafeSql(model.CHECK_DEP) + "',");
            }
            if (model.USERID != null)
            {
                strCol.Append("USERID,");
                strValue.Append("'" + SafeSql(model.USERID) + "',");
            }
            // Every appended column and value ends in a comma, so Remove(Length - 1) drops that
            // trailing separator; if every field were null, Length - 1 would be -1 and Remove
            // would throw ArgumentOutOfRangeException.
            strSql.Append("insert into BUSINESS_TRACK(");
            strSql.Append(strCol.ToString().Remove(strCol.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strValue.ToString().Remove(strValue.Length - 1));
            strSql.Append(")");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            // Success means the helper reported at least one affected row.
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
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.BUSINESS_TRACK model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BUSINESS_TRACK set ");
            // Unlike Add, a null property here writes an explicit null, so Update overwrites every
            // non-key column; to change one field, load the row with GetModel, change it, then
            // pass the full model back.
            if (model.BUSINESSID != null)
            {
                strSql.Append("BUSINESSID='" + SafeSql(model.BUSINESSID) + "',");
            }
            else
            {
                strSql.Append("BUSINESSID= null ,");
            }
            if (model.BNS_STATE != null)
            {
                strSql.Append("BNS_STATE='" + SafeSql(model.BNS_STATE) + "',");
            }
            else
            {
                strSql.Append("BNS_STATE= null ,");
            }
            if (model.USERNAME != null)
            {
                strSql.Append("USERNAME='" + SafeSql(model.USERNAME) + "',");
            }
            else
            {
                strSql.Append("USERNAME= null ,");
            }
            if (model.BNST_OPERTYPE != null)
            {
                strSql.Append("BNST_OPERTYPE='" + SafeSql(model.BNST_OPERTYPE) + "',");
            }
            else
            {
                strSql.Append("BNST_OPERTYPE= null ,");
            }
            if (model.BNST_OPERTIME != null)
            {
                strSql.Append("BNST_OPERTIME='" + model.BNST_OPERTIME + "',");
            }
            else
            {
                strSql.Append("BNST_OPERTIME= null ,");
            }
            if (model.BNST_OPINION != null)
            {
                strSql.Append("BNST_OPINION='" + SafeSql(model.BNST_OPINION) + "',");
            }
            else
            {
                strSql.Append("BNST_OPINION= null ,");
            }
            if (model.BNST_ARRIVETIME != null)
            {
                strSql.Append("BNST_ARRIVETIME='" + model.BNST_ARRIVETIME + "',");
            }
            else
            {
                strSql.Append("BNST_ARRIVETIME= null ,");
            }
            if (model.PREV_OPER != null)
            {
                strSql.Append("PREV_OPER='" + SafeSql(model.PREV_OPER) + "',");
            }
            else
            {
                strSql.Append("PREV_OPER= null ,");
            }
            if (model.CHECK_DEP != null)
            {
                strSql.Append("CHECK_DEP='" + SafeSql(model.CHECK_DEP) + "',");
            }
            else
            {
                strSql.Append("CHECK_DEP= null ,");
            }
            if (model.USERID != null)
            {
                strSql.Append("USERID='" + SafeSql(model.USERID) + "',");
            }
            else
            {
                strSql.Append("USERID= null ,");
            }
            // Every branch above ends with a comma and the USERID branch always runs last, so the
            // last comma is always the trailing separator even when text values contain commas.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // BNST_ID serves only as the key and is never changed; a null key becomes '' and
            // matches only a row whose id is empty.
            strSql.Append(" where BNST_ID='" + SafeSql(model.BNST_ID) + "' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            // False when no row has the given key, since then nothing is updated.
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
        public bool Delete(string BNST_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BUSINESS_TRACK ");
            // Deletes at most the rows whose BNST_ID equals the given id; false means nothing
            // matched.
            strSql.Append(" where BNST_ID='" + SafeSql(BNST_ID) + "' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        /// 删除BusinessId对应的跟踪记录
        /// </summary>
        public bool DeleteByBusId(string BUSINESSID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BUSINESS_TRACK ");
            // Removes every track row of the business at once, not just one; true when at least
            // one row was deleted.
            strSql.Append(" where BUSINESSID='" + SafeSql(BUSINESSID) + "' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        public bool DeleteList(string BNST_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BUSINESS_TRACK ");
            // For input x,'y' the clause becomes BNST_ID in ('x','y'); ids that match nothing are
            // skipped silently, and the result is true if any row went.
            strSql.Append(" where BNST_ID in (" + QuoteIdList(BNST_IDlist) + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        public Mimeza.OrgCertificate.Model.BUSINESS_TRACK GetModelByBNSID(string BNS_ID)
        {
            // Matches on BUSINESSID, which can select several track rows; only the first row is
            // read, and with no order by, which row comes first is left to the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BNST_ID,BUSINESSID,BNS_STATE,USERNAME,BNST_OPERTYPE,BNST_OPERTIME,BNST_OPINION,BNST_ARRIVETIME,PREV_OPER,USERID,CHECK_DEP ");
            strSql.Append(" from BUSINESS_TRACK ");
            strSql.Append(" where BUSINESSID='" + SafeSql(BNS_ID) + "' ");
            // The model is created before the query but returned only when a row exists.
            Mimeza.OrgCertificate.Model.BUSINESS_TRACK model = new Mimeza.OrgCertificate.Model.BUSINESS_TRACK();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DataRow indexer gives DBNull.Value, not null, for a database null, so these
                // tests pass for every row, and a null column arrives as the empty string that
                // DBNull.ToString returns.
                if (ds.Tables[0].Rows[0]["BNST_ID"] != null)
                {
                    model.BNST_ID = ds.Tables[0].Rows[0]["BNST_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BUSINESSID"] != null)
                {
                    model.BUSINESSID = ds.Tables[0].Rows[0]["BUSINESSID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_STATE"] != null)
                {
                    model.BNS_STATE = ds.Tables[0].Rows[0]["BNS_STATE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERNAME"] != null)
                {
                    model.USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNST_OPERTYPE"] != null)
                {
                    model.BNST_OPERTYPE = ds.Tables[0].Rows[0]["BNST_OPERTYPE"].ToString();
                }
                // The date columns test the text form instead, so a database null gives empty text
                // and leaves the property unset; DateTime.Parse reads any other text using the
                // current culture and throws if it cannot.
                if (ds.Tables[0].Rows[0]["BNST_OPERTIME"].ToString() != "")
                {
                    model.BNST_OPERTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNST_OPERTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BNST_OPINION"] != null)
                {
                    model.BNST_OPINION = ds.Tables[0].Rows[0]["BNST_OPINION"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNST_ARRIVETIME"].ToString() != "")
                {
                    model.BNST_ARRIVETIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNST_ARRIVETIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PREV_OPER"] != null)
                {
                    model.PREV_OPER = ds.Tables[0].Rows[0]["PREV_OPER"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERID"] != null)
                {
                    model.USERID = ds.Tables[0].Rows[0]["USERID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHECK_DEP"] != null)
                {
                    model.CHECK_DEP = ds.Tables[0].Rows[0]["CHECK_DEP"].ToString();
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
        public Mimeza.OrgCertificate.Model.BUSINESS_TRACK GetModel(string BNST_ID)
        {
            // Same column mapping as GetModelByBNSID, but keyed on BNST_ID, so at most the one row
            // with that id is expected.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BNST_ID,BUSINESSID,BNS_STATE,USERNAME,BNST_OPERTYPE,BNST_OPERTIME,BNST_OPINION,BNST_ARRIVETIME,PREV_OPER,USERID,CHECK_DEP ");
            strSql.Append(" from BUSINESS_TRACK ");
            strSql.Append(" where BNST_ID='" + SafeSql(BNST_ID) + "' ");
            Mimeza.OrgCertificate.Model.BUSINESS_TRACK model = new Mimeza.OrgCertificate.Model.BUSINESS_TRACK();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                // As above, these null tests always pass for a DataRow value, and database nulls
                // become empty strings.
                if (ds.Tables[0].Rows[0]["BNST_ID"] != null)
                {
                    model.BNST_ID = ds.Tables[0].Rows[0]["BNST_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BUSINESSID"] != null)
                {
                    model.BUSINESSID = ds.Tables[0].Rows[0]["BUSINESSID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_STATE"] != null)
                {
                    model.BNS_STATE = ds.Tables[0].Rows[0]["BNS_STATE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERNAME"] != null)
                {
                    model.USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNST_OPERTYPE"] != null)
                {
                    model.BNST_OPERTYPE = ds.Tables[0].Rows[0]["BNST_OPERTYPE"].ToString();
                }
                // An empty text form marks a database null and leaves the date unset, and other
                // text is parsed with the current culture.
                if (ds.Tables[0].Rows[0]["BNST_OPERTIME"].ToString() != "")
                {
                    model.BNST_OPERTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNST_OPERTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BNST_OPINION"] != null)
                {
                    model.BNST_OPINION = ds.Tables[0].Rows[0]["BNST_OPINION"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNST_ARRIVETIME"].ToString() != "")
                {
                    model.BNST_ARRIVETIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNST_ARRIVETIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PREV_OPER"] != null)
                {
                    model.PREV_OPER = ds.Tables[0].Rows[0]["PREV_OPER"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERID"] != null)
                {
                    model.USERID = ds.Tables[0].Rows[0]["USERID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHECK_DEP"] != null)
                {
                    model.CHECK_DEP = ds.Tables[0].Rows[0]["CHECK_DEP"].ToString();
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
            // Unlike the single-row readers, this list also selects DEP_CODE.
            strSql.Append("select BNST_ID,BUSINESSID,BNS_STATE,USERNAME,BNST_OPERTYPE,BNST_OPERTIME,BNST_OPINION,BNST_ARRIVETIME,PREV_OPER,USERID,DEP_CODE,CHECK_DEP ");
            strSql.Append(" FROM BUSINESS_TRACK ");
            // The caller's text is appended after where exactly as given, with no escaping; blank
            // or whitespace text returns every row, and a null argument throws
            // NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The DataSet comes straight from the helper, and rows keep whatever order the
            // database returns, since no order by is added.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
     
    }
}
