/*
 * Reads and writes rows of the ZGBMNSJG_DSH table, which carries the same seven columns as
 * ZGBMNSJG plus its own key DSH_ID, using the same DBHelperOleDb calls and parameter pattern. In
 * this table JGSY_CODE is an ordinary column: Add and Update write it like any other field, and
 * only DSH_ID identifies a row. Add and Update include only non-null model properties. Exists,
 * Delete, DeleteList and GetModel all match on DSH_ID, while GetList adds the caller's filter text
 * to its WHERE clause unchanged. No state is kept between calls.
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
    /// 数据访问类:ZGBMNSJG_DSH
    /// </summary>
    public class ZGBMNSJG_DSHDAO
    {
        public ZGBMNSJG_DSHDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // DSH_ID is bound as VarChar of 200 characters here and in every other DSH_ID
            // parameter in this class, twice the width used for JGSY_CODE.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ZGBMNSJG_DSH");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            // The count query goes to DBHelperOleDb.Exists, which produces the bool.
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.ZGBMNSJG_DSH model)
        {
            // Column names go into strSql1, placeholders into strSql2 and values into
            // listparameters, all in one order. OleDb binds by position, so a new field has to be
            // added to all three at the same point in the sequence.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> listparameters = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            // No DSH_ID is generated here. A model whose DSH_ID is null is inserted without that
            // column, leaving its value to the table.
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                strSql2.Append("@DSH_ID,");
                listparameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.DSH_ID;
            }
            // JGSY_CODE is written as a plain VarChar 100 column, so a row can be inserted with or
            // without it.
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                listparameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.ZGBMNSJG_DEMC != null)
            {
                strSql1.Append("ZGBMNSJG_DEMC,");
                strSql2.Append("@ZGBMNSJG_DEMC,");
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_DEMC", OleDbType.VarChar, 200));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_DEMC;
            }
            if (model.ZGBMNSJG_DSMC != null)
            {
                strSql1.Append("ZGBMNSJG_DSMC,");
                strSql2.Append("@ZGBMNSJG_DSMC,");
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_DSMC", OleDbType.VarChar, 200));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_DSMC;
            }
            if (model.ZGBMNSJG_JGJB != null)
            {
                strSql1.Append("ZGBMNSJG_JGJB,");
                strSql2.Append("@ZGBMNSJG_JGJB,");
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_JGJB", OleDbType.VarChar, 10));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_JGJB;
            }
            if (model.ZGBMNSJG_JGLB != null)
            {
                strSql1.Append("ZGBMNSJG_JGLB,");
                strSql2.Append("@ZGBMNSJG_JGLB,");
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_JGLB", OleDbType.VarChar, 10));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_JGLB;
            }
            if (model.ZGBMNSJG_BYZD1 != null)
            {
                strSql1.Append("ZGBMNSJG_BYZD1,");
                strSql2.Append("@ZGBMNSJG_BYZD1,");
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_BYZD1", OleDbType.VarChar, 100));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_BYZD1;
            }
            if (model.ZGBMNSJG_PZWH != null)
            {
                strSql1.Append("ZGBMNSJG_PZWH,");
                strSql2.Append("@ZGBMNSJG_PZWH,");
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_PZWH", OleDbType.VarChar, 100));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_PZWH;
            }
            // For a model with only DSH_ID and JGSY_CODE set, the two lists become
            // "DSH_ID,JGSY_CODE" and "@DSH_ID,@JGSY_CODE" after this trim. The statement is then
            // "insert into ZGBMNSJG_DSH(DSH_ID,JGSY_CODE) values (@DSH_ID,@JGSY_CODE)".
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            // If all eight properties are null, the parentheses after the table name and after
            // "values" stay empty.
            strSql.Append("insert into ZGBMNSJG_DSH(");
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
            // The affected-row count from ExecuteSql is not returned; Add reports nothing to its
            // caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), listparameters.ToArray());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.ZGBMNSJG_DSH model)
        {
            // Unlike the ZGBMNSJG update, this one includes JGSY_CODE in the SET list, so it can
            // move a row to a different JGSY_CODE; only DSH_ID stays fixed.
            StringBuilder strSql = new StringBuilder();
            string keyWord = string.Empty;//更新的关键字符串
            List<OleDbParameter> listparameters = new List<OleDbParameter>();//参数列表
            int rows;
            // Each non-null property adds one "column = @column," pair and one parameter in
            // matching order. Null properties keep their stored values, so a column can be blanked
            // only with an empty string.
            if (model.JGSY_CODE != null)
            {
                keyWord += "JGSY_CODE = @JGSY_CODE,";
                listparameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.ZGBMNSJG_DEMC != null)
            {
                keyWord += "ZGBMNSJG_DEMC = @ZGBMNSJG_DEMC,";
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_DEMC", OleDbType.VarChar, 200));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_DEMC;
            }
            if (model.ZGBMNSJG_DSMC != null)
            {
                keyWord += "ZGBMNSJG_DSMC = @ZGBMNSJG_DSMC,";
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_DSMC", OleDbType.VarChar, 200));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_DSMC;
            }
            if (model.ZGBMNSJG_JGJB != null)
            {
                keyWord += "ZGBMNSJG_JGJB = @ZGBMNSJG_JGJB,";
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_JGJB", OleDbType.VarChar, 10));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_JGJB;
            }
            if (model.ZGBMNSJG_JGLB != null)
            {
                keyWord += "ZGBMNSJG_JGLB = @ZGBMNSJG_JGLB,";
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_JGLB", OleDbType.VarChar, 10));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_JGLB;
            }
            if (model.ZGBMNSJG_BYZD1 != null)
            {
                keyWord += "ZGBMNSJG_BYZD1 = @ZGBMNSJG_BYZD1,";
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_BYZD1", OleDbType.VarChar, 100));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_BYZD1;
            }
            if (model.ZGBMNSJG_PZWH != null)
            {
                keyWord += "ZGBMNSJG_PZWH = @ZGBMNSJG_PZWH,";
                listparameters.Add(new OleDbParameter("@ZGBMNSJG_PZWH", OleDbType.VarChar, 100));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.ZGBMNSJG_PZWH;
            }
            // The DSH_ID parameter is added last because @DSH_ID appears last in the statement, in
            // the WHERE clause, and OleDb fills placeholders in list order. If DSH_ID is null,
            // nothing is bound to that placeholder, so callers must set it.
            if (model.DSH_ID != null)
            {
                listparameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));//类型VarChar
                listparameters[listparameters.Count - 1].Value = model.DSH_ID;
            }
            strSql.Append("update ZGBMNSJG_DSH set ");
            // Removes the single trailing comma, e.g. "JGSY_CODE = @JGSY_CODE,ZGBMNSJG_PZWH =
            // @ZGBMNSJG_PZWH," ends at "@ZGBMNSJG_PZWH". If every non-key property is null,
            // keyWord is empty and nothing follows "set ".
            if (keyWord.EndsWith(","))
            {
                strSql.Append(keyWord.Remove(keyWord.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(keyWord.ToString());
            }
            strSql.Append(" where DSH_ID=@DSH_ID ");
            rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), listparameters.ToArray());
            // Returns true if a row with this DSH_ID was affected, and false when none matched.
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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZGBMNSJG_DSH ");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            // Removes the row with the given DSH_ID. A missing ID gives zero affected rows and a
            // false result, not an error from this method.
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
            // Turns a comma-separated string into one numbered parameter per ID, so "'x1','x2'"
            // and "x1, x2" delete the same rows.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strIn = new StringBuilder();
            List<OleDbParameter> listparameters = new List<OleDbParameter>();
            foreach (string item in (DSH_IDlist ?? string.Empty).Split(','))
            {
                // Whitespace is trimmed before quotes, so "' x1'" becomes " x1" and keeps its
                // inner space. An ID that contains a comma cannot be passed, because the split
                // happens first.
                string id = item.Trim().Trim('\'');
                if (id.Length == 0)
                {
                    continue;
                }
                if (strIn.Length > 0)
                {
                    strIn.Append(",");
                }
                // Both names are taken from Count before each Add, so the placeholder in strIn and
                // its parameter share one name: @DSH_ID0, @DSH_ID1 and so on.
                strIn.Append("@DSH_ID" + listparameters.Count);
                listparameters.Add(new OleDbParameter("@DSH_ID" + listparameters.Count, OleDbType.VarChar, 200));
                listparameters[listparameters.Count - 1].Value = id;
            }
            // With no usable IDs, including a null argument that the ?? turned into an empty
            // string, no query runs and the result is false.
            if (listparameters.Count == 0)
            {
                return false;
            }
            strSql.Append("delete from ZGBMNSJG_DSH ");
            strSql.Append(" where DSH_ID in (" + strIn.ToString() + ")  ");
            // With n IDs the IN clause holds n placeholders and listparameters holds n values in
            // the same order. The result is true if at least one row was removed, even if some IDs
            // matched nothing.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), listparameters.ToArray());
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
        public Mimeza.OrgCertificate.Model.ZGBMNSJG_DSH GetModel(string DSH_ID)
        {

            // Looks up one row by DSH_ID and maps its eight columns. If the query returns more
            // than one row, only the first is used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DSH_ID,JGSY_CODE,ZGBMNSJG_DEMC,ZGBMNSJG_DSMC,ZGBMNSJG_JGJB,ZGBMNSJG_JGLB,ZGBMNSJG_BYZD1,ZGBMNSJG_PZWH from ZGBMNSJG_DSH ");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            // This new model is returned only when a row exists; otherwise the method returns
            // null, so callers must check the result.
            Mimeza.OrgCertificate.Model.ZGBMNSJG_DSH model = new Mimeza.OrgCertificate.Model.ZGBMNSJG_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Cells for NULL columns hold DBNull.Value, whose ToString() is "", so both NULL
                // and empty values skip the assignment. The matching property keeps whatever value
                // the new model began with.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBMNSJG_DEMC"] != null && ds.Tables[0].Rows[0]["ZGBMNSJG_DEMC"].ToString() != "")
                {
                    model.ZGBMNSJG_DEMC = ds.Tables[0].Rows[0]["ZGBMNSJG_DEMC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBMNSJG_DSMC"] != null && ds.Tables[0].Rows[0]["ZGBMNSJG_DSMC"].ToString() != "")
                {
                    model.ZGBMNSJG_DSMC = ds.Tables[0].Rows[0]["ZGBMNSJG_DSMC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBMNSJG_JGJB"] != null && ds.Tables[0].Rows[0]["ZGBMNSJG_JGJB"].ToString() != "")
                {
                    model.ZGBMNSJG_JGJB = ds.Tables[0].Rows[0]["ZGBMNSJG_JGJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBMNSJG_JGLB"] != null && ds.Tables[0].Rows[0]["ZGBMNSJG_JGLB"].ToString() != "")
                {
                    model.ZGBMNSJG_JGLB = ds.Tables[0].Rows[0]["ZGBMNSJG_JGLB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBMNSJG_BYZD1"] != null && ds.Tables[0].Rows[0]["ZGBMNSJG_BYZD1"].ToString() != "")
                {
                    model.ZGBMNSJG_BYZD1 = ds.Tables[0].Rows[0]["ZGBMNSJG_BYZD1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBMNSJG_PZWH"] != null && ds.Tables[0].Rows[0]["ZGBMNSJG_PZWH"].ToString() != "")
                {
                    model.ZGBMNSJG_PZWH = ds.Tables[0].Rows[0]["ZGBMNSJG_PZWH"].ToString();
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
            // The filter is inserted after "where 1=1 " without changes, so pass either nothing or
            // a fragment that starts with "and", such as " and JGSY_CODE = 'X'". The constant 1=1
            // is what lets even a single condition start with "and".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DSH_ID,JGSY_CODE,ZGBMNSJG_DEMC,ZGBMNSJG_DSMC,ZGBMNSJG_JGJB,ZGBMNSJG_JGLB,ZGBMNSJG_BYZD1,ZGBMNSJG_PZWH ");
            strSql.Append(" FROM ZGBMNSJG_DSH ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);

            // No parameters go with this query; any values must already be written into strWhere.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
