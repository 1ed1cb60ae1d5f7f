/*
 * Reads and writes rows of the YWSB_FLOW table through the static DBHelperOleDb helper, one SQL
 * statement per method. Add and Update build their SQL from only the model properties that are
 * non-null, so a null property is left out of the insert or left unchanged by the update. OleDb
 * matches parameters by position rather than by name, so each builder appends its placeholders and
 * its parameters in the same order. Reads either fill a YWSB_FLOW model from the first returned
 * row or return the raw DataSet. The class keeps no state between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Collections.Generic;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:YWSB_FLOW
	/// </summary>
	public class YWSB_FLOWDAO
	{
		public YWSB_FLOWDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string YWSB_FLOW_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) returns one number, and DBHelperOleDb.Exists turns it into the boolean
			// result for the given key.
			strSql.Append("select count(1) from YWSB_FLOW");
			strSql.Append(" where YWSB_FLOW_ID=@YWSB_FLOW_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@YWSB_FLOW_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = YWSB_FLOW_ID;
	
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.YWSB_FLOW model)
		{
			// Three builders grow side by side: strSql1 holds the column list, strSql2 the
			// matching placeholders, and parmeter the values in that same order, which positional
			// OleDb binding needs.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
            List<OleDbParameter> parmeter = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			// Each block runs only for a non-null property, so a column without a value is left
			// out of the insert entirely and the database applies its own default to it.
			if (model.YWSB_FLOW_ID != null)
			{
				strSql1.Append("YWSB_FLOW_ID,");
				strSql2.Append("@YWSB_FLOW_ID,");
                parmeter.Add(new OleDbParameter("@YWSB_FLOW_ID", OleDbType.VarChar, 200));
                // The parameter just added is always the last item, so Count - 1 addresses it
                // without keeping a separate index.
                parmeter[parmeter.Count-1].Value = model.YWSB_FLOW_ID;
			}
			if (model.YWSB_ID != null)
			{
				strSql1.Append("YWSB_ID,");
				strSql2.Append("@YWSB_ID,");
                parmeter.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                parmeter[parmeter.Count - 1].Value = model.YWSB_ID;
			}
			if (model.YWSB_SL_STATE != null)
			{
				strSql1.Append("YWSB_SL_STATE,");
				strSql2.Append("@YWSB_SL_STATE,");
                parmeter.Add(new OleDbParameter("@YWSB_SL_STATE", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_STATE;
			}
			if (model.YWSB_SL_TIME != null)
			{
				strSql1.Append("YWSB_SL_TIME,");
				strSql2.Append("@YWSB_SL_TIME,");
                // Time columns use OleDbType.Date and take no size, unlike the text columns.
                parmeter.Add(new OleDbParameter("@YWSB_SL_TIME", OleDbType.Date));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_TIME;
			}
			if (model.YWSB_SL_MESSAGE != null)
			{
				strSql1.Append("YWSB_SL_MESSAGE,");
				strSql2.Append("@YWSB_SL_MESSAGE,");
                parmeter.Add(new OleDbParameter("@YWSB_SL_MESSAGE", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_MESSAGE;
			}
			if (model.YWSB_SL_MAN != null)
			{
				strSql1.Append("YWSB_SL_MAN,");
				strSql2.Append("@YWSB_SL_MAN,");
                parmeter.Add(new OleDbParameter("@YWSB_SL_MAN", OleDbType.VarChar, 40));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_MAN;
			}
			if (model.YWSB_BL_STATE != null)
			{
				strSql1.Append("YWSB_BL_STATE,");
				strSql2.Append("@YWSB_BL_STATE,");
                parmeter.Add(new OleDbParameter("@YWSB_BL_STATE", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_STATE;
			}
			if (model.YWSB_BL_TIME != null)
			{
				strSql1.Append("YWSB_BL_TIME,");
				strSql2.Append("@YWSB_BL_TIME,");
                parmeter.Add(new OleDbParameter("@YWSB_BL_TIME", OleDbType.Date));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_TIME;
			}
			if (model.YWSB_BL_MESSAGE != null)
			{
				strSql1.Append("YWSB_BL_MESSAGE,");
				strSql2.Append("@YWSB_BL_MESSAGE,");
                parmeter.Add(new OleDbParameter("@YWSB_BL_MESSAGE", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_MESSAGE;
			}
			if (model.YWSB_BL_MAN != null)
			{
				strSql1.Append("YWSB_BL_MAN,");
				strSql2.Append("@YWSB_BL_MAN,");
                parmeter.Add(new OleDbParameter("@YWSB_BL_MAN", OleDbType.VarChar, 40));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_MAN;
			}
			if (model.YWSB_FLOW_END != null)
			{
				strSql1.Append("YWSB_FLOW_END,");
				strSql2.Append("@YWSB_FLOW_END,");
                parmeter.Add(new OleDbParameter("@YWSB_FLOW_END", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_FLOW_END;
			}
			if (model.YWSB_SLIS_FK != null)
			{
				strSql1.Append("YWSB_SLIS_FK,");
				strSql2.Append("@YWSB_SLIS_FK,");
                parmeter.Add(new OleDbParameter("@YWSB_SLIS_FK", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SLIS_FK;
			}
			if (model.YWSB_SLPATHFILENAME != null)
			{
				strSql1.Append("YWSB_SLPATHFILENAME,");
				strSql2.Append("@YWSB_SLPATHFILENAME,");
                parmeter.Add(new OleDbParameter("@YWSB_SLPATHFILENAME", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SLPATHFILENAME;
			}
			if (model.YWSB_IS_FK != null)
			{
				strSql1.Append("YWSB_IS_FK,");
				strSql2.Append("@YWSB_IS_FK,");
                parmeter.Add(new OleDbParameter("@YWSB_IS_FK", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_IS_FK;
			}
			if (model.YWSB_PATHFILENAME != null)
			{
				strSql1.Append("YWSB_PATHFILENAME,");
				strSql2.Append("@YWSB_PATHFILENAME,");
                parmeter.Add(new OleDbParameter("@YWSB_PATHFILENAME", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_PATHFILENAME;
			}
			if (model.JGSY_STANDBY1 != null)
			{
				strSql1.Append("JGSY_STANDBY1,");
				strSql2.Append("@JGSY_STANDBY1,");
                parmeter.Add(new OleDbParameter("@JGSY_STANDBY1", OleDbType.VarChar, 100));
                parmeter[parmeter.Count - 1].Value = model.JGSY_STANDBY1;
			}
			if (model.JGSY_STANDBY2 != null)
			{
				strSql1.Append("JGSY_STANDBY2,");
				strSql2.Append("@JGSY_STANDBY2,");
                parmeter.Add(new OleDbParameter("@JGSY_STANDBY2", OleDbType.VarChar, 100));
                parmeter[parmeter.Count - 1].Value = model.JGSY_STANDBY2;
			}

            // Every appended column and placeholder ends with a comma, so the last comma is
            // removed here. Example: a model with only YWSB_FLOW_ID and YWSB_ID set gives
            // "YWSB_FLOW_ID,YWSB_ID," which becomes "YWSB_FLOW_ID,YWSB_ID".
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
			// Continuing the example, the finished statement reads "insert into
			// YWSB_FLOW(YWSB_FLOW_ID,YWSB_ID) values (@YWSB_FLOW_ID,@YWSB_ID)".
			strSql.Append("insert into YWSB_FLOW(");
            // The trailing comma was already removed above, so the lists normally go through the
            // else branch and are appended as they are.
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

			// Returns true when the helper reports at least one affected row, and false otherwise.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parmeter.ToArray());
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
		public bool Update(Mimeza.OrgCertificate.Model.YWSB_FLOW model)
		{
			// The set clause is built in strSql1 as a plain string. Each assigned column adds a
			// "COLUMN = @COLUMN," piece and a parameter in the same order, and the key column is
			// never assigned.
			StringBuilder strSql=new StringBuilder();
			string strSql1=string.Empty;
            List<OleDbParameter> parmeter = new List<OleDbParameter>();
			// A null property adds nothing, so the matching column keeps its stored value. This
			// method cannot be used to set a column back to null.
			if (model.YWSB_ID != null)
			{
				strSql1 += "YWSB_ID = @YWSB_ID,";
                parmeter.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                parmeter[parmeter.Count - 1].Value = model.YWSB_ID;
			}
			if (model.YWSB_SL_STATE != null)
			{
				strSql1 += "YWSB_SL_STATE = @YWSB_SL_STATE,";
                parmeter.Add(new OleDbParameter("@YWSB_SL_STATE", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_STATE;
			}
			if (model.YWSB_SL_TIME != null)
			{
				strSql1 += "YWSB_SL_TIME = @YWSB_SL_TIME,";
                parmeter.Add(new OleDbParameter("@YWSB_SL_TIME", OleDbType.Date));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_TIME;
			}
			if (model.YWSB_SL_MESSAGE != null)
			{
				strSql1 += "YWSB_SL_MESSAGE = @YWSB_SL_MESSAGE,";
                parmeter.Add(new OleDbParameter("@YWSB_SL_MESSAGE", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_MESSAGE;
			}
			if (model.YWSB_SL_MAN != null)
			{
				strSql1 += "YWSB_SL_MAN = @YWSB_SL_MAN,";
                parmeter.Add(new OleDbParameter("@YWSB_SL_MAN", OleDbType.VarChar, 40));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SL_MAN;
			}
			if (model.YWSB_BL_STATE != null)
			{
				strSql1 += "YWSB_BL_STATE = @YWSB_BL_STATE,";
                parmeter.Add(new OleDbParameter("@YWSB_BL_STATE", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_STATE;
			}
			if (model.YWSB_BL_TIME != null)
			{
				strSql1 += "YWSB_BL_TIME = @YWSB_BL_TIME,";
                parmeter.Add(new OleDbParameter("@YWSB_BL_TIME", OleDbType.Date));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_TIME;
			}
			if (model.YWSB_BL_MESSAGE != null)
			{
				strSql1 += "YWSB_BL_MESSAGE = @YWSB_BL_MESSAGE,";
                parmeter.Add(new OleDbParameter("@YWSB_BL_MESSAGE", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_MESSAGE;
			}
			if (model.YWSB_BL_MAN != null)
			{
				strSql1 += "YWSB_BL_MAN = @YWSB_BL_MAN,";
                parmeter.Add(new OleDbParameter("@YWSB_BL_MAN", OleDbType.VarChar, 40));
                parmeter[parmeter.Count - 1].Value = model.YWSB_BL_MAN;
			}
			if (model.YWSB_FLOW_END != null)
			{
				strSql1 += "YWSB_FLOW_END = @YWSB_FLOW_END,";
                parmeter.Add(new OleDbParameter("@YWSB_FLOW_END", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_FLOW_END;
			}
			if (model.YWSB_SLIS_FK != null)
			{
				strSql1 += "YWSB_SLIS_FK = @YWSB_SLIS_FK,";
                parmeter.Add(new OleDbParameter("@YWSB_SLIS_FK", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SLIS_FK;
			}
			if (model.YWSB_SLPATHFILENAME != null)
			{
				strSql1 += "YWSB_SLPATHFILENAME = @YWSB_SLPATHFILENAME,";
                parmeter.Add(new OleDbParameter("@YWSB_SLPATHFILENAME", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_SLPATHFILENAME;
			}
			if (model.YWSB_IS_FK != null)
			{
				strSql1 += "YWSB_IS_FK = @YWSB_IS_FK,";
                parmeter.Add(new OleDbParameter("@YWSB_IS_FK", OleDbType.VarChar, 2));
                parmeter[parmeter.Count - 1].Value = model.YWSB_IS_FK;
			}
			if (model.YWSB_PATHFILENAME != null)
			{
				strSql1 += "YWSB_PATHFILENAME = @YWSB_PATHFILENAME,";
                parmeter.Add(new OleDbParameter("@YWSB_PATHFILENAME", OleDbType.VarChar, 0));
                parmeter[parmeter.Count - 1].Value = model.YWSB_PATHFILENAME;
			}
			if (model.JGSY_STANDBY1 != null)
			{
				strSql1 += "JGSY_STANDBY1 = @JGSY_STANDBY1,";
                parmeter.Add(new OleDbParameter("@JGSY_STANDBY1", OleDbType.VarChar, 100));
                parmeter[parmeter.Count - 1].Value = model.JGSY_STANDBY1;
			}
			if (model.JGSY_STANDBY2 != null)
			{
				strSql1 += "JGSY_STANDBY2 = @JGSY_STANDBY2,";
                parmeter.Add(new OleDbParameter("@JGSY_STANDBY2", OleDbType.VarChar, 100));
                parmeter[parmeter.Count - 1].Value = model.JGSY_STANDBY2;
			}
            // The key parameter is added after all the set-clause parameters because its
            // placeholder comes last, in the where clause. Example: a model with YWSB_SL_STATE "1"
            // and YWSB_FLOW_ID "F1" gives "update YWSB_FLOW set YWSB_SL_STATE = @YWSB_SL_STATE
            // where YWSB_FLOW_ID=@YWSB_FLOW_ID " with the parameters in the order state, then key.
            if (model.YWSB_FLOW_ID != null)
            {
                parmeter.Add(new OleDbParameter("@YWSB_FLOW_ID", OleDbType.VarChar, 200));
                parmeter[parmeter.Count - 1].Value = model.YWSB_FLOW_ID;
            }
			strSql.Append("update YWSB_FLOW set ");
            // string.Remove returns a new string, and the single trailing comma of the last
            // assignment is dropped from it.
            if (strSql1.EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
			strSql.Append(" where YWSB_FLOW_ID=@YWSB_FLOW_ID ");

			// True means at least one row with the given key was updated; a key that matches no
			// row gives false.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parmeter.ToArray());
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
		public bool Delete(string YWSB_FLOW_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from YWSB_FLOW ");
			strSql.Append(" where YWSB_FLOW_ID=@YWSB_FLOW_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@YWSB_FLOW_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = YWSB_FLOW_ID;

			// True when at least one row with the given key was removed, false when none matched.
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
		public bool DeleteList(string YWSB_FLOW_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from YWSB_FLOW ");
			// The input is a comma-separated list of keys. Each key gets its own numbered
			// parameter, so the values are bound, not pasted into the SQL text.
			string[] ids = YWSB_FLOW_IDlist.Split(',');
			List<OleDbParameter> parmeter = new List<OleDbParameter>();
			StringBuilder inList = new StringBuilder();
			for (int i = 0; i < ids.Length; i++)
			{
				if (i > 0) inList.Append(",");
				// Placeholders are numbered by position. Example: three keys produce "in
				// (@YWSB_FLOW_ID0,@YWSB_FLOW_ID1,@YWSB_FLOW_ID2)", with the parameters added in
				// the same order.
				inList.Append("@YWSB_FLOW_ID" + i);
				parmeter.Add(new OleDbParameter("@YWSB_FLOW_ID" + i, OleDbType.VarChar, 200));
				// Surrounding spaces and then single quotes are stripped, so both "a, b" and
				// "'a','b'" bind the values a and b. An empty input string still yields one key
				// with an empty value.
				parmeter[parmeter.Count - 1].Value = ids[i].Trim().Trim('\'');
			}
			strSql.Append(" where YWSB_FLOW_ID in (" + inList.ToString() + ")  ");
			// Returns true if any of the listed rows were deleted, even if only some of the keys
			// matched.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parmeter.ToArray());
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
		public Mimeza.OrgCertificate.Model.YWSB_FLOW GetModel(string YWSB_FLOW_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select YWSB_FLOW_ID,YWSB_ID,YWSB_SL_STATE,YWSB_SL_TIME,YWSB_SL_MESSAGE,YWSB_SL_MAN,YWSB_BL_STATE,YWSB_BL_TIME,YWSB_BL_MESSAGE,YWSB_BL_MAN,YWSB_FLOW_END,YWSB_SLIS_FK,YWSB_SLPATHFILENAME,YWSB_IS_FK,YWSB_PATHFILENAME,JGSY_STANDBY1,JGSY_STANDBY2 from YWSB_FLOW ");
			strSql.Append(" where YWSB_FLOW_ID=@YWSB_FLOW_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@YWSB_FLOW_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = YWSB_FLOW_ID;

			// The model is created before the query runs, but it is returned only when a row was
			// found.
			Mimeza.OrgCertificate.Model.YWSB_FLOW model=new Mimeza.OrgCertificate.Model.YWSB_FLOW();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is read. The key is expected to be unique, so any further rows
            // are ignored.
            if (ds.Tables[0].Rows.Count > 0)
			{
				// A database NULL comes back as DBNull, whose ToString is an empty string. Such
				// columns, and columns holding empty text, leave the model property at its
				// default.
				if(ds.Tables[0].Rows[0]["YWSB_FLOW_ID"]!=null && ds.Tables[0].Rows[0]["YWSB_FLOW_ID"].ToString()!="")
				{
					model.YWSB_FLOW_ID=ds.Tables[0].Rows[0]["YWSB_FLOW_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_ID"]!=null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString()!="")
				{
					model.YWSB_ID=ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_SL_STATE"]!=null && ds.Tables[0].Rows[0]["YWSB_SL_STATE"].ToString()!="")
				{
					model.YWSB_SL_STATE=ds.Tables[0].Rows[0]["YWSB_SL_STATE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_SL_TIME"]!=null && ds.Tables[0].Rows[0]["YWSB_SL_TIME"].ToString()!="")
				{
					// Time values go through their string form and DateTime.Parse, so the
					// conversion depends on the current culture's date format.
					model.YWSB_SL_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["YWSB_SL_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YWSB_SL_MESSAGE"]!=null && ds.Tables[0].Rows[0]["YWSB_SL_MESSAGE"].ToString()!="")
				{
					model.YWSB_SL_MESSAGE=ds.Tables[0].Rows[0]["YWSB_SL_MESSAGE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_SL_MAN"]!=null && ds.Tables[0].Rows[0]["YWSB_SL_MAN"].ToString()!="")
				{
					model.YWSB_SL_MAN=ds.Tables[0].Rows[0]["YWSB_SL_MAN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_BL_STATE"]!=null && ds.Tables[0].Rows[0]["YWSB_BL_STATE"].ToString()!="")
				{
					model.YWSB_BL_STATE=ds.Tables[0].Rows[0]["YWSB_BL_STATE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_BL_TIME"]!=null && ds.Tables[0].Rows[0]["YWSB_BL_TIME"].ToString()!="")
				{
					model.YWSB_BL_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["YWSB_BL_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YWSB_BL_MESSAGE"]!=null && ds.Tables[0].Rows[0]["YWSB_BL_MESSAGE"].ToString()!="")
				{
					model.YWSB_BL_MESSAGE=ds.Tables[0].Rows[0]["YWSB_BL_MESSAGE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_BL_MAN"]!=null && ds.Tables[0].Rows[0]["YWSB_BL_MAN"].ToString()!="")
				{
					model.YWSB_BL_MAN=ds.Tables[0].Rows[0]["YWSB_BL_MAN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_FLOW_END"]!=null && ds.Tables[0].Rows[0]["YWSB_FLOW_END"].ToString()!="")
				{
					model.YWSB_FLOW_END=ds.Tables[0].Rows[0]["YWSB_FLOW_END"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_SLIS_FK"]!=null && ds.Tables[0].Rows[0]["YWSB_SLIS_FK"].ToString()!="")
				{
					model.YWSB_SLIS_FK=ds.Tables[0].Rows[0]["YWSB_SLIS_FK"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_SLPATHFILENAME"]!=null && ds.Tables[0].Rows[0]["YWSB_SLPATHFILENAME"].ToString()!="")
				{
					model.YWSB_SLPATHFILENAME=ds.Tables[0].Rows[0]["YWSB_SLPATHFILENAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_IS_FK"]!=null && ds.Tables[0].Rows[0]["YWSB_IS_FK"].ToString()!="")
				{
					model.YWSB_IS_FK=ds.Tables[0].Rows[0]["YWSB_IS_FK"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YWSB_PATHFILENAME"]!=null && ds.Tables[0].Rows[0]["YWSB_PATHFILENAME"].ToString()!="")
				{
					model.YWSB_PATHFILENAME=ds.Tables[0].Rows[0]["YWSB_PATHFILENAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STANDBY1"]!=null && ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString()!="")
				{
					model.JGSY_STANDBY1=ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STANDBY2"]!=null && ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString()!="")
				{
					model.JGSY_STANDBY2=ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString();
				}
				return model;
			}
			else
			{
				// Callers get null, not an empty model, when no row has the given key.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select YWSB_FLOW_ID,YWSB_ID,YWSB_SL_STATE,YWSB_SL_TIME,YWSB_SL_MESSAGE,YWSB_SL_MAN,YWSB_BL_STATE,YWSB_BL_TIME,YWSB_BL_MESSAGE,YWSB_BL_MAN,YWSB_FLOW_END,YWSB_SLIS_FK,YWSB_SLPATHFILENAME,YWSB_IS_FK,YWSB_PATHFILENAME,JGSY_STANDBY1,JGSY_STANDBY2 ");
			strSql.Append(" FROM YWSB_FLOW ");
			// "where 1=1" lets strWhere be appended as it is. The text is inserted into the SQL
			// verbatim, so it must begin with a connector such as " and YWSB_ID='x'", and an empty
			// string returns every row.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			// This overload of Query takes no parameters, since strWhere already holds any values
			// inline.
			return DBHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetYwsbFlowByJgsyCode(string jgsyCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select YWSB_FLOW_ID,YWSB_ID,YWSB_SL_STATE,YWSB_SL_TIME,YWSB_SL_MESSAGE,YWSB_SL_MAN,YWSB_BL_STATE,YWSB_BL_TIME,YWSB_BL_MESSAGE,YWSB_BL_MAN,YWSB_FLOW_END,YWSB_SLIS_FK,YWSB_SLPATHFILENAME,YWSB_IS_FK,YWSB_PATHFILENAME,JGSY_STANDBY1,JGSY_STANDBY2 ");
            strSql.Append(" FROM YWSB_FLOW ");
            // The subquery selects the ywsb_id values of rows in the ywsb table that have the
            // given jgsy_code, and the outer query returns the flow rows of those records. The
            // result can hold several rows, or none.
            strSql.Append(" where 1=1 and YWSB_ID in (select ywsb_id from ywsb where jgsy_code =@jgsy_code)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@jgsy_code", OleDbType.VarChar)            };
            // A null code is bound as an empty string, so the query only matches ywsb rows whose
            // jgsy_code is empty.
            parameters[0].Value = jgsyCode ?? string.Empty;
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
		#endregion  BasicMethod
	}
}
