/*
 * Reads and writes rows of the SYSTEMCODE table through DBHelperOleDb, building each SQL statement
 * in a StringBuilder and passing values as OleDbParameter objects. Add and Update include only the
 * model properties that are not null, so a null property is left out of the statement instead of
 * being written. Exists, Delete and GetModel match on a single SYSTEM_CODE value, while DeleteList
 * takes a comma-separated set of codes. GetList returns a DataSet and puts the caller's filter
 * text after "where 1=1".
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:SYSTEMCODE
	/// </summary>
	public class SYSTEMCODEDAO
	{
		public SYSTEMCODEDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SYSTEM_CODE)
		{
			// The count query is handed to DBHelperOleDb.Exists, which turns it into the boolean;
			// the parameter width of 2 matches every other SYSTEM_CODE parameter in this class.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SYSTEMCODE");
			strSql.Append(" where SYSTEM_CODE=@SYSTEM_CODE ");
			OleDbParameter[] parameters ={
					new OleDbParameter("@SYSTEM_CODE", OleDbType.VarChar,2)			};
			parameters[0].Value = SYSTEM_CODE;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.SYSTEMCODE model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> parameter = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			// The column list, the value list and the parameter list grow together, one entry per
			// non-null property. This keeps each parameter in the same position as its
			// placeholder, which matters because OLE DB binds parameters by position rather than
			// by name.
			if (model.SYSTEM_CODE != null)
			{
				strSql1.Append("SYSTEM_CODE,");
				strSql2.Append("@SYSTEM_CODE,");
				parameter.Add(new OleDbParameter("@SYSTEM_CODE", OleDbType.VarChar,2));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE;

			}
			if (model.SYSTEM_CODE_NAME != null)
			{
				strSql1.Append("SYSTEM_CODE_NAME,");
				strSql2.Append("@SYSTEM_CODE_NAME,");
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_NAME", OleDbType.VarChar,100));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_NAME;

			}
			if (model.SYSTEM_CODE_TYPE != null)
			{
				strSql1.Append("SYSTEM_CODE_TYPE,");
				strSql2.Append("@SYSTEM_CODE_TYPE,");
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_TYPE", OleDbType.VarChar,2));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_TYPE;

			}
			if (model.SYSTEM_CODE_DESP != null)
			{
				strSql1.Append("SYSTEM_CODE_DESP,");
				strSql2.Append("@SYSTEM_CODE_DESP,");
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_DESP", OleDbType.VarChar,200));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_DESP;

			}
			if (model.SYSTEM_CODE_STANDBY1 != null)
			{
				strSql1.Append("SYSTEM_CODE_STANDBY1,");
				strSql2.Append("@SYSTEM_CODE_STANDBY1,");
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_STANDBY1", OleDbType.VarChar,100));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_STANDBY1;

			}
			// Each appended column ends with a comma, so one trailing comma is cut here. For a
			// model with only SYSTEM_CODE and SYSTEM_CODE_NAME set,
			// "SYSTEM_CODE,SYSTEM_CODE_NAME," becomes "SYSTEM_CODE,SYSTEM_CODE_NAME".
			if(strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
			}
			if(strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1,1);
			}
			strSql.Append("insert into SYSTEMCODE(");
			if(strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql1);
			}
			strSql.Append(")");
			strSql.Append(" values (");
			if(strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql2);
			}
			strSql.Append(")");
			// Add returns nothing; the value ExecuteSql returns is not used.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameter.ToArray());
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SYSTEMCODE model)
		{
			StringBuilder strSql=new StringBuilder();
			string strFldName = "";
			List<OleDbParameter> parameter = new List<OleDbParameter>();
			// Only non-null properties become SET assignments, so a property left null keeps the
			// value already stored in that row.
			if(model.SYSTEM_CODE_NAME!=null)
			{
				strFldName+="SYSTEM_CODE_NAME = @SYSTEM_CODE_NAME,";
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_NAME", OleDbType.VarChar,100));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_NAME;
			}
			if(model.SYSTEM_CODE_TYPE!=null)
			{
				strFldName+="SYSTEM_CODE_TYPE = @SYSTEM_CODE_TYPE,";
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_TYPE", OleDbType.VarChar,2));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_TYPE;
			}
			if(model.SYSTEM_CODE_DESP!=null)
			{
				strFldName+="SYSTEM_CODE_DESP = @SYSTEM_CODE_DESP,";
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_DESP", OleDbType.VarChar,200));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_DESP;
			}
			if(model.SYSTEM_CODE_STANDBY1!=null)
			{
				strFldName+="SYSTEM_CODE_STANDBY1 = @SYSTEM_CODE_STANDBY1,";
				parameter.Add(new OleDbParameter("@SYSTEM_CODE_STANDBY1", OleDbType.VarChar,100));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE_STANDBY1;
			}
			// The key parameter is added last because its placeholder comes last, in the WHERE
			// clause, and OLE DB matches parameters to placeholders by position.
			if(model.SYSTEM_CODE!=null)
			{
				parameter.Add(new OleDbParameter("@SYSTEM_CODE", OleDbType.VarChar,2));
				parameter[parameter.Count-1].Value = model.SYSTEM_CODE;
			}
			strSql.Append("update SYSTEMCODE set ");
			if(strFldName.EndsWith(","))
			{
				strSql.Append(strFldName.Remove(strFldName.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strFldName);
			}
			strSql.Append(" where SYSTEM_CODE=@SYSTEM_CODE ");
			// rows is the count ExecuteSql returns; zero, for example when no row has this code,
			// gives false.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameter.ToArray());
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
		public bool Delete(string SYSTEM_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SYSTEMCODE ");
			strSql.Append(" where SYSTEM_CODE=@SYSTEM_CODE ");
			OleDbParameter[] parameters ={
					new OleDbParameter("@SYSTEM_CODE", OleDbType.VarChar,2)			};
			parameters[0].Value = SYSTEM_CODE;

			// As in Update, the result is true only when ExecuteSql reports more than zero
			// affected rows.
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
		public bool DeleteList(string SYSTEM_CODElist )
		{
			List<OleDbParameter> parameter = new List<OleDbParameter>();
			StringBuilder strIn=new StringBuilder();
			// A null list is treated as empty. Each non-blank item gets its own numbered
			// parameter, with spaces and single quotes trimmed. For "'01', 02,," the placeholders
			// are @SYSTEM_CODE0,@SYSTEM_CODE1 with values 01 and 02, and the two empty items are
			// skipped.
			foreach (string item in (SYSTEM_CODElist ?? "").Split(','))
			{
				if (item.Trim() == "")
				{
					continue;
				}
				string paramName = "@SYSTEM_CODE" + parameter.Count;
				if (strIn.Length > 0)
				{
					strIn.Append(",");
				}
				strIn.Append(paramName);
				parameter.Add(new OleDbParameter(paramName, OleDbType.VarChar,2));
				parameter[parameter.Count-1].Value = item.Trim().Trim('\'');
			}
			// When no usable code remains, no statement is run and false is returned, so the IN
			// list is never empty.
			if (parameter.Count == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SYSTEMCODE ");
			strSql.Append(" where SYSTEM_CODE in ("+strIn.ToString() + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameter.ToArray());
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
		public Mimeza.OrgCertificate.Model.SYSTEMCODE GetModel(string SYSTEM_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select SYSTEM_CODE,SYSTEM_CODE_NAME,SYSTEM_CODE_TYPE,SYSTEM_CODE_DESP,SYSTEM_CODE_STANDBY1 from SYSTEMCODE ");
			strSql.Append(" where SYSTEM_CODE=@SYSTEM_CODE ");
			OleDbParameter[] parameters ={
					new OleDbParameter("@SYSTEM_CODE", OleDbType.VarChar,2)			};
			parameters[0].Value = SYSTEM_CODE;

			Mimeza.OrgCertificate.Model.SYSTEMCODE model=new Mimeza.OrgCertificate.Model.SYSTEMCODE();
			// Only the first row of the first table is read. If the query yields no row, null is
			// returned instead of the empty model.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A column whose text is empty is skipped, which leaves that model property at its
				// default. DBNull also converts to empty text, so NULL columns are skipped as
				// well.
				if(ds.Tables[0].Rows[0]["SYSTEM_CODE"]!=null && ds.Tables[0].Rows[0]["SYSTEM_CODE"].ToString()!="")
				{
					model.SYSTEM_CODE=ds.Tables[0].Rows[0]["SYSTEM_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SYSTEM_CODE_NAME"]!=null && ds.Tables[0].Rows[0]["SYSTEM_CODE_NAME"].ToString()!="")
				{
					model.SYSTEM_CODE_NAME=ds.Tables[0].Rows[0]["SYSTEM_CODE_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SYSTEM_CODE_TYPE"]!=null && ds.Tables[0].Rows[0]["SYSTEM_CODE_TYPE"].ToString()!="")
				{
					model.SYSTEM_CODE_TYPE=ds.Tables[0].Rows[0]["SYSTEM_CODE_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SYSTEM_CODE_DESP"]!=null && ds.Tables[0].Rows[0]["SYSTEM_CODE_DESP"].ToString()!="")
				{
					model.SYSTEM_CODE_DESP=ds.Tables[0].Rows[0]["SYSTEM_CODE_DESP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SYSTEM_CODE_STANDBY1"]!=null && ds.Tables[0].Rows[0]["SYSTEM_CODE_STANDBY1"].ToString()!="")
				{
					model.SYSTEM_CODE_STANDBY1=ds.Tables[0].Rows[0]["SYSTEM_CODE_STANDBY1"].ToString();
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
			// strWhere is appended after "where 1=1", so it must begin with a connective such as "
			// and ". An empty string returns every row, and no parameters are passed with this
			// query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select SYSTEM_CODE,SYSTEM_CODE_NAME,SYSTEM_CODE_TYPE,SYSTEM_CODE_DESP,SYSTEM_CODE_STANDBY1 ");
			strSql.Append(" FROM SYSTEMCODE ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
