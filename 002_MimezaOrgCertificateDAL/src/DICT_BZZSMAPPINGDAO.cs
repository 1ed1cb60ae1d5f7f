/*
 * Reads and writes rows of the DICT_BZZSMAPPING table through the static DBHelperOleDb helper,
 * using SQL written inline or looked up by key from SqlConfig. The class keeps no state of its
 * own. Each method builds its SQL in a StringBuilder, binds OleDbParameter values where it uses
 * placeholders, and hands both to DBHelperOleDb.Exists, Query or ExecuteSql. Add and Update write
 * only the model properties that are not null, so a null property means the column is left out of
 * the statement. GetList, DeleteList and GetZSQKTree put caller-supplied text straight into the
 * SQL instead of binding it as parameters.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:DICT_BZZSMAPPINGDAO
    /// </summary>
    public class DICT_BZZSMAPPINGDAO
    {
        public DICT_BZZSMAPPINGDAO()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DBZ_CODE)
        {
            // Counts the rows whose DBZ_CODE equals the argument; what counts as existing is
            // decided by DBHelperOleDb.Exists from that count.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from DICT_BZZSMAPPING");
            strSql.Append(" where DBZ_CODE=@DBZ_CODE ");
            // The key is bound as a VarChar of length 12, the same declaration used for DBZ_CODE
            // in Add, Update, Delete and GetModel.
            OleDbParameter[] parameters = {
					new OleDbParameter("@DBZ_CODE", OleDbType.VarChar,12)			};
            parameters[0].Value = DBZ_CODE;
            return DBHelperOleDb.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 查询数据字典表列表
        /// </summary>
        /// <param name="DBZ_JGTYPE">机构类型</param>
        /// <returns>数据字典表列表</returns>
        public DataSet GetHBHL_BZLB(string DBZ_JGTYPE)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every column for one institution type, keeping only rows whose DBZ_DICTTYPE
            // is 1, sorted by DBZ_CODE.
            strSql.Append(@"SELECT [DBZ_CODE],[DBZ_PARENTCODE],[DBZ_BZCAPTION],[DBZ_SYCAPTION],[DBZ_FIELDNAME],
                            [DBZ_SYQK],[DBZ_SEQNO],[DBZ_ISLEAF],[DBZ_FORCALCSYSQL],[DBZ_TYPE],[DBZ_DICTNAME],
                            [DBZ_DICTTYPE],[DBZ_DICTVALUE],[DBZ_JGTYPE],[CODECLASS] 
                            from DICT_BZZSMAPPING 
                            where  DBZ_JGTYPE= @DBZ_JGTYPE and DBZ_DICTTYPE=1 order by DBZ_CODE");
            // Only the value is given here, so the OleDb type is inferred from the string argument
            // rather than declared as in Exists.
            OleDbParameter[] parameters = { 
            new OleDbParameter("@DBZ_JGTYPE",DBZ_JGTYPE)
            };
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 查询数据字典表列表2
        /// </summary>
        public DataSet initHBHL_BZLB2(string DBZ_JGTYPE, string DBZ_DICTTYPE,string DBZ_DICTVALUE)
        {
            StringBuilder strSql = new StringBuilder();
            // The query text is not in this class; it is fetched from SqlConfig under the key
            // DataManage.GetDICT_BZZSMAPPING.
            strSql.Append(SqlConfig.GetSql("DataManage.GetDICT_BZZSMAPPING"));
            // OleDb binds parameters by position, so the configured SQL must use its placeholders
            // in this order: institution type, dictionary type, dictionary value.
            OleDbParameter[] parameters = { 
            new OleDbParameter("@DBZ_JGTYPE",DBZ_JGTYPE),
            new OleDbParameter("@DBZ_DICTTYPE",DBZ_DICTTYPE),
            new OleDbParameter("@DBZ_DICTVALUE",DBZ_DICTVALUE)
            };
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING model)
        {
            // strSql receives the finished statement, strSql1 collects the column names and
            // strSql2 the matching placeholders.
            StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1=new StringBuilder();
            // A list is used because the number of parameters depends on how many model properties
            // are set.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder strSql2=new StringBuilder();
            // Each set property appends its column, its placeholder and its parameter in the same
            // step. This keeps the column list, value list and parameter order aligned, which
            // OleDb's positional binding relies on.
            if (model.DBZ_CODE != null)
            {
                strSql1.Append("DBZ_CODE,");
                strSql2.Append("@DBZ_CODE,");
                parameters.Add(new OleDbParameter("@DBZ_CODE", OleDbType.VarChar,12));
                // The parameter just added is always the last in the list, so Count - 1 addresses
                // it.
                parameters[parameters.Count - 1].Value = model.DBZ_CODE;
            }
            if (model.DBZ_PARENTCODE != null)
            {
                strSql1.Append("DBZ_PARENTCODE,");
                strSql2.Append("@DBZ_PARENTCODE,");
                parameters.Add(new OleDbParameter("@DBZ_PARENTCODE", OleDbType.VarChar,12));
                parameters[parameters.Count - 1].Value = model.DBZ_PARENTCODE;
            }
            if (model.DBZ_BZCAPTION != null)
            {
                strSql1.Append("DBZ_BZCAPTION,");
                strSql2.Append("@DBZ_BZCAPTION,");
                parameters.Add(new OleDbParameter("@DBZ_BZCAPTION", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.DBZ_BZCAPTION;
            }
            if (model.DBZ_SYCAPTION != null)
            {
                strSql1.Append("DBZ_SYCAPTION,");
                strSql2.Append("@DBZ_SYCAPTION,");
                parameters.Add(new OleDbParameter("@DBZ_SYCAPTION", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.DBZ_SYCAPTION;
            }
            if (model.DBZ_FIELDNAME != null)
            {
                strSql1.Append("DBZ_FIELDNAME,");
                strSql2.Append("@DBZ_FIELDNAME,");
                parameters.Add(new OleDbParameter("@DBZ_FIELDNAME", OleDbType.VarChar,5));
                parameters[parameters.Count - 1].Value = model.DBZ_FIELDNAME;
            }
            if (model.DBZ_SYQK != null)
            {
                strSql1.Append("DBZ_SYQK,");
                strSql2.Append("@DBZ_SYQK,");
                // The integer columns DBZ_SYQK, DBZ_SEQNO, DBZ_TYPE and DBZ_DICTTYPE are bound as
                // OleDbType.Integer with size 4. The string columns use VarChar with the lengths
                // declared in each call.
                parameters.Add(new OleDbParameter("@DBZ_SYQK", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_SYQK;
            }
            if (model.DBZ_SEQNO != null)
            {
                strSql1.Append("DBZ_SEQNO,");
                strSql2.Append("@DBZ_SEQNO,");
                parameters.Add(new OleDbParameter("@DBZ_SEQNO", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_SEQNO;
            }
            if (model.DBZ_ISLEAF != null)
            {
                strSql1.Append("DBZ_ISLEAF,");
                strSql2.Append("@DBZ_ISLEAF,");
                parameters.Add(new OleDbParameter("@DBZ_ISLEAF", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.DBZ_ISLEAF;
            }
            if (model.DBZ_FORCALCSYSQL != null)
            {
                strSql1.Append("DBZ_FORCALCSYSQL,");
                strSql2.Append("@DBZ_FORCALCSYSQL,");
                parameters.Add(new OleDbParameter("@DBZ_FORCALCSYSQL", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.DBZ_FORCALCSYSQL;
            }
            if (model.DBZ_TYPE != null)
            {
                strSql1.Append("DBZ_TYPE,");
                strSql2.Append("@DBZ_TYPE,");
                parameters.Add(new OleDbParameter("@DBZ_TYPE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_TYPE;
            }
            if (model.DBZ_DICTNAME != null)
            {
                strSql1.Append("DBZ_DICTNAME,");
                strSql2.Append("@DBZ_DICTNAME,");
                parameters.Add(new OleDbParameter("@DBZ_DICTNAME", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.DBZ_DICTNAME;
            }
            if (model.DBZ_DICTTYPE != null)
            {
                strSql1.Append("DBZ_DICTTYPE,");
                strSql2.Append("@DBZ_DICTTYPE,");
                parameters.Add(new OleDbParameter("@DBZ_DICTTYPE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_DICTTYPE;
            }
            if (model.DBZ_DICTVALUE != null)
            {
                strSql1.Append("DBZ_DICTVALUE,");
                strSql2.Append("@DBZ_DICTVALUE,");
                parameters.Add(new OleDbParameter("@DBZ_DICTVALUE", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.DBZ_DICTVALUE;
            }
            if (model.DBZ_JGTYPE != null)
            {
                strSql1.Append("DBZ_JGTYPE,");
                strSql2.Append("@DBZ_JGTYPE,");
                parameters.Add(new OleDbParameter("@DBZ_JGTYPE", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.DBZ_JGTYPE;
            }
            if (model.CODECLASS != null)
            {
                strSql1.Append("CODECLASS,");
                strSql2.Append("@CODECLASS,");
                parameters.Add(new OleDbParameter("@CODECLASS", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.CODECLASS;
            }
            // Every appended fragment ends with one comma, so removing a single trailing character
            // leaves a proper list. With every property null both builders stay empty and nothing
            // is removed.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1,1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1,1);
            }
            strSql.Append("insert into DICT_BZZSMAPPING(");
            // After the trim above, the builders no longer end in a comma, so in practice the else
            // branch appends them as they are.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(")");
            // For example, a model with only DBZ_CODE "A01" and DBZ_SEQNO 3 set gives "insert into
            // DICT_BZZSMAPPING(DBZ_CODE,DBZ_SEQNO) values (@DBZ_CODE,@DBZ_SEQNO)", with two
            // parameters in that order.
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
            // The affected-row count from ExecuteSql is discarded, so Add gives the caller no sign
            // of how many rows it inserted.
            DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING model)
        {
            // Builds the SET clause from the non-null model properties. DBZ_CODE is not among them
            // because it is the key named in the WHERE clause.
            StringBuilder strSql=new StringBuilder();
            // A plain string is used for the SET fragments here, where Add uses StringBuilders. It
            // is trimmed the same way before it is appended.
            string sql = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.DBZ_PARENTCODE != null)
            {
                sql += "DBZ_PARENTCODE = @DBZ_PARENTCODE,";
                parameters.Add(new OleDbParameter("@DBZ_PARENTCODE", OleDbType.VarChar,12));
                parameters[parameters.Count - 1].Value = model.DBZ_PARENTCODE;
            }
            if (model.DBZ_BZCAPTION != null)
            {
                sql += "DBZ_BZCAPTION = @DBZ_BZCAPTION,";
                parameters.Add(new OleDbParameter("@DBZ_BZCAPTION", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.DBZ_BZCAPTION;
            }
            if (model.DBZ_SYCAPTION != null)
            {
                sql += "DBZ_SYCAPTION = @DBZ_SYCAPTION,";
                parameters.Add(new OleDbParameter("@DBZ_SYCAPTION", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.DBZ_SYCAPTION;
            }
            if (model.DBZ_FIELDNAME != null)
            {
                sql += "DBZ_FIELDNAME = @DBZ_FIELDNAME,";
                parameters.Add(new OleDbParameter("@DBZ_FIELDNAME", OleDbType.VarChar,5));
                parameters[parameters.Count - 1].Value = model.DBZ_FIELDNAME;
            }
            if (model.DBZ_SYQK != null)
            {
                sql += "DBZ_SYQK = @DBZ_SYQK,";
                parameters.Add(new OleDbParameter("@DBZ_SYQK", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_SYQK;
            }
            if (model.DBZ_SEQNO != null)
            {
                sql += "DBZ_SEQNO = @DBZ_SEQNO,";
                parameters.Add(new OleDbParameter("@DBZ_SEQNO", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_SEQNO;
            }
            if (model.DBZ_ISLEAF != null)
            {
                sql += "DBZ_ISLEAF = @DBZ_ISLEAF,";
                parameters.Add(new OleDbParameter("@DBZ_ISLEAF", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.DBZ_ISLEAF;
            }
            if (model.DBZ_FORCALCSYSQL != null)
            {
                sql += "DBZ_FORCALCSYSQL = @DBZ_FORCALCSYSQL,";
                parameters.Add(new OleDbParameter("@DBZ_FORCALCSYSQL", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.DBZ_FORCALCSYSQL;
            }
            if (model.DBZ_TYPE != null)
            {
                sql += "DBZ_TYPE = @DBZ_TYPE,";
                parameters.Add(new OleDbParameter("@DBZ_TYPE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_TYPE;
            }
            if (model.DBZ_DICTNAME != null)
            {
                sql += "DBZ_DICTNAME = @DBZ_DICTNAME,";
                parameters.Add(new OleDbParameter("@DBZ_DICTNAME", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.DBZ_DICTNAME;
            }
            if (model.DBZ_DICTTYPE != null)
            {
                sql += "DBZ_DICTTYPE = @DBZ_DICTTYPE,";
                parameters.Add(new OleDbParameter("@DBZ_DICTTYPE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.DBZ_DICTTYPE;
            }
            if (model.DBZ_DICTVALUE != null)
            {
                sql += "DBZ_DICTVALUE = @DBZ_DICTVALUE,";
                parameters.Add(new OleDbParameter("@DBZ_DICTVALUE", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.DBZ_DICTVALUE;
            }
            if (model.DBZ_JGTYPE != null)
            {
                sql += "DBZ_JGTYPE = @DBZ_JGTYPE,";
                parameters.Add(new OleDbParameter("@DBZ_JGTYPE", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.DBZ_JGTYPE;
            }
            if (model.CODECLASS != null)
            {
                sql += "CODECLASS = @CODECLASS,";
                parameters.Add(new OleDbParameter("@CODECLASS", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.CODECLASS;
            }
            // The key parameter is added after all SET parameters because its placeholder comes
            // last in the statement. With positional binding, moving this block earlier would bind
            // the key value to a SET column.
            if (model.DBZ_CODE != null)
            {
                parameters.Add(new OleDbParameter("@DBZ_CODE", OleDbType.VarChar,12));
                parameters[parameters.Count - 1].Value = model.DBZ_CODE;
            }
            // For example, DBZ_BZCAPTION "X", DBZ_SEQNO 2 and DBZ_CODE "A01" give "update
            // DICT_BZZSMAPPING set DBZ_BZCAPTION = @DBZ_BZCAPTION,DBZ_SEQNO = @DBZ_SEQNO where
            // DBZ_CODE=@DBZ_CODE", with parameters bound as caption, seqno, code.
            strSql.Append("update DICT_BZZSMAPPING set ");
            // Each SET fragment ends with a comma, so dropping the last character removes the
            // separator after the final assignment.
            if (sql.EndsWith(","))
            {
                strSql.Append(sql.Remove(sql.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(sql.ToString());
            }
            strSql.Append(" where DBZ_CODE=@DBZ_CODE ");
            int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
            // Returns true when at least one row matched the key and was updated, and false when
            // no row had that DBZ_CODE.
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
        public bool Delete(string DBZ_CODE)
        {
            // Deletes the row with the given key and reports true only if the database says at
            // least one row was removed.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from DICT_BZZSMAPPING ");
            strSql.Append(" where DBZ_CODE=@DBZ_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DBZ_CODE", OleDbType.VarChar,12)			};
            parameters[0].Value = DBZ_CODE;
            int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
        public bool DeleteList(string DBZ_CODElist )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from DICT_BZZSMAPPING ");
            // The argument goes verbatim between the parentheses of IN, so the caller must pass a
            // ready SQL list such as 'A01','A02' with quotes included. No parameters are bound.
            strSql.Append(" where DBZ_CODE in ("+DBZ_CODElist + ")  ");
            // This overload of ExecuteSql is called without a parameter array, because the list is
            // already in the SQL text.
            int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
            // Returns true if any listed code was deleted, even when some codes in the list
            // matched nothing.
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
        public Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING GetModel(string DBZ_CODE)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select DBZ_CODE,DBZ_PARENTCODE,DBZ_BZCAPTION,DBZ_SYCAPTION,DBZ_FIELDNAME,DBZ_SYQK,DBZ_SEQNO,DBZ_ISLEAF,DBZ_FORCALCSYSQL,DBZ_TYPE,DBZ_DICTNAME,DBZ_DICTTYPE,DBZ_DICTVALUE,DBZ_JGTYPE,CODECLASS from DICT_BZZSMAPPING ");
            strSql.Append(" where DBZ_CODE=@DBZ_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DBZ_CODE", OleDbType.VarChar,12)			};
            parameters[0].Value = DBZ_CODE;

            // The model is created before the query but is returned only when a row is found.
            // Otherwise the method returns null, so callers must check for null.
            Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING model = new Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row of the first table is mapped. The key is expected to identify at
            // most one row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL arrives as DBNull, whose ToString is an empty string, so the
                // empty check skips NULL columns and leaves the model property at its default.
                if (ds.Tables[0].Rows[0]["DBZ_CODE"] != null && ds.Tables[0].Rows[0]["DBZ_CODE"].ToString() != "")
                {
                    model.DBZ_CODE = ds.Tables[0].Rows[0]["DBZ_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_PARENTCODE"] != null && ds.Tables[0].Rows[0]["DBZ_PARENTCODE"].ToString() != "")
                {
                    model.DBZ_PARENTCODE = ds.Tables[0].Rows[0]["DBZ_PARENTCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_BZCAPTION"] != null && ds.Tables[0].Rows[0]["DBZ_BZCAPTION"].ToString() != "")
                {
                    model.DBZ_BZCAPTION = ds.Tables[0].Rows[0]["DBZ_BZCAPTION"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_SYCAPTION"] != null && ds.Tables[0].Rows[0]["DBZ_SYCAPTION"].ToString() != "")
                {
                    model.DBZ_SYCAPTION = ds.Tables[0].Rows[0]["DBZ_SYCAPTION"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_FIELDNAME"] != null && ds.Tables[0].Rows[0]["DBZ_FIELDNAME"].ToString() != "")
                {
                    model.DBZ_FIELDNAME = ds.Tables[0].Rows[0]["DBZ_FIELDNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_SYQK"] != null && ds.Tables[0].Rows[0]["DBZ_SYQK"].ToString() != "")
                {
                    // Integer columns are read by converting the cell to text and calling
                    // int.Parse on it, which throws if the text is not a whole number.
                    model.DBZ_SYQK = int.Parse(ds.Tables[0].Rows[0]["DBZ_SYQK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DBZ_SEQNO"] != null && ds.Tables[0].Rows[0]["DBZ_SEQNO"].ToString() != "")
                {
                    model.DBZ_SEQNO = int.Parse(ds.Tables[0].Rows[0]["DBZ_SEQNO"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DBZ_ISLEAF"] != null && ds.Tables[0].Rows[0]["DBZ_ISLEAF"].ToString() != "")
                {
                    model.DBZ_ISLEAF = ds.Tables[0].Rows[0]["DBZ_ISLEAF"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_FORCALCSYSQL"] != null && ds.Tables[0].Rows[0]["DBZ_FORCALCSYSQL"].ToString() != "")
                {
                    model.DBZ_FORCALCSYSQL = ds.Tables[0].Rows[0]["DBZ_FORCALCSYSQL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_TYPE"] != null && ds.Tables[0].Rows[0]["DBZ_TYPE"].ToString() != "")
                {
                    model.DBZ_TYPE = int.Parse(ds.Tables[0].Rows[0]["DBZ_TYPE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DBZ_DICTNAME"] != null && ds.Tables[0].Rows[0]["DBZ_DICTNAME"].ToString() != "")
                {
                    model.DBZ_DICTNAME = ds.Tables[0].Rows[0]["DBZ_DICTNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_DICTTYPE"] != null && ds.Tables[0].Rows[0]["DBZ_DICTTYPE"].ToString() != "")
                {
                    model.DBZ_DICTTYPE = int.Parse(ds.Tables[0].Rows[0]["DBZ_DICTTYPE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DBZ_DICTVALUE"] != null && ds.Tables[0].Rows[0]["DBZ_DICTVALUE"].ToString() != "")
                {
                    model.DBZ_DICTVALUE = ds.Tables[0].Rows[0]["DBZ_DICTVALUE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DBZ_JGTYPE"] != null && ds.Tables[0].Rows[0]["DBZ_JGTYPE"].ToString() != "")
                {
                    model.DBZ_JGTYPE = ds.Tables[0].Rows[0]["DBZ_JGTYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CODECLASS"] != null && ds.Tables[0].Rows[0]["CODECLASS"].ToString() != "")
                {
                    model.CODECLASS = ds.Tables[0].Rows[0]["CODECLASS"].ToString();
                }
                // Only columns that held a non-empty value were copied, so a property left unset
                // here may be either NULL or empty in the database.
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
        public DataSet GetList(string sqlWhere)
        {
            StringBuilder strSql=new StringBuilder();
            // Returns the listed columns for all rows matching the caller's filter, in whatever
            // order the database returns them.
            strSql.Append("select DBZ_CODE,DBZ_PARENTCODE,DBZ_BZCAPTION,DBZ_SYCAPTION,DBZ_FIELDNAME_HZ,DBZ_FIELDNAME_SY,DBZ_SYQK,DBZ_SEQNO,DBZ_ISLEAF,DBZ_FORCALCSYSQL,DBZ_TYPE,DBZ_DICTNAME,DBZ_DICTTYPE,DBZ_DICTVALUE,DBZ_JGTYPE,CODECLASS ");
            strSql.Append(" FROM DICT_BZZSMAPPING ");
            // The always-true 1=1 lets sqlWhere begin with " and ...". An empty sqlWhere returns
            // the whole table.
            strSql.Append(" where 1=1 ");
            // sqlWhere is appended as raw SQL text, so it must be a complete, correctly quoted
            // condition.
            strSql.Append(sqlWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到账市情况的树
        /// </summary>
        /// <param name="dbz_standby">0银行1保险2基金</param>
        public DataSet GetZSQKTree(string DBZ_JGTYPE, string dbz_standby)
        {
            StringBuilder strSql = new StringBuilder();
            // dbz_standby must not be null, since its Length is read here. A non-empty value
            // selects the template that also filters on it, and an empty string selects the
            // template filtered by institution type alone.
            if (dbz_standby.Length > 0)
            {
                // AppendFormat places the arguments into {0} and {1} of the configured SQL text,
                // so they become part of the statement itself, not bound parameters.
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetBzzsmappingByJgTypeAndDbzType"), DBZ_JGTYPE, dbz_standby);
            }
            else
            {
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetBzzsmappingByJgType"), DBZ_JGTYPE);
            }
            // This Query overload takes only SQL text, because the values were already formatted
            // into it.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取模板对照树功能
        /// </summary>
        /// <param name="JgsyType">机构标识BS03232</param>
        public DataSet GetTZTree(string JgsyType)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the tree columns for one institution type, excluding rows whose
            // DBZ_BZCAPTION is empty. Under standard SQL comparison, rows where it is NULL are
            // excluded too, because NULL <> '' is not true.
            strSql.Append("select DBZ_CODE,DBZ_PARENTCODE,DBZ_BZCAPTION,DBZ_FIELDNAME,DBZ_SEQNO from DICT_BZZSMAPPING where DBZ_JGTYPE=@JgsyType and DBZ_BZCAPTION<>'' order by DBZ_CODE");
            // The placeholder is named @JgsyType, not after the column. With positional binding
            // only this single parameter's position matters.
            OleDbParameter[] parameters = { 
            new OleDbParameter("@JgsyType",JgsyType)
            };
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
    }
}
