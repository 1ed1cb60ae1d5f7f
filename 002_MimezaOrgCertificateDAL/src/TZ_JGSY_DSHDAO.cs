/*
 * Reads and writes rows of the TZ_JGSY_DSH table through the static DBHelperOleDb helper. Each
 * method builds its SQL text in a StringBuilder and passes it with an OleDbParameter array. Add
 * and Update build a statement that names only the model properties that are not null, so callers
 * can write part of a row; GetModel and GetModell do the reverse and copy one result row into a
 * new model. DeleteList turns a comma-separated id string into one placeholder per id. The class
 * has no fields, so every call stands alone and instances can be created freely, while the last
 * two queries take their SQL text from SqlConfig by key.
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
	/// 数据访问类:TZ_JGSY_DSH
	/// </summary>
	public class TZ_JGSY_DSHDAO
	{
		public TZ_JGSY_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TZ_JGSY_DSH_ID)
		{
			// Counts the rows whose key column TZ_JGSY_DSH_ID equals the given id, and lets
			// DBHelperOleDb.Exists turn that count into the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TZ_JGSY_DSH");
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(TZ_JGSY_DSH model)
		{
			// Builds the column list in strSql1 and the matching placeholder list in strSql2 side
			// by side, one property at a time. For a model with only TZ_JGSY_DSH_ID = "A1" and
			// TZ_NAME = "X" set, the final text is insert into TZ_JGSY_DSH(TZ_JGSY_DSH_ID,TZ_NAME)
			// values (@TZ_JGSY_DSH_ID,@TZ_NAME), with two parameters in that order.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
            // Parameters are collected in the order their placeholders are appended to strSql2.
            // OleDb binds values by position rather than by name, so any new column block must
            // append its column, placeholder and parameter together.
            List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			// Each block skips a null property entirely. That column is then left out of the
			// insert, so the database fills it with its default or NULL.
			if (model.TZ_JGSY_DSH_ID != null)
			{
				strSql1.Append("TZ_JGSY_DSH_ID,");
				strSql2.Append("@TZ_JGSY_DSH_ID,");
                // The parameter just added is always the last entry, so the Count - 1 index sets
                // the value on that one and not on an earlier parameter.
                oleDbParameterList.Add(new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_JGSY_DSH_ID;
			}
			if (model.TZ_ID != null)
			{
				strSql1.Append("TZ_ID,");
				strSql2.Append("@TZ_ID,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar, 38));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("@JGSY_CODE,");
                oleDbParameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.TZ_NAME != null)
			{
				strSql1.Append("TZ_NAME,");
				strSql2.Append("@TZ_NAME,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_NAME", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_NAME;
			}
			if (model.TZ_APPROVEDATE != null)
			{
				strSql1.Append("TZ_APPROVEDATE,");
				strSql2.Append("@TZ_APPROVEDATE,");
                // Date parameters are created without a size, because the OleDb type already fixes
                // the width.
                oleDbParameterList.Add(new OleDbParameter("@TZ_APPROVEDATE", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_APPROVEDATE;
			}
			if (model.TZ_APPROVEWH != null)
			{
				strSql1.Append("TZ_APPROVEWH,");
				strSql2.Append("@TZ_APPROVEWH,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_APPROVEWH", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_APPROVEWH;
			}
			if (model.TZ_CHANGEREMARK != null)
			{
				strSql1.Append("TZ_CHANGEREMARK,");
				strSql2.Append("@TZ_CHANGEREMARK,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_CHANGEREMARK", OleDbType.VarChar, 0));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_CHANGEREMARK;
			}
			if (model.TZ_ORIGIN != null)
			{
				strSql1.Append("TZ_ORIGIN,");
				strSql2.Append("@TZ_ORIGIN,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_ORIGIN", OleDbType.VarChar, 0));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_ORIGIN;
			}
			if (model.TZ_TOPICWORDS != null)
			{
				strSql1.Append("TZ_TOPICWORDS,");
				strSql2.Append("@TZ_TOPICWORDS,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_TOPICWORDS", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_TOPICWORDS;
			}
			if (model.TZ_JGJB != null)
			{
				strSql1.Append("TZ_JGJB,");
				strSql2.Append("@TZ_JGJB,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_JGJB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_JGJB;
			}
			if (model.TZ_APPROVENSJG != null)
			{
				strSql1.Append("TZ_APPROVENSJG,");
				strSql2.Append("@TZ_APPROVENSJG,");
                // Integer columns are sent as 4-byte values, which matches a 32-bit int.
                oleDbParameterList.Add(new OleDbParameter("@TZ_APPROVENSJG", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_APPROVENSJG;
			}
			if (model.TZ_TYPE != null)
			{
				strSql1.Append("TZ_TYPE,");
				strSql2.Append("@TZ_TYPE,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_TYPE", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_TYPE;
			}
			if (model.UPDATE_TIME != null)
			{
				strSql1.Append("UPDATE_TIME,");
				strSql2.Append("@UPDATE_TIME,");
                oleDbParameterList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_TIME;
			}
			if (model.UPDATE_UNIT != null)
			{
				strSql1.Append("UPDATE_UNIT,");
				strSql2.Append("@UPDATE_UNIT,");
                oleDbParameterList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_UNIT;
			}
			if (model.EDITION != null)
			{
				strSql1.Append("EDITION,");
				strSql2.Append("@EDITION,");
                oleDbParameterList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.EDITION;
			}
			if (model.TZ_STANDBY1 != null)
			{
				strSql1.Append("TZ_STANDBY1,");
				strSql2.Append("@TZ_STANDBY1,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_STANDBY1", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_STANDBY1;
			}
			if (model.TZ_STANDBY2 != null)
			{
				strSql1.Append("TZ_STANDBY2,");
				strSql2.Append("@TZ_STANDBY2,");
                oleDbParameterList.Add(new OleDbParameter("@TZ_STANDBY2", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_STANDBY2;
			}
			if (model.UPD_CONTENT != null)
			{
				strSql1.Append("UPD_CONTENT,");
				strSql2.Append("@UPD_CONTENT,");
                oleDbParameterList.Add(new OleDbParameter("@UPD_CONTENT", OleDbType.VarChar, 0));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPD_CONTENT;
			}
			if (model.UPD_TYPE != null)
			{
				strSql1.Append("UPD_TYPE,");
				strSql2.Append("@UPD_TYPE,");
                oleDbParameterList.Add(new OleDbParameter("@UPD_TYPE", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPD_TYPE;
			}
			if (model.YWSB_ID != null)
			{
				strSql1.Append("YWSB_ID,");
				strSql2.Append("@YWSB_ID,");
                oleDbParameterList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.YWSB_ID;
			}
			// Drops the comma left after the last column and the last placeholder. When no
			// property was set, both builders are empty and stay empty.
			if(strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
			// Neither builder ends with a comma by this point, so the else branches below are the
			// ones that append the two lists.
			strSql.Append("insert into TZ_JGSY_DSH(");
            if (strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
			}
			else{
				strSql.Append(strSql1.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
            if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
			}
			else{
				strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");

            // Returns true when the helper reports at least one inserted row and false when it
            // reports zero. Exceptions from the helper are not caught here.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), oleDbParameterList.ToArray());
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
		public bool Update(TZ_JGSY_DSH model)
		{
			// Builds a set clause from each non-null property except the key, which is never
			// assigned and only picks the row in the where clause. With TZ_NAME = "X" and EDITION
			// = 2 set, the text becomes update TZ_JGSY_DSH set TZ_NAME = @TZ_NAME,EDITION =
			// @EDITION where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID, and the parameters are TZ_NAME,
			// EDITION and then the key.
			StringBuilder strSql=new StringBuilder();
			string strSqlString=string.Empty;
            List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
			// A null property leaves its column as it is in the database, so this method never
			// writes NULL into a column.
			if (model.TZ_ID != null)
			{
				strSqlString += "TZ_ID = @TZ_ID,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar, 38));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
				strSqlString += "JGSY_CODE = @JGSY_CODE,";
                oleDbParameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.TZ_NAME != null)
			{
				strSqlString += "TZ_NAME = @TZ_NAME,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_NAME", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_NAME;
			}
			if (model.TZ_APPROVEDATE != null)
			{
				strSqlString+="TZ_APPROVEDATE = @TZ_APPROVEDATE,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_APPROVEDATE", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_APPROVEDATE;
			}
			if (model.TZ_APPROVEWH != null)
			{
				strSqlString += "TZ_APPROVEWH = @TZ_APPROVEWH,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_APPROVEWH", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_APPROVEWH;
			}
			if (model.TZ_CHANGEREMARK != null)
			{
				strSqlString += "TZ_CHANGEREMARK = @TZ_CHANGEREMARK,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_CHANGEREMARK", OleDbType.VarChar, 0));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_CHANGEREMARK;
			}
			if (model.TZ_ORIGIN != null)
			{
				strSqlString += "TZ_ORIGIN = @TZ_ORIGIN,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_ORIGIN", OleDbType.VarChar, 0));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_ORIGIN;
			}
			if (model.TZ_TOPICWORDS != null)
			{
				strSqlString += "TZ_TOPICWORDS = @TZ_TOPICWORDS,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_TOPICWORDS", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_TOPICWORDS;
			}
			if (model.TZ_JGJB != null)
			{
				strSqlString += "TZ_JGJB = @TZ_JGJB,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_JGJB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_JGJB;
			}
			if (model.TZ_APPROVENSJG != null)
			{
				strSqlString+="TZ_APPROVENSJG = @TZ_APPROVENSJG,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_APPROVENSJG", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_APPROVENSJG;
			}
			if (model.TZ_TYPE != null)
			{
				strSqlString+="TZ_TYPE = @TZ_TYPE,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_TYPE", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_TYPE;
			}
			if (model.UPDATE_TIME != null)
			{
				strSqlString += "UPDATE_TIME = @UPDATE_TIME,";
                oleDbParameterList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_TIME;
			}
			if (model.UPDATE_UNIT != null)
			{
				strSqlString += "UPDATE_UNIT = @UPDATE_UNIT,";
                oleDbParameterList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_UNIT;
			}
			if (model.EDITION != null)
			{
				strSqlString+="EDITION = @EDITION,";
                oleDbParameterList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.EDITION;
			}
			if (model.TZ_STANDBY1 != null)
			{
				strSqlString += "TZ_STANDBY1 = @TZ_STANDBY1,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_STANDBY1", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_STANDBY1;
			}
			if (model.TZ_STANDBY2 != null)
			{
				strSqlString += "TZ_STANDBY2 = @TZ_STANDBY2,";
                oleDbParameterList.Add(new OleDbParameter("@TZ_STANDBY2", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_STANDBY2;
			}
			if (model.UPD_CONTENT != null)
			{
				strSqlString += "UPD_CONTENT = @UPD_CONTENT,";
                oleDbParameterList.Add(new OleDbParameter("@UPD_CONTENT", OleDbType.VarChar, 0));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPD_CONTENT;
			}
			if (model.UPD_TYPE != null)
			{
				strSqlString += "UPD_TYPE = @UPD_TYPE,";
                oleDbParameterList.Add(new OleDbParameter("@UPD_TYPE", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPD_TYPE;
			}
			if (model.YWSB_ID != null)
			{
				strSqlString += "YWSB_ID = @YWSB_ID,";
                oleDbParameterList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.YWSB_ID;
			}
			// The key parameter is appended after all set-clause parameters because its
			// placeholder comes last in the text, in the where clause. Positional binding depends
			// on this order.
			if (model.TZ_JGSY_DSH_ID != null)
			{
                oleDbParameterList.Add(new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.TZ_JGSY_DSH_ID;
			}
			strSql.Append("update TZ_JGSY_DSH set ");
			// Removes the comma after the last assignment before the where clause is appended.
			if (strSqlString.EndsWith(",")){
				strSql.Append(strSqlString.Remove(strSqlString.ToString().Length - 1, 1));
			}else{
				strSql.Append(strSqlString.ToString());
			}
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");

            // True means at least one row with the given key was changed, and false means the
            // helper reported no affected row.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), oleDbParameterList.ToArray());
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
		public bool Delete(string TZ_JGSY_DSH_ID)
		{
			
			// Deletes the row whose key column equals the given id. It returns false when no row
			// matched and true when at least one was removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TZ_JGSY_DSH ");
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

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
		public bool DeleteList(string TZ_JGSY_DSH_IDlist )
		{
			// Splits the comma-separated input, trims spaces and single quotes from each item and
			// keeps only the ids that are not empty, so both a,b and 'a','b' are accepted. For the
			// input 'a', b ,,'c' the list becomes a, b, c, and the statement deletes where
			// TZ_JGSY_DSH_ID in (@TZ_JGSY_DSH_ID0,@TZ_JGSY_DSH_ID1,@TZ_JGSY_DSH_ID2).
			List<string> idList = new List<string>();
			if (TZ_JGSY_DSH_IDlist != null)
			{
				foreach (string item in TZ_JGSY_DSH_IDlist.Split(','))
				{
					// Trimming spaces, then quotes, then spaces again also handles an item such as
					// ' x ', where spaces sit inside the quotes, and it yields x.
					string id = item.Trim().Trim('\'').Trim();
					if (id != "")
					{
						idList.Add(id);
					}
				}
			}
			// A null, empty or all-blank list returns false before any SQL is sent, so a statement
			// with an empty in-list is never built.
			if (idList.Count == 0)
			{
				return false;
			}
			StringBuilder strIn = new StringBuilder();
            List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
			// Each id gets its own numbered placeholder and parameter, added in the same order.
			// The values are bound one per placeholder and are not pasted into the SQL text.
			for (int i = 0; i < idList.Count; i++)
			{
				if (i > 0)
				{
					strIn.Append(",");
				}
				strIn.Append("@TZ_JGSY_DSH_ID" + i);
                oleDbParameterList.Add(new OleDbParameter("@TZ_JGSY_DSH_ID" + i, OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = idList[i];
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TZ_JGSY_DSH ");
			strSql.Append(" where TZ_JGSY_DSH_ID in ("+strIn.ToString() + ")  ");
			// Returns true if at least one listed row was deleted, even when some of the ids
			// matched nothing.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), oleDbParameterList.ToArray());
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
		public TZ_JGSY_DSH GetModel(string TZ_JGSY_DSH_ID)
		{
			
			// Unlike GetModell, this query compares the given value with the TZ_ID column and not
			// with TZ_JGSY_DSH_ID. When several rows share that TZ_ID, only the first returned row
			// is copied into the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TZ_JGSY_DSH_ID,TZ_ID,JGSY_CODE,TZ_NAME,TZ_APPROVEDATE,TZ_APPROVEWH,TZ_CHANGEREMARK,TZ_ORIGIN,TZ_TOPICWORDS,TZ_JGJB,TZ_APPROVENSJG,TZ_TYPE,UPDATE_TIME,UPDATE_UNIT,EDITION,TZ_STANDBY1,TZ_STANDBY2,UPD_CONTENT,UPD_TYPE,YWSB_ID from TZ_JGSY_DSH ");
			strSql.Append(" where TZ_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

			// The model is created before the query runs, but it is returned only when a row is
			// found; otherwise the method returns null.
			TZ_JGSY_DSH model=new TZ_JGSY_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Reads the first table of the returned DataSet, and an empty table means no row
			// matched.
			if(ds.Tables[0].Rows.Count>0)
			{
                // A database NULL arrives as DBNull.Value, whose ToString is empty. So NULL
                // columns and empty strings both leave the model property at its default value.
                if (ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"] != null && ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"].ToString() != "")
                {
                    model.TZ_JGSY_DSH_ID = ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_ID"] != null && ds.Tables[0].Rows[0]["TZ_ID"].ToString() != "")
                {
                    model.TZ_ID = ds.Tables[0].Rows[0]["TZ_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_NAME"] != null && ds.Tables[0].Rows[0]["TZ_NAME"].ToString() != "")
                {
                    model.TZ_NAME = ds.Tables[0].Rows[0]["TZ_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVEDATE"] != null && ds.Tables[0].Rows[0]["TZ_APPROVEDATE"].ToString() != "")
                {
                    // Dates are read back by turning the column value into text and parsing it
                    // with DateTime.Parse, and both steps use the current culture.
                    model.TZ_APPROVEDATE = DateTime.Parse(ds.Tables[0].Rows[0]["TZ_APPROVEDATE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVEWH"] != null && ds.Tables[0].Rows[0]["TZ_APPROVEWH"].ToString() != "")
                {
                    model.TZ_APPROVEWH = ds.Tables[0].Rows[0]["TZ_APPROVEWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"] != null && ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"].ToString() != "")
                {
                    model.TZ_CHANGEREMARK = ds.Tables[0].Rows[0]["TZ_CHANGEREMARK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_ORIGIN"] != null && ds.Tables[0].Rows[0]["TZ_ORIGIN"].ToString() != "")
                {
                    model.TZ_ORIGIN = ds.Tables[0].Rows[0]["TZ_ORIGIN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_TOPICWORDS"] != null && ds.Tables[0].Rows[0]["TZ_TOPICWORDS"].ToString() != "")
                {
                    model.TZ_TOPICWORDS = ds.Tables[0].Rows[0]["TZ_TOPICWORDS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_JGJB"] != null && ds.Tables[0].Rows[0]["TZ_JGJB"].ToString() != "")
                {
                    model.TZ_JGJB = ds.Tables[0].Rows[0]["TZ_JGJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_APPROVENSJG"] != null && ds.Tables[0].Rows[0]["TZ_APPROVENSJG"].ToString() != "")
                {
                    // int.Parse throws if the column text is not a whole number in Int32 range,
                    // and this method does not catch it.
                    model.TZ_APPROVENSJG = int.Parse(ds.Tables[0].Rows[0]["TZ_APPROVENSJG"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_TYPE"] != null && ds.Tables[0].Rows[0]["TZ_TYPE"].ToString() != "")
                {
                    model.TZ_TYPE = int.Parse(ds.Tables[0].Rows[0]["TZ_TYPE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
                    model.UPDATE_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString() != "")
                {
                    model.UPDATE_UNIT = ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
                    model.EDITION = int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TZ_STANDBY1"] != null && ds.Tables[0].Rows[0]["TZ_STANDBY1"].ToString() != "")
                {
                    model.TZ_STANDBY1 = ds.Tables[0].Rows[0]["TZ_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TZ_STANDBY2"] != null && ds.Tables[0].Rows[0]["TZ_STANDBY2"].ToString() != "")
                {
                    model.TZ_STANDBY2 = ds.Tables[0].Rows[0]["TZ_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UPD_CONTENT"] != null && ds.Tables[0].Rows[0]["UPD_CONTENT"].ToString() != "")
                {
                    model.UPD_CONTENT = ds.Tables[0].Rows[0]["UPD_CONTENT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UPD_TYPE"] != null && ds.Tables[0].Rows[0]["UPD_TYPE"].ToString() != "")
                {
                    model.UPD_TYPE = ds.Tables[0].Rows[0]["UPD_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YWSB_ID"] != null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString() != "")
                {
                    model.YWSB_ID = ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
                }
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 根据主键得到一个对象实体
		/// </summary>
		public TZ_JGSY_DSH GetModell(string TZ_JGSY_DSH_ID)
		{
			// Does the same row-to-model copy as GetModel, but finds the row by its key column
			// TZ_JGSY_DSH_ID and reads the fields through a local row variable.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TZ_JGSY_DSH_ID,TZ_ID,JGSY_CODE,TZ_NAME,TZ_APPROVEDATE,TZ_APPROVEWH,TZ_CHANGEREMARK,TZ_ORIGIN,TZ_TOPICWORDS,TZ_JGJB,TZ_APPROVENSJG,TZ_TYPE,UPDATE_TIME,UPDATE_UNIT,EDITION,TZ_STANDBY1,TZ_STANDBY2,UPD_CONTENT,UPD_TYPE,YWSB_ID from TZ_JGSY_DSH ");
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

			TZ_JGSY_DSH model=new TZ_JGSY_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Only the first row of the result is read, whatever the number of rows returned.
				DataRow row = ds.Tables[0].Rows[0];
                if (row["TZ_JGSY_DSH_ID"] != null && row["TZ_JGSY_DSH_ID"].ToString() != "")
                {
                    model.TZ_JGSY_DSH_ID = row["TZ_JGSY_DSH_ID"].ToString();
                }
                if (row["TZ_ID"] != null && row["TZ_ID"].ToString() != "")
                {
                    model.TZ_ID = row["TZ_ID"].ToString();
                }
                if (row["JGSY_CODE"] != null && row["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = row["JGSY_CODE"].ToString();
                }
                if (row["TZ_NAME"] != null && row["TZ_NAME"].ToString() != "")
                {
                    model.TZ_NAME = row["TZ_NAME"].ToString();
                }
                if (row["TZ_APPROVEDATE"] != null && row["TZ_APPROVEDATE"].ToString() != "")
                {
                    model.TZ_APPROVEDATE = DateTime.Parse(row["TZ_APPROVEDATE"].ToString());
                }
                if (row["TZ_APPROVEWH"] != null && row["TZ_APPROVEWH"].ToString() != "")
                {
                    model.TZ_APPROVEWH = row["TZ_APPROVEWH"].ToString();
                }
                if (row["TZ_CHANGEREMARK"] != null && row["TZ_CHANGEREMARK"].ToString() != "")
                {
                    model.TZ_CHANGEREMARK = row["TZ_CHANGEREMARK"].ToString();
                }
                if (row["TZ_ORIGIN"] != null && row["TZ_ORIGIN"].ToString() != "")
                {
                    model.TZ_ORIGIN = row["TZ_ORIGIN"].ToString();
                }
                if (row["TZ_TOPICWORDS"] != null && row["TZ_TOPICWORDS"].ToString() != "")
                {
                    model.TZ_TOPICWORDS = row["TZ_TOPICWORDS"].ToString();
                }
                if (row["TZ_JGJB"] != null && row["TZ_JGJB"].ToString() != "")
                {
                    model.TZ_JGJB = row["TZ_JGJB"].ToString();
                }
                if (row["TZ_APPROVENSJG"] != null && row["TZ_APPROVENSJG"].ToString() != "")
                {
                    model.TZ_APPROVENSJG = int.Parse(row["TZ_APPROVENSJG"].ToString());
                }
                if (row["TZ_TYPE"] != null && row["TZ_TYPE"].ToString() != "")
                {
                    model.TZ_TYPE = int.Parse(row["TZ_TYPE"].ToString());
                }
                if (row["UPDATE_TIME"] != null && row["UPDATE_TIME"].ToString() != "")
                {
                    model.UPDATE_TIME = DateTime.Parse(row["UPDATE_TIME"].ToString());
                }
                if (row["UPDATE_UNIT"] != null && row["UPDATE_UNIT"].ToString() != "")
                {
                    model.UPDATE_UNIT = row["UPDATE_UNIT"].ToString();
                }
                if (row["EDITION"] != null && row["EDITION"].ToString() != "")
                {
                    model.EDITION = int.Parse(row["EDITION"].ToString());
                }
                if (row["TZ_STANDBY1"] != null && row["TZ_STANDBY1"].ToString() != "")
                {
                    model.TZ_STANDBY1 = row["TZ_STANDBY1"].ToString();
                }
                if (row["TZ_STANDBY2"] != null && row["TZ_STANDBY2"].ToString() != "")
                {
                    model.TZ_STANDBY2 = row["TZ_STANDBY2"].ToString();
                }
                if (row["UPD_CONTENT"] != null && row["UPD_CONTENT"].ToString() != "")
                {
                    model.UPD_CONTENT = row["UPD_CONTENT"].ToString();
                }
                if (row["UPD_TYPE"] != null && row["UPD_TYPE"].ToString() != "")
                {
                    model.UPD_TYPE = row["UPD_TYPE"].ToString();
                }
                if (row["YWSB_ID"] != null && row["YWSB_ID"].ToString() != "")
                {
                    model.YWSB_ID = row["YWSB_ID"].ToString();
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
			// Returns every listed column for the rows that meet the caller's condition. The where
			// 1=1 prefix lets strWhere be empty or start with and, so " and TZ_TYPE=1" gives ...
			// where 1=1  and TZ_TYPE=1. The condition is appended as given with no parameters, so
			// it must be complete SQL.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select TZ_JGSY_DSH_ID,TZ_ID,JGSY_CODE,TZ_NAME,TZ_APPROVEDATE,TZ_APPROVEWH,TZ_CHANGEREMARK,TZ_ORIGIN,TZ_TOPICWORDS,TZ_JGJB,TZ_APPROVENSJG,TZ_TYPE,UPDATE_TIME,UPDATE_UNIT,EDITION,TZ_STANDBY1,TZ_STANDBY2,UPD_CONTENT,UPD_TYPE,YWSB_ID ");
			strSql.Append(" FROM TZ_JGSY_DSH ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 根据机构代码获得事业单位台账待审核信息
		/// </summary>
		public DataSet GetTzSYDWDshByJgsyCode(string JGSY_CODE)
		{
			// Loads the statement stored in SqlConfig under DataManage.GetSydwTzDshByJgsyCode and
			// binds the code as its single parameter. The columns and tables in the result are set
			// by that stored text.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(SqlConfig.GetSql("DataManage.GetSydwTzDshByJgsyCode"));
			// This parameter constructor takes no OleDbType, so the type is inferred from the
			// value passed in.
			OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("@JGSY_CODE", JGSY_CODE) };
			return DBHelperOleDb.Query(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 根据机构代码获得主管部门台账待审核信息
		/// </summary>
		public DataSet GetTzZGBMDshByJgsyCode(string JGSY_CODE)
		{
			// Follows the same pattern with the key DataManage.GetZgbmTzDshByJgsyCode, passing the
			// loaded SQL text straight to the StringBuilder constructor.
			StringBuilder strSql = new StringBuilder(SqlConfig.GetSql("DataManage.GetZgbmTzDshByJgsyCode"));
			// The parameter name carries a table prefix, unlike the other methods. Because OleDb
			// matches values by position, the code still fills the first placeholder in the stored
			// text.
			OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("@TZ_JGSY_DSH.JGSY_CODE", JGSY_CODE) };
			return DBHelperOleDb.Query(strSql.ToString(), parameters);
		}
		#endregion  BasicMethod
	}
}
