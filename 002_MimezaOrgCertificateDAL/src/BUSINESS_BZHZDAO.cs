/*
 * Reads and writes rows of the BUSINESS_BZHZ table, with a few statements that also touch
 * business_track and business, through the static DBHelperOleDb helper. Single-row methods bind
 * their values as OleDbParameter objects. Add builds its column list from the model's non-null
 * fields, while Update always writes a fixed set of columns. DeleteList, GetList and DataReset
 * instead splice caller text straight into the SQL. The class keeps no state of its own, so calls
 * can be made in any order and each one stands alone.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Collections;
using System.Collections.Generic;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:BUSINESS_BZHZ
    /// </summary>
    public class BUSINESS_BZHZDAO
    {
        /// <summary>
        /// Holds no fields, so a new instance is cheap and any instance behaves like any other.
        /// </summary>
        public BUSINESS_BZHZDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BNS_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BUSINESS_BZHZ");
            strSql.Append(" where BNS_ID=:BNS_ID ");
            // The single parameter is a VarChar of size 36; DBHelperOleDb.Exists receives the
            // count query and its answer is returned as is.
            OleDbParameter[] parameters = {
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,36)			};
            parameters[0].Value = BNS_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Puts a business back to state '0' by running three statements in one list: mark the
        /// summary row, drop its track rows whose BNS_STATE is '2', then repoint
        /// business.CURRENT_TRACKID at the newest remaining track.
        /// </summary>
        public void DataReset(string ywd)
        {
            // Doubles each single quote so the key can sit inside '...' literals, e.g. O'Neil
            // becomes O''Neil; a null key becomes an empty string rather than throwing.
            string key = (ywd ?? "").Replace("'", "''");
            ArrayList list = new ArrayList();
            list.Add(string.Format("update business_bzhz set BNS_STATE='0' where BNS_ID='{0}';", key));
            // This delete must come before the third statement, so that the latest-arrival lookup
            // only sees tracks that survive the reset.
            list.Add(string.Format("delete from business_track where BUSINESSID='{0}' and BNS_STATE='2'", key));
            // The inner subquery finds the greatest bnst_arrivetime for this business, and the
            // outer one takes the bnst_id with that time. If two tracks share that time, k yields
            // more than one row.
            list.Add(string.Format(@"update business b,(SELECT bnst_id
                            FROM BUSINESS_TRACK
                           WHERE BUSINESSID ='{0}'
                             AND bnst_arrivetime =
                                 (SELECT max(bnst_arrivetime)
                                    FROM BUSINESS_TRACK
                                   WHERE BUSINESSID ='{1}' ))k
                            SET b.CURRENT_TRACKID=k.bnst_id
                           where b.BNS_ID = '{2}';", key, key, key));
            // The three statements are handed over as one list, in the order they were added.
            DBHelperOleDb.ExecuteSqlTran(list);
        }
        /// <summary>
        /// 是否不存在机构事由，true不存在，
        /// </summary>
        public bool ExistsByJgCode(string jgsy_code, string flag, out string states)
        {
            // The lookup defaults to "not found": isnew stays true and states stays empty unless a
            // matching row is read.
            string _states = "";
            bool isnew = true;
            string _jgsyCode = "";
            DataSet ds;
            // Flag "0" looks only at rows in state '0'; any other flag value, null included, also
            // counts states '1' and '2'.
            if (flag == "0")
            {
                _jgsyCode = "select * from business_bzhz where bns_state in ('0') and jgsy_code=:jgsy_code";
            }
            else
            {
                _jgsyCode = "select * from business_bzhz where bns_state in ('0','1','2') and jgsy_code=:jgsy_code";
            }
            OleDbParameter[] parameters = {
					new OleDbParameter(":jgsy_code", OleDbType.VarChar,100)			};
            parameters[0].Value = jgsy_code;
            ds = DBHelperOleDb.Query(_jgsyCode, parameters);
            // A null DataSet or an empty first table both leave the defaults in place, so the
            // method returns true and sets states to "".
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                isnew = false;
                // Only the first matching row's BNS_STATE is reported, even when several rows
                // share the code.
                _states = ds.Tables[0].Rows[0]["BNS_STATE"].ToString();

            }
            states = _states;
            return isnew;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.BUSINESS_BZHZ model)
        {
            // strSql1 collects column names and strSql2 collects the matching placeholders, each
            // followed by a comma. Parameters are added in the same order, so the three stay
            // aligned.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // A field is left out of the insert when it is null, so the column takes whatever the
            // table supplies for a missing value.
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append(":BNS_ID,");
                AddParameter(parameters, ":BNS_ID", OleDbType.VarChar, model.BNS_ID);
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append(":JGSY_CODE,");
                AddParameter(parameters, ":JGSY_CODE", OleDbType.VarChar, model.JGSY_CODE);
            }
            if (model.BNS_STATE != null)
            {
                strSql1.Append("BNS_STATE,");
                strSql2.Append(":BNS_STATE,");
                AddParameter(parameters, ":BNS_STATE", OleDbType.VarChar, model.BNS_STATE);
            }
            if (model.BNS_STARTTIME != null)
            {
                strSql1.Append("BNS_STARTTIME,");
                strSql2.Append(":BNS_STARTTIME,");
                AddParameter(parameters, ":BNS_STARTTIME", OleDbType.Date, model.BNS_STARTTIME);
            }
            if (model.DEP_CODE != null)
            {
                strSql1.Append("DEP_CODE,");
                strSql2.Append(":DEP_CODE,");
                AddParameter(parameters, ":DEP_CODE", OleDbType.VarChar, model.DEP_CODE);
            }
            if (model.USERNAME != null)
            {
                strSql1.Append("USERNAME,");
                strSql2.Append(":USERNAME,");
                AddParameter(parameters, ":USERNAME", OleDbType.VarChar, model.USERNAME);
            }
            if (model.BNS_ENDTIME != null)
            {
                strSql1.Append("BNS_ENDTIME,");
                strSql2.Append(":BNS_ENDTIME,");
                AddParameter(parameters, ":BNS_ENDTIME", OleDbType.Date, model.BNS_ENDTIME);
            }
            if (model.CURRENT_TRACKID != null)
            {
                strSql1.Append("CURRENT_TRACKID,");
                strSql2.Append(":CURRENT_TRACKID,");
                AddParameter(parameters, ":CURRENT_TRACKID", OleDbType.VarChar, model.CURRENT_TRACKID);
            }
            if (model.JGSY_NAME != null)
            {
                strSql1.Append("JGSY_NAME,");
                strSql2.Append(":JGSY_NAME,");
                AddParameter(parameters, ":JGSY_NAME", OleDbType.VarChar, model.JGSY_NAME);
            }
            if (model.DEP_NAME != null)
            {
                strSql1.Append("DEP_NAME,");
                strSql2.Append(":DEP_NAME,");
                AddParameter(parameters, ":DEP_NAME", OleDbType.VarChar, model.DEP_NAME);
            }
            if (model.JGSY_TYPE != null)
            {
                strSql1.Append("JGSY_TYPE,");
                strSql2.Append(":JGSY_TYPE,");
                AddParameter(parameters, ":JGSY_TYPE", OleDbType.VarChar, model.JGSY_TYPE);
            }
            if (model.USERID != null)
            {
                strSql1.Append("USERID,");
                strSql2.Append(":USERID,");
                AddParameter(parameters, ":USERID", OleDbType.VarChar, model.USERID);
            }
            if (model.TZDH != null)
            {
                strSql1.Append("TZDH,");
                strSql2.Append(":TZDH,");
                AddParameter(parameters, ":TZDH", OleDbType.VarChar, model.TZDH);
            }
            if (model.CHECK_DEP != null)
            {
                strSql1.Append("CHECK_DEP,");
                strSql2.Append(":CHECK_DEP,");
                AddParameter(parameters, ":CHECK_DEP", OleDbType.VarChar, model.CHECK_DEP);
            }
            strSql.Append("insert into BUSINESS_BZHZ(");
            // Drops the trailing comma. If every model field is null, Length - 1 is -1 and Remove
            // throws ArgumentOutOfRangeException before any SQL runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // For example, with only BNS_ID and JGSY_CODE set the text is insert into
            // BUSINESS_BZHZ(BNS_ID,JGSY_CODE) values (:BNS_ID,:JGSY_CODE), with two parameters.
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
        /// 修改业务状态
        /// </summary>
        /// <param name="ywid"></param>
        /// <param name="BNST_ID"></param>
        /// <returns></returns>
        public bool UpdateState(string ywid, string BNST_ID)
        {
            // Sets the state to '1' and records the given track id on the summary row; true means
            // at least one row matched ywid.
            string sql = "update business_bzhz set BNS_STATE='1',CURRENT_TRACKID=:CURRENT_TRACKID where BNS_ID=:BNS_ID";
            OleDbParameter[] parameters = {
					new OleDbParameter(":CURRENT_TRACKID", OleDbType.VarChar,36),
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,36)};
            parameters[0].Value = BNST_ID;
            // The values are assigned in placeholder order: track id first, then the business key.
            parameters[1].Value = ywid;
            int rows = DBHelperOleDb.ExecuteSql(sql, parameters);
            if (rows > 0) return true; else return false;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.BUSINESS_BZHZ model)
        {
            // Unlike Add, this writes all eleven listed columns whether the model's values are
            // null or not; TZDH and CHECK_DEP are not part of the statement and stay unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BUSINESS_BZHZ set ");
            strSql.Append("JGSY_CODE=:JGSY_CODE,");
            strSql.Append("BNS_STATE=:BNS_STATE,");
            strSql.Append("BNS_STARTTIME=:BNS_STARTTIME,");
            strSql.Append("DEP_CODE=:DEP_CODE,");
            strSql.Append("USERNAME=:USERNAME,");
            strSql.Append("BNS_ENDTIME=:BNS_ENDTIME,");
            strSql.Append("CURRENT_TRACKID=:CURRENT_TRACKID,");
            strSql.Append("JGSY_NAME=:JGSY_NAME,");
            strSql.Append("DEP_NAME=:DEP_NAME,");
            strSql.Append("JGSY_TYPE=:JGSY_TYPE,");
            strSql.Append("USERID=:USERID");
            strSql.Append(" where BNS_ID=:BNS_ID ");
            // The array order must match the order of the placeholders in the text, with BNS_ID
            // last to match the where clause.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":BNS_STATE", OleDbType.VarChar,2),
					new OleDbParameter(":BNS_STARTTIME", OleDbType.Date),
					new OleDbParameter(":DEP_CODE", OleDbType.VarChar,6),
					new OleDbParameter(":USERNAME", OleDbType.VarChar,32),
					new OleDbParameter(":BNS_ENDTIME", OleDbType.Date),
					new OleDbParameter(":CURRENT_TRACKID", OleDbType.VarChar,36),
					new OleDbParameter(":JGSY_NAME", OleDbType.VarChar,200),
					new OleDbParameter(":DEP_NAME", OleDbType.VarChar,60),
					new OleDbParameter(":JGSY_TYPE", OleDbType.VarChar,2),
					new OleDbParameter(":USERID", OleDbType.VarChar,36),
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,36)};
            parameters[0].Value = model.JGSY_CODE;
            parameters[1].Value = model.BNS_STATE;
            parameters[2].Value = model.BNS_STARTTIME;
            parameters[3].Value = model.DEP_CODE;
            parameters[4].Value = model.USERNAME;
            parameters[5].Value = model.BNS_ENDTIME;
            parameters[6].Value = model.CURRENT_TRACKID;
            parameters[7].Value = model.JGSY_NAME;
            parameters[8].Value = model.DEP_NAME;
            parameters[9].Value = model.JGSY_TYPE;
            parameters[10].Value = model.USERID;
            parameters[11].Value = model.BNS_ID;

            // Returns true only when a row with this BNS_ID existed and was changed.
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
        public bool Delete(string BNS_ID)
        {

            // Removes the summary row only; track rows for the same business are left to
            // DeleteBusTrack.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BUSINESS_BZHZ ");
            strSql.Append(" where BNS_ID=:BNS_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,36)			};
            parameters[0].Value = BNS_ID;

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
        /// 删除业务信息
        /// </summary>
        public bool Deletebusiness(string bnsId)
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes the same row as Delete; the statement text ends with a semicolon.
            strSql.Append("delete from business_bzhz where BNS_ID=:BNS_ID;");
            OleDbParameter[] parameters = {
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,36)			};
            parameters[0].Value = bnsId;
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
        /// 删除业务流转信息
        /// </summary>
        /// <param name="bnsId"></param>
        /// <returns></returns>
        public bool DeleteBusTrack(string bnsId)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every track row for the business at once, so true means one or more were
            // deleted, and false means there were none.
            strSql.Append("delete from business_track  where BUSINESSID=:BUSINESSID;");
            OleDbParameter[] parameters = {
					new OleDbParameter(":BUSINESSID", OleDbType.VarChar,36)			};
            parameters[0].Value = bnsId;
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
        public bool DeleteList(string BNS_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BUSINESS_BZHZ ");
            // The argument is pasted into the IN list as is, so callers must pass a ready-made
            // list of SQL literals, e.g. 'a','b'.
            strSql.Append(" where BNS_ID in (" + BNS_IDlist + ")  ");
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
        public Mimeza.OrgCertificate.Model.BUSINESS_BZHZ GetModel(string BNS_ID)
        {

            StringBuilder strSql = new StringBuilder();
            // Reads the same columns as Add can write, TZDH and CHECK_DEP included.
            strSql.Append("select BNS_ID,JGSY_CODE,BNS_STATE,BNS_STARTTIME,DEP_CODE,USERNAME,BNS_ENDTIME,CURRENT_TRACKID,JGSY_NAME,DEP_NAME,JGSY_TYPE,USERID,TZDH,CHECK_DEP from BUSINESS_BZHZ ");
            strSql.Append(" where BNS_ID=:BNS_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,36)			};
            parameters[0].Value = BNS_ID;

            Mimeza.OrgCertificate.Model.BUSINESS_BZHZ model = new Mimeza.OrgCertificate.Model.BUSINESS_BZHZ();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // The helper's DataSet is used without a null check, so the first table must be
            // present.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // DataRow columns hold DBNull rather than null for missing values, so these checks
                // pass and ToString stores an empty string.
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_STATE"] != null)
                {
                    model.BNS_STATE = ds.Tables[0].Rows[0]["BNS_STATE"].ToString();
                }
                // Date columns are parsed only when their text is non-empty, so a database null
                // leaves the model property at its default.
                if (ds.Tables[0].Rows[0]["BNS_STARTTIME"].ToString() != "")
                {
                    model.BNS_STARTTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNS_STARTTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null)
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERNAME"] != null)
                {
                    model.USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ENDTIME"].ToString() != "")
                {
                    model.BNS_ENDTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNS_ENDTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CURRENT_TRACKID"] != null)
                {
                    model.CURRENT_TRACKID = ds.Tables[0].Rows[0]["CURRENT_TRACKID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null)
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_NAME"] != null)
                {
                    model.DEP_NAME = ds.Tables[0].Rows[0]["DEP_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null)
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERID"] != null)
                {
                    model.USERID = ds.Tables[0].Rows[0]["USERID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZDH"] != null)
                {
                    model.TZDH = ds.Tables[0].Rows[0]["TZDH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHECK_DEP"] != null)
                {
                    model.CHECK_DEP = ds.Tables[0].Rows[0]["CHECK_DEP"].ToString();
                }
                return model;
            }
            else
            {
                // A missing key gives null rather than an empty model, so callers must check the
                // result.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BNS_ID,JGSY_CODE,BNS_STATE,BNS_STARTTIME,DEP_CODE,USERNAME,BNS_ENDTIME,CURRENT_TRACKID,JGSY_NAME,DEP_NAME,JGSY_TYPE,USERID ");
            strSql.Append(" FROM BUSINESS_BZHZ ");
            // An empty or blank filter returns every row; a null filter throws on Trim. Non-empty
            // text follows "where" unchanged.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // This list omits TZDH and CHECK_DEP, which GetModel does read.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Shared by Add to build each typed parameter without a size.
        /// </summary>
        private static void AddParameter(List<OleDbParameter> list, string name, OleDbType type, object value)
        {
            OleDbParameter parameter = new OleDbParameter(name, type);
            // A null value becomes DBNull.Value, the form ADO.NET uses to send SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            list.Add(parameter);
        }


        #endregion  BasicMethod
    }
}
