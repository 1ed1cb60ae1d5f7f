/*
 * Reads and writes rows of the Sys_DataVersion table, each keyed by jgsy_code and holding two
 * integer values, Up_Values and Down_Values. Add and Update build their SQL from only the model
 * fields that are not null, adding one OleDb parameter per field in the same order as its
 * placeholder. Delete and GetModel look up a row by jgsy_code, and GetList returns rows matching a
 * caller-supplied condition. All statements run through DBHelperOleDb, and the class holds no
 * state.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:Sys_DataVersion
	/// </summary>
	public class Sys_DataVersionDAO
	{
        public Sys_DataVersionDAO()
		{}
		#region  BasicMethod
        #region

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.Sys_DataVersion model)
        {
            // strSql1 collects the column names and strSql2 the matching placeholders, which keeps
            // the two lists in step with the parameter list.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            System.Collections.Generic.List<OleDbParameter> param = new System.Collections.Generic.List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
			if (model.jgsy_code != null)
			{
				strSql1.Append("jgsy_code,");
				strSql2.Append("@jgsy_code,");
                param.Add(new OleDbParameter("@jgsy_code", OleDbType.VarChar,100));
				// The value is set on the last-added parameter, which is the one just created.
				param[param.Count-1].Value=model.jgsy_code;
			}
			if (model.Up_Values != null)
			{
				strSql1.Append("Up_Values,");
				strSql2.Append("@Up_Values,");
                param.Add(new OleDbParameter("@Up_Values", OleDbType.Integer,4));
				param[param.Count-1].Value=model.Up_Values;
			}
			if (model.Down_Values != null)
			{
				strSql1.Append("Down_Values,");
				strSql2.Append("@Down_Values,");
                param.Add(new OleDbParameter("@Down_Values", OleDbType.Integer,4));
				param[param.Count-1].Value=model.Down_Values;
			}
			// Every field appends a trailing comma, so the last comma is dropped here before the
			// lists are wrapped in parentheses.
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1, 1); 
			}
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1, 1); 
			}
			// For example, with jgsy_code "A1" and Up_Values 3 set but Down_Values null, the
			// statement becomes insert into Sys_DataVersion(jgsy_code,Up_Values) values
			// (@jgsy_code,@Up_Values) with two parameters in that order.
			strSql.Append("insert into Sys_DataVersion(");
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
            DBHelperOleDb.ExecuteSql(strSql.ToString(), param.ToArray());

		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.Sys_DataVersion model)
		{
			StringBuilder strSql=new StringBuilder();
            string strSqlUpdate=string.Empty;
            System.Collections.Generic.List<OleDbParameter> param = new System.Collections.Generic.List<OleDbParameter>();
			// Only non-null values are written, so a null model field keeps the stored column
			// value instead of setting it to NULL.
			if (model.Up_Values != null)
			{
				strSqlUpdate+="Up_Values = @Up_Values,";
                param.Add(new OleDbParameter("@Up_Values", OleDbType.Integer,4));
				param[param.Count-1].Value=model.Up_Values;
			}
			if (model.Down_Values != null)
			{
				strSqlUpdate+="Down_Values = @Down_Values,";
                param.Add(new OleDbParameter("@Down_Values", OleDbType.Integer,4));
				param[param.Count-1].Value=model.Down_Values;
			}
            strSql.Append("update Sys_DataVersion set ");
            if (strSqlUpdate.EndsWith(","))
			{
				strSql.Append(strSqlUpdate.Remove(strSqlUpdate.ToString().Length - 1, 1)); 
			}
			else
			{
				strSql.Append(strSqlUpdate.ToString()); 
			}
			// The key parameter is added after the SET parameters because OleDb binds by position
			// and the WHERE placeholder comes last in the text.
			strSql.Append(" where jgsy_code = @jgsy_code");
			if (model.jgsy_code != null)
			{
                param.Add(new OleDbParameter("@jgsy_code", OleDbType.VarChar,100));
				param[param.Count-1].Value=model.jgsy_code;
			}
            // The method returns true when at least one row matched, and false when no row has
            // that jgsy_code.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), param.ToArray());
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
		public bool  Delete(string jgsyCode)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Sys_DataVersion ");
			strSql.Append(" where jgsy_code=@jgsy_code");
            OleDbParameter[] param = new OleDbParameter[] {
					new OleDbParameter("@jgsy_code", OleDbType.VarChar,100)			};
            param[0].Value = jgsyCode;

            // The result is true only if a row with this key was removed.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), param);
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
		public Mimeza.OrgCertificate.Model.Sys_DataVersion GetModel(string jgsyCode)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select jgsy_code,Up_Values,Down_Values from Sys_DataVersion ");
			strSql.Append(" where jgsy_code=@jgsy_code");
            OleDbParameter[] parameters = {
					new OleDbParameter("jgsy_code", OleDbType.VarChar)			};
            parameters[0].Value = jgsyCode;

			Mimeza.OrgCertificate.Model.Sys_DataVersion model=new Mimeza.OrgCertificate.Model.Sys_DataVersion();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
			// No matching row yields null rather than an empty model, and if several rows share
			// the key only the first is read.
			if (ds.Tables[0].Rows.Count > 0)
			{
				if(ds.Tables[0].Rows[0]["jgsy_code"]!=null && ds.Tables[0].Rows[0]["jgsy_code"].ToString()!="")
				{
					model.jgsy_code=ds.Tables[0].Rows[0]["jgsy_code"].ToString();
				}
				// A NULL column comes back as DBNull, whose ToString is empty, so the check leaves
				// the model field unset. Otherwise the text is parsed, so "7" becomes 7.
				if(ds.Tables[0].Rows[0]["Up_Values"]!=null && ds.Tables[0].Rows[0]["Up_Values"].ToString()!="")
				{
					model.Up_Values=int.Parse(ds.Tables[0].Rows[0]["Up_Values"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Down_Values"]!=null && ds.Tables[0].Rows[0]["Down_Values"].ToString()!="")
				{
					model.Down_Values=int.Parse(ds.Tables[0].Rows[0]["Down_Values"].ToString());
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
			strSql.Append("select jgsy_code,Up_Values,Down_Values ");
			strSql.Append(" FROM Sys_DataVersion ");
			// The always-true 1=1 lets strWhere be empty to list every row, or start with " and "
			// to add conditions. It is appended as given.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
		}

        #endregion
		#endregion
	}
}
