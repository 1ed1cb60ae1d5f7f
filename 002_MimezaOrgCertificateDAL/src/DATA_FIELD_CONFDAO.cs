/*
 * Reads and writes rows of the DATA_FIELD_CONF table, keyed by TAG_CODE, and converts between
 * those rows and the DATA_FIELD_CONF model class. Every method builds SQL text in a StringBuilder
 * and passes it, with OleDb parameters where used, to the static DBHelperOleDb helper
 * (DBHelperOleDb2 for the import list). The class holds no state between calls, so its methods may
 * be called in any order. Add and Update write only the model properties that are non-null.
 * GetModel turns one row back into a model, while GetList and GetImportList return raw DataSets
 * filtered by caller-supplied SQL text.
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
	/// 数据访问类:DATA_FIELD_CONF
	/// </summary>
	public class DATA_FIELD_CONFDAO
	{
		/// <summary>
		/// The constructor does nothing; each method creates its own command text and parameter
		/// objects, so one instance can be reused for any number of calls.
		/// </summary>
		public DATA_FIELD_CONFDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TAG_CODE)
		{
			// Counts the rows whose TAG_CODE equals the argument, and lets DBHelperOleDb.Exists
			// turn that count into the boolean result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DATA_FIELD_CONF");
			strSql.Append(" where TAG_CODE=@TAG_CODE ");
			// The value is bound as a parameter rather than spliced into the text, so quotes or
			// other SQL characters inside TAG_CODE are passed as data.
			OleDbParameter[] parameters = {
					new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200)			};
			parameters[0].Value = TAG_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.DATA_FIELD_CONF model)
		{
			// Builds the column list in strSql1 and the matching placeholder list in strSql2 in
			// step, so the nth column always lines up with the nth placeholder and the nth
			// parameter in list.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> list=new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			// A null property is left out of the insert entirely, so the database supplies that
			// column's value; an empty string is not null and is written as an empty value.
			if (model.TAG_CODE !=null)
			{
				strSql1.Append("TAG_CODE,");
				strSql2.Append("@TAG_CODE,");
				// The size given to each VarChar parameter mirrors the width used for the same
				// column in Update and GetModel; changing a column width means changing it in
				// every method.
				list.Add(new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_CODE;
			}
			if (model.TAG_PARENT_CODE !=null)
			{
				strSql1.Append("TAG_PARENT_CODE,");
				strSql2.Append("@TAG_PARENT_CODE,");
				list.Add(new OleDbParameter("@TAG_PARENT_CODE", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_PARENT_CODE;
			}
			if (model.TAG_NAME !=null)
			{
				strSql1.Append("TAG_NAME,");
				strSql2.Append("@TAG_NAME,");
				list.Add(new OleDbParameter("@TAG_NAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.TAG_NAME;
			}
			if (model.TAG_DESC !=null)
			{
				strSql1.Append("TAG_DESC,");
				strSql2.Append("@TAG_DESC,");
				list.Add(new OleDbParameter("@TAG_DESC", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_DESC;
			}
			if (model.TAG_TYPE !=null)
			{
				strSql1.Append("TAG_TYPE,");
				strSql2.Append("@TAG_TYPE,");
				list.Add(new OleDbParameter("@TAG_TYPE", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.TAG_TYPE;
			}
			if (model.TAG_PATH !=null)
			{
				strSql1.Append("TAG_PATH,");
				strSql2.Append("@TAG_PATH,");
				list.Add(new OleDbParameter("@TAG_PATH", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_PATH;
			}
			if (model.CLASS_LEVEL !=null)
			{
				strSql1.Append("CLASS_LEVEL,");
				strSql2.Append("@CLASS_LEVEL,");
				list.Add(new OleDbParameter("@CLASS_LEVEL", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.CLASS_LEVEL;
			}
			if (model.ISLEAF !=null)
			{
				strSql1.Append("ISLEAF,");
				strSql2.Append("@ISLEAF,");
				list.Add(new OleDbParameter("@ISLEAF", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.ISLEAF;
			}
			if (model.TABLE_ID !=null)
			{
				strSql1.Append("TABLE_ID,");
				strSql2.Append("@TABLE_ID,");
				list.Add(new OleDbParameter("@TABLE_ID", OleDbType.VarChar,100));
				list[list.Count-1].Value = model.TABLE_ID;
			}
			// The column really is named with lowercase "type", matching the model property; keep
			// the spelling in all methods.
			if (model.type !=null)
			{
				strSql1.Append("type,");
				strSql2.Append("@type,");
				list.Add(new OleDbParameter("@type", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.type;
			}
			if (model.TAG_ATTR_FIELD_NAME !=null)
			{
				strSql1.Append("TAG_ATTR_FIELD_NAME,");
				strSql2.Append("@TAG_ATTR_FIELD_NAME,");
				list.Add(new OleDbParameter("@TAG_ATTR_FIELD_NAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.TAG_ATTR_FIELD_NAME;
			}
			if (model.TAG_ATTR_FIELD_TYPE !=null)
			{
				strSql1.Append("TAG_ATTR_FIELD_TYPE,");
				strSql2.Append("@TAG_ATTR_FIELD_TYPE,");
				list.Add(new OleDbParameter("@TAG_ATTR_FIELD_TYPE", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.TAG_ATTR_FIELD_TYPE;
			}
			if (model.ISPROPERTY !=null)
			{
				strSql1.Append("ISPROPERTY,");
				strSql2.Append("@ISPROPERTY,");
				list.Add(new OleDbParameter("@ISPROPERTY", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.ISPROPERTY;
			}
			if (model.ISMATCH !=null)
			{
				strSql1.Append("ISMATCH,");
				strSql2.Append("@ISMATCH,");
				list.Add(new OleDbParameter("@ISMATCH", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.ISMATCH;
			}
			if (model.MATCH_TABLENAME !=null)
			{
				strSql1.Append("MATCH_TABLENAME,");
				strSql2.Append("@MATCH_TABLENAME,");
				list.Add(new OleDbParameter("@MATCH_TABLENAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_TABLENAME;
			}
			if (model.MATCH_FIELD_NAME !=null)
			{
				strSql1.Append("MATCH_FIELD_NAME,");
				strSql2.Append("@MATCH_FIELD_NAME,");
				list.Add(new OleDbParameter("@MATCH_FIELD_NAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_FIELD_NAME;
			}
			if (model.MATCH_FIELD_TYPE !=null)
			{
				strSql1.Append("MATCH_FIELD_TYPE,");
				strSql2.Append("@MATCH_FIELD_TYPE,");
				list.Add(new OleDbParameter("@MATCH_FIELD_TYPE", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_FIELD_TYPE;
			}
			if (model.MATCH_OBJECT !=null)
			{
				strSql1.Append("MATCH_OBJECT,");
				strSql2.Append("@MATCH_OBJECT,");
				list.Add(new OleDbParameter("@MATCH_OBJECT", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_OBJECT;
			}
			// Each field appends a trailing comma, so the last one is cut off here; for example
			// "TAG_CODE,TAG_NAME," becomes "TAG_CODE,TAG_NAME".
			if(strSql1.ToString().EndsWith(","))
			{
			    strSql1.Remove(strSql1.ToString().Length-1,1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
			// With only TAG_CODE and TAG_NAME set, the final text is "insert into
			// DATA_FIELD_CONF(TAG_CODE,TAG_NAME) values (@TAG_CODE,@TAG_NAME)". If every property
			// is null, both lists are empty and the statement is sent with empty parentheses.
			strSql.Append("insert into DATA_FIELD_CONF(");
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
			// The affected-row count returned by ExecuteSql is not used, so callers learn of a
			// failed insert only through whatever the helper throws.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),list.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.DATA_FIELD_CONF model)
		{
			// Assembles a SET clause from the non-null properties only, so a property left null
			// keeps its stored value rather than being cleared.
			StringBuilder strSql=new StringBuilder();
			string strSql1=string.Empty;
			List<OleDbParameter> list=new List<OleDbParameter>();
			// TAG_CODE is not among the assignments; it is the key and is used only in the WHERE
			// clause, so this method cannot change a row's code.
			if (model.TAG_PARENT_CODE!=null )
			{
				strSql1+="TAG_PARENT_CODE = @TAG_PARENT_CODE,";
				list.Add(new OleDbParameter("@TAG_PARENT_CODE", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_PARENT_CODE;
			}
			if (model.TAG_NAME!=null )
			{
				strSql1+="TAG_NAME = @TAG_NAME,";
				list.Add(new OleDbParameter("@TAG_NAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.TAG_NAME;
			}
			if (model.TAG_DESC!=null )
			{
				strSql1+="TAG_DESC = @TAG_DESC,";
				list.Add(new OleDbParameter("@TAG_DESC", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_DESC;
			}
			if (model.TAG_TYPE!=null )
			{
				strSql1+="TAG_TYPE = @TAG_TYPE,";
				list.Add(new OleDbParameter("@TAG_TYPE", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.TAG_TYPE;
			}
			if (model.TAG_PATH!=null )
			{
				strSql1+="TAG_PATH = @TAG_PATH,";
				list.Add(new OleDbParameter("@TAG_PATH", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_PATH;
			}
			if (model.CLASS_LEVEL!=null )
			{
				strSql1+="CLASS_LEVEL = @CLASS_LEVEL,";
				list.Add(new OleDbParameter("@CLASS_LEVEL", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.CLASS_LEVEL;
			}
			if (model.ISLEAF!=null )
			{
				strSql1+="ISLEAF = @ISLEAF,";
				list.Add(new OleDbParameter("@ISLEAF", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.ISLEAF;
			}
			if (model.TABLE_ID!=null )
			{
				strSql1+="TABLE_ID = @TABLE_ID,";
				list.Add(new OleDbParameter("@TABLE_ID", OleDbType.VarChar,100));
				list[list.Count-1].Value = model.TABLE_ID;
			}
			if (model.type!=null )
			{
				strSql1+="type = @type,";
				list.Add(new OleDbParameter("@type", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.type;
			}
			if (model.TAG_ATTR_FIELD_NAME!=null )
			{
				strSql1+="TAG_ATTR_FIELD_NAME = @TAG_ATTR_FIELD_NAME,";
				list.Add(new OleDbParameter("@TAG_ATTR_FIELD_NAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.TAG_ATTR_FIELD_NAME;
			}
			if (model.TAG_ATTR_FIELD_TYPE!=null )
			{
				strSql1+="TAG_ATTR_FIELD_TYPE = @TAG_ATTR_FIELD_TYPE,";
				list.Add(new OleDbParameter("@TAG_ATTR_FIELD_TYPE", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.TAG_ATTR_FIELD_TYPE;
			}
			if (model.ISPROPERTY!=null )
			{
				strSql1+="ISPROPERTY = @ISPROPERTY,";
				list.Add(new OleDbParameter("@ISPROPERTY", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.ISPROPERTY;
			}
			if (model.ISMATCH!=null )
			{
				strSql1+="ISMATCH = @ISMATCH,";
				list.Add(new OleDbParameter("@ISMATCH", OleDbType.VarChar,2));
				list[list.Count-1].Value = model.ISMATCH;
			}
			if (model.MATCH_TABLENAME!=null )
			{
				strSql1+="MATCH_TABLENAME = @MATCH_TABLENAME,";
				list.Add(new OleDbParameter("@MATCH_TABLENAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_TABLENAME;
			}
			if (model.MATCH_FIELD_NAME!=null )
			{
				strSql1+="MATCH_FIELD_NAME = @MATCH_FIELD_NAME,";
				list.Add(new OleDbParameter("@MATCH_FIELD_NAME", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_FIELD_NAME;
			}
			if (model.MATCH_FIELD_TYPE!=null )
			{
				strSql1+="MATCH_FIELD_TYPE = @MATCH_FIELD_TYPE,";
				list.Add(new OleDbParameter("@MATCH_FIELD_TYPE", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_FIELD_TYPE;
			}
			if (model.MATCH_OBJECT!=null )
			{
				strSql1+="MATCH_OBJECT = @MATCH_OBJECT,";
				list.Add(new OleDbParameter("@MATCH_OBJECT", OleDbType.VarChar,50));
				list[list.Count-1].Value = model.MATCH_OBJECT;
			}
			// The key parameter is added after all SET parameters because @TAG_CODE appears last
			// in the statement and OleDb binds parameters by position, not by name; moving this
			// block earlier would pair values with the wrong placeholders.
			if (model.TAG_CODE!=null )
			{
			
				list.Add(new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200));
				list[list.Count-1].Value = model.TAG_CODE;
			}
			// With TAG_NAME and ISLEAF set, the text becomes "update DATA_FIELD_CONF set TAG_NAME
			// = @TAG_NAME,ISLEAF = @ISLEAF where TAG_CODE=@TAG_CODE", with the trailing comma
			// removed by the branch below.
			strSql.Append("update DATA_FIELD_CONF set ");
            if (strSql1.EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(" where TAG_CODE=@TAG_CODE ");
			// Returns true when at least one row was changed, and false when no row has the given
			// TAG_CODE.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),list.ToArray());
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
		public bool Delete(string TAG_CODE)
		{
			
			// Deletes by key with a bound parameter; the result is true only if the helper reports
			// at least one removed row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DATA_FIELD_CONF ");
			strSql.Append(" where TAG_CODE=@TAG_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200)			};
			parameters[0].Value = TAG_CODE;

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
		public bool DeleteList(string TAG_CODElist )
		{
			// TAG_CODElist is pasted into the IN list exactly as given, so the caller must supply
			// the complete SQL list text, with quotes around each code since the column is text;
			// for example "'A01','A02'" yields "where TAG_CODE in ('A01','A02')".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DATA_FIELD_CONF ");
			strSql.Append(" where TAG_CODE in ("+TAG_CODElist + ")  ");
			// Uses the helper overload without parameters because the whole condition is already
			// literal text.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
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
		public Mimeza.OrgCertificate.Model.DATA_FIELD_CONF GetModel(string TAG_CODE)
		{
			
			// Selects all eighteen columns for one key and copies them into a new model, or
			// returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TAG_CODE,TAG_PARENT_CODE,TAG_NAME,TAG_DESC,TAG_TYPE,TAG_PATH,CLASS_LEVEL,ISLEAF,TABLE_ID,type,TAG_ATTR_FIELD_NAME,TAG_ATTR_FIELD_TYPE,ISPROPERTY,ISMATCH,MATCH_TABLENAME,MATCH_FIELD_NAME,MATCH_FIELD_TYPE,MATCH_OBJECT from DATA_FIELD_CONF ");
			strSql.Append(" where TAG_CODE=@TAG_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200)			};
			parameters[0].Value = TAG_CODE;

			Mimeza.OrgCertificate.Model.DATA_FIELD_CONF model=new Mimeza.OrgCertificate.Model.DATA_FIELD_CONF();
			// Only the first row of the first table is read; if several rows shared a TAG_CODE,
			// the rest would be ignored.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL comes back as DBNull, whose ToString is empty, so NULL and empty
				// columns both leave the model property at its default value instead of setting
				// it.
				if(ds.Tables[0].Rows[0]["TAG_CODE"]!=null && ds.Tables[0].Rows[0]["TAG_CODE"].ToString()!="")
				{
					model.TAG_CODE=ds.Tables[0].Rows[0]["TAG_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TAG_PARENT_CODE"]!=null && ds.Tables[0].Rows[0]["TAG_PARENT_CODE"].ToString()!="")
				{
					model.TAG_PARENT_CODE=ds.Tables[0].Rows[0]["TAG_PARENT_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TAG_NAME"]!=null && ds.Tables[0].Rows[0]["TAG_NAME"].ToString()!="")
				{
					model.TAG_NAME=ds.Tables[0].Rows[0]["TAG_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TAG_DESC"]!=null && ds.Tables[0].Rows[0]["TAG_DESC"].ToString()!="")
				{
					model.TAG_DESC=ds.Tables[0].Rows[0]["TAG_DESC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TAG_TYPE"]!=null && ds.Tables[0].Rows[0]["TAG_TYPE"].ToString()!="")
				{
					model.TAG_TYPE=ds.Tables[0].Rows[0]["TAG_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TAG_PATH"]!=null && ds.Tables[0].Rows[0]["TAG_PATH"].ToString()!="")
				{
					model.TAG_PATH=ds.Tables[0].Rows[0]["TAG_PATH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CLASS_LEVEL"]!=null && ds.Tables[0].Rows[0]["CLASS_LEVEL"].ToString()!="")
				{
					model.CLASS_LEVEL=ds.Tables[0].Rows[0]["CLASS_LEVEL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISLEAF"]!=null && ds.Tables[0].Rows[0]["ISLEAF"].ToString()!="")
				{
					model.ISLEAF=ds.Tables[0].Rows[0]["ISLEAF"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TABLE_ID"]!=null && ds.Tables[0].Rows[0]["TABLE_ID"].ToString()!="")
				{
					model.TABLE_ID=ds.Tables[0].Rows[0]["TABLE_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["type"]!=null && ds.Tables[0].Rows[0]["type"].ToString()!="")
				{
					model.type=ds.Tables[0].Rows[0]["type"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TAG_ATTR_FIELD_NAME"]!=null && ds.Tables[0].Rows[0]["TAG_ATTR_FIELD_NAME"].ToString()!="")
				{
					model.TAG_ATTR_FIELD_NAME=ds.Tables[0].Rows[0]["TAG_ATTR_FIELD_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TAG_ATTR_FIELD_TYPE"]!=null && ds.Tables[0].Rows[0]["TAG_ATTR_FIELD_TYPE"].ToString()!="")
				{
					model.TAG_ATTR_FIELD_TYPE=ds.Tables[0].Rows[0]["TAG_ATTR_FIELD_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISPROPERTY"]!=null && ds.Tables[0].Rows[0]["ISPROPERTY"].ToString()!="")
				{
					model.ISPROPERTY=ds.Tables[0].Rows[0]["ISPROPERTY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISMATCH"]!=null && ds.Tables[0].Rows[0]["ISMATCH"].ToString()!="")
				{
					model.ISMATCH=ds.Tables[0].Rows[0]["ISMATCH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MATCH_TABLENAME"]!=null && ds.Tables[0].Rows[0]["MATCH_TABLENAME"].ToString()!="")
				{
					model.MATCH_TABLENAME=ds.Tables[0].Rows[0]["MATCH_TABLENAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MATCH_FIELD_NAME"]!=null && ds.Tables[0].Rows[0]["MATCH_FIELD_NAME"].ToString()!="")
				{
					model.MATCH_FIELD_NAME=ds.Tables[0].Rows[0]["MATCH_FIELD_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MATCH_FIELD_TYPE"]!=null && ds.Tables[0].Rows[0]["MATCH_FIELD_TYPE"].ToString()!="")
				{
					model.MATCH_FIELD_TYPE=ds.Tables[0].Rows[0]["MATCH_FIELD_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MATCH_OBJECT"]!=null && ds.Tables[0].Rows[0]["MATCH_OBJECT"].ToString()!="")
				{
					model.MATCH_OBJECT=ds.Tables[0].Rows[0]["MATCH_OBJECT"].ToString();
				}
				// The model is returned only after every column has been checked; the null return
				// below is how callers tell a missing key from an empty row.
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
			// Returns every matching row as a DataSet, with the same column order as GetModel, for
			// callers that bind or iterate rows themselves.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TAG_CODE,TAG_PARENT_CODE,TAG_NAME,TAG_DESC,TAG_TYPE,TAG_PATH,CLASS_LEVEL,ISLEAF,TABLE_ID,type,TAG_ATTR_FIELD_NAME,TAG_ATTR_FIELD_TYPE,ISPROPERTY,ISMATCH,MATCH_TABLENAME,MATCH_FIELD_NAME,MATCH_FIELD_TYPE,MATCH_OBJECT ");
			strSql.Append(" FROM DATA_FIELD_CONF ");
			// The fixed "where 1=1" lets strWhere be appended unchanged, so the caller must begin
			// it with a connector such as " and TAG_TYPE='1'"; an empty string returns the whole
			// table.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}

       /// <summary>
       /// Same query and filter rules as GetList, but it runs through DBHelperOleDb2 instead of
       /// DBHelperOleDb, so the data comes from whatever source that helper is configured for.
       /// </summary>
       public DataSet GetImportList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TAG_CODE,TAG_PARENT_CODE,TAG_NAME,TAG_DESC,TAG_TYPE,TAG_PATH,CLASS_LEVEL,ISLEAF,TABLE_ID,type,TAG_ATTR_FIELD_NAME,TAG_ATTR_FIELD_TYPE,ISPROPERTY,ISMATCH,MATCH_TABLENAME,MATCH_FIELD_NAME,MATCH_FIELD_TYPE,MATCH_OBJECT ");		
			strSql.Append(" FROM DATA_FIELD_CONF ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			// strWhere is appended as raw SQL text here too, so it must also start with " and " or
			// be empty.
			return DBHelperOleDb2.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
