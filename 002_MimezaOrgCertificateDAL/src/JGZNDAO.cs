/*
 * Performs single-row create, read, update and delete on the JGZN table keyed by JGSY_CODE, plus a
 * bulk delete and a raw list query, all through DBHelperOleDb. Add and Update build their column
 * lists only from non-null JGZN properties, so a null property is left out of the statement
 * instead of being written as NULL. Each appends its parameters in the same order as their
 * placeholders appear in the SQL text. The write methods report success as at least one affected
 * row, and GetModel maps one row back to a model, skipping empty columns.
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
	/// 数据访问类:JGZN
	/// </summary>
	public class JGZNDAO
	{
		public JGZNDAO()
		{}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Counts the rows carrying this code, and DBHelperOleDb.Exists turns that count into
			// the answer. The code is bound as given, with no null-to-empty conversion as in
			// JGSYTreeDAO.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JGZN");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)};
			parameters[0].Value = JGSY_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JGZN model)
		{
			// strSql1 collects column names and strSql2 the matching placeholders. Each non-null
			// property adds one of each plus one parameter, in the same order, because OleDb binds
			// parameters by position rather than by name.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> parameters=new List<OleDbParameter>();

			StringBuilder strSql2=new StringBuilder();
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("@JGSY_CODE,");
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			if (model.JGZN_DESP != null)
			{
				strSql1.Append("JGZN_DESP,");
				strSql2.Append("@JGZN_DESP,");
				parameters.Add(new OleDbParameter("@JGZN_DESP", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.JGZN_DESP;
			}
			if (model.JGZN_STANDBY1 != null)
			{
				strSql1.Append("JGZN_STANDBY1,");
				strSql2.Append("@JGZN_STANDBY1,");
				parameters.Add(new OleDbParameter("@JGZN_STANDBY1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGZN_STANDBY1;
			}
			if (model.JGZN_PZWH != null)
			{
				strSql1.Append("JGZN_PZWH,");
				strSql2.Append("@JGZN_PZWH,");
				parameters.Add(new OleDbParameter("@JGZN_PZWH", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGZN_PZWH;
			}
			if (model.JGZN_ISEDIT != null)
			{
				strSql1.Append("JGZN_ISEDIT,");
				strSql2.Append("@JGZN_ISEDIT,");
				parameters.Add(new OleDbParameter("@JGZN_ISEDIT", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGZN_ISEDIT;
			}
			// Drops the trailing comma left by the last appended column, e.g.
			// "JGSY_CODE,JGZN_PZWH," becomes "JGSY_CODE,JGZN_PZWH"; strSql2 is trimmed the same
			// way just below.
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
			}
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1,1);
			}
			
			strSql.Append("insert into JGZN(");
			if (strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql1.ToString());
			}
			
			strSql.Append(")");
			strSql.Append(" values (");
			if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");

			// Returns true when the insert affected at least one row.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JGZN model)
		{
			StringBuilder strSql=new StringBuilder();
			// tmpStr gathers "column = @column," pairs only for non-null properties, so a null
			// property keeps its stored value instead of being cleared. JGSY_CODE never appears in
			// the SET list, so the key itself is not changed.
			string tmpStr = string.Empty;
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			if (model.JGZN_DESP != null)
			{
				tmpStr += "JGZN_DESP = @JGZN_DESP,";
				parameters.Add(new OleDbParameter("@JGZN_DESP", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.JGZN_DESP;
			}
			if (model.JGZN_STANDBY1 != null)
			{
				tmpStr += "JGZN_STANDBY1 = @JGZN_STANDBY1,";
				parameters.Add(new OleDbParameter("@JGZN_STANDBY1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGZN_STANDBY1;
			}
			if (model.JGZN_PZWH != null)
			{
				tmpStr += "JGZN_PZWH = @JGZN_PZWH,";
				parameters.Add(new OleDbParameter("@JGZN_PZWH", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGZN_PZWH;
			}
			if (model.JGZN_ISEDIT != null)
			{
				tmpStr += "JGZN_ISEDIT = @JGZN_ISEDIT,";
				parameters.Add(new OleDbParameter("@JGZN_ISEDIT", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGZN_ISEDIT;
			}
			// The key parameter goes last because its placeholder, in the WHERE clause, follows
			// all the SET placeholders in the text; with positional binding, any other order would
			// shift every value into the wrong column.
			if (model.JGSY_CODE != null)
			{
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			strSql.Append("update JGZN set ");
			// Trims the trailing comma from the SET list, as Add does for its column list.
			if (tmpStr.EndsWith(","))
			{
				strSql.Append(tmpStr.Remove(tmpStr.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(tmpStr.ToString());
			}
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");

			// Returns false when no row has the given code, so nothing was updated.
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
		public bool Delete(string JGSY_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Removes every row with this code; the result is true when at least one row was
			// removed.
			strSql.Append("delete from JGZN ");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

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
		public bool DeleteList(string JGSY_CODElist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JGZN ");
			// The list is inserted verbatim between the IN parentheses, so callers pass
			// comma-separated literals that are already quoted, e.g. 'A01','A02'.
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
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
		public Mimeza.OrgCertificate.Model.JGZN GetModel(string JGSY_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,JGZN_DESP,JGZN_STANDBY1,JGZN_PZWH,JGZN_ISEDIT from JGZN ");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// The model is created before the query but is returned only when a row exists;
			// otherwise the method returns null.
			Mimeza.OrgCertificate.Model.JGZN model=new Mimeza.OrgCertificate.Model.JGZN();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// NULL columns come back as DBNull, whose text is "", so they are skipped and the
				// property keeps its constructor value.
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGZN_DESP"]!=null && ds.Tables[0].Rows[0]["JGZN_DESP"].ToString()!="")
				{
					model.JGZN_DESP=ds.Tables[0].Rows[0]["JGZN_DESP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGZN_STANDBY1"]!=null && ds.Tables[0].Rows[0]["JGZN_STANDBY1"].ToString()!="")
				{
					model.JGZN_STANDBY1=ds.Tables[0].Rows[0]["JGZN_STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGZN_PZWH"]!=null && ds.Tables[0].Rows[0]["JGZN_PZWH"].ToString()!="")
				{
					model.JGZN_PZWH=ds.Tables[0].Rows[0]["JGZN_PZWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGZN_ISEDIT"]!=null && ds.Tables[0].Rows[0]["JGZN_ISEDIT"].ToString()!="")
				{
					model.JGZN_ISEDIT=ds.Tables[0].Rows[0]["JGZN_ISEDIT"].ToString();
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
			// Returns the raw DataSet without mapping it, and JGZN_ISEDIT is not selected.
			// strWhere follows "where 1=1 ", so it should be empty or begin with "and ...".
			strSql.Append("select JGSY_CODE,JGZN_DESP,JGZN_STANDBY1,JGZN_PZWH");
			strSql.Append(" FROM JGZN ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}
        

	}
}
