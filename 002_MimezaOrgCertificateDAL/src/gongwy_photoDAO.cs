/*
 * Reads and writes rows of the gongwy_photo table, keyed by GONGWY_ID, through the static
 * DBHelperOleDb helper, which is given each statement with an OleDbParameter array. Add and Update
 * build their column lists from whichever model fields are non-null, while Exists, Delete,
 * DeleteList and GetModel bind the id values as VarChar(50) parameters. GetModel maps one result
 * row back into a gongwy_photo model. GetGONGWYPhoto_List takes its base query text from SqlConfig
 * under a named key and appends the caller's filter text. The class keeps no state between calls,
 * so they need no particular order.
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
	/// 数据访问类:gongwy_photo
	/// </summary>
	public class gongwy_photoDAO
	{
		public gongwy_photoDAO()
		{}
		#region BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string GONGWY_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from gongwy_photo");
			strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = GONGWY_ID;

			// The decision drawn from the count(1) result is left to DBHelperOleDb.Exists; the
			// count itself is not returned to the caller.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.gongwy_photo model)
		{
			StringBuilder strSql=new StringBuilder();	
            StringBuilder pars = new StringBuilder();
            List<OleDbParameter> p = new List<OleDbParameter>();
            StringBuilder sbField = new StringBuilder();
            // Each non-null field adds its column name to pars, its placeholder to sbField and its
            // parameter to p in the same order; OleDb binds parameters by position, so the three
            // lists must stay aligned. Example: a model with only GONGWY_ID "x" and
            // GONGWY_PHOTO_EXT "jpg" set yields insert into
            // gongwy_photo(GONGWY_ID,GONGWY_PHOTO_EXT) values (@GONGWY_ID,@GONGWY_PHOTO_EXT).
            if (model.GONGWY_ID != null)
            {
                pars.Append("GONGWY_ID,");
                sbField.Append("@GONGWY_ID,");
                p.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50));
                p[p.Count - 1].Value = model.GONGWY_ID;
            }
            if (model.GONGWY_PHOTO_FILE != null)
            {
                pars.Append("GONGWY_PHOTO_FILE,");
                sbField.Append("@GONGWY_PHOTO_FILE,");
                p.Add(new OleDbParameter("@GONGWY_PHOTO_FILE", OleDbType.Binary));
                p[p.Count - 1].Value = model.GONGWY_PHOTO_FILE;
            }
            if (model.GONGWY_PHOTO_EXT != null)
            {
                pars.Append("GONGWY_PHOTO_EXT,");
                sbField.Append("@GONGWY_PHOTO_EXT,");
                p.Add(new OleDbParameter("@GONGWY_PHOTO_EXT", OleDbType.VarChar,10));
                p[p.Count - 1].Value = model.GONGWY_PHOTO_EXT;
            }
            if (model.GONGWY_PHOTO_TIME != null)
            {
                pars.Append("GONGWY_PHOTO_TIME,");
                sbField.Append("@GONGWY_PHOTO_TIME,");
                p.Add(new OleDbParameter("@GONGWY_PHOTO_TIME", OleDbType.Date));
                p[p.Count - 1].Value = model.GONGWY_PHOTO_TIME;
            }
            // Every appended column ends in a comma, so the last one is cut here to close the
            // list.
            if (pars.ToString().EndsWith(","))
            {
                pars.Remove(pars.ToString().Length - 1, 1);
            }
            if (sbField.ToString().EndsWith(","))
            {
                sbField.Remove(sbField.ToString().Length - 1, 1);
            }
            strSql.Append("insert into gongwy_photo(");
            if (pars.ToString().EndsWith(","))
            {
                strSql.Append(pars.Remove(pars.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(pars.ToString());
            }
            strSql.Append(")");
			strSql.Append(" values (");
            if (sbField.ToString().EndsWith(","))
            {
                strSql.Append(sbField.Remove(sbField.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(sbField.ToString());
            }
            strSql.Append(")");
            DBHelperOleDb.ExecuteSql(strSql.ToString(), p.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.gongwy_photo model)
		{
			StringBuilder strSql=new StringBuilder();
			string sqlField=string.Empty;
            List<OleDbParameter> p = new List<OleDbParameter>();
            // GONGWY_PHOTO_FILE is always part of the SET list: a null file is sent as DBNull and
            // clears the stored photo, whereas a null extension or time leaves that column as it
            // was.
            if (model.GONGWY_PHOTO_FILE != null)
            {
                sqlField += "GONGWY_PHOTO_FILE = @GONGWY_PHOTO_FILE,";
                p.Add(new OleDbParameter("@GONGWY_PHOTO_FILE", OleDbType.Binary));
                p[p.Count - 1].Value = model.GONGWY_PHOTO_FILE;
            }
            else
            {
                sqlField += "GONGWY_PHOTO_FILE =@GONGWY_PHOTO_FILE,";
                p.Add(new OleDbParameter("@GONGWY_PHOTO_FILE", OleDbType.Binary));
                p[p.Count - 1].Value = System.DBNull.Value;
            }
            if (model.GONGWY_PHOTO_EXT != null)
            {
                sqlField += "GONGWY_PHOTO_EXT = @GONGWY_PHOTO_EXT,";
                p.Add(new OleDbParameter("@GONGWY_PHOTO_EXT", OleDbType.VarChar,10));
                p[p.Count - 1].Value = model.GONGWY_PHOTO_EXT;
            }
            if (model.GONGWY_PHOTO_TIME != null)
            {
                sqlField += "GONGWY_PHOTO_TIME = @GONGWY_PHOTO_TIME,";
                p.Add(new OleDbParameter("@GONGWY_PHOTO_TIME", OleDbType.Date));
                p[p.Count - 1].Value = model.GONGWY_PHOTO_TIME;
            }
            // The key parameter is added after all SET parameters because its placeholder sits in
            // the WHERE clause at the end of the statement, and OleDb matches parameters to
            // placeholders by position.
            if (model.GONGWY_ID != null)
            {
                p.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50));
                p[p.Count - 1].Value = model.GONGWY_ID;
            }
            strSql.Append("update gongwy_photo set ");
            // Example: FILE null, EXT "png", TIME null and ID "7" give update gongwy_photo set
            // GONGWY_PHOTO_FILE =@GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT = @GONGWY_PHOTO_EXT where
            // GONGWY_ID=@GONGWY_ID with the values DBNull, "png", "7"; the trailing comma is
            // removed here.
            if (sqlField.EndsWith(","))
            {
                strSql.Append(sqlField.Remove(sqlField.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(sqlField.ToString());
            }
			strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
			
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),p.ToArray());
			// True when at least one row matched the key, false when none did.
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
		public bool Delete(string GONGWY_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from gongwy_photo ");
			strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = GONGWY_ID;

			// The id is bound as a parameter, and the result is true only when a row was actually
			// removed.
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
		public bool DeleteList(string GONGWY_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from gongwy_photo ");
			List<OleDbParameter> p = new List<OleDbParameter>();
			StringBuilder sbField = new StringBuilder();
			// A null list counts as empty. Each comma-separated item is stripped of spaces and
			// single quotes, blank items are skipped, and the rest get numbered placeholders.
			// Example: "'a', b,,'c'" yields in (@GONGWY_ID0,@GONGWY_ID1,@GONGWY_ID2) bound to a, b
			// and c.
			foreach (string item in (GONGWY_IDlist ?? string.Empty).Split(','))
			{
				string id = item.Trim().Trim('\'').Trim();
				if (id == "")
				{
					continue;
				}
				// Using p.Count before the add gives each placeholder a unique suffix that also
				// equals its position in p.
				string name = "@GONGWY_ID" + p.Count;
				sbField.Append(sbField.Length > 0 ? "," + name : name);
				p.Add(new OleDbParameter(name, OleDbType.VarChar, 50));
				p[p.Count - 1].Value = id;
			}
			// With no usable id, no statement is run and false is returned.
			if (p.Count == 0)
			{
				return false;
			}
			strSql.Append(" where GONGWY_ID in (" + sbField.ToString() + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), p.ToArray());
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
		public Mimeza.OrgCertificate.Model.gongwy_photo GetModel(string GONGWY_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo ");
			strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = GONGWY_ID;

            Mimeza.OrgCertificate.Model.gongwy_photo model = new Mimeza.OrgCertificate.Model.gongwy_photo();
            // Only the first returned row is mapped; when no row matches, null is returned instead
            // of an empty model.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database null converts to an empty string through ToString, so these checks
                // leave such fields at whatever the new model holds.
                if (ds.Tables[0].Rows[0]["GONGWY_ID"] != null && ds.Tables[0].Rows[0]["GONGWY_ID"].ToString() != "")
                {
                    model.GONGWY_ID = ds.Tables[0].Rows[0]["GONGWY_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_PHOTO_FILE"] != null && ds.Tables[0].Rows[0]["GONGWY_PHOTO_FILE"].ToString() != "")
                {
                    model.GONGWY_PHOTO_FILE = (byte[])ds.Tables[0].Rows[0]["GONGWY_PHOTO_FILE"];
                }
                if (ds.Tables[0].Rows[0]["GONGWY_PHOTO_EXT"] != null && ds.Tables[0].Rows[0]["GONGWY_PHOTO_EXT"].ToString() != "")
                {
                    model.GONGWY_PHOTO_EXT = ds.Tables[0].Rows[0]["GONGWY_PHOTO_EXT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_PHOTO_TIME"] != null && ds.Tables[0].Rows[0]["GONGWY_PHOTO_TIME"].ToString() != "")
                {
                    // The time is turned into its string form and parsed back into a DateTime.
                    model.GONGWY_PHOTO_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_PHOTO_TIME"].ToString());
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
		public DataSet GetGONGWYPhoto_List(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // The base query comes from SqlConfig under the key DataManage.GetGONGWYPhoto_List,
            // and strWhere is appended to it unchanged, so it must continue that text as valid
            // SQL.
            strSql.Append(SqlConfig.GetSql("DataManage.GetGONGWYPhoto_List"));
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
