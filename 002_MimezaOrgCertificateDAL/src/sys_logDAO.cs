/*
 * Reads and writes rows of the sys_log table through DBHelperOleDb, mapping them to and from the
 * sys_log model. Inserts and updates bind each non-null model property as an OleDb parameter, with
 * placeholders added in the same order. Lookups and single deletes bind only the key. Bulk deletes
 * can splice a caller's list into an in clause, send one statement per ID to ExecuteSqlTran, or
 * clear the table. Search methods append caller condition text to a fixed select or to query text
 * fetched from SqlConfig by key. No state is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:sys_log
	/// </summary>
	public class sys_logDAO
	{
		public sys_logDAO()
		{}
		#region  BasicMethod




		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string LOG_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from sys_log");
			strSql.Append(" where LOG_ID=@LOG_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@LOG_ID", OleDbType.VarChar,50)			};
			// Unlike the T_BWRY_JBXX lookups, LOG_ID is assigned directly, without mapping null to
			// DBNull.Value.
			parameters[0].Value = LOG_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.sys_log model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> oleParameters = new List<OleDbParameter>();
			StringBuilder strSql2 = new StringBuilder();
			// Each non-null property adds a column name, a matching @placeholder and a parameter,
			// in the same order. OleDb binds parameters by position, so these three sequences must
			// stay in step when a field is added or reordered.
			if (model.LOG_ID != null)
			{
				strSql1.Append("LOG_ID,");
				strSql2.Append("@LOG_ID,");
                oleParameters.Add(new OleDbParameter("@LOG_ID", OleDbType.VarChar, 50));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_ID;			}
			if (model.LOG_USER != null)
			{
				strSql1.Append("LOG_USER,");
				strSql2.Append("@LOG_USER,");
                oleParameters.Add(new OleDbParameter("@LOG_USER", OleDbType.VarChar, 20));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_USER;			}
			if (model.LOG_TIME != null)
			{
				strSql1.Append("LOG_TIME,");
				strSql2.Append("@LOG_TIME,");
                oleParameters.Add(new OleDbParameter("@LOG_TIME", OleDbType.Date));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_TIME;			}
			if (model.LOG_CONTENT != null)
			{
				strSql1.Append("LOG_CONTENT,");
				strSql2.Append("@LOG_CONTENT,");
                oleParameters.Add(new OleDbParameter("@LOG_CONTENT", OleDbType.VarChar, 0));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_CONTENT;			}
			if (model.LOG_STANDBY1 != null)
			{
				strSql1.Append("LOG_STANDBY1,");
				strSql2.Append("@LOG_STANDBY1,");
                oleParameters.Add(new OleDbParameter("@LOG_STANDBY1", OleDbType.VarChar, 100));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_STANDBY1;			}
			if (model.LOG_STANDBY2 != null)
			{
				strSql1.Append("LOG_STANDBY2,");
				strSql2.Append("@LOG_STANDBY2,");
                oleParameters.Add(new OleDbParameter("@LOG_STANDBY2", OleDbType.VarChar, 100));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_STANDBY2;			}
			if (model.LOG_DEP_CODE != null)
			{
				strSql1.Append("LOG_DEP_CODE,");
				strSql2.Append("@LOG_DEP_CODE,");
                oleParameters.Add(new OleDbParameter("@LOG_DEP_CODE", OleDbType.VarChar, 100));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_DEP_CODE;			}
			// The trailing comma of each list is trimmed here. With every property null, both
			// lists are empty and the statement becomes insert into sys_log() values ().
			if (strSql1.ToString().EndsWith(",")) { strSql1.Remove(strSql1.ToString().Length - 1, 1); }
			if (strSql2.ToString().EndsWith(",")) { strSql2.Remove(strSql2.ToString().Length - 1, 1); }
			strSql.Append("insert into sys_log(");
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
			// The affected-row count from ExecuteSql is discarded, so the method reports nothing
			// back to its caller.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),oleParameters.ToArray());
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.sys_log model)
		{
			StringBuilder strSql=new StringBuilder();
			string strsql = string.Empty;
			List<OleDbParameter> oleParameters = new List<OleDbParameter>();
			// Only non-null properties are updated, unlike T_BWRY_JBXXDAO.Update which writes
			// nulls. LOG_ID never appears in the set list because it selects the row.
			if (model.LOG_USER != null)
			{
				strsql += "LOG_USER = @LOG_USER,";
                oleParameters.Add(new OleDbParameter("@LOG_USER", OleDbType.VarChar, 20));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_USER;			}
			if (model.LOG_TIME != null)
			{
				strsql += "LOG_TIME = @LOG_TIME,";
                oleParameters.Add(new OleDbParameter("@LOG_TIME", OleDbType.Date));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_TIME;			}
			if (model.LOG_CONTENT != null)
			{
				strsql += "LOG_CONTENT = @LOG_CONTENT,";
                oleParameters.Add(new OleDbParameter("@LOG_CONTENT", OleDbType.VarChar, 0));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_CONTENT;			}
			if (model.LOG_STANDBY1 != null)
			{
				strsql += "LOG_STANDBY1 = @LOG_STANDBY1,";
                oleParameters.Add(new OleDbParameter("@LOG_STANDBY1", OleDbType.VarChar, 100));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_STANDBY1;			}
			if (model.LOG_STANDBY2 != null)
			{
				strsql += "LOG_STANDBY2 = @LOG_STANDBY2,";
                oleParameters.Add(new OleDbParameter("@LOG_STANDBY2", OleDbType.VarChar, 100));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_STANDBY2;			}
			if (model.LOG_DEP_CODE != null)
			{
				strsql += "LOG_DEP_CODE = @LOG_DEP_CODE,";
                oleParameters.Add(new OleDbParameter("@LOG_DEP_CODE", OleDbType.VarChar, 100));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_DEP_CODE;			}
			
			// LOG_ID's parameter is added after all set parameters. Under OleDb's positional
			// binding, this lines it up with the @LOG_ID in the trailing where clause.
			if (model.LOG_ID != null)
			{
                oleParameters.Add(new OleDbParameter("@LOG_ID", OleDbType.VarChar, 50));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_ID;			}
			if (model.LOG_ORDER != null)
			{
                oleParameters.Add(new OleDbParameter("@LOG_ORDER", OleDbType.Integer, 4));
				oleParameters[oleParameters.Count - 1].Value = model.LOG_ORDER;			}
			strSql.Append("update sys_log set ");
			// If no property besides the key is set, strsql is empty and the statement reads
			// update sys_log set  where ..., which is not valid SQL.
			if (strsql.EndsWith(","))
			{
				strSql.Append(strsql.Remove(strsql.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strsql.ToString());
			}
			strSql.Append(" where LOG_ID=@LOG_ID ");
			// True when at least one row with this LOG_ID was changed.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),oleParameters.ToArray());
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
		/// 删除全部数据
		/// </summary>
		public bool DeleteAll(string[] LogIDList)
		{
			// Removes every row of sys_log. Returns false when the table was already empty, since
			// no row is affected.
			string sql = "Delete  from sys_log";
			int rows=DBHelperOleDb.ExecuteSql(sql);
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
		public bool Delete(string LOG_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sys_log ");
			strSql.Append(" where LOG_ID=@LOG_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@LOG_ID", OleDbType.VarChar,50)			};
			// A single VarChar(50) parameter, as in Exists. True when a row was removed, false
			// when the ID matched nothing.
			parameters[0].Value = LOG_ID;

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
		public bool Delete(string[] LOG_ID)
		{
			
			string sql = "delete from sys_log where LOG_ID= " ;
			ArrayList sqlList = new ArrayList();

			// One delete statement is built per ID, with the ID quoted and its quotes doubled; a
			// null entry becomes LOG_ID= ''. The whole list goes to ExecuteSqlTran in one call,
			// and its bool becomes the result. An empty array passes an empty list.
			foreach(string li in LOG_ID)
				sqlList.Add(sql + "'" + (li == null ? li : li.Replace("'", "''")) + "'");
			
			if (DBHelperOleDb.ExecuteSqlTran(sqlList)){
				return true;
			}
			else{
				return false;
			}
		}
		/// <summary>
		/// Inserts LOG_IDlist verbatim into an in (...) clause. The caller must pass
		/// already-quoted, comma-separated literals such as 'a','b'. True when any row was removed.
		/// </summary>
		public bool DeleteList(string LOG_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sys_log ");
			strSql.Append(" where LOG_ID in ("+LOG_IDlist + ")  ");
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
		public Mimeza.OrgCertificate.Model.sys_log GetModel(string LOG_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select LOG_ID,LOG_USER,LOG_TIME,LOG_CONTENT,LOG_ORDER,LOG_STANDBY1,LOG_STANDBY2,LOG_DEP_CODE from sys_log ");
			strSql.Append(" where LOG_ID=@LOG_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@LOG_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = LOG_ID;

			Mimeza.OrgCertificate.Model.sys_log model=new Mimeza.OrgCertificate.Model.sys_log();
			// Returns the filled model when a row is found, otherwise null.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
																// A column is copied only when its text is
																// non-empty. DBNull columns, whose ToString() is
																// empty, therefore leave the model's default in
																// place. LOG_TIME and LOG_ORDER are converted with
																// DateTime.Parse and int.Parse, so unparsable text
																// throws.
																if(ds.Tables[0].Rows[0]["LOG_ID"]!=null && ds.Tables[0].Rows[0]["LOG_ID"].ToString()!="")
				{
					model.LOG_ID=ds.Tables[0].Rows[0]["LOG_ID"].ToString();
				}
																if(ds.Tables[0].Rows[0]["LOG_USER"]!=null && ds.Tables[0].Rows[0]["LOG_USER"].ToString()!="")
				{
					model.LOG_USER=ds.Tables[0].Rows[0]["LOG_USER"].ToString();
				}
																if(ds.Tables[0].Rows[0]["LOG_TIME"]!=null && ds.Tables[0].Rows[0]["LOG_TIME"].ToString()!="")
				{
					model.LOG_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["LOG_TIME"].ToString());
				}
																if(ds.Tables[0].Rows[0]["LOG_CONTENT"]!=null && ds.Tables[0].Rows[0]["LOG_CONTENT"].ToString()!="")
				{
					model.LOG_CONTENT=ds.Tables[0].Rows[0]["LOG_CONTENT"].ToString();
				}
																if(ds.Tables[0].Rows[0]["LOG_ORDER"]!=null && ds.Tables[0].Rows[0]["LOG_ORDER"].ToString()!="")
				{
					model.LOG_ORDER=int.Parse(ds.Tables[0].Rows[0]["LOG_ORDER"].ToString());
				}
																if(ds.Tables[0].Rows[0]["LOG_STANDBY1"]!=null && ds.Tables[0].Rows[0]["LOG_STANDBY1"].ToString()!="")
				{
					model.LOG_STANDBY1=ds.Tables[0].Rows[0]["LOG_STANDBY1"].ToString();
				}
																if(ds.Tables[0].Rows[0]["LOG_STANDBY2"]!=null && ds.Tables[0].Rows[0]["LOG_STANDBY2"].ToString()!="")
				{
					model.LOG_STANDBY2=ds.Tables[0].Rows[0]["LOG_STANDBY2"].ToString();
				}
																if(ds.Tables[0].Rows[0]["LOG_DEP_CODE"]!=null && ds.Tables[0].Rows[0]["LOG_DEP_CODE"].ToString()!="")
				{
					model.LOG_DEP_CODE=ds.Tables[0].Rows[0]["LOG_DEP_CODE"].ToString();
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select LOG_ID,LOG_USER,LOG_TIME,LOG_CONTENT,LOG_ORDER,LOG_STANDBY1,LOG_STANDBY2,LOG_DEP_CODE ");
            strSql.Append(" FROM sys_log ");
            // where 1=1 is always present, so strWhere must be empty or start with a connector
            // such as and. A null strWhere appends nothing through StringBuilder.Append, and every
            // row is returned.
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取局处人员
        /// </summary>
        /// <param name="str">strSql</param>
        public DataSet GetJG_SYDWUser(string str)
        {
            // Runs the caller's complete SQL text unchanged and returns the DataSet from
            // DBHelperOleDb.Query.
            return DBHelperOleDb.Query(str);
        }
		/// <summary>
		/// 日志搜索
		/// </summary>
		public DataSet GetSYSLog_DsList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The base query text comes from SqlConfig under this key. strWhere is appended
			// directly, so it must continue that statement's text.
			strSql.Append(SqlConfig.GetSql("SystemSetting.GetSYSLog_DsList"));
			strSql.Append(strWhere);
			
			return DBHelperOleDb.Query(strSql.ToString());
			
		}
		/// <summary>
		/// 日志排序值
		/// </summary>
		public DataSet GetMaxSysLog_ORDER()
		{
			string strSql = "";
			// The whole query text comes from SqlConfig under this key. The DataSet is returned as
			// is for the caller to read.
			strSql = SqlConfig.GetSql("SystemSetting.GetMaxSysLog_ORDER");
			return DBHelperOleDb.Query(strSql);
		}
		#endregion  BasicMethod
	}
}
