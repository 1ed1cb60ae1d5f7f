/*
 * Reads and writes rows of the DICT_CODE_LIB code table, each keyed by CODE_NO and grouped by
 * CODE_TYPE_NO, with a display name, a value and a sort number. Every method builds SQL text,
 * binds OleDbParameter values and passes both to the static DBHelperOleDb helper. The class keeps
 * no state, so its methods may be called in any order. Add and Update build their column lists
 * from whichever model properties are non-null, and GetModel maps one row back into a model. The
 * two lookups at the end take their SQL from SqlConfig by key and map rows through DataConverter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:DICT_CODE_LIB
    /// </summary>
    public class DICT_CODE_LIBDAO
    {
        public DICT_CODE_LIBDAO()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string CODE_NO)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts the rows with the given key; DBHelperOleDb.Exists turns that query into the
            // boolean result.
            strSql.Append("select count(1) from DICT_CODE_LIB");
            strSql.Append(" where CODE_NO=@CODE_NO ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@CODE_NO", OleDbType.VarChar,32)			};
            parameters[0].Value = CODE_NO;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns the name, sequence number and value of every code of one type, ordered by
        /// CODE_SEQNO ascending.
        /// </summary>
        public DataSet Bind_cBEBGZT(string CODE_TYPE_NO)
        {
            StringBuilder sbsql = new StringBuilder();
            sbsql.Append("select CODE_CHIN_NAME, CODE_SEQNO,CODE_VALUE ");
            sbsql.Append(" from DICT_CODE_LIB ");
            sbsql.Append("where CODE_TYPE_NO=@CODE_TYPE_NO order by CODE_SEQNO asc ");


            // Unlike the other methods, this parameter's OleDbType and size are inferred from the
            // string value rather than fixed.
            OleDbParameter[] p = { new OleDbParameter("@CODE_TYPE_NO", CODE_TYPE_NO) };
            return DBHelperOleDb.Query(sbsql.ToString().Trim(), p);



        }



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.DICT_CODE_LIB model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            // para grows in step with the placeholders appended to strSql2, and OLE DB binds
            // parameters by position, so the two must stay in the same order.
            List<OleDbParameter> para = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            // Only non-null properties become columns, so omitted columns are left to the table.
            // For example, a model with only CODE_NO and CODE_VALUE set yields insert into
            // DICT_CODE_LIB(CODE_NO,CODE_VALUE) values (@CODE_NO,@CODE_VALUE).
            if (model.CODE_NO != null)
            {
                strSql1.Append("CODE_NO,");
                strSql2.Append("@CODE_NO,");
                para.Add(new OleDbParameter("@CODE_NO", OleDbType.VarChar,32));
                para[para.Count - 1].Value = model.CODE_NO;
            }
            if (model.CODE_TYPE_NO != null)
            {
                strSql1.Append("CODE_TYPE_NO,");
                strSql2.Append("@CODE_TYPE_NO,");
                para.Add(new OleDbParameter("@CODE_TYPE_NO", OleDbType.VarChar,5));
                para[para.Count - 1].Value = model.CODE_TYPE_NO;
            }
            if (model.CODE_CHIN_NAME != null)
            {
                strSql1.Append("CODE_CHIN_NAME,");
                strSql2.Append("@CODE_CHIN_NAME,");
                para.Add(new OleDbParameter("@CODE_CHIN_NAME", OleDbType.VarChar,80));
                para[para.Count - 1].Value = model.CODE_CHIN_NAME;
            }
            if (model.CODE_VALUE != null)
            {
                strSql1.Append("CODE_VALUE,");
                strSql2.Append("@CODE_VALUE,");
                para.Add(new OleDbParameter("@CODE_VALUE", OleDbType.VarChar,10));
                para[para.Count - 1].Value = model.CODE_VALUE;
            }
            if (model.CODE_SEQNO != null)
            {
                strSql1.Append("CODE_SEQNO,");
                strSql2.Append("@CODE_SEQNO,");
                // The sequence number is sent as a 4-byte OLE DB integer rather than as text.
                para.Add(new OleDbParameter("@CODE_SEQNO", OleDbType.Integer,4));
                para[para.Count - 1].Value = model.CODE_SEQNO;
            }
            // Drops the trailing comma left after the last column name and after the last
            // placeholder.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            strSql.Append("insert into DICT_CODE_LIB(");
            // After the removals above, neither list still ends in a comma, so in practice these
            // branches append each list as it stands.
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

            // The row count returned by ExecuteSql is discarded, so Add gives no result to its
            // caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), para.ToArray());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.DICT_CODE_LIB model)
        {
            // Builds a SET list from the non-null properties other than CODE_NO, which instead
            // selects the row to change; the method returns true only when at least one row was
            // updated.
            StringBuilder strSql = new StringBuilder();
            string sqlstr = string.Empty;
            List<OleDbParameter> para = new List<OleDbParameter>();
            if (model.CODE_TYPE_NO != null)
            {
				  sqlstr += "CODE_TYPE_NO = @CODE_TYPE_NO,";
                  para.Add(new OleDbParameter("@CODE_TYPE_NO", OleDbType.VarChar,5));
                para[para.Count - 1].Value = model.CODE_TYPE_NO;
            }
            if (model.CODE_CHIN_NAME != null)
            {
				  sqlstr += "CODE_CHIN_NAME = @CODE_CHIN_NAME,";
                  para.Add(new OleDbParameter("@CODE_CHIN_NAME", OleDbType.VarChar,80));
                para[para.Count - 1].Value = model.CODE_CHIN_NAME;
            }
            if (model.CODE_VALUE != null)
            {
				  sqlstr += "CODE_VALUE = @CODE_VALUE,";
                  para.Add(new OleDbParameter("@CODE_VALUE", OleDbType.VarChar,10));
                para[para.Count - 1].Value = model.CODE_VALUE;
            }
            if (model.CODE_SEQNO != null)
            {
				  sqlstr += "CODE_SEQNO = @CODE_SEQNO,";
                  para.Add(new OleDbParameter("@CODE_SEQNO", OleDbType.Integer,4));
                para[para.Count - 1].Value = model.CODE_SEQNO;
            }
            // The key parameter is added after all the SET parameters because @CODE_NO comes last
            // in the SQL text, and OLE DB binds by position.
            if (model.CODE_NO != null)
            {
                para.Add(new OleDbParameter("@CODE_NO", OleDbType.VarChar,32));
                para[para.Count - 1].Value = model.CODE_NO;
            }
			strSql.Append("update DICT_CODE_LIB set ");
            // Removes the comma after the last assignment, so "CODE_VALUE = @CODE_VALUE," becomes
            // "CODE_VALUE = @CODE_VALUE".
            if (sqlstr.EndsWith(","))
            {
                strSql.Append(sqlstr.Remove(sqlstr.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(sqlstr.ToString());
            }
                  strSql.Append(" where CODE_NO=@CODE_NO ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), para.ToArray());
            
            // Zero affected rows means no row had this CODE_NO.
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
        public bool Delete(string CODE_NO)
        {
            
            // Deletes the row with the given key and returns true only if a row was actually
            // removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from DICT_CODE_LIB ");
            strSql.Append(" where CODE_NO=@CODE_NO ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@CODE_NO", OleDbType.VarChar,32)			};
            parameters[0].Value = CODE_NO;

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
        public bool DeleteList(string CODE_NOlist)
        {

             // Takes a comma-separated key list and binds each key as its own parameter. For
             // example, "'A01', 'B02'" gives in (@CODE_NO0,@CODE_NO1) with the values A01 and B02,
             // because spaces and single quotes are trimmed from each item.
             StringBuilder strSql = new StringBuilder();
            StringBuilder inList = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (CODE_NOlist != null)
            {
                foreach (string item in CODE_NOlist.Split(','))
                {
                    // Each name is numbered by the current parameter count, which keeps the names
                    // distinct: @CODE_NO0, @CODE_NO1, and so on.
                    string name = "@CODE_NO" + parameters.Count;
                    if (inList.Length > 0)
                    {
                        inList.Append(",");
                    }
                    inList.Append(name);
                    OleDbParameter parameter = new OleDbParameter(name, OleDbType.VarChar, 32);
                    parameter.Value = item.Trim().Trim('\'');
                    parameters.Add(parameter);
                }
            }
            strSql.Append("delete from DICT_CODE_LIB ");
            strSql.Append(" where CODE_NO in (" + inList.ToString() + ")  ");
            // Returns true when at least one listed key matched a row; keys that match no row are
            // ignored.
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
        public Mimeza.OrgCertificate.Model.DICT_CODE_LIB GetModel(string CODE_NO)
        {
            
            // Reads one row by key and returns null when none exists; otherwise it builds a new
            // model from the first row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CODE_NO,CODE_TYPE_NO,CODE_CHIN_NAME,CODE_VALUE,CODE_SEQNO from DICT_CODE_LIB ");
            strSql.Append(" where CODE_NO=@CODE_NO ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@CODE_NO", OleDbType.VarChar,32)			};
            parameters[0].Value = CODE_NO;

            Mimeza.OrgCertificate.Model.DICT_CODE_LIB model = new Mimeza.OrgCertificate.Model.DICT_CODE_LIB();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull column converts to an empty string, so this test leaves the property at
                // its default; the null check alone would not catch DBNull.
                if (ds.Tables[0].Rows[0]["CODE_NO"] != null && ds.Tables[0].Rows[0]["CODE_NO"].ToString() != "")
                {
                model.CODE_NO= ds.Tables[0].Rows[0]["CODE_NO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CODE_TYPE_NO"] != null && ds.Tables[0].Rows[0]["CODE_TYPE_NO"].ToString() != "")
                {
                model.CODE_TYPE_NO= ds.Tables[0].Rows[0]["CODE_TYPE_NO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CODE_CHIN_NAME"] != null && ds.Tables[0].Rows[0]["CODE_CHIN_NAME"].ToString() != "")
                {
                model.CODE_CHIN_NAME= ds.Tables[0].Rows[0]["CODE_CHIN_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CODE_VALUE"] != null && ds.Tables[0].Rows[0]["CODE_VALUE"].ToString() != "")
                {
                model.CODE_VALUE= ds.Tables[0].Rows[0]["CODE_VALUE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CODE_SEQNO"] != null && ds.Tables[0].Rows[0]["CODE_SEQNO"].ToString() != "")
                {
                    // int.Parse throws if the stored text is not an integer; empty and DBNull
                    // values are already skipped by the test above.
                    model.CODE_SEQNO = int.Parse(ds.Tables[0].Rows[0]["CODE_SEQNO"].ToString());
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
            // strWhere is appended right after "where 1=1" with no parameters, so it must be empty
            // or begin with a connector, as in " and CODE_TYPE_NO='x'".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CODE_NO,CODE_TYPE_NO,CODE_CHIN_NAME,CODE_VALUE,CODE_SEQNO ");
            strSql.Append(" FROM DICT_CODE_LIB ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        //设定常量查询
        public List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> GetDicCodeLibList(string codeType)
        {
            // The SQL text is looked up in SqlConfig under DataManage.GetDic_CodeLib, and codeType
            // is bound as its only parameter.
            OleDbParameter para1 = new OleDbParameter("@ValID", codeType); ;
            string strsql = SqlConfig.GetSql("DataManage.GetDic_CodeLib");
            DataSet ds =  DBHelperOleDb.Query(strsql, para1);
            // Returns null only when the query yields no table; otherwise every row of the first
            // table is converted by DataConverter.
            if (ds.Tables.Count > 0)
                return DataConverter.DataTableToList<Mimeza.OrgCertificate.Model.DICT_CODE_LIB>(ds.Tables[0]);
            else
                return null;
        }

     //设定常量查询
        public Mimeza.OrgCertificate.Model.DICT_CODE_LIB GetDicCodeLibByTypeAndValue(string codeType,string codeValue)
        {
            // The parameters are bound in this order, type then value, to the text stored in
            // SqlConfig under DataManage.GetDic_CodeLibByTypeAndValue.
            OleDbParameter[] para = {
					new OleDbParameter("@CODE_TYPE_NO", OleDbType.VarChar,32),
                    new OleDbParameter("@Code_Value",OleDbType.VarChar,32)            
            };
            para[0].Value = codeType;
            para[1].Value = codeValue;
            string strsql = SqlConfig.GetSql("DataManage.GetDic_CodeLibByTypeAndValue");
            DataSet ds = DBHelperOleDb.Query(strsql, para);
            // Returns only the first matching row as a model, or null when no table or no row
            // comes back.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return DataConverter.DataTableToList<Mimeza.OrgCertificate.Model.DICT_CODE_LIB>(ds.Tables[0])[0];
            else
                return null;
        }


        #endregion  BasicMethod
    }
}
