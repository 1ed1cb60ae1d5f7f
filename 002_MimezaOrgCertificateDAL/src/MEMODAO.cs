/*
 * Reads and writes rows of the MEMO table through DBHelperOleDb, building SQL text with
 * colon-prefixed parameter placeholders. Add, Update and Delete each run one statement and report
 * true only when at least one row was affected. GetModel maps the first matching row onto a new
 * MEMO or returns null, and GetList returns a DataSet whose TYPE column holds a dictionary name in
 * place of the stored code. The class keeps no fields, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:MEMO
	/// </summary>
	public class MEMODAO
	{
		public MEMODAO()
		{}
	
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(MEMO model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into MEMO(");
			strSql.Append("ID,JGSY_CODE,TYPE,CONTENT,CRTIME,LUTIME)");
			strSql.Append(" values (");
			strSql.Append(":ID,:JGSY_CODE,:TYPE,:CONTENT,:CRTIME,:LUTIME)");
			// The array order must match the placeholder order in the statement, because values
			// are assigned by index below.
			OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,32),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":TYPE", OleDbType.VarChar,2),
					new OleDbParameter(":CONTENT", OleDbType.VarChar,4000),
					new OleDbParameter(":CRTIME", OleDbType.Date),
					new OleDbParameter(":LUTIME", OleDbType.Date)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.JGSY_CODE;
			parameters[2].Value = model.TYPE;
			parameters[3].Value = model.CONTENT;
			parameters[4].Value = model.CRTIME;
			parameters[5].Value = model.LUTIME;

			// A result of zero affected rows makes Add return false instead of throwing.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(MEMO model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update [MEMO] set ");
			strSql.Append("ID=:ID,");
			strSql.Append("JGSY_CODE=:JGSY_CODE,");
			strSql.Append("TYPE=:TYPE,");
			strSql.Append("CONTENT=:CONTENT,");
			strSql.Append("CRTIME=:CRTIME,");
			strSql.Append("LUTIME=:LUTIME");
			// The WHERE uses the model's ID, and the SET writes that same ID back, so the key of
			// the matched row is left unchanged.
			strSql.Append(" where ID=:ID");
			// ID is listed twice, once for the SET placeholder and once for the WHERE placeholder,
			// giving seven entries for seven placeholders.
			OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,32),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":TYPE", OleDbType.VarChar,2),
					new OleDbParameter(":CONTENT", OleDbType.VarChar,4000),
					new OleDbParameter(":CRTIME", OleDbType.Date),
					new OleDbParameter(":LUTIME", OleDbType.Date),
					new OleDbParameter(":ID", OleDbType.VarChar,32)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.JGSY_CODE;
			parameters[2].Value = model.TYPE;
			parameters[3].Value = model.CONTENT;
			parameters[4].Value = model.CRTIME;
			parameters[5].Value = model.LUTIME;
			parameters[6].Value = model.ID;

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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [MEMO] ");
			strSql.Append(" where ID=:ID");
			OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,32)};
			parameters[0].Value = ID;

			// Deleting an ID that matches no row affects zero rows and returns false.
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
		public MEMO GetModel(string id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,JGSY_CODE,TYPE,CONTENT,CRTIME,LUTIME from [MEMO] ");
			strSql.Append(" where ID=:ID");
			OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,32)};
			// A null id is sent as DBNull.Value, not as an unset parameter value.
			parameters[0].Value = (object)id ?? DBNull.Value;

			Mimeza.OrgCertificate.Model.MEMO model=new Mimeza.OrgCertificate.Model.MEMO();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first returned row is read. An empty result returns null rather than an
			// empty MEMO.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DBNull column passes this check, and its ToString gives an empty string.
				if(ds.Tables[0].Rows[0]["ID"]!=null)
				{
					model.ID=ds.Tables[0].Rows[0]["ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TYPE"]!=null)
				{
					model.TYPE=ds.Tables[0].Rows[0]["TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CONTENT"]!=null)
				{
					model.CONTENT=ds.Tables[0].Rows[0]["CONTENT"].ToString();
				}
				// The date is parsed only when its text is non-empty, so a DBNull date leaves the
				// model's value untouched.
				if(ds.Tables[0].Rows[0]["CRTIME"].ToString()!="")
				{
					model.CRTIME=DateTime.Parse(ds.Tables[0].Rows[0]["CRTIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LUTIME"].ToString()!="")
				{
					model.LUTIME=DateTime.Parse(ds.Tables[0].Rows[0]["LUTIME"].ToString());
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
			// The subquery looks up the dictionary name for the row's TYPE code and returns it
			// under the alias TYPE, so callers see the name rather than the code.
			strSql.Append("select ID,JGSY_CODE,  (select CODE_CHIN_NAME  " );
strSql.Append(" from DICT_CODE_LIB  ");
strSql.Append(" where  CODE_VALUE=TYPE  " );
strSql.Append(" and CODE_TYPE_NO='52048'  ");
strSql.Append(" and CODE_VALUE<>'')  ");
strSql.Append(" as TYPE,CONTENT,CRTIME,LUTIME ");
			strSql.Append(" FROM [MEMO]  ");
			// strWhere is appended verbatim after "where 1=1", so it must begin with a connector,
			// e.g. " and JGSY_CODE='x'". A null strWhere throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where 1=1 "+strWhere);
			}
			return DBHelperOleDb.Query(strSql.ToString());
		}

	}
}
