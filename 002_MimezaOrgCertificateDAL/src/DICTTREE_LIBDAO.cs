/*
 * Reads and writes rows of the DICTTREE_LIB table, mapping them to and from the DICTTREE_LIB model
 * through parameterized SQL passed to DBHelperOleDb. Each method builds its SQL text and a
 * matching parameter list, then makes exactly one helper call: Exists for the count check,
 * ExecuteSql for insert, update and delete, and Query for reads. Insert and update include only
 * the model properties that are not null, so the column list and the parameter list must grow in
 * the same order. The single-row readers copy the first returned row into a new model, or return
 * null when no row matches.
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
	/// 数据访问类:DICTTREE
	/// </summary>
	public class DICTTREE_LIBDAO
	{
		public DICTTREE_LIBDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DICTT_CODE)
		{
			// Counts rows with the given code and lets DBHelperOleDb.Exists turn that count into
			// the boolean result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DICTTREE_LIB");
			strSql.Append(" where DICTT_CODE=@DICTT_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DICTT_CODE", OleDbType.VarChar,12)			};
			parameters[0].Value = DICTT_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.DICTTREE_LIB model)
		{
			// strSql1 collects the column names and strParam the matching placeholders, while
			// param holds the values in the same order, so the Nth column, placeholder and value
			// line up.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
		 
			List<OleDbParameter> param = new List<OleDbParameter>();

            StringBuilder strParam = new StringBuilder();

            

            // Each property is written only when it is not null, so omitted columns are left out
            // of the insert entirely rather than being sent as NULL.
            if (model.DICTT_CODE != null)
			{
				strSql1.Append("DICTT_CODE,");
				strParam.Append("@DICTT_CODE,");
				param.Add(new OleDbParameter("@DICTT_CODE", OleDbType.VarChar,12));
				param[param.Count - 1].Value = model.DICTT_CODE;
			}
			if (model.DICTT_PCODE != null)
			{
				strSql1.Append("DICTT_PCODE,");
				strParam.Append("@DICTT_PCODE,");
				param.Add(new OleDbParameter("@DICTT_PCODE", OleDbType.VarChar,12));
				param[param.Count - 1].Value = model.DICTT_PCODE;
			}
			if (model.DICTT_TYPE != null)
			{
				strSql1.Append("DICTT_TYPE,");
				strParam.Append("@DICTT_TYPE,");
				param.Add(new OleDbParameter("@DICTT_TYPE", OleDbType.VarChar,10));
				param[param.Count - 1].Value = model.DICTT_TYPE;
			}
			if (model.DICTT_DISPLAYNAME != null)
			{
				strSql1.Append("DICTT_DISPLAYNAME,");
				strParam.Append("@DICTT_DISPLAYNAME,");
				param.Add(new OleDbParameter("@DICTT_DISPLAYNAME", OleDbType.VarChar,100));
				param[param.Count - 1].Value = model.DICTT_DISPLAYNAME;
			}
			if (model.DICTT_VALUE != null)
			{
				strSql1.Append("DICTT_VALUE,");
				strParam.Append("@DICTT_VALUE,");
				param.Add(new OleDbParameter("@DICTT_VALUE", OleDbType.VarChar,12));
				param[param.Count - 1].Value = model.DICTT_VALUE;
			}
			if (model.DICTT_SEQNO != null)
			{
				strSql1.Append("DICTT_SEQNO,");
				strParam.Append("@DICTT_SEQNO,");
				param.Add(new OleDbParameter("@DICTT_SEQNO", OleDbType.Integer,4));
				param[param.Count - 1].Value = model.DICTT_SEQNO;
			}
			if (model.CODECLASS != null)
			{
				strSql1.Append("CODECLASS,");
				strParam.Append("@CODECLASS,");
				param.Add(new OleDbParameter("@CODECLASS", OleDbType.VarChar,2));
				param[param.Count - 1].Value = model.CODECLASS;
			}

            // Every appended column and placeholder ends in a comma, so the last one is trimmed
            // here to leave a valid comma-separated list.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);

            }

            if (strParam.ToString().EndsWith(","))
            {
                strParam.Remove(strParam.ToString().Length - 1, 1);
            }
			// For example, a model with only DICTT_CODE "01" and DICTT_TYPE "x" set produces
			// insert into DICTTREE_LIB(DICTT_CODE,DICTT_TYPE) values (@DICTT_CODE,@DICTT_TYPE)
			// with two parameters.
			strSql.Append("insert into DICTTREE_LIB(");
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
            if (strParam.ToString().EndsWith(","))
            {
                strSql.Append(strParam.Remove(strParam.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strParam.ToString());
            }
			strSql.Append(")");

			// The insert's affected-row count is not checked, so this method reports nothing back
			// to the caller.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),param.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.DICTTREE_LIB model)
		{
			// The SET clause is built as a plain string, and parameters are added in the same
			// order as their placeholders appear in it.
			StringBuilder strSql=new StringBuilder();
			string strSql1=string.Empty; 
 
			List<OleDbParameter> param = new List<OleDbParameter>();
			// Only non-null properties are assigned, so an update leaves every column whose model
			// property is null unchanged in the row.
			if (model.DICTT_PCODE != null)
			{
				strSql1 += "DICTT_PCODE = @DICTT_PCODE,";
				param.Add(new OleDbParameter("@DICTT_PCODE", OleDbType.VarChar,12));
				param[param.Count - 1].Value = model.DICTT_PCODE;
			}
			if (model.DICTT_TYPE != null)
			{
				strSql1 += "DICTT_TYPE = @DICTT_TYPE,";
				param.Add(new OleDbParameter("@DICTT_TYPE", OleDbType.VarChar,10));
				param[param.Count - 1].Value = model.DICTT_TYPE;
			}
			if (model.DICTT_DISPLAYNAME != null)
			{
				strSql1 += "DICTT_DISPLAYNAME = @DICTT_DISPLAYNAME,";
				param.Add(new OleDbParameter("@DICTT_DISPLAYNAME", OleDbType.VarChar,100));
				param[param.Count - 1].Value = model.DICTT_DISPLAYNAME;
			}
			if (model.DICTT_VALUE != null)
			{
				strSql1 += "DICTT_VALUE = @DICTT_VALUE,";
				param.Add(new OleDbParameter("@DICTT_VALUE", OleDbType.VarChar,12));
				param[param.Count - 1].Value = model.DICTT_VALUE;
			}
			if (model.DICTT_SEQNO != null)
			{
				strSql1 += "DICTT_SEQNO = @DICTT_SEQNO,";
				param.Add(new OleDbParameter("@DICTT_SEQNO", OleDbType.Integer,4));
				param[param.Count - 1].Value = model.DICTT_SEQNO;
			}
			if (model.CODECLASS != null)
			{
				strSql1 += "CODECLASS = @CODECLASS,";
				param.Add(new OleDbParameter("@CODECLASS", OleDbType.VarChar,2));
				param[param.Count - 1].Value = model.CODECLASS;
			}
			
			// The key parameter is added after all SET parameters because its placeholder comes
			// last, in the WHERE clause, and OleDb matches parameters by position. DICTT_CODE
			// itself is never changed by this method.
			if (model.DICTT_CODE != null)
			{
				param.Add(new OleDbParameter("@DICTT_CODE", OleDbType.VarChar,12));
				param[param.Count - 1].Value = model.DICTT_CODE;
			}
			// After the trailing comma is dropped, a model with only DICTT_TYPE set gives update
			// DICTTREE_LIB set DICTT_TYPE = @DICTT_TYPE where DICTT_CODE=@DICTT_CODE.
			strSql.Append("update DICTTREE_LIB set ");
            if (strSql1.EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
			strSql.Append(" where DICTT_CODE=@DICTT_CODE ");
			// Returns true when at least one row matched the code and was updated.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),param.ToArray());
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
		public bool Delete(string DICTT_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DICTTREE_LIB ");
			strSql.Append(" where DICTT_CODE=@DICTT_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DICTT_CODE", OleDbType.VarChar,12)			};
			parameters[0].Value = DICTT_CODE;

			// Returns true only if a row with this code existed and was removed.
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
		public bool DeleteList(string DICTT_CODElist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> param = new List<OleDbParameter>();
			StringBuilder strParam = new StringBuilder();
			// Splits the comma-separated code list. A null list is treated as empty, so it yields
			// no codes and the method returns false.
			foreach (string item in (DICTT_CODElist ?? string.Empty).Split(','))
			{
				string code = item.Trim();
				// A code wrapped in single quotes is unwrapped and its doubled quotes are
				// collapsed. For example, 'B''2' becomes B'2. The length check keeps a lone quote
				// from being stripped.
				if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
				{
					code = code.Substring(1, code.Length - 2).Replace("''", "'");
				}
				// Blank entries, such as those from ",," or a trailing comma, are skipped and get
				// no parameter.
				if (code.Length == 0)
				{
					continue;
				}
				// Each kept code gets a numbered placeholder taken from the current parameter
				// count. For example, "'A1', B2" yields @DICTT_CODE0 and @DICTT_CODE1, which
				// become in (@DICTT_CODE0,@DICTT_CODE1).
				string name = "@DICTT_CODE" + param.Count;
				if (strParam.Length > 0)
				{
					strParam.Append(",");
				}
				strParam.Append(name);
				param.Add(new OleDbParameter(name, OleDbType.VarChar,12));
				param[param.Count - 1].Value = code;
			}
			// When no usable codes remain, the method returns false without sending any statement
			// to the database.
			if (param.Count == 0)
			{
				return false;
			}
			strSql.Append("delete from DICTTREE_LIB ");
			strSql.Append(" where DICTT_CODE in ("+strParam.ToString() + ")  ");
			// Returns true when at least one listed code was deleted, even if other listed codes
			// matched nothing.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),param.ToArray());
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
		public Mimeza.OrgCertificate.Model.DICTTREE_LIB GetModel(string DICTT_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DICTT_CODE,DICTT_PCODE,DICTT_TYPE,DICTT_DISPLAYNAME,DICTT_VALUE,DICTT_SEQNO,CODECLASS from DICTTREE_LIB ");
			strSql.Append(" where DICTT_CODE=@DICTT_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DICTT_CODE", OleDbType.VarChar,12)			};
			parameters[0].Value = DICTT_CODE;

			// The model is created before the query runs, but it is returned only when a row is
			// found. Otherwise the method returns null.
			Mimeza.OrgCertificate.Model.DICTTREE_LIB model=new Mimeza.OrgCertificate.Model.DICTTREE_LIB();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first returned row is read. Because DICTT_CODE is the lookup key, at most
			// one row is expected here.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL reads back as DBNull, whose ToString is empty, so NULL and
				// empty-string columns both leave the model property at its default.
				if(ds.Tables[0].Rows[0]["DICTT_CODE"]!=null && ds.Tables[0].Rows[0]["DICTT_CODE"].ToString()!="")
				{
					model.DICTT_CODE=ds.Tables[0].Rows[0]["DICTT_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DICTT_PCODE"]!=null && ds.Tables[0].Rows[0]["DICTT_PCODE"].ToString()!="")
				{
					model.DICTT_PCODE=ds.Tables[0].Rows[0]["DICTT_PCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DICTT_TYPE"]!=null && ds.Tables[0].Rows[0]["DICTT_TYPE"].ToString()!="")
				{
					model.DICTT_TYPE=ds.Tables[0].Rows[0]["DICTT_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"]!=null && ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"].ToString()!="")
				{
					model.DICTT_DISPLAYNAME=ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DICTT_VALUE"]!=null && ds.Tables[0].Rows[0]["DICTT_VALUE"].ToString()!="")
				{
					model.DICTT_VALUE=ds.Tables[0].Rows[0]["DICTT_VALUE"].ToString();
				}
				// DICTT_SEQNO is converted with int.Parse from its string form, so a non-numeric
				// stored value throws here instead of being skipped.
				if(ds.Tables[0].Rows[0]["DICTT_SEQNO"]!=null && ds.Tables[0].Rows[0]["DICTT_SEQNO"].ToString()!="")
				{
					model.DICTT_SEQNO=int.Parse(ds.Tables[0].Rows[0]["DICTT_SEQNO"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CODECLASS"]!=null && ds.Tables[0].Rows[0]["CODECLASS"].ToString()!="")
				{
					model.CODECLASS=ds.Tables[0].Rows[0]["CODECLASS"].ToString();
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
        public Mimeza.OrgCertificate.Model.DICTTREE_LIB GetModelByDict_TypeAndDict_DisplayName(string DICTT_TYPE,string DICTT_DISPLAYNAME)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DICTT_CODE,DICTT_PCODE,DICTT_TYPE,DICTT_DISPLAYNAME,DICTT_VALUE,DICTT_SEQNO,CODECLASS from DICTTREE_LIB ");
            strSql.Append(" where DICTT_TYPE=@DICTT_TYPE and DICTT_DISPLAYNAME=@DICTT_DISPLAYNAME");
            // These parameters take their OleDb type and size from the given values rather than
            // from fixed declarations. They are added in the same order as their placeholders in
            // the WHERE clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@DICTT_TYPE",DICTT_TYPE),
                    new OleDbParameter("@DICTT_DISPLAYNAME",DICTT_DISPLAYNAME)};

            Mimeza.OrgCertificate.Model.DICTTREE_LIB model = new Mimeza.OrgCertificate.Model.DICTTREE_LIB();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Several rows can share a type and display name, and in that case only the first row
            // returned is mapped into the model. The mapping follows the same empty-or-NULL rules
            // as GetModel.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["DICTT_CODE"] != null && ds.Tables[0].Rows[0]["DICTT_CODE"].ToString() != "")
                {
                    model.DICTT_CODE = ds.Tables[0].Rows[0]["DICTT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_PCODE"] != null && ds.Tables[0].Rows[0]["DICTT_PCODE"].ToString() != "")
                {
                    model.DICTT_PCODE = ds.Tables[0].Rows[0]["DICTT_PCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_TYPE"] != null && ds.Tables[0].Rows[0]["DICTT_TYPE"].ToString() != "")
                {
                    model.DICTT_TYPE = ds.Tables[0].Rows[0]["DICTT_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"] != null && ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"].ToString() != "")
                {
                    model.DICTT_DISPLAYNAME = ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_VALUE"] != null && ds.Tables[0].Rows[0]["DICTT_VALUE"].ToString() != "")
                {
                    model.DICTT_VALUE = ds.Tables[0].Rows[0]["DICTT_VALUE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_SEQNO"] != null && ds.Tables[0].Rows[0]["DICTT_SEQNO"].ToString() != "")
                {
                    model.DICTT_SEQNO = int.Parse(ds.Tables[0].Rows[0]["DICTT_SEQNO"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CODECLASS"] != null && ds.Tables[0].Rows[0]["CODECLASS"].ToString() != "")
                {
                    model.CODECLASS = ds.Tables[0].Rows[0]["CODECLASS"].ToString();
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
        public Mimeza.OrgCertificate.Model.DICTTREE_LIB GetModel1(string DICTT_VALUE)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DICTT_CODE,DICTT_PCODE,DICTT_TYPE,DICTT_DISPLAYNAME,DICTT_VALUE,DICTT_SEQNO,CODECLASS from DICTTREE_LIB ");
            strSql.Append(" where DICTT_VALUE=@DICTT_VALUE ");
            // The single parameter is bound positionally to the @DICTT_VALUE placeholder. The
            // lookup is on DICTT_VALUE, and the first matching row is returned.
            OleDbParameter[] parameters = {
					new OleDbParameter("@DICTT_CODE", OleDbType.VarChar,12)			};
            parameters[0].Value = DICTT_VALUE;

            Mimeza.OrgCertificate.Model.DICTTREE_LIB model = new Mimeza.OrgCertificate.Model.DICTTREE_LIB();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["DICTT_CODE"] != null && ds.Tables[0].Rows[0]["DICTT_CODE"].ToString() != "")
                {
                    model.DICTT_CODE = ds.Tables[0].Rows[0]["DICTT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_PCODE"] != null && ds.Tables[0].Rows[0]["DICTT_PCODE"].ToString() != "")
                {
                    model.DICTT_PCODE = ds.Tables[0].Rows[0]["DICTT_PCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_TYPE"] != null && ds.Tables[0].Rows[0]["DICTT_TYPE"].ToString() != "")
                {
                    model.DICTT_TYPE = ds.Tables[0].Rows[0]["DICTT_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"] != null && ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"].ToString() != "")
                {
                    model.DICTT_DISPLAYNAME = ds.Tables[0].Rows[0]["DICTT_DISPLAYNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_VALUE"] != null && ds.Tables[0].Rows[0]["DICTT_VALUE"].ToString() != "")
                {
                    model.DICTT_VALUE = ds.Tables[0].Rows[0]["DICTT_VALUE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DICTT_SEQNO"] != null && ds.Tables[0].Rows[0]["DICTT_SEQNO"].ToString() != "")
                {
                    model.DICTT_SEQNO = int.Parse(ds.Tables[0].Rows[0]["DICTT_SEQNO"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CODECLASS"] != null && ds.Tables[0].Rows[0]["CODECLASS"].ToString() != "")
                {
                    model.CODECLASS = ds.Tables[0].Rows[0]["CODECLASS"].ToString();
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
		public DataSet GetList(string dictt_type)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DICTT_CODE,DICTT_PCODE,DICTT_TYPE,DICTT_DISPLAYNAME,DICTT_VALUE,DICTT_SEQNO,CODECLASS ");
			strSql.Append(" FROM DICTTREE_LIB ");
            // The 1=1 term is always true, so the dictt_type condition alone decides which rows
            // are returned. Results are ordered by DICTT_CODE.
            strSql.Append(" where 1=1 and dictt_type=@dictt_type  order by DICTT_CODE");
			OleDbParameter[] parameters = {
					new OleDbParameter("@dictt_type", OleDbType.VarChar,10)			};
			// A null type is sent as an empty string, so only rows whose DICTT_TYPE equals the
			// empty string can match.
			parameters[0].Value = (object)dictt_type ?? string.Empty;
			return DBHelperOleDb.Query(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 获得dt20类型中指定序号的数据列表
        /// </summary>
        public DataSet GetBzlxList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DICTT_CODE,DICTT_PCODE,DICTT_TYPE,DICTT_DISPLAYNAME,DICTT_VALUE,DICTT_SEQNO,CODECLASS ");
            strSql.Append(" FROM DICTTREE_LIB ");
            // The filter values are fixed literals in the SQL text, so this query takes no
            // parameters. It returns rows of that one type whose DICTT_SEQNO is in the listed set,
            // ordered by DICTT_CODE.
            strSql.AppendFormat(" where 1=1 and dictt_type='dt20'  and dictt_seqno in (0,7,8,9,10,11) order by DICTT_CODE");
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DICTT_CODE,DICTT_PCODE,DICTT_TYPE,DICTT_DISPLAYNAME,DICTT_VALUE,DICTT_SEQNO,CODECLASS ");
            strSql.Append(" FROM DICTTREE_LIB ");
            // Returns every row with no filter and no ORDER BY clause, so the row order is
            // whatever the database returns.
            return DBHelperOleDb.Query(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
