/*
 * Maps the Sys_DataFlow model to and from the Sys_DataFlow table through OleDb. Add and Update
 * build their SQL text from only the model properties that are not null, and add one parameter per
 * included column in that same order. Delete and Update both run with a "where 1=1" filter and no
 * other condition. GetModel reads through DBHelperOleDb2, while the other methods run through
 * DBHelperOleDb.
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
	/// 数据访问类:Sys_DataFlow
	/// </summary>
	public class Sys_DataFlowDAO
	{
		public Sys_DataFlowDAO()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.Sys_DataFlow model)
		{
			// strSql1 collects the column names, strSql2 collects the matching placeholders, and
			// parameters collects the values, all in the same order so each placeholder lines up
			// with its value.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();

			// Example: with SendOut_JGSY "A", PType 3 and the other properties null, the statement
			// becomes "insert into Sys_DataFlow(SendOut_JGSY,PType) values (@SendOut_JGSY,@PType)"
			// with two parameters.
			if (model.SendOut_JGSY != null)
			{
				strSql1.Append("SendOut_JGSY,");
				strSql2.Append("@SendOut_JGSY,");
				parameters.Add(new OleDbParameter("@SendOut_JGSY",OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.SendOut_JGSY;
			}
			if (model.Accept_JGSY != null)
			{
				strSql1.Append("Accept_JGSY,");
				strSql2.Append("@Accept_JGSY,");
				parameters.Add(new OleDbParameter("@Accept_JGSY",OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.Accept_JGSY;
			}
			if (model.PType != null)
			{
				strSql1.Append("PType,");
				strSql2.Append("@PType,");
				parameters.Add(new OleDbParameter("@PType",OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.PType;
			}
			if (model.JGSYLIST != null)
			{
				strSql1.Append("JGSYLIST,");
				strSql2.Append("@JGSYLIST,");
				parameters.Add(new OleDbParameter("@JGSYLIST",OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.JGSYLIST;
			}
			// Each included column leaves a trailing comma, so the last one is dropped before the
			// lists are wrapped in parentheses.
			if(strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
			}
			if(strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1,1);
			}
			// If every property is null, both lists stay empty and the text becomes "insert into
			// Sys_DataFlow() values ()".
			strSql.Append("insert into Sys_DataFlow(");
			if(strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else
			{
			    strSql.Append(strSql1.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
			if(strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else
			{
			    strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.Sys_DataFlow model)
		{
			StringBuilder strSql=new StringBuilder();
			// Str gathers "column = @column," pairs and parameters gathers the values in the same
			// order, so only non-null properties are written.
			string Str = string.Empty;
			List<OleDbParameter> parameters = new List<OleDbParameter>();

			if (model.SendOut_JGSY != null)
			{
				Str += "SendOut_JGSY = @SendOut_JGSY,";
				parameters.Add(new OleDbParameter("@SendOut_JGSY",OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.SendOut_JGSY;
			}

			if (model.Accept_JGSY != null)
			{
				Str += "Accept_JGSY = @Accept_JGSY,";
				parameters.Add(new OleDbParameter("@Accept_JGSY",OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.Accept_JGSY;
			}

			if (model.PType != null)
			{
				Str += "PType = @PType,";
				parameters.Add(new OleDbParameter("@PType",OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.PType;
			}

			if (model.JGSYLIST != null)
			{
				Str += "JGSYLIST = @JGSYLIST,";
				parameters.Add(new OleDbParameter("@JGSYLIST",OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.JGSYLIST;
			}

			strSql.Append("update Sys_DataFlow set ");

			// Example: with only Accept_JGSY set, the statement becomes "update Sys_DataFlow set
			// Accept_JGSY = @Accept_JGSY where 1=1 ".
			if(Str.EndsWith(","))
			{
				strSql.Append(Str.Remove(Str.ToString().Length-1,1));
			}
			else
			{
			    strSql.Append(Str.ToString());
			}

			strSql.Append(" where 1=1 ");

// The result is true when the database reports at least one affected row, and false when it
// reports zero.
int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
		public bool Delete()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Sys_DataFlow ");
			strSql.Append(" where 1=1 ");
			OleDbParameter[] parameters = {
			};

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
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.Sys_DataFlow GetModel()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select SendOut_JGSY,Accept_JGSY,PType,JGSYLIST from Sys_DataFlow ");
			Mimeza.OrgCertificate.Model.Sys_DataFlow model=new Mimeza.OrgCertificate.Model.Sys_DataFlow();
			// Only the first returned row is mapped into the model, and null is returned when the
			// query yields no rows.
			DataSet ds=DBHelperOleDb2.Query(strSql.ToString());
			if(ds!=null && ds.Tables[0].Rows.Count>0)
			{
				// A database NULL converts to an empty string, so NULL and empty columns both
				// leave that property at its default.
				if(ds.Tables[0].Rows[0]["SendOut_JGSY"]!=null && ds.Tables[0].Rows[0]["SendOut_JGSY"].ToString()!="")
				{
					model.SendOut_JGSY=ds.Tables[0].Rows[0]["SendOut_JGSY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["Accept_JGSY"]!=null && ds.Tables[0].Rows[0]["Accept_JGSY"].ToString()!="")
				{
					model.Accept_JGSY=ds.Tables[0].Rows[0]["Accept_JGSY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["PType"]!=null && ds.Tables[0].Rows[0]["PType"].ToString()!="")
				{
					// PType is rebuilt with int.Parse on the column text, so the stored value must
					// read as an integer.
					model.PType=int.Parse(ds.Tables[0].Rows[0]["PType"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JGSYLIST"]!=null && ds.Tables[0].Rows[0]["JGSYLIST"].ToString()!="")
				{
					model.JGSYLIST=ds.Tables[0].Rows[0]["JGSYLIST"].ToString();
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
			strSql.Append("select SendOut_JGSY,Accept_JGSY,PType,JGSYLIST ");
			strSql.Append(" FROM Sys_DataFlow ");
			// The fixed "1=1" lets strWhere be empty or begin with "and", for example " and
			// PType=1".
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}
	}
}
