/*
 * Reads and writes rows of the HYFL table through the DBHelperOleDb helper, and maps them to and
 * from the HYFL model. Each method builds its SQL text in a StringBuilder, binds values as
 * OleDbParameter objects and hands both to the helper in one call, so no state is kept between
 * calls. Add and Update touch only the columns whose model property is non-null. GetModel and
 * GetHYLBName look up a single code. DeleteList turns a comma-separated code list into one
 * parameter per code before it deletes.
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
	/// 数据访问类:HYFL
	/// </summary>
	public class HYFLDAO
	{
		public HYFLDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string HYFL_CODE)
		{
			// Counts the rows whose code matches and lets the helper turn that count into a bool;
			// the code parameter is a VarChar of size 32, as in the other methods.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from HYFL");
			strSql.Append(" where HYFL_CODE=@HYFL_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@HYFL_CODE", OleDbType.VarChar,32)			};
			parameters[0].Value = HYFL_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(HYFL model)
		{
			StringBuilder strSql=new StringBuilder();
			// The column list, the placeholder list and pList grow together in the same order,
			// because OleDb binds parameters by position rather than by name.
			var pList = new System.Collections.Generic.List<OleDbParameter>();
            StringBuilder columnStr = new StringBuilder();
            StringBuilder valStr = new StringBuilder();
            // A null property is skipped, so its column is left out of the INSERT entirely instead
            // of being written as NULL.
            if (model.HYFL_CODE != null)
            {
                columnStr.Append("HYFL_CODE,");
                valStr.Append("@HYFL_CODE,");
                pList.Add(new OleDbParameter("@HYFL_CODE", OleDbType.VarChar,32));
                pList[pList.Count - 1].Value = model.HYFL_CODE;
            }
            if (model.HYFL_NAME != null)
            {
                columnStr.Append("HYFL_NAME,");
                valStr.Append("@HYFL_NAME,");
                pList.Add(new OleDbParameter("@HYFL_NAME", OleDbType.VarChar,100));
                pList[pList.Count - 1].Value = model.HYFL_NAME;
            }
			if (model.HYFL_DESP!= null)
			{
				columnStr.Append("HYFL_DESP,");
				valStr.Append("@HYFL_DESP,");
				pList.Add(new OleDbParameter("@HYFL_DESP", OleDbType.VarChar,200));
				pList[pList.Count-1].Value = model.HYFL_DESP;
			}
			if (model.HYFL_PARENT_CODE != null)
			{
				columnStr.Append("HYFL_PARENT_CODE,");
				valStr.Append("@HYFL_PARENT_CODE,");
				pList.Add(new OleDbParameter("@HYFL_PARENT_CODE", OleDbType.VarChar,6));
				pList[pList.Count-1].Value = model.HYFL_PARENT_CODE;
			}
			if (model.HYFL_ORDER  != null)
			{
				columnStr.Append("HYFL_ORDER,");
				valStr.Append("@HYFL_ORDER,");
				pList.Add(new OleDbParameter("@HYFL_ORDER", OleDbType.Integer,4));
				pList[pList.Count-1].Value = model.HYFL_ORDER;
			}
			if (model.HYFL_STANDBY1 != null)
			{
				columnStr.Append("HYFL_STANDBY1,");
				valStr.Append("@HYFL_STANDBY1,");
				pList.Add(new OleDbParameter("@HYFL_STANDBY1", OleDbType.VarChar,100));
				pList[pList.Count-1].Value = model.HYFL_STANDBY1;
			}
			if (model.HYFL_CODECLASS != null)
			{
				columnStr.Append("HYFL_CODECLASS,");
				valStr.Append("@HYFL_CODECLASS,");
				pList.Add(new OleDbParameter("@HYFL_CODECLASS", OleDbType.VarChar,2));
				pList[pList.Count-1].Value = model.HYFL_CODECLASS;
			}
            // Each appended column and placeholder ends in a comma, so the last comma is dropped
            // here; with only HYFL_CODE and HYFL_NAME set, the statement becomes insert into
            // HYFL(HYFL_CODE,HYFL_NAME) values (@HYFL_CODE,@HYFL_NAME).
            if (columnStr.ToString().EndsWith(","))
            {
                columnStr.Remove(columnStr.ToString().Length - 1, 1);
            }
            if (valStr.ToString().EndsWith(","))
            {
                valStr.Remove(valStr.ToString().Length - 1, 1);
            }
            strSql.Append("insert into HYFL(");
            if (columnStr.ToString().EndsWith(","))
            {
                strSql.Append(columnStr.Remove(columnStr.ToString().Length - 1, 1));
            } else
            {
                strSql.Append(columnStr.ToString());
            }
			strSql.Append(")");
			strSql.Append(" values (");
            if (valStr.ToString().EndsWith(","))
            {
                strSql.Append(valStr.Remove(valStr.ToString().Length - 1, 1));
            } else
            {
                strSql.Append(valStr.ToString());
            }
			strSql.Append(")");
			// The affected-row count from the helper is not returned, so callers of Add get no
			// success flag.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),pList.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(HYFL model)
		{
			StringBuilder strSql=new StringBuilder();
            string sqlColumn = string.Empty;
            var pList = new System.Collections.Generic.List<OleDbParameter>();
            // Only non-null properties become SET clauses; HYFL_CODE is never among them, so this
            // method does not change a row's key.
            if (model.HYFL_NAME != null)
            {
                sqlColumn += "HYFL_NAME = @HYFL_NAME,";
                pList.Add(new OleDbParameter("@HYFL_NAME", OleDbType.VarChar, 100));
                pList[pList.Count - 1].Value = model.HYFL_NAME;
            }
            if (model.HYFL_DESP != null)
            {
                sqlColumn += "HYFL_DESP = @HYFL_DESP,";
                pList.Add(new OleDbParameter("@HYFL_DESP", OleDbType.VarChar, 200));
                pList[pList.Count - 1].Value = model.HYFL_DESP;
            }
            if (model.HYFL_PARENT_CODE != null)
            {
                sqlColumn += "HYFL_PARENT_CODE = @HYFL_PARENT_CODE,";
                pList.Add(new OleDbParameter("@HYFL_PARENT_CODE", OleDbType.VarChar, 6));
                pList[pList.Count - 1].Value = model.HYFL_PARENT_CODE;
            }
            if (model.HYFL_ORDER != null)
            {
                sqlColumn += "HYFL_ORDER = @HYFL_ORDER,";
                pList.Add(new OleDbParameter("@HYFL_ORDER", OleDbType.Integer, 4));
                pList[pList.Count - 1].Value = model.HYFL_ORDER;
            }
            if (model.HYFL_STANDBY1 != null)
            {
                sqlColumn += "HYFL_STANDBY1 = @HYFL_STANDBY1,";
                pList.Add(new OleDbParameter("@HYFL_STANDBY1", OleDbType.VarChar, 100));
                pList[pList.Count - 1].Value = model.HYFL_STANDBY1;
            }
			if (model.HYFL_CODECLASS != null)
			{
				sqlColumn += "HYFL_CODECLASS = @HYFL_CODECLASS,";
				pList.Add(new OleDbParameter("@HYFL_CODECLASS", OleDbType.VarChar,2));
				pList[pList.Count-1].Value = model.HYFL_CODECLASS;
			}
            // The key parameter is added after every SET parameter because the WHERE clause
            // follows the SET list in the SQL, and OleDb matches parameters by position.
            if (model.HYFL_CODE != null)
            {
                pList.Add(new OleDbParameter("@HYFL_CODE", OleDbType.VarChar, 32));
                pList[pList.Count - 1].Value = model.HYFL_CODE;
            }
			strSql.Append("update HYFL set ");
            // Strips the trailing comma left by the last SET clause, so "HYFL_NAME = @HYFL_NAME,"
            // becomes "HYFL_NAME = @HYFL_NAME".
            if (sqlColumn.EndsWith(","))
            {
                strSql.Append(sqlColumn.Remove(sqlColumn.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(sqlColumn.ToString());
            }
			strSql.Append(" where HYFL_CODE=@HYFL_CODE ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),pList.ToArray());
			// True means at least one row with the given code was updated; false means no row was
			// affected.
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
		public bool Delete(string HYFL_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from HYFL ");
			strSql.Append(" where HYFL_CODE=@HYFL_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@HYFL_CODE", OleDbType.VarChar,32)			};
			parameters[0].Value = HYFL_CODE;

			// Returns true when at least one row with this code was removed, and false when none
			// matched.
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
		public bool DeleteList(string HYFL_CODElist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from HYFL ");
			// The codes arrive as one comma-separated string, and each piece gets its own numbered
			// placeholder so that no value is pasted into the SQL; for input "'A01','B02'" the
			// pieces unquote to A01 and B02, and the clause reads in (@HYFL_CODE0,@HYFL_CODE1).
			string[] codes = HYFL_CODElist.Split(',');
			OleDbParameter[] parameters = new OleDbParameter[codes.Length];
			StringBuilder placeholders = new StringBuilder();
			for (int i = 0; i < codes.Length; i++)
			{
				// The comma goes before every placeholder except the first, so there is no
				// trailing separator to remove.
				if (i > 0)
				{
					placeholders.Append(",");
				}
				placeholders.Append("@HYFL_CODE" + i);
				parameters[i] = new OleDbParameter("@HYFL_CODE" + i, OleDbType.VarChar, 32);
				parameters[i].Value = UnquoteCode(codes[i]);
			}
			strSql.Append(" where HYFL_CODE in (" + placeholders.ToString() + ")  ");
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
		/// Trims a code and, when it is wrapped in single quotes, removes them and turns each
		/// doubled quote into one, so "'a''b'" gives a'b; an unquoted value comes back trimmed and
		/// otherwise unchanged.
		/// </summary>
		private static string UnquoteCode(string code)
		{
			string value = code.Trim();
			// The length check stops a lone "'" from counting as both the opening and the closing
			// quote, which would give Substring a length of -1.
			if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
			{
				value = value.Substring(1, value.Length - 2).Replace("''", "'");
			}
			return value;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public HYFL GetModel(string HYFL_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select HYFL_CODE,HYFL_NAME,HYFL_DESP,HYFL_PARENT_CODE,HYFL_ORDER,HYFL_STANDBY1,HYFL_CODECLASS from HYFL ");
			strSql.Append(" where HYFL_CODE=@HYFL_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@HYFL_CODE", OleDbType.VarChar,32)			};
			parameters[0].Value = HYFL_CODE;

			// The model is created before the query but is returned only if a row comes back; a
			// missing code yields null.
			HYFL model=new HYFL();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                // A database NULL arrives as DBNull, whose ToString is empty, so the empty-string
                // test skips both NULLs and empty strings and leaves the model's default for that
                // field.
                if (ds.Tables[0].Rows[0]["HYFL_CODE"] != null && ds.Tables[0].Rows[0]["HYFL_CODE"].ToString() != "")
                {
                    model.HYFL_CODE = ds.Tables[0].Rows[0]["HYFL_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["HYFL_NAME"] != null && ds.Tables[0].Rows[0]["HYFL_NAME"].ToString() != "")
                {
                    model.HYFL_NAME = ds.Tables[0].Rows[0]["HYFL_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["HYFL_DESP"] != null && ds.Tables[0].Rows[0]["HYFL_DESP"].ToString() != "")
                {
                    model.HYFL_DESP = ds.Tables[0].Rows[0]["HYFL_DESP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["HYFL_PARENT_CODE"] != null && ds.Tables[0].Rows[0]["HYFL_PARENT_CODE"].ToString() != "")
                {
                    model.HYFL_PARENT_CODE = ds.Tables[0].Rows[0]["HYFL_PARENT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["HYFL_ORDER"] != null && ds.Tables[0].Rows[0]["HYFL_ORDER"].ToString() != "")
                {
                    // The integer column is read back through its text form and int.Parse.
                    model.HYFL_ORDER = int.Parse(ds.Tables[0].Rows[0]["HYFL_ORDER"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HYFL_STANDBY1"] != null && ds.Tables[0].Rows[0]["HYFL_STANDBY1"].ToString() != "")
                {
                    model.HYFL_STANDBY1 = ds.Tables[0].Rows[0]["HYFL_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["HYFL_CODECLASS"] != null && ds.Tables[0].Rows[0]["HYFL_CODECLASS"].ToString() != "")
                {
                    model.HYFL_CODECLASS = ds.Tables[0].Rows[0]["HYFL_CODECLASS"].ToString();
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
			// strWhere is appended after where 1=1, so callers pass extra conditions that begin
			// with and; an empty string returns every row, sorted by code.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select HYFL_NAME,HYFL_CODE,HYFL_PARENT_CODE,HYFL_CODECLASS,HYFL_DESP,hyfl_order, hyfl_standby1 ");
			strSql.Append(" FROM HYFL ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			strSql.Append(" order by  hyfl_code ");
			return DBHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod
        public string GetHYLBName(string HYLBCode)
        {
            string result = string.Empty;
            // Fetches only the name column for one code.
            string sql = "select HYFL_NAME from HYFL where HYFL_CODE=@HYFL_CODE";
            OleDbParameter[] parameters = {
                    new OleDbParameter("@HYFL_CODE", OleDbType.VarChar, 32) };
            // A null code is sent as DBNull.Value rather than as a null reference.
            parameters[0].Value = (object)HYLBCode ?? DBNull.Value;
            DataTable dt = DBHelperOleDb.Query(sql, parameters).Tables[0];
            // Returns the first column of the first row, or the empty string when no row matches
            // the code.
            if (dt.Rows.Count > 0) result = dt.Rows[0][0].ToString();
            return result;
        }
	}
}
