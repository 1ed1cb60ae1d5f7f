/*
 * Stores, reads and removes rows of the HZD table through the shared DBHelperOleDb helper, mapping
 * them to and from the Mimeza.OrgCertificate.Model.HZD model. Add and Update build their SQL from
 * only the model fields that are not null, adding one parameter for each placeholder in the order
 * it appears in the text. Exists, Delete, DeleteList and GetModel work on a single key, HZ_ID, or
 * a list of keys. GetList and GetHZD return DataSets for a caller-supplied filter or for one
 * JGSY_CODE with an optional HZ_TIME range. The class keeps no state between calls.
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
	/// 数据访问类:HZD
	/// </summary>
	public class HZDDAO
	{
		/// <summary>
		/// The class has no fields, so one instance can serve any number of calls, and calls need
		/// no set order.
		/// </summary>
		public HZDDAO()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string HZ_ID)
		{
			// Counts the rows whose HZ_ID matches the argument and hands the query to
			// DBHelperOleDb.Exists, which turns the count into the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from HZD");
			strSql.Append(" where HZ_ID=@HZ_ID ");
			// The key is bound as a VarChar of size 32, the same type and size Add, Update,
			// Delete, DeleteList and GetModel use for HZ_ID.
			OleDbParameter[] parameters = {
					new OleDbParameter("@HZ_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = HZ_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.HZD model)
		{
			// Builds the column list in strSql1 and the matching placeholder list in strSql2 side
			// by side, so the Nth column always lines up with the Nth placeholder and the Nth
			// parameter.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            // Parameters go into this list in the same order their placeholders are written,
            // because OLE DB binds parameters by position rather than by name.
            List<OleDbParameter> lparameters = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
			// A null field is left out of the column list, the placeholder list and the parameters
			// alike, so the inserted row gets whatever the table gives a column that is not
			// listed.
			if (model.HZ_ID != null)
			{
				strSql1.Append("HZ_ID,");
				strSql2.Append("@HZ_ID,");
                lparameters.Add(new OleDbParameter("@HZ_ID", OleDbType.VarChar,32));
                lparameters[lparameters.Count - 1].Value = model.HZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("@JGSY_CODE,");
                lparameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
                lparameters[lparameters.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.HZ_TIME != null)
			{
				strSql1.Append("HZ_TIME,");
				strSql2.Append("@HZ_TIME,");
                // Date parameters are created without a size, and the model's value is assigned as
                // it stands.
                lparameters.Add(new OleDbParameter("@HZ_TIME", OleDbType.Date));
                lparameters[lparameters.Count - 1].Value = model.HZ_TIME;
			}
			if (model.HZ_STATE != null)
			{
				strSql1.Append("HZ_STATE,");
				strSql2.Append("@HZ_STATE,");
                lparameters.Add(new OleDbParameter("@HZ_STATE", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_STATE;
			}
			if (model.HZ_CODE != null)
			{
				strSql1.Append("HZ_CODE,");
				strSql2.Append("@HZ_CODE,");
                lparameters.Add(new OleDbParameter("@HZ_CODE", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_CODE;
			}
			if (model.HZ_USEYEAR != null)
			{
				strSql1.Append("HZ_USEYEAR,");
				strSql2.Append("@HZ_USEYEAR,");
                lparameters.Add(new OleDbParameter("@HZ_USEYEAR", OleDbType.VarChar,10));
                lparameters[lparameters.Count - 1].Value = model.HZ_USEYEAR;
			}
			if (model.HZ_TYPE != null)
			{
				strSql1.Append("HZ_TYPE,");
				strSql2.Append("@HZ_TYPE,");
                lparameters.Add(new OleDbParameter("@HZ_TYPE", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_TYPE;
			}
			if (model.HZ_SH_USER != null)
			{
				strSql1.Append("HZ_SH_USER,");
				strSql2.Append("@HZ_SH_USER,");
                lparameters.Add(new OleDbParameter("@HZ_SH_USER", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_USER;
			}
			if (model.HZ_SH_BOSS != null)
			{
				strSql1.Append("HZ_SH_BOSS,");
				strSql2.Append("@HZ_SH_BOSS,");
                lparameters.Add(new OleDbParameter("@HZ_SH_BOSS", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_BOSS;
			}
			if (model.HZ_SH_DATE != null)
			{
				strSql1.Append("HZ_SH_DATE,");
				strSql2.Append("@HZ_SH_DATE,");
                lparameters.Add(new OleDbParameter("@HZ_SH_DATE", OleDbType.Date));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_DATE;
			}
			if (model.HZ_SH_INFO != null)
			{
				strSql1.Append("HZ_SH_INFO,");
				strSql2.Append("@HZ_SH_INFO,");
                // Size 0 sets no length here, so the length is taken from the value that is bound.
                lparameters.Add(new OleDbParameter("@HZ_SH_INFO", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_INFO;
			}
			if (model.HZ_SH_NOTE != null)
			{
				strSql1.Append("HZ_SH_NOTE,");
				strSql2.Append("@HZ_SH_NOTE,");
                lparameters.Add(new OleDbParameter("@HZ_SH_NOTE", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_NOTE;
			}
			if (model.HZ_SP_USER != null)
			{
				strSql1.Append("HZ_SP_USER,");
				strSql2.Append("@HZ_SP_USER,");
                lparameters.Add(new OleDbParameter("@HZ_SP_USER", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_USER;
			}
			if (model.HZ_SP_BOSS != null)
			{
				strSql1.Append("HZ_SP_BOSS,");
				strSql2.Append("@HZ_SP_BOSS,");
                lparameters.Add(new OleDbParameter("@HZ_SP_BOSS", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_BOSS;
			}
			if (model.HZ_SP_DATE != null)
			{
				strSql1.Append("HZ_SP_DATE,");
				strSql2.Append("@HZ_SP_DATE,");
                lparameters.Add(new OleDbParameter("@HZ_SP_DATE", OleDbType.Date));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_DATE;
			}
			if (model.HZ_SP_INFO != null)
			{
				strSql1.Append("HZ_SP_INFO,");
				strSql2.Append("@HZ_SP_INFO,");
                lparameters.Add(new OleDbParameter("@HZ_SP_INFO", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_INFO;
			}
			if (model.HZ_SP_NOTE != null)
			{
				strSql1.Append("HZ_SP_NOTE,");
				strSql2.Append("@HZ_SP_NOTE,");
                lparameters.Add(new OleDbParameter("@HZ_SP_NOTE", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_NOTE;
			}
			if (model.HZ_TEMP1 != null)
			{
				strSql1.Append("HZ_TEMP1,");
				strSql2.Append("@HZ_TEMP1,");
                lparameters.Add(new OleDbParameter("@HZ_TEMP1", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_TEMP1;
			}
			if (model.HZ_TEMP2 != null)
			{
				strSql1.Append("HZ_TEMP2,");
				strSql2.Append("@HZ_TEMP2,");
                lparameters.Add(new OleDbParameter("@HZ_TEMP2", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_TEMP2;
			}
			if (model.HZ_TEMP3 != null)
			{
				strSql1.Append("HZ_TEMP3,");
				strSql2.Append("@HZ_TEMP3,");
                lparameters.Add(new OleDbParameter("@HZ_TEMP3", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_TEMP3;
			}
			// The HZ_NSJGLD* fields are bound as 4-byte integers, like HZ_STATE and HZ_TYPE.
			if (model.HZ_NSJGLDZZBZ != null)
			{
				strSql1.Append("HZ_NSJGLDZZBZ,");
				strSql2.Append("@HZ_NSJGLDZZBZ,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZBZ", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZBZ;
			}
			if (model.HZ_NSJGLDZZSY != null)
			{
				strSql1.Append("HZ_NSJGLDZZSY,");
				strSql2.Append("@HZ_NSJGLDZZSY,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZSY", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZSY;
			}
			if (model.HZ_NSJGLDFZBZ != null)
			{
				strSql1.Append("HZ_NSJGLDFZBZ,");
				strSql2.Append("@HZ_NSJGLDFZBZ,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZBZ", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZBZ;
			}
			if (model.HZ_NSJGLDFZSY != null)
			{
				strSql1.Append("HZ_NSJGLDFZSY,");
				strSql2.Append("@HZ_NSJGLDFZSY,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZSY", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZSY;
			}
			if (model.HZ_NSJGLDZZNR != null)
			{
				strSql1.Append("HZ_NSJGLDZZNR,");
				strSql2.Append("@HZ_NSJGLDZZNR,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZNR", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZNR;
			}
			if (model.HZ_NSJGLDZZNM != null)
			{
				strSql1.Append("HZ_NSJGLDZZNM,");
				strSql2.Append("@HZ_NSJGLDZZNM,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZNM", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZNM;
			}
			if (model.HZ_NSJGLDFZNR != null)
			{
				strSql1.Append("HZ_NSJGLDFZNR,");
				strSql2.Append("@HZ_NSJGLDFZNR,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZNR", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZNR;
			}
			if (model.HZ_NSJGLDFZNM != null)
			{
				strSql1.Append("HZ_NSJGLDFZNM,");
				strSql2.Append("@HZ_NSJGLDFZNM,");
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZNM", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZNM;
			}
			if (model.YWSB_ID != null)
			{
				strSql1.Append("YWSB_ID,");
				strSql2.Append("@YWSB_ID,");
                // YWSB_ID is the last optional column and is not part of the key, so it can be
                // left out of an insert.
                lparameters.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar,255));
                lparameters[lparameters.Count - 1].Value = model.YWSB_ID;
			}
			// Every column and placeholder was written with a trailing comma, so the last one is
			// cut off here before the lists go inside the parentheses.
			if (strSql1.ToString().EndsWith(","))
				strSql1.Remove(strSql1.ToString().Length - 1, 1);
			if (strSql2.ToString().EndsWith(","))
				strSql2.Remove(strSql2.ToString().Length - 1, 1);
			// With only HZ_ID and HZ_STATE set, the text becomes "insert into HZD(HZ_ID,HZ_STATE)
			// values (@HZ_ID,@HZ_STATE)", with two parameters in that order.
			strSql.Append("insert into HZD(");
			// After the trim above, strSql1 no longer ends with a comma, so the else branch is
			// taken and the list is appended as it is.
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
			// Handled the same way as the column list, so both lists are trimmed the same way.
			if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");
			// The row count from ExecuteSql is not passed back, and the method returns nothing, so
			// a caller learns of a failure only through an exception from the helper.
			DBHelperOleDb.ExecuteSql(strSql.ToString(), lparameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.HZD model)
		{
			// Writes one "column = @column," entry into strTmpSql for each non-null field, then
			// adds the key condition at the end, so the statement changes only the row whose HZ_ID
			// matches.
			StringBuilder strSql = new StringBuilder();
			string strTmpSql = string.Empty;
            List<OleDbParameter> lparameters = new List<OleDbParameter>();
            // Holds the affected-row count that decides the returned bool.
            int rows = 0;
			// Null means "leave unchanged" here: a null field is not written at all, so this
			// method cannot set a column to NULL.
			if (model.JGSY_CODE != null)
			{
				strTmpSql += "JGSY_CODE = @JGSY_CODE,";
                lparameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
                lparameters[lparameters.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.HZ_TIME != null)
			{
				// HZ_TIME, like every other non-null field except HZ_ID, goes into the SET list.
				strTmpSql += "HZ_TIME = @HZ_TIME,";
                lparameters.Add(new OleDbParameter("@HZ_TIME", OleDbType.Date));
                lparameters[lparameters.Count - 1].Value = model.HZ_TIME;
			}
			if (model.HZ_STATE != null)
			{
				strTmpSql += "HZ_STATE = @HZ_STATE,";
                lparameters.Add(new OleDbParameter("@HZ_STATE", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_STATE;
			}
			if (model.HZ_CODE != null)
			{
				strTmpSql += "HZ_CODE = @HZ_CODE,";
                lparameters.Add(new OleDbParameter("@HZ_CODE", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_CODE;
			}
			if (model.HZ_USEYEAR != null)
			{
				strTmpSql += "HZ_USEYEAR = @HZ_USEYEAR,";
                lparameters.Add(new OleDbParameter("@HZ_USEYEAR", OleDbType.VarChar,10));
                lparameters[lparameters.Count - 1].Value = model.HZ_USEYEAR;
			}
			if (model.HZ_TYPE != null)
			{
				strTmpSql += "HZ_TYPE = @HZ_TYPE,";
                lparameters.Add(new OleDbParameter("@HZ_TYPE", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_TYPE;
			}
			if (model.HZ_SH_USER != null)
			{
				strTmpSql += "HZ_SH_USER = @HZ_SH_USER,";
                lparameters.Add(new OleDbParameter("@HZ_SH_USER", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_USER;
			}
			if (model.HZ_SH_BOSS != null)
			{
				strTmpSql += "HZ_SH_BOSS = @HZ_SH_BOSS,";
                lparameters.Add(new OleDbParameter("@HZ_SH_BOSS", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_BOSS;
			}
			if (model.HZ_SH_DATE != null)
			{
				strTmpSql += "HZ_SH_DATE = @HZ_SH_DATE,";
                lparameters.Add(new OleDbParameter("@HZ_SH_DATE", OleDbType.Date));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_DATE;
			}
			if (model.HZ_SH_INFO != null)
			{
				strTmpSql += "HZ_SH_INFO = @HZ_SH_INFO,";
                lparameters.Add(new OleDbParameter("@HZ_SH_INFO", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_INFO;
			}
			if (model.HZ_SH_NOTE != null)
			{
				strTmpSql += "HZ_SH_NOTE = @HZ_SH_NOTE,";
                lparameters.Add(new OleDbParameter("@HZ_SH_NOTE", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SH_NOTE;
			}
			if (model.HZ_SP_USER != null)
			{
				strTmpSql += "HZ_SP_USER = @HZ_SP_USER,";
                lparameters.Add(new OleDbParameter("@HZ_SP_USER", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_USER;
			}
			if (model.HZ_SP_BOSS != null)
			{
				strTmpSql += "HZ_SP_BOSS = @HZ_SP_BOSS,";
                lparameters.Add(new OleDbParameter("@HZ_SP_BOSS", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_BOSS;
			}
			if (model.HZ_SP_DATE != null)
			{
				strTmpSql += "HZ_SP_DATE = @HZ_SP_DATE,";
                lparameters.Add(new OleDbParameter("@HZ_SP_DATE", OleDbType.Date));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_DATE;
			}
			if (model.HZ_SP_INFO != null)
			{
				strTmpSql += "HZ_SP_INFO = @HZ_SP_INFO,";
                lparameters.Add(new OleDbParameter("@HZ_SP_INFO", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_INFO;
			}
			if (model.HZ_SP_NOTE != null)
			{
				strTmpSql += "HZ_SP_NOTE = @HZ_SP_NOTE,";
                lparameters.Add(new OleDbParameter("@HZ_SP_NOTE", OleDbType.VarChar,0));
                lparameters[lparameters.Count - 1].Value = model.HZ_SP_NOTE;
			}
			if (model.HZ_TEMP1 != null)
			{
				strTmpSql += "HZ_TEMP1 = @HZ_TEMP1,";
                lparameters.Add(new OleDbParameter("@HZ_TEMP1", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_TEMP1;
			}
			if (model.HZ_TEMP2 != null)
			{
				strTmpSql += "HZ_TEMP2 = @HZ_TEMP2,";
                lparameters.Add(new OleDbParameter("@HZ_TEMP2", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_TEMP2;
			}
			if (model.HZ_TEMP3 != null)
			{
				strTmpSql += "HZ_TEMP3 = @HZ_TEMP3,";
                lparameters.Add(new OleDbParameter("@HZ_TEMP3", OleDbType.VarChar,20));
                lparameters[lparameters.Count - 1].Value = model.HZ_TEMP3;
			}
			// The integer HZ_NSJGLD* fields follow the same rule: written only when they have a
			// value.
			if (model.HZ_NSJGLDZZBZ != null)
			{
				strTmpSql += "HZ_NSJGLDZZBZ = @HZ_NSJGLDZZBZ,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZBZ", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZBZ;
			}
			if (model.HZ_NSJGLDZZSY != null)
			{
				strTmpSql += "HZ_NSJGLDZZSY = @HZ_NSJGLDZZSY,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZSY", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZSY;
			}
			if (model.HZ_NSJGLDFZBZ != null)
			{
				strTmpSql += "HZ_NSJGLDFZBZ = @HZ_NSJGLDFZBZ,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZBZ", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZBZ;
			}
			if (model.HZ_NSJGLDFZSY != null)
			{
				strTmpSql += "HZ_NSJGLDFZSY = @HZ_NSJGLDFZSY,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZSY", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZSY;
			}
			if (model.HZ_NSJGLDZZNR != null)
			{
				strTmpSql += "HZ_NSJGLDZZNR = @HZ_NSJGLDZZNR,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZNR", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZNR;
			}
			if (model.HZ_NSJGLDZZNM != null)
			{
				strTmpSql += "HZ_NSJGLDZZNM = @HZ_NSJGLDZZNM,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDZZNM", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDZZNM;
			}
			if (model.HZ_NSJGLDFZNR != null)
			{
				strTmpSql += "HZ_NSJGLDFZNR = @HZ_NSJGLDFZNR,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZNR", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZNR;
			}
			if (model.HZ_NSJGLDFZNM != null)
			{
				strTmpSql += "HZ_NSJGLDFZNM = @HZ_NSJGLDFZNM,";
                lparameters.Add(new OleDbParameter("@HZ_NSJGLDFZNM", OleDbType.Integer,4));
                lparameters[lparameters.Count - 1].Value = model.HZ_NSJGLDFZNM;
			}
			if (model.YWSB_ID != null)
			{
				strTmpSql += "YWSB_ID = @YWSB_ID,";
                lparameters.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar,255));
                lparameters[lparameters.Count - 1].Value = model.YWSB_ID;
			}
			// HZ_ID is added after every SET parameter, because its placeholder is the last one in
			// the text, in the WHERE clause, and binding is by position.
			if (model.HZ_ID != null)
			{
                lparameters.Add(new OleDbParameter("@HZ_ID", OleDbType.VarChar, 32));
                lparameters[lparameters.Count - 1].Value = model.HZ_ID;
			}
			// If JGSY_CODE and HZ_STATE are set, the text becomes "update HZD set JGSY_CODE =
			// @JGSY_CODE,HZ_STATE = @HZ_STATE where HZ_ID=@HZ_ID ".
			strSql.Append("update HZD set ");
			// Removes the trailing comma left by the last SET entry.
			if (strTmpSql.EndsWith(","))
			{
				strSql.Append(strTmpSql.Remove(strTmpSql.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strTmpSql.ToString());
			}
			strSql.Append(" where HZ_ID=@HZ_ID ");
			// The call returns the number of affected rows, and that count alone decides the
			// result.
			rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), lparameters.ToArray());
			// True means at least one row matched HZ_ID and was written; false means none matched.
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
		public bool Delete(string HZ_ID)
		{
			
			// Removes the rows whose HZ_ID equals the argument, using a single bound parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from HZD ");
			strSql.Append(" where HZ_ID=@HZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@HZ_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = HZ_ID;

			// The result is true when at least one row was deleted and false when no row had that
			// key.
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
		public bool DeleteList(string HZ_IDlist )
		{
			// Accepts a comma-separated list of keys and turns each key into its own numbered
			// parameter, so the values themselves never become part of the SQL text.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strIn = new StringBuilder();
			List<OleDbParameter> lparameters = new List<OleDbParameter>();
			// A null list is treated as empty, so it reaches the zero-parameter return below
			// without running a query.
			foreach (string strId in (HZ_IDlist ?? string.Empty).Split(','))
			{
				// Spaces are trimmed first and then single quotes, so both a and 'a' give a;
				// spaces inside the quotes are kept, so ' a' gives a space followed by a.
				string strValue = strId.Trim().Trim('\'');
				if (strValue.Length == 0)
					continue;
				// The placeholder name is taken from the list count before the Add, so for "'x',
				// y" the placeholders are @HZ_ID0,@HZ_ID1, with values x and y.
				strIn.Append(strIn.Length > 0 ? "," : "");
				strIn.Append("@HZ_ID" + lparameters.Count);
				// The count is read again before the Add runs, so the parameter name matches the
				// placeholder written just above.
				lparameters.Add(new OleDbParameter("@HZ_ID" + lparameters.Count, OleDbType.VarChar, 32));
				lparameters[lparameters.Count - 1].Value = strValue;
			}
			// With no usable key, false is returned and no statement is run, which keeps "in ()"
			// from ever being sent.
			if (lparameters.Count == 0)
			{
				return false;
			}
			strSql.Append("delete from HZD ");
			// The placeholder list goes between the parentheses, giving for example "where HZ_ID
			// in (@HZ_ID0,@HZ_ID1)".
			strSql.Append(" where HZ_ID in ("+strIn.ToString() + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), lparameters.ToArray());
			// True when at least one listed key matched a row, even if other keys matched none.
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
		public Mimeza.OrgCertificate.Model.HZD GetModel(string HZ_ID)
		{
			
			// Selects every column of the row with the given key and copies each non-empty value
			// into a new model, converting dates and integers from their text form.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select HZ_ID,JGSY_CODE,HZ_TIME,HZ_STATE,HZ_CODE,HZ_USEYEAR,HZ_TYPE,HZ_SH_USER,HZ_SH_BOSS,HZ_SH_DATE,HZ_SH_INFO,HZ_SH_NOTE,HZ_SP_USER,HZ_SP_BOSS,HZ_SP_DATE,HZ_SP_INFO,HZ_SP_NOTE,HZ_TEMP1,HZ_TEMP2,HZ_TEMP3,HZ_NSJGLDZZBZ,HZ_NSJGLDZZSY,HZ_NSJGLDFZBZ,HZ_NSJGLDFZSY,HZ_NSJGLDZZNR,HZ_NSJGLDZZNM,HZ_NSJGLDFZNR,HZ_NSJGLDFZNM,YWSB_ID from HZD ");
			strSql.Append(" where HZ_ID=@HZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@HZ_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = HZ_ID;

			// The model is made before the query runs, but it is returned only when a row is
			// found.
			Mimeza.OrgCertificate.Model.HZD model=new Mimeza.OrgCertificate.Model.HZD();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row of the first table is read; any further rows are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL comes back as DBNull, whose ToString is empty, so the check
				// skips it and the model property keeps its default value.
				if(ds.Tables[0].Rows[0]["HZ_ID"]!=null && ds.Tables[0].Rows[0]["HZ_ID"].ToString()!="")
				{
					model.HZ_ID=ds.Tables[0].Rows[0]["HZ_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_TIME"]!=null && ds.Tables[0].Rows[0]["HZ_TIME"].ToString()!="")
				{
					// The value goes through its string form and DateTime.Parse, so the conversion
					// follows the current culture's date format and throws if the text cannot be
					// parsed.
					model.HZ_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_STATE"]!=null && ds.Tables[0].Rows[0]["HZ_STATE"].ToString()!="")
				{
					// int.Parse throws a FormatException if the stored text is not a whole number.
					model.HZ_STATE=int.Parse(ds.Tables[0].Rows[0]["HZ_STATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_CODE"]!=null && ds.Tables[0].Rows[0]["HZ_CODE"].ToString()!="")
				{
					model.HZ_CODE=ds.Tables[0].Rows[0]["HZ_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_USEYEAR"]!=null && ds.Tables[0].Rows[0]["HZ_USEYEAR"].ToString()!="")
				{
					model.HZ_USEYEAR=ds.Tables[0].Rows[0]["HZ_USEYEAR"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_TYPE"]!=null && ds.Tables[0].Rows[0]["HZ_TYPE"].ToString()!="")
				{
					model.HZ_TYPE=int.Parse(ds.Tables[0].Rows[0]["HZ_TYPE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_SH_USER"]!=null && ds.Tables[0].Rows[0]["HZ_SH_USER"].ToString()!="")
				{
					model.HZ_SH_USER=ds.Tables[0].Rows[0]["HZ_SH_USER"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_SH_BOSS"]!=null && ds.Tables[0].Rows[0]["HZ_SH_BOSS"].ToString()!="")
				{
					model.HZ_SH_BOSS=ds.Tables[0].Rows[0]["HZ_SH_BOSS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_SH_DATE"]!=null && ds.Tables[0].Rows[0]["HZ_SH_DATE"].ToString()!="")
				{
					model.HZ_SH_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_SH_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_SH_INFO"]!=null && ds.Tables[0].Rows[0]["HZ_SH_INFO"].ToString()!="")
				{
					model.HZ_SH_INFO=ds.Tables[0].Rows[0]["HZ_SH_INFO"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_SH_NOTE"]!=null && ds.Tables[0].Rows[0]["HZ_SH_NOTE"].ToString()!="")
				{
					model.HZ_SH_NOTE=ds.Tables[0].Rows[0]["HZ_SH_NOTE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_SP_USER"]!=null && ds.Tables[0].Rows[0]["HZ_SP_USER"].ToString()!="")
				{
					model.HZ_SP_USER=ds.Tables[0].Rows[0]["HZ_SP_USER"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_SP_BOSS"]!=null && ds.Tables[0].Rows[0]["HZ_SP_BOSS"].ToString()!="")
				{
					model.HZ_SP_BOSS=ds.Tables[0].Rows[0]["HZ_SP_BOSS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_SP_DATE"]!=null && ds.Tables[0].Rows[0]["HZ_SP_DATE"].ToString()!="")
				{
					model.HZ_SP_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_SP_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_SP_INFO"]!=null && ds.Tables[0].Rows[0]["HZ_SP_INFO"].ToString()!="")
				{
					model.HZ_SP_INFO=ds.Tables[0].Rows[0]["HZ_SP_INFO"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_SP_NOTE"]!=null && ds.Tables[0].Rows[0]["HZ_SP_NOTE"].ToString()!="")
				{
					model.HZ_SP_NOTE=ds.Tables[0].Rows[0]["HZ_SP_NOTE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_TEMP1"]!=null && ds.Tables[0].Rows[0]["HZ_TEMP1"].ToString()!="")
				{
					model.HZ_TEMP1=ds.Tables[0].Rows[0]["HZ_TEMP1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_TEMP2"]!=null && ds.Tables[0].Rows[0]["HZ_TEMP2"].ToString()!="")
				{
					model.HZ_TEMP2=ds.Tables[0].Rows[0]["HZ_TEMP2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_TEMP3"]!=null && ds.Tables[0].Rows[0]["HZ_TEMP3"].ToString()!="")
				{
					model.HZ_TEMP3=ds.Tables[0].Rows[0]["HZ_TEMP3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDZZBZ"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZBZ"].ToString()!="")
				{
					// Every HZ_NSJGLD* column is read the same way, as an integer parsed from
					// text.
					model.HZ_NSJGLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDZZSY"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZSY"].ToString()!="")
				{
					model.HZ_NSJGLDZZSY=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDFZBZ"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZBZ"].ToString()!="")
				{
					model.HZ_NSJGLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDFZSY"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZSY"].ToString()!="")
				{
					model.HZ_NSJGLDFZSY=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDZZNR"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZNR"].ToString()!="")
				{
					model.HZ_NSJGLDZZNR=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZNR"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDZZNM"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZNM"].ToString()!="")
				{
					model.HZ_NSJGLDZZNM=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZNM"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDFZNR"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZNR"].ToString()!="")
				{
					model.HZ_NSJGLDFZNR=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZNR"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NSJGLDFZNM"]!=null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZNM"].ToString()!="")
				{
					model.HZ_NSJGLDFZNM=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZNM"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YWSB_ID"]!=null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString()!="")
				{
					model.YWSB_ID=ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
				}
				// The returned model has a value set for each column that was not NULL or empty in
				// the found row.
				return model;
			}
			else
			{
				// Null, not an empty model, signals that no row has this key.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all HZD columns for the rows matching a filter the caller writes as SQL
			// text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select HZ_ID,JGSY_CODE,HZ_TIME,HZ_STATE,HZ_CODE,HZ_USEYEAR,HZ_TYPE,HZ_SH_USER,HZ_SH_BOSS,HZ_SH_DATE,HZ_SH_INFO,HZ_SH_NOTE,HZ_SP_USER,HZ_SP_BOSS,HZ_SP_DATE,HZ_SP_INFO,HZ_SP_NOTE,HZ_TEMP1,HZ_TEMP2,HZ_TEMP3,HZ_NSJGLDZZBZ,HZ_NSJGLDZZSY,HZ_NSJGLDFZBZ,HZ_NSJGLDFZSY,HZ_NSJGLDZZNR,HZ_NSJGLDZZNM,HZ_NSJGLDFZNR,HZ_NSJGLDFZNM,YWSB_ID ");
			strSql.Append(" FROM HZD ");
			// "where 1=1" lets an empty filter return every row, and means a non-empty filter must
			// itself begin with "and", for example " and HZ_STATE=1".
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			// The query runs without parameters, so any values in strWhere must already be written
			// into its text.
			return DBHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 按组织机构代码查询证书表
        /// </summary>
        /// <param name="jgsy_code">组织机构代码</param>
        /// <returns>证书数据表</returns>
        public DataSet GetHZD(string jgsy_code, string dateStart, string dateEnd)
        {
            // Returns the rows for one JGSY_CODE, with an optional HZ_TIME range, newest first.
            StringBuilder strSql = new StringBuilder();
            // The base statement is read from configuration under the key
            // DataManage.GetHzdByJgsyCode, and the range filter and ORDER BY clause below are
            // appended to its end.
            strSql.Append(SqlConfig.GetSql("DataManage.GetHzdByJgsyCode"));
            StringBuilder strTmpSql = new StringBuilder();
            List<OleDbParameter> lparameters = new List<OleDbParameter>();

            // This parameter is added first so that it lines up with the first placeholder in the
            // configured statement.
            lparameters.Add(new OleDbParameter("@jgsyt_code", jgsy_code));

            // dateStart and dateEnd must both be non-null; an empty string means no bound on that
            // side, and if both are empty no time filter is added.
            if (dateStart.Length > 0 && dateEnd.Length > 0)
            {
                strTmpSql.Append(" and HZ_TIME between @dateStart and  @dateEnd ");
                // Padding to 00:00:00 and 23:59:59 makes the range cover the whole of both days,
                // so an end date of X includes rows stamped late on day X.
                lparameters.Add(new OleDbParameter("#@dateStart#", dateStart + " 00:00:00"));
                lparameters.Add(new OleDbParameter("#@dateEnd#", dateEnd + " 23:59:59"));
            }
            else if (dateStart.Length > 0 && dateEnd.Length < 1)
            {
                // With only a start date, the filter is an open-ended lower bound starting at the
                // beginning of that day.
                strTmpSql.Append(" and HZ_TIME >=@dateStart ");
                lparameters.Add(new OleDbParameter("#@dateStart#", dateStart + " 00:00:00"));
            }
            else if (dateStart.Length < 1 && dateEnd.Length > 0)
            {
                // With only an end date, the filter is an upper bound that ends at the last second
                // of that day.
                strTmpSql.Append(" and HZ_TIME <=@dateEnd");
                lparameters.Add(new OleDbParameter("#@dateEnd#", dateEnd + " 23:59:59"));
            }

            strSql.Append(strTmpSql);
            // Sorts by HZ_TIME descending and then by HZ_CODE ascending, so rows with the same
            // time stay in a fixed order.
            strSql.Append(" order by HZ_TIME desc , HZ_CODE asc");

            // The code parameter and any date parameters are passed in the order they were added,
            // which matches the order of their placeholders in the text.
            return DBHelperOleDb.Query(strSql.ToString(), lparameters.ToArray());
        }
		#endregion  BasicMethod
	}
}
