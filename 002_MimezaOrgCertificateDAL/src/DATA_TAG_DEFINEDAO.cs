/*
 * Reads and writes rows of the DATA_TAG_DEFINE table through OleDb, sending every statement to the
 * static DBHelperOleDb helper (one read goes to DBHelperOleDb2 instead). Add and Update build
 * their column lists only from the model properties that are not null, so one model type serves
 * both full and partial writes. Exists, Delete and GetModel look up a single row by TAG_CODE.
 * DeleteList first parses a comma-separated code list into one parameter per code. GetList and
 * GetImportList return DataSets filtered by condition text that the caller supplies, and the class
 * keeps no state between calls.
 */
using System;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
using System.Data;

namespace Mimeza.OrgCertificate.DAL
{
    
	public class DATA_TAG_DEFINEDAO
    {
		public DATA_TAG_DEFINEDAO()
		{}

		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TAG_CODE)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DATA_TAG_DEFINE");
			strSql.Append(" where TAG_CODE=@TAG_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200)			};
			parameters[0].Value = TAG_CODE;

			// The query counts rows that match the one bound code, and the helper turns that count
			// query into the boolean that is returned.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE model)
		{
			StringBuilder strSql=new StringBuilder();
            StringBuilder strField = new StringBuilder();
            StringBuilder strVlaue = new StringBuilder();
            // OleDb binds parameters by position rather than by name, so this list must be filled
            // in the same order as the placeholders appended to strVlaue.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
             
            // 拼接字段    
			if (model.TAG_CODE != null)
			{
                strField.Append("TAG_CODE,");
                strVlaue.Append("@TAG_CODE,");
				parameters.Add(new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_CODE;
			}
			if (model.TAG_PARENT_CODE != null)
			{
                strField.Append("TAG_PARENT_CODE,");
                strVlaue.Append("@TAG_PARENT_CODE,");
				parameters.Add(new OleDbParameter("@TAG_PARENT_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_PARENT_CODE;
			}
			if (model.TAG_NAME != null)
			{
                strField.Append("TAG_NAME,");
                strVlaue.Append("@TAG_NAME,");
				parameters.Add(new OleDbParameter("@TAG_NAME", OleDbType.VarChar,50));
				parameters[parameters.Count - 1].Value = model.TAG_NAME;
			}
			if (model.TAG_DESC != null)
			{
                strField.Append("TAG_DESC,");
                strVlaue.Append("@TAG_DESC,");
				parameters.Add(new OleDbParameter("@TAG_DESC", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_DESC;
			}
			if (model.TAG_TYPE != null)
			{
                strField.Append("TAG_TYPE,");
                strVlaue.Append("@TAG_TYPE,");
				parameters.Add(new OleDbParameter("@TAG_TYPE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.TAG_TYPE;
			}
			if (model.TAG_PATH != null)
			{
                strField.Append("TAG_PATH,");
                strVlaue.Append("@TAG_PATH,");
				parameters.Add(new OleDbParameter("@TAG_PATH", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_PATH;
			}
			if (model.CLASS_LEVEL != null)
			{
                strField.Append("CLASS_LEVEL,");
                strVlaue.Append("@CLASS_LEVEL,");
				parameters.Add(new OleDbParameter("@CLASS_LEVEL", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.CLASS_LEVEL;
			}
			if (model.ISLEAF != null)
			{
                strField.Append("ISLEAF,");
                strVlaue.Append("@ISLEAF,");
				parameters.Add(new OleDbParameter("@ISLEAF", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.ISLEAF;
			}
			if (model.TABLE_ID != null)
			{
                strField.Append("TABLE_ID,");
                strVlaue.Append("@TABLE_ID,");
				parameters.Add(new OleDbParameter("@TABLE_ID", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.TABLE_ID;
			}
			if (model.TYPE != null)
			{
                strField.Append("TYPE,");
                strVlaue.Append("@TYPE,");
				parameters.Add(new OleDbParameter("@TYPE", OleDbType.VarChar,50));
				parameters[parameters.Count - 1].Value = model.TYPE;
			}
			if (model.SELECT_WHERE != null)
			{
                strField.Append("SELECT_WHERE,");
                strVlaue.Append("@SELECT_WHERE,");
				parameters.Add(new OleDbParameter("@SELECT_WHERE", OleDbType.VarChar,0));
				parameters[parameters.Count - 1].Value = model.SELECT_WHERE;
			}
			if (model.UPDATE_WHERE != null)
			{
                strField.Append("UPDATE_WHERE,");
                strVlaue.Append("@UPDATE_WHERE,");
				parameters.Add(new OleDbParameter("@UPDATE_WHERE", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.UPDATE_WHERE;
			}
			if (model.TABLE_ID_OP != null)
			{
                strField.Append("TABLE_ID_OP,");
                strVlaue.Append("@TABLE_ID_OP,");
				parameters.Add(new OleDbParameter("@TABLE_ID_OP", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.TABLE_ID_OP;
			}
			if (model.SELECT_WHERE_OP != null)
			{
                strField.Append("SELECT_WHERE_OP,");
                strVlaue.Append("@SELECT_WHERE_OP,");
				parameters.Add(new OleDbParameter("@SELECT_WHERE_OP", OleDbType.VarChar,255));
				parameters[parameters.Count - 1].Value = model.SELECT_WHERE_OP;
			}
			if (model.SELECT_WHERE_ALL != null)
			{
                strField.Append("SELECT_WHERE_ALL,");
                strVlaue.Append("@SELECT_WHERE_ALL,");
				parameters.Add(new OleDbParameter("@SELECT_WHERE_ALL", OleDbType.VarChar,255));
				parameters[parameters.Count - 1].Value = model.SELECT_WHERE_ALL;
			}
			if (model.SCONF_PK != null)
			{
                strField.Append("SCONF_PK,");
                strVlaue.Append("@SCONF_PK,");
				parameters.Add(new OleDbParameter("@SCONF_PK", OleDbType.VarChar,32));
				parameters[parameters.Count - 1].Value = model.SCONF_PK;
			}

            // 去掉生成字段和值字符串的最后一个逗号
            if (strField.ToString().EndsWith(","))
            {
                strField.Remove(strField.ToString().Length - 1, 1);
            }
            if (strVlaue.ToString().EndsWith(","))
            {
                strVlaue.Remove(strVlaue.ToString().Length - 1, 1);
            }
            // 拼接插入语句  

            strSql.Append("insert into DATA_TAG_DEFINE(");
            // Once the trim above has run, the builder no longer ends with a comma, so the else
            // branch appends it as it is.
            if (strField.ToString().EndsWith(","))
            {
                strSql.Append(strField.Remove(strField.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strField.ToString());            
            }
            
			strSql.Append(")");
			strSql.Append(" values (");
            if (strVlaue.ToString().EndsWith(","))
            {
                strSql.Append(strVlaue.Remove(strVlaue.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strVlaue.ToString());
            }
			strSql.Append(")");
   
			// The array keeps the order in which the blocks above added parameters, which is also
			// the order of the placeholders in the values list.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE model)
		{
			// Builds "update ... set col = @col, ... where TAG_CODE=@TAG_CODE" from the non-null
			// properties. Columns whose property is null keep their current value in the row.
			StringBuilder strSql=new StringBuilder();
            string str = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
			// TAG_CODE is not part of the SET list, so this method cannot change a row's key.
			if (model.TAG_PARENT_CODE != null)
			{
                str += "TAG_PARENT_CODE = @TAG_PARENT_CODE,";
				parameters.Add(new OleDbParameter("@TAG_PARENT_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_PARENT_CODE;
			}
			if (model.TAG_NAME != null)
			{
                str += "TAG_NAME = @TAG_NAME,";
				parameters.Add(new OleDbParameter("@TAG_NAME", OleDbType.VarChar,50));
				parameters[parameters.Count - 1].Value = model.TAG_NAME;
			}
			if (model.TAG_DESC != null)
			{
                str += "TAG_DESC = @TAG_DESC,";
				parameters.Add(new OleDbParameter("@TAG_DESC", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_DESC;
			}
			if (model.TAG_TYPE != null)
			{
                str += "TAG_TYPE = @TAG_TYPE,";
				parameters.Add(new OleDbParameter("@TAG_TYPE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.TAG_TYPE;
			}
			if (model.TAG_PATH != null)
			{
                str += "TAG_PATH = @TAG_PATH,";
				parameters.Add(new OleDbParameter("@TAG_PATH", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_PATH;
			}
			if (model.CLASS_LEVEL != null)
			{
                str += "CLASS_LEVEL = @CLASS_LEVEL,";
				parameters.Add(new OleDbParameter("@CLASS_LEVEL", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.CLASS_LEVEL;
			}
			if (model.ISLEAF != null)
			{
                str += "ISLEAF = @ISLEAF,";
				parameters.Add(new OleDbParameter("@ISLEAF", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.ISLEAF;
			}
			if (model.TABLE_ID != null)
			{
                str += "TABLE_ID = @TABLE_ID,";
				parameters.Add(new OleDbParameter("@TABLE_ID", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.TABLE_ID;
			}
			if (model.TYPE != null)
			{
                str += "TYPE = @TYPE,";
				parameters.Add(new OleDbParameter("@TYPE", OleDbType.VarChar,50));
				parameters[parameters.Count - 1].Value = model.TYPE;
			}
			if (model.SELECT_WHERE != null)
			{
                str += "SELECT_WHERE = @SELECT_WHERE,";
				parameters.Add(new OleDbParameter("@SELECT_WHERE", OleDbType.VarChar,0));
				parameters[parameters.Count - 1].Value = model.SELECT_WHERE;
			}
			if (model.UPDATE_WHERE != null)
			{
                str += "UPDATE_WHERE = @UPDATE_WHERE,";
				parameters.Add(new OleDbParameter("@UPDATE_WHERE", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.UPDATE_WHERE;
			}
			if (model.TABLE_ID_OP != null)
			{
                str += "TABLE_ID_OP = @TABLE_ID_OP,";
				parameters.Add(new OleDbParameter("@TABLE_ID_OP", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.TABLE_ID_OP;
			}
			if (model.SELECT_WHERE_OP != null)
			{
                str += "SELECT_WHERE_OP = @SELECT_WHERE_OP,";
				parameters.Add(new OleDbParameter("@SELECT_WHERE_OP", OleDbType.VarChar,255));
				parameters[parameters.Count - 1].Value = model.SELECT_WHERE_OP;
			}
			if (model.SELECT_WHERE_ALL != null)
			{
                str += "SELECT_WHERE_ALL = @SELECT_WHERE_ALL,";
				parameters.Add(new OleDbParameter("@SELECT_WHERE_ALL", OleDbType.VarChar,255));
				parameters[parameters.Count - 1].Value = model.SELECT_WHERE_ALL;
			}
			if (model.SCONF_PK != null)
			{
                str += "SCONF_PK = @SCONF_PK,";
				parameters.Add(new OleDbParameter("@SCONF_PK", OleDbType.VarChar,32));
				parameters[parameters.Count - 1].Value = model.SCONF_PK;
			}
			// The key parameter is added after every SET parameter because its placeholder comes
			// last, in the where clause. With positional OleDb binding, adding it earlier would
			// shift every value into the wrong column.
			if (model.TAG_CODE != null)
			{
				parameters.Add(new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.TAG_CODE;
			}
			strSql.Append("update DATA_TAG_DEFINE set ");
            // Drops the final comma, for example "TAG_NAME = @TAG_NAME,TAG_PATH = @TAG_PATH,"
            // becomes "TAG_NAME = @TAG_NAME,TAG_PATH = @TAG_PATH".
            if (str.EndsWith(","))
            {
                strSql.Append(str.Remove(str.ToString().Length - 1, 1));            
            }
            else
            {
                strSql.Append(str.ToString());            
            }
			strSql.Append(" where TAG_CODE=@TAG_CODE ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
			// Returns true when at least one row matched the code. A TAG_CODE that does not exist
			// updates nothing and yields false.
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DATA_TAG_DEFINE ");
			strSql.Append(" where TAG_CODE=@TAG_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200)			};
			parameters[0].Value = TAG_CODE;

			// Returns true only if at least one row with that code was deleted.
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DATA_TAG_DEFINE ");
			// Each parsed code gets its own parameter, so quote characters in the list reach the
			// database as data rather than as SQL text.
			List<string> codes = SplitCodeList(TAG_CODElist);
			OleDbParameter[] parameters = new OleDbParameter[codes.Count];
			StringBuilder names = new StringBuilder();
			// Names are numbered by position. For example, the codes A and B give the placeholder
			// text "@TAG_CODE0,@TAG_CODE1" and two parameters in that same order, which positional
			// binding requires.
			for (int i = 0; i < codes.Count; i++)
			{
				if (i > 0)
				{
					names.Append(",");
				}
				names.Append("@TAG_CODE" + i);
				parameters[i] = new OleDbParameter("@TAG_CODE" + i, OleDbType.VarChar, 200);
				parameters[i].Value = codes[i];
			}
			strSql.Append(" where TAG_CODE in (" + names.ToString() + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns true when any listed code was deleted, even if other codes in the list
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
		/// 将逗号分隔的编码列表（可带单引号）拆分为编码值
		/// </summary>
		private static List<string> SplitCodeList(string list)
		{
			// Splits on commas that are outside single quotes. A doubled quote inside quotes
			// stands for one literal quote.
			List<string> codes = new List<string>();
			// A null list produces an empty list of codes.
			if (list == null)
			{
				return codes;
			}
			StringBuilder current = new StringBuilder();
			bool inQuotes = false;
			// quoted records that the current item opened a quote, so that an explicitly quoted
			// empty item such as '' is still kept at the end.
			bool quoted = false;
			// Trace for "'A''B', C D ,''": the first item reads A, the doubled quote gives a
			// literal quote, then B, giving "A'B". Outside quotes the spaces are dropped, giving
			// "CD". The final '' gives an empty string. Result: "A'B", "CD", "".
			for (int i = 0; i < list.Length; i++)
			{
				char c = list[i];
				if (inQuotes)
				{
					// Two quotes in a row inside a quoted item add one quote character. Skipping
					// the second one keeps it from closing the item.
					if (c == '\'' && i + 1 < list.Length && list[i + 1] == '\'')
					{
						current.Append(c);
						i++;
					}
					else if (c == '\'')
					{
						inQuotes = false;
					}
					else
					{
						// Inside quotes every character is kept, including spaces and commas.
						current.Append(c);
					}
				}
				else if (c == '\'')
				{
					// An unclosed quote makes the rest of the input part of the current item.
					inQuotes = true;
					quoted = true;
				}
				else if (c == ',')
				{
					// A comma always ends the current item, even an empty one, so ",," yields
					// empty codes.
					codes.Add(current.ToString());
					current.Length = 0;
					quoted = false;
				}
				else if (!char.IsWhiteSpace(c))
				{
					// Whitespace outside quotes is dropped, so " A B " becomes "AB".
					current.Append(c);
				}
			}
			// The last item is added only if it has text or was quoted, so a trailing comma does
			// not add an empty code: "A," gives just "A".
			if (quoted || current.Length > 0)
			{
				codes.Add(current.ToString());
			}
			return codes;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE GetModel(string TAG_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TAG_CODE,TAG_PARENT_CODE,TAG_NAME,TAG_DESC,TAG_TYPE,TAG_PATH,CLASS_LEVEL,ISLEAF,TABLE_ID,TYPE,SELECT_WHERE,UPDATE_WHERE,TABLE_ID_OP,SELECT_WHERE_OP,SELECT_WHERE_ALL,SCONF_PK from DATA_TAG_DEFINE ");
			strSql.Append(" where TAG_CODE=@TAG_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TAG_CODE", OleDbType.VarChar,200)			};
			parameters[0].Value = TAG_CODE;

			Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE model=new Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE();
			// Only the first row of the first table is read. TAG_CODE is used as the lookup key,
			// so at most one row is expected.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Database nulls convert to an empty string through ToString, so both nulls and
				// empty strings leave the property at the model's default instead of assigning "".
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
				if(ds.Tables[0].Rows[0]["TYPE"]!=null && ds.Tables[0].Rows[0]["TYPE"].ToString()!="")
				{
					model.TYPE=ds.Tables[0].Rows[0]["TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SELECT_WHERE"]!=null && ds.Tables[0].Rows[0]["SELECT_WHERE"].ToString()!="")
				{
					model.SELECT_WHERE=ds.Tables[0].Rows[0]["SELECT_WHERE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["UPDATE_WHERE"]!=null && ds.Tables[0].Rows[0]["UPDATE_WHERE"].ToString()!="")
				{
					model.UPDATE_WHERE=ds.Tables[0].Rows[0]["UPDATE_WHERE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TABLE_ID_OP"]!=null && ds.Tables[0].Rows[0]["TABLE_ID_OP"].ToString()!="")
				{
					model.TABLE_ID_OP=ds.Tables[0].Rows[0]["TABLE_ID_OP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SELECT_WHERE_OP"]!=null && ds.Tables[0].Rows[0]["SELECT_WHERE_OP"].ToString()!="")
				{
					model.SELECT_WHERE_OP=ds.Tables[0].Rows[0]["SELECT_WHERE_OP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SELECT_WHERE_ALL"]!=null && ds.Tables[0].Rows[0]["SELECT_WHERE_ALL"].ToString()!="")
				{
					model.SELECT_WHERE_ALL=ds.Tables[0].Rows[0]["SELECT_WHERE_ALL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SCONF_PK"]!=null && ds.Tables[0].Rows[0]["SCONF_PK"].ToString()!="")
				{
					model.SCONF_PK=ds.Tables[0].Rows[0]["SCONF_PK"].ToString();
				}
				// The returned model is populated only when a row was found; a missing code gives
				// null, never an empty model.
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TAG_CODE,TAG_PARENT_CODE,TAG_NAME,TAG_DESC,TAG_TYPE,TAG_PATH,CLASS_LEVEL,ISLEAF,TABLE_ID,TYPE,SELECT_WHERE,UPDATE_WHERE,TABLE_ID_OP,SELECT_WHERE_OP,SELECT_WHERE_ALL,SCONF_PK ");
			strSql.Append(" FROM DATA_TAG_DEFINE ");
			// "1=1" makes the where clause valid even when strWhere is empty, and lets callers add
			// further conditions.
			strSql.Append(" where 1=1 ");
			// strWhere is appended verbatim, so callers must begin it with its own connector, for
			// example text starting with " and ", and must supply any quoting themselves.
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}

        public DataSet GetImportList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TAG_CODE,TAG_PARENT_CODE,TAG_NAME,TAG_DESC,TAG_TYPE,TAG_PATH,CLASS_LEVEL,ISLEAF,TABLE_ID,TYPE,SELECT_WHERE,UPDATE_WHERE,TABLE_ID_OP,SELECT_WHERE_OP,SELECT_WHERE_ALL,SCONF_PK ");
            strSql.Append(" FROM DATA_TAG_DEFINE ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            // Same query and filter rules as GetList, but it runs through DBHelperOleDb2 rather
            // than DBHelperOleDb.
            return DBHelperOleDb2.Query(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
