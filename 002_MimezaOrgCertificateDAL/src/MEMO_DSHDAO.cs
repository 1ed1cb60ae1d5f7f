/*
 * Reads and writes rows of the MEMO_DSH table through the static DBHelperOleDb helper, building
 * each SQL statement in a StringBuilder and passing values as OleDbParameter objects. Add and
 * Update visit the model fields in the same order, so each column's placeholder and its parameter
 * end up at matching positions. Update, Delete and GetModel find a single row by DSH_ID. Exists
 * and ExistsByJgsyCode count rows whose BNS_ID belongs to a business row with bns_state '1'. The
 * class keeps no state of its own, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{

    
	/// <summary>
	/// 数据访问类:MEMO_DSH
	/// </summary>
	public class MEMO_DSHDAO
	{
		public MEMO_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string MEMO_ID)
		{
            // Counts MEMO_DSH rows for the memo whose BNS_ID is an active business (bns_state '1')
            // of the same JGSY_CODE as the MEMO row with that ID, and the helper turns the count
            // into a bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [MEMO_DSH]");
            strSql.Append(" where MEMO_ID=:MEMO_ID");
            strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1' AND jgsy_code=(SELECT Jgsy_code FROM [MEMO] WHERE ID=:MEMO_ID2))");
            // The memo ID appears twice in the query, once in the outer filter and once in the
            // MEMO subquery, so the same value is bound under two parameter names in the order
            // they appear.
            OleDbParameter[] parameters ={
					new OleDbParameter(":MEMO_ID", OleDbType.VarChar),
					new OleDbParameter(":MEMO_ID2", OleDbType.VarChar)			};
            parameters[0].Value = MEMO_ID;
            parameters[1].Value = MEMO_ID;
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
		}
        public bool ExistsByJgsyCode(string JGSY_CODE)
        {
            // Counts MEMO_DSH rows for the given JGSY_CODE whose BNS_ID belongs to a business with
            // bns_state '1'; the answer comes from DBHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [MEMO_DSH]");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code=@JGSY_CODE)");
            OleDbParameter[] parameters ={
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = JGSY_CODE;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.MEMO_DSH model)
		{
            // strSql1 collects the column list and strSql2 the matching placeholders, each entry
            // followed by a comma, so a column and its value stay aligned. Fields that are null
            // are left out of the insert entirely.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.MEMO_ID != null)
            {
                strSql1.Append("MEMO_ID,");
                strSql2.Append(":MEMO_ID,");
                parameters.Add(new OleDbParameter(":MEMO_ID", model.MEMO_ID));
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append(":JGSY_CODE,");
                parameters.Add(new OleDbParameter(":JGSY_CODE", model.JGSY_CODE));
            }
            if (model.TYPE != null)
            {
                strSql1.Append("TYPE,");
                strSql2.Append(":TYPE,");
                parameters.Add(new OleDbParameter(":TYPE", model.TYPE));
            }
            if (model.CONTENT != null)
            {
                strSql1.Append("CONTENT,");
                strSql2.Append(":CONTENT,");
                parameters.Add(new OleDbParameter(":CONTENT", model.CONTENT));
            }
            // CRTIME is appended with no condition, so the column list always has at least one
            // entry and the trailing-comma removal below always has a character to strip.
            if (true)
            {
                strSql1.Append("CRTIME,");
                strSql2.Append(":CRTIME,");
                // CRTIME and LUTIME are passed as strings from ToString, not as typed date
                // parameters.
                parameters.Add(new OleDbParameter(":CRTIME", model.CRTIME.ToString()));
            }
            if (model.LUTIME != null)
            {
                strSql1.Append("LUTIME,");
                strSql2.Append(":LUTIME,");
                parameters.Add(new OleDbParameter(":LUTIME", model.LUTIME.ToString()));
            }
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                strSql2.Append(":DSH_ID,");
                parameters.Add(new OleDbParameter(":DSH_ID", model.DSH_ID));
            }
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append(":BNS_ID,");
                parameters.Add(new OleDbParameter(":BNS_ID", model.BNS_ID));
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql1.Append("CHANGE_TYPE,");
                strSql2.Append(":CHANGE_TYPE,");
                parameters.Add(new OleDbParameter(":CHANGE_TYPE", model.CHANGE_TYPE));
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql1.Append("CHANGE_CONTENT,");
                strSql2.Append(":CHANGE_CONTENT,");
                parameters.Add(new OleDbParameter(":CHANGE_CONTENT", model.CHANGE_CONTENT));
            }
            // Remove(Length - 1) drops the final trailing comma. For example, with only MEMO_ID
            // set the lists "MEMO_ID,CRTIME," and ":MEMO_ID,:CRTIME," become "MEMO_ID,CRTIME" and
            // ":MEMO_ID,:CRTIME".
            strSql.Append("insert into [MEMO_DSH](");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            // Reports success only when the helper says at least one row was affected.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public bool Update(Mimeza.OrgCertificate.Model.MEMO_DSH model)
		{
            // Nullable handling differs by column. A null MEMO_ID, JGSY_CODE or DSH_ID leaves that
            // column out of the SET list, so its stored value is kept. A null TYPE, CONTENT,
            // LUTIME, BNS_ID, CHANGE_TYPE or CHANGE_CONTENT writes SQL null instead.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update MEMO_DSH set ");
            if (model.MEMO_ID != null)
            {
                strSql.Append("MEMO_ID=:MEMO_ID,");
                parameters.Add(new OleDbParameter(":MEMO_ID", model.MEMO_ID));
            }
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE=:JGSY_CODE,");
                parameters.Add(new OleDbParameter(":JGSY_CODE", model.JGSY_CODE));
            }
            if (model.TYPE != null)
            {
                strSql.Append("TYPE=:TYPE,");
                parameters.Add(new OleDbParameter(":TYPE", model.TYPE));
            }
            else
            {
                strSql.Append("TYPE= null ,");
            }
            if (model.CONTENT != null)
            {
                strSql.Append("CONTENT=:CONTENT,");
                parameters.Add(new OleDbParameter(":CONTENT", model.CONTENT));
            }
            else
            {
                strSql.Append("CONTENT= null ,");
            }
            if (true)
            {
                // CRTIME is always rewritten, converting the ToString text with to_date and the
                // format 'YYYY-MM-DD HH24:MI:SS'.
                strSql.Append("CRTIME=to_date(:CRTIME,'YYYY-MM-DD HH24:MI:SS'),");
                parameters.Add(new OleDbParameter(":CRTIME", model.CRTIME.ToString()));
            }
            if (model.LUTIME != null)
            {
                strSql.Append("LUTIME=to_date(:LUTIME,'YYYY-MM-DD HH24:MI:SS'),");
                parameters.Add(new OleDbParameter(":LUTIME", model.LUTIME.ToString()));
            }
            else
            {
                strSql.Append("LUTIME= null ,");
            }
            if (model.DSH_ID != null)
            {
                strSql.Append("DSH_ID=:DSH_ID,");
                parameters.Add(new OleDbParameter(":DSH_ID", model.DSH_ID));
            }
            if (model.BNS_ID != null)
            {
                strSql.Append("BNS_ID=:BNS_ID,");
                parameters.Add(new OleDbParameter(":BNS_ID", model.BNS_ID));
            }
            else
            {
                strSql.Append("BNS_ID= null ,");
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql.Append("CHANGE_TYPE=:CHANGE_TYPE,");
                parameters.Add(new OleDbParameter(":CHANGE_TYPE", model.CHANGE_TYPE));
            }
            else
            {
                strSql.Append("CHANGE_TYPE= null ,");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql.Append("CHANGE_CONTENT=:CHANGE_CONTENT,");
                parameters.Add(new OleDbParameter(":CHANGE_CONTENT", model.CHANGE_CONTENT));
            }
            else
            {
                strSql.Append("CHANGE_CONTENT= null ,");
            }
            // Strips the trailing comma left by the last assignment. The CHANGE_CONTENT branch
            // always ends with a comma, so the last comma is that trailing one and never the comma
            // inside a to_date call.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ");
            // The row is matched on DSH_ID through a separate :DSH_ID_KEY parameter, added last to
            // follow the SET parameters in statement order. A null DSH_ID is bound as DBNull.
            strSql.Append("DSH_ID=:DSH_ID_KEY ");
            parameters.Add(new OleDbParameter(":DSH_ID_KEY", (object)model.DSH_ID ?? DBNull.Value));

            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public bool Delete(string DSH_ID)
		{
			
			// Deletes the row whose DSH_ID matches, using a VarChar parameter of size 36, and
			// returns true only if at least one row was removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from MEMO_DSH ");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			parameters[0].Value = DSH_ID;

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
		public bool DeleteList(string DSH_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from MEMO_DSH ");
			// Accepts a comma-separated list and gives each element its own numbered parameter
			// instead of placing the text in the SQL.
			string[] ids = DSH_IDlist.Split(',');
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder names = new StringBuilder();
			for (int i = 0; i < ids.Length; i++)
			{
				string id = ids[i].Trim();
				// An element wrapped in single quotes is unwrapped and its doubled quotes are
				// collapsed. For example, the input "'a', 'b''c'" becomes the values a and b'c,
				// bound as :DSH_ID0 and :DSH_ID1.
				if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
				{
					id = id.Substring(1, id.Length - 2).Replace("''", "'");
				}
				// The index i keeps parameter names unique. An empty input string still splits
				// into one empty element, giving "in (:DSH_ID0)" bound to an empty value.
				string name = ":DSH_ID" + i;
				if (names.Length > 0)
				{
					names.Append(",");
				}
				names.Append(name);
				OleDbParameter parameter = new OleDbParameter(name, OleDbType.VarChar);
				parameter.Value = id;
				parameters.Add(parameter);
			}
			strSql.Append(" where DSH_ID in (" + names.ToString() + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public Mimeza.OrgCertificate.Model.MEMO_DSH GetModel(string DSH_ID)
		{
			
			// Selects every mapped column for a single DSH_ID and copies the first returned row
			// into a new model. It returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select MEMO_ID,JGSY_CODE,TYPE,CONTENT,CRTIME,LUTIME,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT from MEMO_DSH ");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			parameters[0].Value = DSH_ID;

			Mimeza.OrgCertificate.Model.MEMO_DSH model=new Mimeza.OrgCertificate.Model.MEMO_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database null read through DataRow is DBNull, whose ToString is an empty
				// string, so null string columns come back as "".
				if(ds.Tables[0].Rows[0]["MEMO_ID"]!=null)
				{
					model.MEMO_ID=ds.Tables[0].Rows[0]["MEMO_ID"].ToString();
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
				// The date columns are parsed only when their text is non-empty, so a null CRTIME
				// or LUTIME leaves the model's own value untouched.
				if(ds.Tables[0].Rows[0]["CRTIME"].ToString()!="")
				{
					model.CRTIME=DateTime.Parse(ds.Tables[0].Rows[0]["CRTIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LUTIME"].ToString()!="")
				{
					model.LUTIME=DateTime.Parse(ds.Tables[0].Rows[0]["LUTIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHANGE_TYPE"]!=null)
				{
					model.CHANGE_TYPE=ds.Tables[0].Rows[0]["CHANGE_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHANGE_CONTENT"]!=null)
				{
					model.CHANGE_CONTENT=ds.Tables[0].Rows[0]["CHANGE_CONTENT"].ToString();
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
			// Returns MEMO_DSH rows with eight columns; CHANGE_TYPE and CHANGE_CONTENT are not
			// selected, unlike in GetModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select MEMO_ID,JGSY_CODE,TYPE,CONTENT,CRTIME,LUTIME,DSH_ID,BNS_ID ");
			strSql.Append(" FROM MEMO_DSH ");
			// strWhere is appended as raw SQL after "where", and a blank or whitespace-only string
			// means no filter. Because Trim is called on it, a null strWhere throws instead of
			// being treated as blank.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
