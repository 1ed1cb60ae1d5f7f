/*
 * Reads and writes rows of the sys_Activation table, keyed by JGSY_CODE, which holds a code and an
 * integer Activation value. Each method builds a SQL statement, with OleDb parameters for the key
 * and field values, and hands it to DBHelperOleDb. Insert and update include only the model
 * properties that are not null. GetModel turns the first matching row back into a Sys_Activation.
 * No state is kept between calls, so methods can be called in any order.
 */
using Mimeza.OrgCertificate.Tools;
using System;
using System.Collections.Generic;
using System.Text;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// Has no fields. Each method builds its own StringBuilder and parameter list, so one instance
    /// can serve any number of calls.
    /// </summary>
    public class Sys_ActivationDAO
    {
        public Sys_ActivationDAO()
        { }
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE)
        {
            // count(1) yields the number of rows with this code; DBHelperOleDb.Exists turns that
            // query result into the boolean returned here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from sys_Activation");
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = JGSY_CODE;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.Sys_Activation model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> sqlParams = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            // A column goes into the insert only when its property is non-null, so an unset
            // property leaves the table's default for that column.
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                sqlParams.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.Activation != null)
            {
                strSql1.Append("Activation,");
                strSql2.Append("@Activation,");
                sqlParams.Add(new OleDbParameter("@Activation", OleDbType.Integer, 4));
                sqlParams[sqlParams.Count - 1].Value = model.Activation;
            }
            // Each branch above appends a trailing comma, so the last one is dropped here; for
            // example "JGSY_CODE,Activation," becomes "JGSY_CODE,Activation" and
            // "@JGSY_CODE,@Activation," becomes "@JGSY_CODE,@Activation".
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            // The column list and the placeholder list are filled in the same order, so the nth
            // column lines up with the nth value and the nth parameter.
            strSql.Append("insert into sys_Activation(");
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

            // The affected-row count is not returned, so callers learn of a failure only through
            // an exception from DBHelperOleDb.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), sqlParams.ToArray());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.Sys_Activation model)
        {
            StringBuilder strSql = new StringBuilder();
            string strSql1 = string.Empty;
            List<OleDbParameter> sqlParams = new List<OleDbParameter>();
            // Activation is the only column this method can set; JGSY_CODE serves only as the
            // where key, so the key of an existing row is never changed here.
            if (model.Activation != null)
            {
                strSql1 += "Activation = @Activation,";
                sqlParams.Add(new OleDbParameter("@Activation", OleDbType.Integer, 4));
                sqlParams[sqlParams.Count - 1].Value = model.Activation;
            }
            // The key parameter is added after the set parameters because its placeholder comes
            // last in the statement, and OleDb binds parameters by position rather than by name.
            if (model.JGSY_CODE != null)
            {
                sqlParams.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = model.JGSY_CODE;
            }
            strSql.Append("update sys_Activation set ");
            if (strSql1.EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");

            // Returns true when at least one row matched the key, and false when no row had that
            // code.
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
        public bool Delete(string JGSY_CODE)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_Activation ");
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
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
        public bool DeleteList(string JGSY_CODElist)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> sqlParams = new List<OleDbParameter>();
            List<string> paramNames = new List<string>();
            // Splits a comma list into one parameter per item, trimming spaces and single quotes;
            // for example "'A', 'B'" gives @JGSY_CODE0 = A and @JGSY_CODE1 = B. A null or empty
            // list gives one parameter whose value is the empty string.
            foreach (string item in (JGSY_CODElist ?? string.Empty).Split(','))
            {
                paramNames.Add("@JGSY_CODE" + paramNames.Count);
                sqlParams.Add(new OleDbParameter(paramNames[paramNames.Count - 1], OleDbType.VarChar, 100));
                sqlParams[sqlParams.Count - 1].Value = item.Trim().Trim('\'');
            }
            strSql.Append("delete from sys_Activation ");
            // The IN list holds only the generated parameter names, so the item values never enter
            // the SQL text; for two items the clause reads "in (@JGSY_CODE0,@JGSY_CODE1)".
            strSql.Append(" where JGSY_CODE in (" + string.Join(",", paramNames.ToArray()) + ")  ");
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
        public Mimeza.OrgCertificate.Model.Sys_Activation GetModel(string JGSY_CODE)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JGSY_CODE,Activation from sys_Activation ");
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = JGSY_CODE;

            Mimeza.OrgCertificate.Model.Sys_Activation model = new Mimeza.OrgCertificate.Model.Sys_Activation();
            System.Data.DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Returns null when no row has this code; otherwise only the first row is read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL arrives as DBNull, whose ToString() is empty, so NULL and empty
                // columns both leave the property at its default.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Activation"] != null && ds.Tables[0].Rows[0]["Activation"].ToString() != "")
                {
                    // Activation is parsed from its text form; int.Parse throws if the stored
                    // value is not a whole number in the range of int.
                    model.Activation = int.Parse(ds.Tables[0].Rows[0]["Activation"].ToString());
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
            strSql.Append("select JGSY_CODE,Activation ");
            strSql.Append(" FROM sys_Activation ");
            // "where 1=1" lets callers pass strWhere as an empty string or as a clause that starts
            // with " and ...", because strWhere is appended to the statement as it stands.
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion

    }
}
