/*
 * Provides database access for the YWSB table, whose rows are keyed by YWSB_ID. They carry
 * organisation fields (JGSY_*), a department code, state, time, type and content fields
 * (YWSB_SB_*), and EDITION, UPDATE_UNIT and UPDATE_TIME values. Insert and update send only the
 * model properties that are non-null, binding each value as an OleDb parameter and running the
 * statement through DBHelperOleDb. GetModel maps one row back into a YWSB model. GetList and
 * GetYWSBInfo return DataSets built from caller-supplied condition text, and GetYWSBInfo uses a
 * SQL template looked up through SqlConfig. Nothing is cached between calls.
 */
using Mimeza.OrgCertificate.Tools;
using System;
using System.Collections.Generic;
using System.Text;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// Keeps no state. Every method makes its own builder and parameter list, so calls are
    /// independent of one another.
    /// </summary>
    public class YWSBDAO
    {
        public YWSBDAO()
        { }
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string YWSB_ID)
        {
            // count(1) counts the rows with this id; DBHelperOleDb.Exists decides the returned
            // boolean from that query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from YWSB");
            strSql.Append(" where YWSB_ID=@YWSB_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = YWSB_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.YWSB model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> sqlParams = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            // Each non-null property adds its column name, a matching placeholder and a typed
            // parameter, all in the same order. A model with only YWSB_ID and JGSY_CODE set
            // therefore inserts just those two columns and leaves the rest to the table's
            // defaults.
            if (model.YWSB_ID != null)
            {
                strSql1.Append("YWSB_ID,");
                strSql2.Append("@YWSB_ID,");
                sqlParams.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_ID;
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                sqlParams.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.JGSY_NAME != null)
            {
                strSql1.Append("JGSY_NAME,");
                strSql2.Append("@JGSY_NAME,");
                sqlParams.Add(new OleDbParameter("@JGSY_NAME", OleDbType.VarChar, 200));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_NAME;
            }
            if (model.JGSY_TYPE != null)
            {
                strSql1.Append("JGSY_TYPE,");
                strSql2.Append("@JGSY_TYPE,");
                sqlParams.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar, 2));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_TYPE;
            }
            if (model.DEP_CODE != null)
            {
                strSql1.Append("DEP_CODE,");
                strSql2.Append("@DEP_CODE,");
                sqlParams.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar, 6));
                sqlParams[sqlParams.Count - 1].Value = model.DEP_CODE;
            }
            if (model.YWSB_SB_STATE != null)
            {
                strSql1.Append("YWSB_SB_STATE,");
                strSql2.Append("@YWSB_SB_STATE,");
                sqlParams.Add(new OleDbParameter("@YWSB_SB_STATE", OleDbType.VarChar, 2));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_STATE;
            }
            if (model.YWSB_SB_TIME != null)
            {
                strSql1.Append("YWSB_SB_TIME,");
                strSql2.Append("@YWSB_SB_TIME,");
                // Date-typed parameters carry no size; the value is the model's time property as
                // it stands.
                sqlParams.Add(new OleDbParameter("@YWSB_SB_TIME", OleDbType.Date));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_TIME;
            }
            if (model.YWSB_SB_CON_TABLENAME != null)
            {
                strSql1.Append("YWSB_SB_CON_TABLENAME,");
                strSql2.Append("@YWSB_SB_CON_TABLENAME,");
                // Size 0 is given for the table-name and content parameters, so the size passed
                // here puts no limit on their text length.
                sqlParams.Add(new OleDbParameter("@YWSB_SB_CON_TABLENAME", OleDbType.VarChar, 0));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_CON_TABLENAME;
            }
            if (model.YWSB_SB_CONTENT != null)
            {
                strSql1.Append("YWSB_SB_CONTENT,");
                strSql2.Append("@YWSB_SB_CONTENT,");
                sqlParams.Add(new OleDbParameter("@YWSB_SB_CONTENT", OleDbType.VarChar, 0));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_CONTENT;
            }
            if (model.YWSB_SB_TYPE != null)
            {
                strSql1.Append("YWSB_SB_TYPE,");
                strSql2.Append("@YWSB_SB_TYPE,");
                sqlParams.Add(new OleDbParameter("@YWSB_SB_TYPE", OleDbType.VarChar, 2));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_TYPE;
            }
            if (model.JGSY_STANDBY2 != null)
            {
                strSql1.Append("JGSY_STANDBY2,");
                strSql2.Append("@JGSY_STANDBY2,");
                sqlParams.Add(new OleDbParameter("@JGSY_STANDBY2", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_STANDBY2;
            }
            if (model.JGSY_STANDBY1 != null)
            {
                strSql1.Append("JGSY_STANDBY1,");
                strSql2.Append("@JGSY_STANDBY1,");
                sqlParams.Add(new OleDbParameter("@JGSY_STANDBY1", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_STANDBY1;
            }
            if (model.EDITION != null)
            {
                strSql1.Append("EDITION,");
                strSql2.Append("@EDITION,");
                sqlParams.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                sqlParams[sqlParams.Count - 1].Value = model.EDITION;
            }
            if (model.UPDATE_UNIT != null)
            {
                strSql1.Append("UPDATE_UNIT,");
                strSql2.Append("@UPDATE_UNIT,");
                sqlParams.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.UPDATE_TIME != null)
            {
                strSql1.Append("UPDATE_TIME,");
                strSql2.Append("@UPDATE_TIME,");
                sqlParams.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                sqlParams[sqlParams.Count - 1].Value = model.UPDATE_TIME;
            }
            // The trailing comma left by the last appended column and placeholder is removed here,
            // before the lists are placed inside the parentheses.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            // If every property were null, both lists would stay empty and the statement would
            // read "insert into YWSB() values ()".
            strSql.Append("insert into YWSB(");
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

            // Reports success as true when the insert affected at least one row.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), sqlParams.ToArray());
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
        public bool Update(Mimeza.OrgCertificate.Model.YWSB model)
        {
            StringBuilder strSql = new StringBuilder();
            string strSql1 = string.Empty;
            List<OleDbParameter> sqlParams = new List<OleDbParameter>();
            // The set list is built from non-null properties only, so a property left null keeps
            // its stored value instead of being overwritten with NULL. For example, setting only
            // JGSY_NAME gives "update YWSB set JGSY_NAME = @JGSY_NAME where YWSB_ID=@YWSB_ID".
            if (model.JGSY_CODE != null)
            {
                strSql1 += "JGSY_CODE = @JGSY_CODE,";
                sqlParams.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.JGSY_NAME != null)
            {
                strSql1 += "JGSY_NAME = @JGSY_NAME,";
                sqlParams.Add(new OleDbParameter("@JGSY_NAME", OleDbType.VarChar, 200));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_NAME;
            }
            if (model.JGSY_TYPE != null)
            {
                strSql1 += "JGSY_TYPE = @JGSY_TYPE,";
                sqlParams.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar, 2));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_TYPE;
            }
            if (model.DEP_CODE != null)
            {
                strSql1 += "DEP_CODE = @DEP_CODE,";
                sqlParams.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar, 6));
                sqlParams[sqlParams.Count - 1].Value = model.DEP_CODE;
            }
            if (model.YWSB_SB_STATE != null)
            {
                strSql1 += "YWSB_SB_STATE = @YWSB_SB_STATE,";
                sqlParams.Add(new OleDbParameter("@YWSB_SB_STATE", OleDbType.VarChar, 2));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_STATE;
            }
            if (model.YWSB_SB_TIME != null)
            {
                strSql1 += "YWSB_SB_TIME = @YWSB_SB_TIME,";
                sqlParams.Add(new OleDbParameter("@YWSB_SB_TIME", OleDbType.Date));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_TIME;
            }
            if (model.YWSB_SB_CON_TABLENAME != null)
            {
                strSql1 += "YWSB_SB_CON_TABLENAME = @YWSB_SB_CON_TABLENAME,";
                sqlParams.Add(new OleDbParameter("@YWSB_SB_CON_TABLENAME", OleDbType.VarChar, 0));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_CON_TABLENAME;
            }
            if (model.YWSB_SB_CONTENT != null)
            {
                strSql1 += "YWSB_SB_CONTENT = @YWSB_SB_CONTENT,";
                sqlParams.Add(new OleDbParameter("@YWSB_SB_CONTENT", OleDbType.VarChar, 0));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_CONTENT;
            }
            if (model.YWSB_SB_TYPE != null)
            {
                strSql1 += "YWSB_SB_TYPE = @YWSB_SB_TYPE,";
                sqlParams.Add(new OleDbParameter("@YWSB_SB_TYPE", OleDbType.VarChar, 2));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_SB_TYPE;
            }
            if (model.JGSY_STANDBY2 != null)
            {
                strSql1 += "JGSY_STANDBY2 = @JGSY_STANDBY2,";
                sqlParams.Add(new OleDbParameter("@JGSY_STANDBY2", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_STANDBY2;
            }
            if (model.JGSY_STANDBY1 != null)
            {
                strSql1 += "JGSY_STANDBY1 = @JGSY_STANDBY1,";
                sqlParams.Add(new OleDbParameter("@JGSY_STANDBY1", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_STANDBY1;
            }
            // EDITION is bound as a 4-byte integer, unlike the text columns around it.
            if (model.EDITION != null)
            {
                strSql1 += "EDITION = @EDITION,";
                sqlParams.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                sqlParams[sqlParams.Count - 1].Value = model.EDITION;
            }
            if (model.UPDATE_UNIT != null)
            {
                strSql1 += "UPDATE_UNIT = @UPDATE_UNIT,";
                sqlParams.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.UPDATE_TIME != null)
            {
                strSql1 += "UPDATE_TIME = @UPDATE_TIME,";
                sqlParams.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                sqlParams[sqlParams.Count - 1].Value = model.UPDATE_TIME;
            }
            // YWSB_ID appears only in the where clause, so its parameter is added last to follow
            // the placeholder order. OleDb binds parameters by position, so a new column added to
            // the set list must be appended above this block.
            if (model.YWSB_ID != null)
            {
                sqlParams.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                sqlParams[sqlParams.Count - 1].Value = model.YWSB_ID;
            }
            strSql.Append("update YWSB set ");
            // Removes the comma left after the last "column = @column," entry so the set list ends
            // cleanly before the where clause.
            if (strSql1.EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(" where YWSB_ID=@YWSB_ID ");

            // Returns true when at least one row had this YWSB_ID and was updated.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), sqlParams.ToArray());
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
        public bool Delete(string YWSB_ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from YWSB ");
            strSql.Append(" where YWSB_ID=@YWSB_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = YWSB_ID;

            // Returns true only if a row with this id existed and was removed.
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
        public bool DeleteList(string YWSB_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> sqlParams = new List<OleDbParameter>();
            List<string> paramNames = new List<string>();
            // Each comma-separated id becomes its own numbered parameter after spaces and single
            // quotes are trimmed; "x1,'x2'" yields @YWSB_ID0 = x1 and @YWSB_ID1 = x2. A null list
            // is treated as empty and gives one parameter holding the empty string.
            foreach (string item in (YWSB_IDlist ?? string.Empty).Split(','))
            {
                paramNames.Add("@YWSB_ID" + paramNames.Count);
                sqlParams.Add(new OleDbParameter(paramNames[paramNames.Count - 1], OleDbType.VarChar, 200));
                sqlParams[sqlParams.Count - 1].Value = item.Trim().Trim('\'');
            }
            strSql.Append("delete from YWSB ");
            // Only parameter names are joined into the IN clause, so the number of placeholders
            // always equals the number of parameters created in the loop.
            strSql.Append(" where YWSB_ID in (" + string.Join(",", paramNames.ToArray()) + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), sqlParams.ToArray());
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
        public Mimeza.OrgCertificate.Model.YWSB GetModel(string YWSB_ID)
        {

            StringBuilder strSql = new StringBuilder();
            // This select list covers twelve columns; EDITION, UPDATE_UNIT and UPDATE_TIME are not
            // read, so those properties stay at their defaults in the returned model.
            strSql.Append("select YWSB_ID,JGSY_CODE,JGSY_NAME,JGSY_TYPE,DEP_CODE,YWSB_SB_STATE,YWSB_SB_TIME,YWSB_SB_CON_TABLENAME,YWSB_SB_CONTENT,YWSB_SB_TYPE,JGSY_STANDBY2,JGSY_STANDBY1 from YWSB ");
            strSql.Append(" where YWSB_ID=@YWSB_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = YWSB_ID;

            Mimeza.OrgCertificate.Model.YWSB model = new Mimeza.OrgCertificate.Model.YWSB();
            System.Data.DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // With no row for this id the method returns null; with several, only the first row is
            // mapped.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each column is copied only when its text form is non-empty. DBNull.ToString()
                // returns an empty string, so NULL columns leave the property untouched.
                if (ds.Tables[0].Rows[0]["YWSB_ID"] != null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString() != "")
                {
                    model.YWSB_ID = ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null && ds.Tables[0].Rows[0]["JGSY_NAME"].ToString() != "")
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString() != "")
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YWSB_SB_STATE"] != null && ds.Tables[0].Rows[0]["YWSB_SB_STATE"].ToString() != "")
                {
                    model.YWSB_SB_STATE = ds.Tables[0].Rows[0]["YWSB_SB_STATE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YWSB_SB_TIME"] != null && ds.Tables[0].Rows[0]["YWSB_SB_TIME"].ToString() != "")
                {
                    // The time comes back as text and is parsed again with DateTime.Parse, which
                    // uses the current culture's date format and throws if the text cannot be read
                    // as a date.
                    model.YWSB_SB_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["YWSB_SB_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["YWSB_SB_CON_TABLENAME"] != null && ds.Tables[0].Rows[0]["YWSB_SB_CON_TABLENAME"].ToString() != "")
                {
                    model.YWSB_SB_CON_TABLENAME = ds.Tables[0].Rows[0]["YWSB_SB_CON_TABLENAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YWSB_SB_CONTENT"] != null && ds.Tables[0].Rows[0]["YWSB_SB_CONTENT"].ToString() != "")
                {
                    model.YWSB_SB_CONTENT = ds.Tables[0].Rows[0]["YWSB_SB_CONTENT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YWSB_SB_TYPE"] != null && ds.Tables[0].Rows[0]["YWSB_SB_TYPE"].ToString() != "")
                {
                    model.YWSB_SB_TYPE = ds.Tables[0].Rows[0]["YWSB_SB_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY2"] != null && ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString() != "")
                {
                    model.JGSY_STANDBY2 = ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY1"] != null && ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString() != "")
                {
                    model.JGSY_STANDBY1 = ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString();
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
        public System.Data.DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike GetModel, this list includes EDITION, UPDATE_UNIT and UPDATE_TIME, so each
            // returned row carries all fifteen columns.
            strSql.Append("select YWSB_ID,JGSY_CODE,JGSY_NAME,JGSY_TYPE,DEP_CODE,YWSB_SB_STATE,YWSB_SB_TIME,YWSB_SB_CON_TABLENAME,YWSB_SB_CONTENT,YWSB_SB_TYPE,JGSY_STANDBY2,JGSY_STANDBY1,EDITION,UPDATE_UNIT,UPDATE_TIME ");
            strSql.Append(" FROM YWSB ");
            // strWhere is appended to the statement as it stands after "where 1=1", so it must be
            // empty or start with a connective such as " and ".
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion

        /// <summary>
        /// Runs a stored query template instead of a built statement, returning whatever columns
        /// that template selects.
        /// </summary>
        public System.Data.DataSet GetYWSBInfo(string strWhere)
        {
            // The SQL text is looked up by key from SqlConfig, so changing this query means
            // changing the configured template, not this method.
            string q = Tools.SqlConfig.GetSql("BusinessApply.GetYWSBFlow");
            // string.Format places strWhere into the template's {0} slot. Any literal braces in
            // the template must therefore be doubled, or Format throws a FormatException.
            string strSql = string.Format(q, strWhere);
            System.Data.DataSet ds = DBHelperOleDb.Query(strSql);
            return ds;
        }
    }
}
