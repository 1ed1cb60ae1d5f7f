/*
 * Reads and writes rows of the FIELDS_INFO table through OleDb, with each method building its own
 * SQL text and handing it to the static DBHelperOleDb helper, except GetImportList and
 * GetImportTableColumn, which use DBHelperOleDb2 instead. The class keeps no fields, so its
 * methods share no state and can be called in any order. Add and Update include only the model
 * properties that are not null, so their column lists and parameter lists vary from call to call.
 * The other methods bind the caller's id values as parameters, while the two list queries append
 * the caller's filter text directly to the SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
     
	/// <summary>
	/// 数据访问类:FIELDS_INFO
	/// </summary>
	public class FIELDS_INFODAO
	{
		public FIELDS_INFODAO()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FIELDS_INFO_ID)
		{
			// Counts the rows with the given id; how that count becomes true or false is decided
			// inside DBHelperOleDb.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from FIELDS_INFO");
			strSql.Append(" where FIELDS_INFO_ID=@FIELDS_INFO_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@FIELDS_INFO_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = FIELDS_INFO_ID;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(FIELDS_INFO model)
		{
			// strSql1 collects column names, strSql2 collects the matching placeholders, and
			// ListParameters collects the values in the same order; OleDb binds parameters by
			// position, so the three must stay in step when a column is added or moved.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> ListParameters = new List<OleDbParameter>();
			
			StringBuilder strSql2=new StringBuilder();
			// A null property is left out of the insert entirely, and TABLE_ID is not among the
			// inserted columns. For example, a model with only FIELDS_INFO_ID and FIELD_NAME set
			// gives "insert into FIELDS_INFO(FIELDS_INFO_ID,FIELD_NAME) values
			// (@FIELDS_INFO_ID,@FIELD_NAME)".
			if (model.FIELDS_INFO_ID != null)
			{
				strSql1.Append("FIELDS_INFO_ID,");
				strSql2.Append("@FIELDS_INFO_ID,");
				ListParameters.Add(new OleDbParameter("@FIELDS_INFO_ID", OleDbType.VarChar,32));
				ListParameters[ListParameters.Count-1].Value = model.FIELDS_INFO_ID;
			}
			if (model.FIELD_NAME != null)
			{
				strSql1.Append("FIELD_NAME,");
				strSql2.Append("@FIELD_NAME,");
				ListParameters.Add(new OleDbParameter("@FIELD_NAME", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_NAME;
			}
			if (model.FIELD_DISPLAYLABLE != null)
			{
				strSql1.Append("FIELD_DISPLAYLABLE,");
				strSql2.Append("@FIELD_DISPLAYLABLE,");
				ListParameters.Add(new OleDbParameter("@FIELD_DISPLAYLABLE", OleDbType.VarChar,100));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_DISPLAYLABLE;
			}
			if (model.FIELD_DISPLAYWIDTH != null)
			{
				strSql1.Append("FIELD_DISPLAYWIDTH,");
				strSql2.Append("@FIELD_DISPLAYWIDTH,");
				ListParameters.Add(new OleDbParameter("@FIELD_DISPLAYWIDTH", OleDbType.Integer,4));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_DISPLAYWIDTH;
			}
			if (model.FIELD_CODELIB != null)
			{
				strSql1.Append("FIELD_CODELIB,");
				strSql2.Append("@FIELD_CODELIB,");
				ListParameters.Add(new OleDbParameter("@FIELD_CODELIB", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_CODELIB;
			}
			if (model.FIELD_TYPE != null)
			{
				strSql1.Append("FIELD_TYPE,");
				strSql2.Append("@FIELD_TYPE,");
				ListParameters.Add(new OleDbParameter("@FIELD_TYPE", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_TYPE;
			}
			if (model.FIELD_COMPARETYPE != null)
			{
				strSql1.Append("FIELD_COMPARETYPE,");
				strSql2.Append("@FIELD_COMPARETYPE,");
				ListParameters.Add(new OleDbParameter("@FIELD_COMPARETYPE", OleDbType.VarChar,2));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_COMPARETYPE;
			}
			if (model.FIELD_PK != null)
			{
				strSql1.Append("FIELD_PK,");
				strSql2.Append("@FIELD_PK,");
				ListParameters.Add(new OleDbParameter("@FIELD_PK", OleDbType.VarChar,1));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_PK;
			}
			if (model.FIELD_STANDBY != null)
			{
				strSql1.Append("FIELD_STANDBY,");
				strSql2.Append("@FIELD_STANDBY,");
				ListParameters.Add(new OleDbParameter("@FIELD_STANDBY", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_STANDBY;
			}
			if (model.DECLARE_FLAG != null)
			{
				strSql1.Append("DECLARE_FLAG,");
				strSql2.Append("@DECLARE_FLAG,");
				ListParameters.Add(new OleDbParameter("@DECLARE_FLAG", OleDbType.VarChar,2));
				ListParameters[ListParameters.Count-1].Value = model.DECLARE_FLAG;
			}
			// Every appended column ends with a comma, so the last one is dropped here. If every
			// property is null both builders are empty and the statement becomes "insert into
			// FIELDS_INFO() values ()".
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length - 1, 1);
			}

			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length - 1, 1);
			}

			strSql.Append("insert into FIELDS_INFO(");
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
			// The row count returned by ExecuteSql is discarded, so the caller gets no sign of how
			// many rows were inserted.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),ListParameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(FIELDS_INFO model)
		{
			// The SET clause is built from the non-null properties other than the id, which
			// appears only in the WHERE clause. For example, with FIELD_NAME and FIELD_PK set, the
			// SQL is "update FIELDS_INFO set FIELD_NAME = @FIELD_NAME,FIELD_PK = @FIELD_PK where
			// FIELDS_INFO_ID=@FIELDS_INFO_ID".
			StringBuilder strSql=new StringBuilder();
			string strTemp = string.Empty;
			List<OleDbParameter> ListParameters = new List<OleDbParameter>();
			if (model.FIELD_NAME != null)
			{
				strTemp += "FIELD_NAME = @FIELD_NAME,";
				ListParameters.Add(new OleDbParameter("@FIELD_NAME", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_NAME;
			}
			if (model.FIELD_DISPLAYLABLE != null)
			{
				strTemp += "FIELD_DISPLAYLABLE = @FIELD_DISPLAYLABLE,";
				ListParameters.Add(new OleDbParameter("@FIELD_DISPLAYLABLE", OleDbType.VarChar,100));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_DISPLAYLABLE;
			}
			if (model.FIELD_DISPLAYWIDTH != null)
			{
				strTemp += "FIELD_DISPLAYWIDTH = @FIELD_DISPLAYWIDTH,";
				ListParameters.Add(new OleDbParameter("@FIELD_DISPLAYWIDTH", OleDbType.Integer,4));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_DISPLAYWIDTH;
			}
			if (model.FIELD_CODELIB != null)
			{
				strTemp += "FIELD_CODELIB = @FIELD_CODELIB,";
				ListParameters.Add(new OleDbParameter("@FIELD_CODELIB", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_CODELIB;
			}
			if (model.FIELD_TYPE != null)
			{
				strTemp += "FIELD_TYPE = @FIELD_TYPE,";
				ListParameters.Add(new OleDbParameter("@FIELD_TYPE", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_TYPE;
			}
			if (model.FIELD_COMPARETYPE != null)
			{
				strTemp += "FIELD_COMPARETYPE = @FIELD_COMPARETYPE,";
				ListParameters.Add(new OleDbParameter("@FIELD_COMPARETYPE", OleDbType.VarChar,2));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_COMPARETYPE;
			}
			if (model.FIELD_PK != null)
			{
				strTemp += "FIELD_PK = @FIELD_PK,";
				ListParameters.Add(new OleDbParameter("@FIELD_PK", OleDbType.VarChar,1));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_PK;
			}
			if (model.FIELD_STANDBY != null)
			{
				strTemp += "FIELD_STANDBY = @FIELD_STANDBY,";
				ListParameters.Add(new OleDbParameter("@FIELD_STANDBY", OleDbType.VarChar,50));
				ListParameters[ListParameters.Count-1].Value = model.FIELD_STANDBY;
			}
			if (model.DECLARE_FLAG != null)
			{
				strTemp += "DECLARE_FLAG = @DECLARE_FLAG,";
				ListParameters.Add(new OleDbParameter("@DECLARE_FLAG", OleDbType.VarChar,2));
				ListParameters[ListParameters.Count-1].Value = model.DECLARE_FLAG;
			}
			// The id parameter is added after all SET parameters because its placeholder comes
			// last in the SQL and OleDb matches parameters by position. If FIELDS_INFO_ID is null,
			// no value is added for the WHERE placeholder.
			if (model.FIELDS_INFO_ID != null)
			{
				ListParameters.Add(new OleDbParameter("@FIELDS_INFO_ID", OleDbType.VarChar,32));
				ListParameters[ListParameters.Count-1].Value = model.FIELDS_INFO_ID;
			}
			if (model.TABLE_ID != null)
			{
				ListParameters.Add(new OleDbParameter("@TABLE_ID", OleDbType.Integer,4));
				ListParameters[ListParameters.Count-1].Value = model.TABLE_ID;
			}
			strSql.Append("update FIELDS_INFO set ");
			// This drops the trailing comma of the last assignment. When no property is set,
			// strTemp is empty and nothing follows "set" except the WHERE clause.
			if (strTemp.EndsWith(","))
			{
				strSql.Append(strTemp.Remove(strTemp.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strTemp.ToString());
			}
			strSql.Append(" where FIELDS_INFO_ID=@FIELDS_INFO_ID ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),ListParameters.ToArray());
			// The method returns true when at least one row was changed. An id that matches
			// nothing gives 0 rows and false.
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
		public bool Delete(string FIELDS_INFO_ID)
		{
			
			// Deletes by exact id and returns true only if a row was actually removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from FIELDS_INFO ");
			strSql.Append(" where FIELDS_INFO_ID=@FIELDS_INFO_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@FIELDS_INFO_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = FIELDS_INFO_ID;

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
		public bool DeleteList(string FIELDS_INFO_IDlist )
		{
			// Takes a comma-separated id list and binds each id as its own parameter instead of
			// pasting the list into the SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from FIELDS_INFO ");
			List<OleDbParameter> ListParameters = new List<OleDbParameter>();
			StringBuilder strIn = new StringBuilder();
			// Splitting happens before quotes are examined, so a quoted id containing a comma,
			// such as "'a,b'", becomes two pieces, "'a" and "b'", and both keep their quote
			// characters. A null list throws on Split, and an empty list yields one empty id.
			foreach (string item in FIELDS_INFO_IDlist.Split(','))
			{
				string id = item.Trim();
				// Only an item wrapped in single quotes on both ends is unwrapped, and doubled
				// quotes inside it collapse to one. For example, "'a1', b2,'O''x'" yields a1, b2
				// and O'x.
				if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
				{
					id = id.Substring(1, id.Length - 2).Replace("''", "'");
				}
				if (strIn.Length > 0)
				{
					strIn.Append(",");
				}
				// ListParameters.Count is read before Add on both lines, so each placeholder and
				// its parameter share the same index. The three ids above produce "in
				// (@FIELDS_INFO_ID0,@FIELDS_INFO_ID1,@FIELDS_INFO_ID2)".
				strIn.Append("@FIELDS_INFO_ID" + ListParameters.Count);
				ListParameters.Add(new OleDbParameter("@FIELDS_INFO_ID" + ListParameters.Count, OleDbType.VarChar,32));
				ListParameters[ListParameters.Count-1].Value = id;
			}
			strSql.Append(" where FIELDS_INFO_ID in (" + strIn.ToString() + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),ListParameters.ToArray());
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
		public FIELDS_INFO GetModel(string FIELDS_INFO_ID)
		{
			
			// Returns null when no row matches; otherwise only the first returned row is copied
			// into a new model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select FIELDS_INFO_ID,FIELD_NAME,FIELD_DISPLAYLABLE,FIELD_DISPLAYWIDTH,TABLE_ID,FIELD_CODELIB,FIELD_TYPE,FIELD_COMPARETYPE,FIELD_PK,FIELD_STANDBY,DECLARE_FLAG from FIELDS_INFO ");
			strSql.Append(" where FIELDS_INFO_ID=@FIELDS_INFO_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@FIELDS_INFO_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = FIELDS_INFO_ID;

			FIELDS_INFO model=new FIELDS_INFO();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL reads back as DBNull, whose ToString is "", so NULL and empty
				// columns both leave the property at its default instead of being assigned.
				if(ds.Tables[0].Rows[0]["FIELDS_INFO_ID"]!=null && ds.Tables[0].Rows[0]["FIELDS_INFO_ID"].ToString()!="")
				{
				model.FIELDS_INFO_ID=ds.Tables[0].Rows[0]["FIELDS_INFO_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FIELD_NAME"]!=null && ds.Tables[0].Rows[0]["FIELD_NAME"].ToString()!="")
				{
				model.FIELD_NAME=ds.Tables[0].Rows[0]["FIELD_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FIELD_DISPLAYLABLE"]!=null && ds.Tables[0].Rows[0]["FIELD_DISPLAYLABLE"].ToString()!="")
				{
				model.FIELD_DISPLAYLABLE=ds.Tables[0].Rows[0]["FIELD_DISPLAYLABLE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FIELD_DISPLAYWIDTH"]!=null && ds.Tables[0].Rows[0]["FIELD_DISPLAYWIDTH"].ToString()!="")
				{
					// The width and TABLE_ID values are parsed from their text form, so a stored
					// value that is not a valid int makes int.Parse throw.
					model.FIELD_DISPLAYWIDTH=int.Parse(ds.Tables[0].Rows[0]["FIELD_DISPLAYWIDTH"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TABLE_ID"]!=null && ds.Tables[0].Rows[0]["TABLE_ID"].ToString()!="")
				{
					model.TABLE_ID=int.Parse(ds.Tables[0].Rows[0]["TABLE_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FIELD_CODELIB"]!=null && ds.Tables[0].Rows[0]["FIELD_CODELIB"].ToString()!="")
				{
				model.FIELD_CODELIB=ds.Tables[0].Rows[0]["FIELD_CODELIB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FIELD_TYPE"]!=null && ds.Tables[0].Rows[0]["FIELD_TYPE"].ToString()!="")
				{
				model.FIELD_TYPE=ds.Tables[0].Rows[0]["FIELD_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FIELD_COMPARETYPE"]!=null && ds.Tables[0].Rows[0]["FIELD_COMPARETYPE"].ToString()!="")
				{
				model.FIELD_COMPARETYPE=ds.Tables[0].Rows[0]["FIELD_COMPARETYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FIELD_PK"]!=null && ds.Tables[0].Rows[0]["FIELD_PK"].ToString()!="")
				{
				model.FIELD_PK=ds.Tables[0].Rows[0]["FIELD_PK"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FIELD_STANDBY"]!=null && ds.Tables[0].Rows[0]["FIELD_STANDBY"].ToString()!="")
				{
				model.FIELD_STANDBY=ds.Tables[0].Rows[0]["FIELD_STANDBY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DECLARE_FLAG"]!=null && ds.Tables[0].Rows[0]["DECLARE_FLAG"].ToString()!="")
				{
				model.DECLARE_FLAG=ds.Tables[0].Rows[0]["DECLARE_FLAG"].ToString();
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
			// Unlike GetImportList, this query does not select DECLARE_FLAG, so rows read here
			// have no such column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select FIELDS_INFO_ID,FIELD_NAME,FIELD_DISPLAYLABLE,FIELD_DISPLAYWIDTH,TABLE_ID,FIELD_CODELIB,FIELD_TYPE,FIELD_COMPARETYPE,FIELD_PK,FIELD_STANDBY ");
			strSql.Append(" FROM FIELDS_INFO ");
			// "where 1=1" lets strWhere be appended as is. The caller must start it with a
			// connector such as " and TABLE_ID=3", and an empty string returns every row.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}
        
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetImportList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select FIELDS_INFO_ID,FIELD_NAME,FIELD_DISPLAYLABLE,FIELD_DISPLAYWIDTH,TABLE_ID,FIELD_CODELIB,FIELD_TYPE,FIELD_COMPARETYPE,FIELD_PK,FIELD_STANDBY,DECLARE_FLAG ");
            strSql.Append(" FROM FIELDS_INFO ");
            strSql.Append(" where 1=1 ");
            // strWhere is appended verbatim under the same " and ..." convention as GetList; the
            // query runs through DBHelperOleDb2 rather than DBHelperOleDb.
            strSql.Append(strWhere);
            return DBHelperOleDb2.Query(strSql.ToString());
        }

		#endregion  BasicMethod


        #region  用已有的表的结构生成新的表来加入数据
        /// <summary>
        /// 得到当前的数据库中的一个表的列集合
        /// </summary>
        public DataSet GetCurrTableColumn(string tableName)
        {
            // Returns whatever DBHelperOleDb.GetColumnInfo produces for the table name, without
            // change.
            DataSet dst = DBHelperOleDb.GetColumnInfo(tableName);
            return dst;
        }
        /// <summary>
        /// 得到导入的数据库中的一个表的列集合
        /// </summary>
        public DataSet GetImportTableColumn(string tableName)
        {
            // This is the same pass-through as GetCurrTableColumn, but it goes through
            // DBHelperOleDb2, so the same table name can give a different column set.
            DataSet dst = DBHelperOleDb2.GetColumnInfo(tableName);
            return dst;
        }
        #endregion

	}
}
