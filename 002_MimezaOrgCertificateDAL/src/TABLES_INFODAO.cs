/*
 * Reads and writes rows of the TABLES_INFO table over OleDb, each method building a SQL string and
 * handing it with its parameters to the static helper DBHelperOleDb, except GetImportModel, which
 * queries through DBHelperOleDb2 instead. The class keeps no state, so calls need no order. Add
 * and Update emit SQL only for model fields that are not null, appending each column text and its
 * parameter in the same step. This keeps placeholders and parameters in matching order, which
 * OleDb needs because it binds parameters by position rather than by name. The two lookup methods
 * copy the first result row into a new model or return null.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:TABLES_INFO
	/// </summary>
	public class TABLES_INFODAO
	{
		public TABLES_INFODAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DBHelperOleDb.GetMaxID("TABLE_ID", "TABLES_INFO"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int TABLE_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TABLES_INFO");
			strSql.Append(" where TABLE_ID=@TABLE_ID");
			// The single parameter fills the one placeholder in the where clause; the helper turns
			// the count(1) result into the bool.
			OleDbParameter[] parameters = {
					new OleDbParameter("@TABLE_ID", OleDbType.Integer,4)			};
			parameters[0].Value = TABLE_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.TABLES_INFO model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
            // strSql1 collects column names, strSql2 the matching placeholders and paras the
            // values, all appended in one fixed order so the i-th placeholder meets the i-th
            // parameter.
            var paras=new  System.Collections.Generic.List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			// A null field is left out of the statement entirely, so the database supplies that
			// column's value; TABLE_ID is never part of the insert.
			if (model.TABLE_NAME != null)
			{
				strSql1.Append("TABLE_NAME,");
				strSql2.Append("@TABLE_NAME,");
                paras.Add(new OleDbParameter("@TABLE_NAME", OleDbType.VarChar,50));
                paras[paras.Count - 1].Value = model.TABLE_NAME;
			}
			if (model.TABLE_DISPLAYLABLE != null)
			{
				strSql1.Append("TABLE_DISPLAYLABLE,");
				strSql2.Append("@TABLE_DISPLAYLABLE,");
                paras.Add(new OleDbParameter("@TABLE_DISPLAYLABLE", OleDbType.VarChar,100));
                paras[paras.Count - 1].Value = model.TABLE_DISPLAYLABLE;
			}
			if (model.TABLE_IFEXPINITDATA != null)
			{
				strSql1.Append("TABLE_IFEXPINITDATA,");
				strSql2.Append("@TABLE_IFEXPINITDATA,");
                paras.Add(new OleDbParameter("@TABLE_IFEXPINITDATA", OleDbType.VarChar,1));
                paras[paras.Count - 1].Value = model.TABLE_IFEXPINITDATA;
			}
			if (model.TABLE_STANDBY != null)
			{
				strSql1.Append("TABLE_STANDBY,");
				strSql2.Append("@TABLE_STANDBY,");
                paras.Add(new OleDbParameter("@TABLE_STANDBY", OleDbType.VarChar,100));
                paras[paras.Count - 1].Value = model.TABLE_STANDBY;
			}
			// Each appended item ends with a comma, so one trailing comma is trimmed:
			// "TABLE_NAME,TABLE_STANDBY," becomes "TABLE_NAME,TABLE_STANDBY".
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
			}
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1,1);
			}
			// The result has the form insert into TABLES_INFO(cols) values (placeholders); if
			// every field is null, both lists are empty and the parentheses stay empty.
			strSql.Append("insert into TABLES_INFO(");
			if(strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else { strSql.Append(strSql1.ToString());}
			strSql.Append(")");
			strSql.Append(" values (");
			if(strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else { strSql.Append(strSql2.ToString());}
			strSql.Append(")");

            DBHelperOleDb.ExecuteSql(strSql.ToString(),paras.ToArray());
			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.TABLES_INFO model)
		{
			StringBuilder strSql=new StringBuilder();
			// temp gathers "column = @column," pairs for the set clause, in the same order as
			// paras.
			string temp = string.Empty;
            var paras = new System.Collections.Generic.List<OleDbParameter>();
			if (model.TABLE_NAME != null)
			{
				 temp += "TABLE_NAME = @TABLE_NAME,";
                paras.Add(new OleDbParameter("@TABLE_NAME", OleDbType.VarChar,50));
                paras[paras.Count - 1].Value = model.TABLE_NAME;
			}
			if (model.TABLE_DISPLAYLABLE != null)
			{
				temp += "TABLE_DISPLAYLABLE = @TABLE_DISPLAYLABLE,";
                paras.Add(new OleDbParameter("@TABLE_DISPLAYLABLE", OleDbType.VarChar,100));
                paras[paras.Count - 1].Value = model.TABLE_DISPLAYLABLE;
			}
			if (model.TABLE_IFEXPINITDATA != null)
			{
				temp += "TABLE_IFEXPINITDATA = @TABLE_IFEXPINITDATA,";
                paras.Add(new OleDbParameter("@TABLE_IFEXPINITDATA", OleDbType.VarChar,1));
                paras[paras.Count - 1].Value = model.TABLE_IFEXPINITDATA;
			}
			if (model.TABLE_STANDBY != null)
			{
				temp += "TABLE_STANDBY = @TABLE_STANDBY,";
                paras.Add(new OleDbParameter("@TABLE_STANDBY", OleDbType.VarChar,100));
                paras[paras.Count - 1].Value = model.TABLE_STANDBY;
			}
            // The id parameter is added last because its placeholder sits in the where clause
            // after all set placeholders, and positional binding needs that order.
            if (model.TABLE_ID != null)
            {
                paras.Add(new OleDbParameter("@TABLE_ID", OleDbType.Integer,4));
                paras[paras.Count - 1].Value = model.TABLE_ID;
            }
            strSql.Append("update TABLES_INFO set ");
			// For example, with only TABLE_NAME set, temp is "TABLE_NAME = @TABLE_NAME," and the
			// statement becomes update TABLES_INFO set TABLE_NAME = @TABLE_NAME where
			// TABLE_ID=@TABLE_ID.
			if(temp.EndsWith(","))
			{
				strSql.Append(temp.Remove(temp.ToString().Length-1,1));
			}
			else { strSql.Append(temp.ToString());}
			strSql.Append(" where TABLE_ID=@TABLE_ID");

			// The result is true when at least one row was changed and false when no row has that
			// id.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),paras.ToArray());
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
		public bool Delete(int TABLE_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TABLES_INFO ");
			strSql.Append(" where TABLE_ID=@TABLE_ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TABLE_ID", OleDbType.Integer,4)			};
			parameters[0].Value = TABLE_ID;

			// The result is true only if a row with that id was removed.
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
		public bool DeleteList(string TABLE_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder idParams=new StringBuilder();
            var paras = new System.Collections.Generic.List<OleDbParameter>();
			// A null list is treated as an empty string; that splits into one empty item, which
			// fails to parse, so false is returned with no query run.
			foreach (string item in (TABLE_IDlist ?? string.Empty).Split(','))
			{
				int id;
				// Any item that is not an integer aborts the whole batch before any SQL is
				// executed, so no ids are deleted.
				if (!int.TryParse(item.Trim(), out id))
				{
					return false;
				}
				// Each id gets its own numbered placeholder: "3, 7" yields "@TABLE_ID0,@TABLE_ID1"
				// with values 3 and 7.
				string name = "@TABLE_ID" + paras.Count;
				idParams.Append(idParams.Length > 0 ? "," + name : name);
                paras.Add(new OleDbParameter(name, OleDbType.Integer,4));
                paras[paras.Count - 1].Value = id;
			}
			strSql.Append("delete from TABLES_INFO ");
			strSql.Append(" where TABLE_ID in ("+idParams.ToString() + ")  ");
			// The result is true when at least one of the listed rows was deleted, even if some
			// ids matched nothing.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),paras.ToArray());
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
		public Mimeza.OrgCertificate.Model.TABLES_INFO GetModel(int TABLE_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TABLE_ID,TABLE_NAME,TABLE_DISPLAYLABLE,TABLE_IFEXPINITDATA,TABLE_STANDBY from TABLES_INFO ");
			strSql.Append(" where TABLE_ID=@TABLE_ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TABLE_ID", OleDbType.Integer,4)			};
			parameters[0].Value = TABLE_ID;

			Mimeza.OrgCertificate.Model.TABLES_INFO model=new Mimeza.OrgCertificate.Model.TABLES_INFO();
			// The helper returns a DataSet whose first table holds the result; at most one row is
			// expected because the filter is on the id.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database null comes back as DBNull, whose ToString() is "", so empty and null
				// columns both leave the model's field at its default.
				if(ds.Tables[0].Rows[0]["TABLE_ID"]!=null && ds.Tables[0].Rows[0]["TABLE_ID"].ToString()!="")
				{
					// The id is converted through its string form with int.Parse.
					model.TABLE_ID=int.Parse(ds.Tables[0].Rows[0]["TABLE_ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TABLE_NAME"]!=null && ds.Tables[0].Rows[0]["TABLE_NAME"].ToString()!="")
				{
					model.TABLE_NAME=ds.Tables[0].Rows[0]["TABLE_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TABLE_DISPLAYLABLE"]!=null && ds.Tables[0].Rows[0]["TABLE_DISPLAYLABLE"].ToString()!="")
				{
					model.TABLE_DISPLAYLABLE=ds.Tables[0].Rows[0]["TABLE_DISPLAYLABLE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TABLE_IFEXPINITDATA"]!=null && ds.Tables[0].Rows[0]["TABLE_IFEXPINITDATA"].ToString()!="")
				{
					model.TABLE_IFEXPINITDATA=ds.Tables[0].Rows[0]["TABLE_IFEXPINITDATA"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TABLE_STANDBY"]!=null && ds.Tables[0].Rows[0]["TABLE_STANDBY"].ToString()!="")
				{
					model.TABLE_STANDBY=ds.Tables[0].Rows[0]["TABLE_STANDBY"].ToString();
				}
				return model;
			}
			else
			{
				// When no row has the id, the result is null rather than an empty model.
				return null;
			}
		}
        /// <summary>
        /// 得一导入对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.TABLES_INFO GetImportModel(string TABLE_NAME)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TABLE_ID,TABLE_NAME,TABLE_DISPLAYLABLE,TABLE_IFEXPINITDATA,TABLE_STANDBY from TABLES_INFO ");
            // The lookup goes by name instead of by id.
            strSql.Append(" where TABLE_NAME=@TABLE_NAME");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TABLE_NAME", OleDbType.VarChar)			};
            parameters[0].Value = TABLE_NAME;

            Mimeza.OrgCertificate.Model.TABLES_INFO model = new Mimeza.OrgCertificate.Model.TABLES_INFO();
            // The query goes through DBHelperOleDb2 rather than DBHelperOleDb, so it runs against
            // whatever connection that helper is configured with.
            DataSet ds = DBHelperOleDb2.Query(strSql.ToString(), parameters);
            // If several rows share the name, only the first returned row is mapped.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["TABLE_ID"] != null && ds.Tables[0].Rows[0]["TABLE_ID"].ToString() != "")
                {
                    model.TABLE_ID = int.Parse(ds.Tables[0].Rows[0]["TABLE_ID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TABLE_NAME"] != null && ds.Tables[0].Rows[0]["TABLE_NAME"].ToString() != "")
                {
                    model.TABLE_NAME = ds.Tables[0].Rows[0]["TABLE_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TABLE_DISPLAYLABLE"] != null && ds.Tables[0].Rows[0]["TABLE_DISPLAYLABLE"].ToString() != "")
                {
                    model.TABLE_DISPLAYLABLE = ds.Tables[0].Rows[0]["TABLE_DISPLAYLABLE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TABLE_IFEXPINITDATA"] != null && ds.Tables[0].Rows[0]["TABLE_IFEXPINITDATA"].ToString() != "")
                {
                    model.TABLE_IFEXPINITDATA = ds.Tables[0].Rows[0]["TABLE_IFEXPINITDATA"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TABLE_STANDBY"] != null && ds.Tables[0].Rows[0]["TABLE_STANDBY"].ToString() != "")
                {
                    model.TABLE_STANDBY = ds.Tables[0].Rows[0]["TABLE_STANDBY"].ToString();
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TABLE_ID,TABLE_NAME,TABLE_DISPLAYLABLE,TABLE_IFEXPINITDATA,TABLE_STANDBY ");
			strSql.Append(" FROM TABLES_INFO ");
			// "where 1=1" lets strWhere be appended unchanged: it must start with a connector, for
			// example " and TABLE_NAME='x'", and an empty string returns every row.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
