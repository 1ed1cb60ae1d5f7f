/*
 * Reads and writes rows of the DEP table, keyed by DEP_CODE, by building SQL text with OleDb
 * parameters and handing it to the DBHelperOleDb helper, which runs it. The DEP model carries the
 * five columns. Add and Update write only the properties that are not null. GetModel fills a model
 * from the first matching row, and Exists, Delete and DeleteList act on one or several codes. The
 * class holds no state, so its methods can be called in any order on any instance.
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
    ///数据访问类:DEP
    ///</summary>
    public class DEPDAO
    {
        public DEPDAO()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DEP_CODE)
        {
            // Counts the rows with the given code, and DBHelperOleDb.Exists turns that count into
            // the returned flag. The parameter is declared as VarChar of size 6, the same width
            // used for DEP_CODE throughout this class.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from DEP");
            strSql.Append(" where DEP_CODE=@DEP_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6)			};
            parameters[0].Value = DEP_CODE;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.DEP model)
        {
            // Builds the column list in strSql1, the matching placeholder list in strSql2 and the
            // parameters side by side, all in the same order, because OleDb binds parameters by
            // position rather than by name. A property left null is left out of the statement, so
            // that column gets whatever the table supplies on insert.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> list = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            if (model.DEP_CODE != null)
            {
                strSql1.Append("DEP_CODE,");
                strSql2.Append("@DEP_CODE,");
                list.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar, 6));
                list[list.Count - 1].Value = model.DEP_CODE;
            }
            if (model.DEP_NAME != null)
            {
                strSql1.Append("DEP_NAME,");
                strSql2.Append("@DEP_NAME,");
                list.Add(new OleDbParameter("@DEP_NAME", OleDbType.VarChar, 30));
                list[list.Count - 1].Value = model.DEP_NAME;
            }
            if (model.DEP_TYPE != null)
            {
                strSql1.Append("DEP_TYPE,");
                strSql2.Append("@DEP_TYPE,");
                list.Add(new OleDbParameter("@DEP_TYPE", OleDbType.VarChar, 3));
                list[list.Count - 1].Value = model.DEP_TYPE;
            }
            if (model.DEP_ORDER != null)
            {
                strSql1.Append("DEP_ORDER,");
                strSql2.Append("@DEP_ORDER,");
                list.Add(new OleDbParameter("@DEP_ORDER", OleDbType.Integer, 4));
                list[list.Count - 1].Value = model.DEP_ORDER;
            }
            if (model.DEP_STANDBY1 != null)
            {
                strSql1.Append("DEP_STANDBY1,");
                strSql2.Append("@DEP_STANDBY1,");
                list.Add(new OleDbParameter("@DEP_STANDBY1", OleDbType.VarChar, 100));
                list[list.Count - 1].Value = model.DEP_STANDBY1;
            }
            // Each included field leaves a trailing comma, which is dropped here. For example,
            // with only DEP_CODE and DEP_NAME set, strSql1 becomes DEP_CODE,DEP_NAME and strSql2
            // becomes @DEP_CODE,@DEP_NAME.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            // Assembles insert into DEP(DEP_CODE,DEP_NAME) values (@DEP_CODE,@DEP_NAME) from the
            // two lists. The row count that ExecuteSql returns is not used by this method.
            strSql.Append("insert into DEP(");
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
            DBHelperOleDb.ExecuteSql(strSql.ToString(), list.ToArray());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.DEP model)
        {
            // Builds the SET clause from every non-null property except DEP_CODE, which serves
            // only as the key and is never changed. For example, with DEP_NAME and DEP_ORDER set,
            // the statement becomes update DEP set DEP_NAME = @DEP_NAME,DEP_ORDER = @DEP_ORDER
            // where DEP_CODE=@DEP_CODE.
            StringBuilder strSql = new StringBuilder();
            string str = string.Empty;
            List<OleDbParameter> list = new List<OleDbParameter>();
            if (model.DEP_NAME != null)
            {
                str += "DEP_NAME = @DEP_NAME,";
                list.Add(new OleDbParameter("@DEP_NAME", OleDbType.VarChar, 30));
                list[list.Count - 1].Value = model.DEP_NAME;
            }
            if (model.DEP_TYPE != null)
            {
                str += "DEP_TYPE = @DEP_TYPE,";
                list.Add(new OleDbParameter("@DEP_TYPE", OleDbType.VarChar, 3));
                list[list.Count - 1].Value = model.DEP_TYPE;
            }
            if (model.DEP_ORDER != null)
            {
                str += "DEP_ORDER = @DEP_ORDER,";
                list.Add(new OleDbParameter("@DEP_ORDER", OleDbType.Integer, 4));
                list[list.Count - 1].Value = model.DEP_ORDER;
            }
            if (model.DEP_STANDBY1 != null)
            {
                str += "DEP_STANDBY1 = @DEP_STANDBY1,";
                list.Add(new OleDbParameter("@DEP_STANDBY1", OleDbType.VarChar, 100));
                list[list.Count - 1].Value = model.DEP_STANDBY1;
            }
            // The key parameter is added last because its placeholder sits in the WHERE clause
            // after every SET placeholder. OleDb matches parameters by position, so adding it
            // earlier would bind the values to the wrong columns.
            if (model.DEP_CODE != null)
            {
                list.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar, 6));
                list[list.Count - 1].Value = model.DEP_CODE;
            }
            strSql.Append("update DEP set ");
            // Drops the comma left after the last assignment.
            if (str.EndsWith(","))
            {
                strSql.Append(str.Remove(str.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(str.ToString());
            }
            strSql.Append(" where DEP_CODE=@DEP_CODE ");
            // True when at least one row matched the code; an unknown code gives false rather than
            // an error.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), list.ToArray());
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
        public bool Delete(string DEP_CODE)
        {

            // Removes the row with the given code and reports true only when the database says at
            // least one row was deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from DEP ");
            strSql.Append(" where DEP_CODE=@DEP_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6)			};
            parameters[0].Value = DEP_CODE;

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
        public bool DeleteList(string DEP_CODElist)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strIn = new StringBuilder();
            List<OleDbParameter> list = new List<OleDbParameter>();
            // Splits the comma-separated codes, trimming spaces and surrounding single quotes, so
            // input written as 'A1', 'B2' gives the codes A1 and B2. Each code gets its own
            // numbered parameter, @DEP_CODE0, @DEP_CODE1 and so on. They are numbered by
            // list.Count, so the names stay in step with the placeholders. A null input is treated
            // like an empty one.
            foreach (string item in (DEP_CODElist ?? string.Empty).Split(','))
            {
                string code = item.Trim().Trim('\'');
                // Blank entries, such as those from a doubled or trailing comma, are skipped
                // without using up a parameter number.
                if (code.Length == 0)
                {
                    continue;
                }
                string name = "@DEP_CODE" + list.Count;
                if (strIn.Length > 0)
                {
                    strIn.Append(",");
                }
                strIn.Append(name);
                list.Add(new OleDbParameter(name, OleDbType.VarChar));
                list[list.Count - 1].Value = code;
            }
            // With no usable code, the method returns false before building any SQL, so an empty
            // IN list never reaches the database.
            if (list.Count == 0)
            {
                return false;
            }
            strSql.Append("delete from DEP ");
            // With two codes, the clause reads where DEP_CODE in (@DEP_CODE0,@DEP_CODE1).
            strSql.Append(" where DEP_CODE in (" + strIn.ToString() + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), list.ToArray());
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
        public Mimeza.OrgCertificate.Model.DEP GetModel(string DEP_CODE)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DEP_CODE,DEP_NAME,DEP_TYPE,DEP_ORDER,DEP_STANDBY1 from DEP ");
            strSql.Append(" where DEP_CODE=@DEP_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6)			};
            parameters[0].Value = DEP_CODE;

            Mimeza.OrgCertificate.Model.DEP model = new Mimeza.OrgCertificate.Model.DEP();
            // Only the first row of the first table is read, so if several rows shared a code, the
            // rest would be ignored.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL comes back as DBNull, which is not null but prints as an empty
                // string. The check against "" is therefore what leaves such columns at the
                // model's defaults. An empty string stored in the column is skipped the same way.
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString() != "")
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_NAME"] != null && ds.Tables[0].Rows[0]["DEP_NAME"].ToString() != "")
                {
                    model.DEP_NAME = ds.Tables[0].Rows[0]["DEP_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_TYPE"] != null && ds.Tables[0].Rows[0]["DEP_TYPE"].ToString() != "")
                {
                    model.DEP_TYPE = ds.Tables[0].Rows[0]["DEP_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_ORDER"] != null && ds.Tables[0].Rows[0]["DEP_ORDER"].ToString() != "")
                {
                    // DEP_ORDER is parsed from its text form, so a stored 5 is read as "5" and
                    // then becomes 5.
                    model.DEP_ORDER = int.Parse(ds.Tables[0].Rows[0]["DEP_ORDER"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DEP_STANDBY1"] != null && ds.Tables[0].Rows[0]["DEP_STANDBY1"].ToString() != "")
                {
                    model.DEP_STANDBY1 = ds.Tables[0].Rows[0]["DEP_STANDBY1"].ToString();
                }
                return model;
            }
            else
            {
                // Null, not an empty model, signals that no row has this code.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended directly after where 1=1, so callers pass a fragment that
            // starts with and, such as " and DEP_ORDER > 0". An empty string returns every row.
            // The query runs without parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DEP_CODE,DEP_NAME,DEP_TYPE,DEP_ORDER,DEP_STANDBY1 ");
            strSql.Append(" FROM DEP ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
