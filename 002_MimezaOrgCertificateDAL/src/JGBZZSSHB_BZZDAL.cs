/*
 * Moves rows of the JGBZZSSHB_BZZ table to and from Model.JGBZZSSHB_BZZ objects, keyed by the
 * string BZZ_ID, and sends every statement through the static DBHelperOleDb helper. Add and Update
 * build their SQL from only the model properties that are not null. Each included column gets an
 * OleDbParameter appended in the same order as its placeholder, so the text and the parameter list
 * stay aligned. GetModel, GetList and GetListByPage read rows back, and GetModel turns the first
 * matching row into a model through DataRowToModel. The class keeps no fields, so its methods
 * share nothing but the helper they call.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:JGBZZSSHB_BZZ
	/// </summary>
	public class JGBZZSSHB_BZZDAL
	{
		public JGBZZSSHB_BZZDAL()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BZZ_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JGBZZSSHB_BZZ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			// The key is passed as a VarChar parameter declared with size 32, the same declaration
			// Add, Update, Delete and GetModel give @BZZ_ID, instead of being written into the
			// statement text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32)};
			parameters[0].Value = BZZ_ID;

			// The query returns a single count, and DBHelperOleDb.Exists decides how that count
			// becomes the returned bool.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ model)
		{
			// strSql receives the finished statement, strSql1 collects the column list and strSql2
			// the matching placeholder list. They stay separate until the end because neither list
			// is known until every property has been checked.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// parameters grows in step with the two lists, so the nth column, the nth placeholder
			// and the nth parameter always describe the same field.
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			// Each block below follows one pattern: when the property is not null, append the
			// column name and its placeholder, each with a trailing comma, then add a typed
			// parameter and set Value on the entry just added at index Count-1. A null property
			// leaves the column out of the insert entirely. For example, a model with only BZZ_ID
			// and TZ_ID set yields 'BZZ_ID,TZ_ID,' and '@BZZ_ID,@TZ_ID,' with two parameters.
			if (model.BZZ_ID != null)
			{
				strSql1.Append("BZZ_ID,");
				strSql2.Append("@BZZ_ID,");
				// Unlike Update, Add treats BZZ_ID like any other column and includes it only when
				// it is set.
				parameters.Add(new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32));
				// Count-1 addresses the parameter added on the line before, so Value is always set
				// on the newest entry and never on an earlier one.
				parameters[parameters.Count-1].Value = model.BZZ_ID;
			}
			if (model.TZ_ID != null)
			{
				strSql1.Append("TZ_ID,");
				strSql2.Append("@TZ_ID,");
				parameters.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar,38));
				parameters[parameters.Count-1].Value = model.TZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("@JGSY_CODE,");
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			if (model.TZ_APPROVEWH != null)
			{
				strSql1.Append("TZ_APPROVEWH,");
				strSql2.Append("@TZ_APPROVEWH,");
				parameters.Add(new OleDbParameter("@TZ_APPROVEWH", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.TZ_APPROVEWH;
			}
			if (model.TYPE_SHOWSTATES != null)
			{
				strSql1.Append("TYPE_SHOWSTATES,");
				strSql2.Append("@TYPE_SHOWSTATES,");
				parameters.Add(new OleDbParameter("@TYPE_SHOWSTATES", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.TYPE_SHOWSTATES;
			}
			if (model.PRINT_STATES != null)
			{
				strSql1.Append("PRINT_STATES,");
				strSql2.Append("@PRINT_STATES,");
				// PRINT_STATES is declared with a maximum of 2 characters, the narrowest text
				// parameter in this insert.
				parameters.Add(new OleDbParameter("@PRINT_STATES", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.PRINT_STATES;
			}
			if (model.PRINT_TIME != null)
			{
				strSql1.Append("PRINT_TIME,");
				strSql2.Append("@PRINT_TIME,");
				// Date parameters take the model's date value and carry no size argument;
				// PRINT_TIME and CREATEDATE are the only two in this insert.
				parameters.Add(new OleDbParameter("@PRINT_TIME", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.PRINT_TIME;
			}
			if (model.BZLJ_HJ != null)
			{
				strSql1.Append("BZLJ_HJ,");
				strSql2.Append("@BZLJ_HJ,");
				// Every column from here on except CREATEDATE (Date) and CREATEMAN (VarChar 40) is
				// bound as a 4-byte Integer, including SHSJ and BZ.
				parameters.Add(new OleDbParameter("@BZLJ_HJ", OleDbType.Integer,4));
				// The property is compared with null above, so it is a nullable int; when it holds
				// a value, Value receives that value boxed as an int.
				parameters[parameters.Count-1].Value = model.BZLJ_HJ;
			}
			if (model.BZLJ_ZJ != null)
			{
				strSql1.Append("BZLJ_ZJ,");
				strSql2.Append("@BZLJ_ZJ,");
				parameters.Add(new OleDbParameter("@BZLJ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.BZLJ_ZJ;
			}
			if (model.XZ_HJ != null)
			{
				strSql1.Append("XZ_HJ,");
				strSql2.Append("@XZ_HJ,");
				parameters.Add(new OleDbParameter("@XZ_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.XZ_HJ;
			}
			if (model.XZ_ZJ != null)
			{
				strSql1.Append("XZ_ZJ,");
				strSql2.Append("@XZ_ZJ,");
				parameters.Add(new OleDbParameter("@XZ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.XZ_ZJ;
			}
			if (model.SY_HJ != null)
			{
				strSql1.Append("SY_HJ,");
				strSql2.Append("@SY_HJ,");
				parameters.Add(new OleDbParameter("@SY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SY_HJ;
			}
			if (model.SY_ZJ != null)
			{
				strSql1.Append("SY_ZJ,");
				strSql2.Append("@SY_ZJ,");
				parameters.Add(new OleDbParameter("@SY_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SY_ZJ;
			}
			if (model.GQ_HJ != null)
			{
				strSql1.Append("GQ_HJ,");
				strSql2.Append("@GQ_HJ,");
				parameters.Add(new OleDbParameter("@GQ_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.GQ_HJ;
			}
			if (model.GQ_ZJ != null)
			{
				strSql1.Append("GQ_ZJ,");
				strSql2.Append("@GQ_ZJ,");
				parameters.Add(new OleDbParameter("@GQ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.GQ_ZJ;
			}
			if (model.JGQT_HJ != null)
			{
				strSql1.Append("JGQT_HJ,");
				strSql2.Append("@JGQT_HJ,");
				parameters.Add(new OleDbParameter("@JGQT_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JGQT_HJ;
			}
			if (model.JGQT_ZJ != null)
			{
				strSql1.Append("JGQT_ZJ,");
				strSql2.Append("@JGQT_ZJ,");
				parameters.Add(new OleDbParameter("@JGQT_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JGQT_ZJ;
			}
			if (model.DWLDZS_HJ != null)
			{
				strSql1.Append("DWLDZS_HJ,");
				strSql2.Append("@DWLDZS_HJ,");
				parameters.Add(new OleDbParameter("@DWLDZS_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.DWLDZS_HJ;
			}
			if (model.DWLDZS_ZJ != null)
			{
				strSql1.Append("DWLDZS_ZJ,");
				strSql2.Append("@DWLDZS_ZJ,");
				parameters.Add(new OleDbParameter("@DWLDZS_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.DWLDZS_ZJ;
			}
			if (model.NSJGS_HJ != null)
			{
				strSql1.Append("NSJGS_HJ,");
				strSql2.Append("@NSJGS_HJ,");
				parameters.Add(new OleDbParameter("@NSJGS_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGS_HJ;
			}
			if (model.NSJGS_ZJ != null)
			{
				strSql1.Append("NSJGS_ZJ,");
				strSql2.Append("@NSJGS_ZJ,");
				parameters.Add(new OleDbParameter("@NSJGS_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGS_ZJ;
			}
			if (model.NSJGLDZS_HJ != null)
			{
				strSql1.Append("NSJGLDZS_HJ,");
				strSql2.Append("@NSJGLDZS_HJ,");
				parameters.Add(new OleDbParameter("@NSJGLDZS_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGLDZS_HJ;
			}
			if (model.NSJGLDZS_ZJ != null)
			{
				strSql1.Append("NSJGLDZS_ZJ,");
				strSql2.Append("@NSJGLDZS_ZJ,");
				parameters.Add(new OleDbParameter("@NSJGLDZS_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGLDZS_ZJ;
			}
			if (model.SHSJ != null)
			{
				strSql1.Append("SHSJ,");
				strSql2.Append("@SHSJ,");
				parameters.Add(new OleDbParameter("@SHSJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SHSJ;
			}
			if (model.BZ != null)
			{
				strSql1.Append("BZ,");
				strSql2.Append("@BZ,");
				parameters.Add(new OleDbParameter("@BZ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.BZ;
			}
			if (model.CREATEDATE != null)
			{
				strSql1.Append("CREATEDATE,");
				strSql2.Append("@CREATEDATE,");
				parameters.Add(new OleDbParameter("@CREATEDATE", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.CREATEDATE;
			}
			if (model.CREATEMAN != null)
			{
				strSql1.Append("CREATEMAN,");
				strSql2.Append("@CREATEMAN,");
				// CREATEMAN is the last text column of the insert, declared with a maximum of 40
				// characters.
				parameters.Add(new OleDbParameter("@CREATEMAN", OleDbType.VarChar,40));
				parameters[parameters.Count-1].Value = model.CREATEMAN;
			}
			// The ZF_ columns come in two runs of five, all _HJ before all _ZJ. Their position in
			// the lists does not matter to the database as long as column, placeholder and
			// parameter are appended together.
			if (model.ZF_GA_HJ != null)
			{
				strSql1.Append("ZF_GA_HJ,");
				strSql2.Append("@ZF_GA_HJ,");
				parameters.Add(new OleDbParameter("@ZF_GA_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_GA_HJ;
			}
			if (model.ZF_JCY_HJ != null)
			{
				strSql1.Append("ZF_JCY_HJ,");
				strSql2.Append("@ZF_JCY_HJ,");
				parameters.Add(new OleDbParameter("@ZF_JCY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_JCY_HJ;
			}
			if (model.ZF_FY_HJ != null)
			{
				strSql1.Append("ZF_FY_HJ,");
				strSql2.Append("@ZF_FY_HJ,");
				parameters.Add(new OleDbParameter("@ZF_FY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_FY_HJ;
			}
			if (model.ZF_SF_HJ != null)
			{
				strSql1.Append("ZF_SF_HJ,");
				strSql2.Append("@ZF_SF_HJ,");
				parameters.Add(new OleDbParameter("@ZF_SF_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_SF_HJ;
			}
			if (model.ZF_AQ_HJ != null)
			{
				strSql1.Append("ZF_AQ_HJ,");
				strSql2.Append("@ZF_AQ_HJ,");
				parameters.Add(new OleDbParameter("@ZF_AQ_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_AQ_HJ;
			}
			if (model.ZF_GA_ZJ != null)
			{
				strSql1.Append("ZF_GA_ZJ,");
				strSql2.Append("@ZF_GA_ZJ,");
				parameters.Add(new OleDbParameter("@ZF_GA_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_GA_ZJ;
			}
			if (model.ZF_JCY_ZJ != null)
			{
				strSql1.Append("ZF_JCY_ZJ,");
				strSql2.Append("@ZF_JCY_ZJ,");
				parameters.Add(new OleDbParameter("@ZF_JCY_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_JCY_ZJ;
			}
			if (model.ZF_FY_ZJ != null)
			{
				strSql1.Append("ZF_FY_ZJ,");
				strSql2.Append("@ZF_FY_ZJ,");
				parameters.Add(new OleDbParameter("@ZF_FY_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_FY_ZJ;
			}
			if (model.ZF_SF_ZJ != null)
			{
				strSql1.Append("ZF_SF_ZJ,");
				strSql2.Append("@ZF_SF_ZJ,");
				parameters.Add(new OleDbParameter("@ZF_SF_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_SF_ZJ;
			}
			if (model.ZF_AQ_ZJ != null)
			{
				strSql1.Append("ZF_AQ_ZJ,");
				strSql2.Append("@ZF_AQ_ZJ,");
				parameters.Add(new OleDbParameter("@ZF_AQ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_AQ_ZJ;
			}
			// QEBK, CEBT and JFZL follow the same split, three _HJ columns and then three _ZJ
			// columns, all as Integer parameters.
			if (model.QEBK_HJ != null)
			{
				strSql1.Append("QEBK_HJ,");
				strSql2.Append("@QEBK_HJ,");
				parameters.Add(new OleDbParameter("@QEBK_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.QEBK_HJ;
			}
			if (model.CEBT_HJ != null)
			{
				strSql1.Append("CEBT_HJ,");
				strSql2.Append("@CEBT_HJ,");
				parameters.Add(new OleDbParameter("@CEBT_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.CEBT_HJ;
			}
			if (model.JFZL_HJ != null)
			{
				strSql1.Append("JFZL_HJ,");
				strSql2.Append("@JFZL_HJ,");
				parameters.Add(new OleDbParameter("@JFZL_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JFZL_HJ;
			}
			if (model.QEBK_ZJ != null)
			{
				strSql1.Append("QEBK_ZJ,");
				strSql2.Append("@QEBK_ZJ,");
				parameters.Add(new OleDbParameter("@QEBK_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.QEBK_ZJ;
			}
			if (model.CEBT_ZJ != null)
			{
				strSql1.Append("CEBT_ZJ,");
				strSql2.Append("@CEBT_ZJ,");
				parameters.Add(new OleDbParameter("@CEBT_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.CEBT_ZJ;
			}
			if (model.JFZL_ZJ != null)
			{
				strSql1.Append("JFZL_ZJ,");
				strSql2.Append("@JFZL_ZJ,");
				parameters.Add(new OleDbParameter("@JFZL_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JFZL_ZJ;
			}
			// The statement is assembled only now. Remove drops the single trailing comma from
			// each list, turning 'BZZ_ID,TZ_ID,' into 'BZZ_ID,TZ_ID'. If every property is null,
			// both lists are empty and Remove(-1,1) throws ArgumentOutOfRangeException before any
			// SQL is sent.
			strSql.Append("insert into JGBZZSSHB_BZZ(");
			strSql.Append(strSql1.Remove(strSql1.Length-1,1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.Remove(strSql2.Length-1,1));
			strSql.Append(")");

			// The array keeps the order in which the list was built, matching the placeholders
			// from left to right. ExecuteSql returns the affected row count, and any count above
			// zero is reported as true.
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
		public bool Update(Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ model)
		{
			// Update keeps one string of 'column = @column,' pairs instead of the two lists Add
			// uses, because each assignment carries its own name and placeholder.
			StringBuilder strSql=new StringBuilder();
			string tmpStr = string.Empty;
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			// Only non-null properties are assigned, so a null property leaves the stored value as
			// it was, and this method cannot write NULL into a column. BZZ_ID has no block here
			// because it is the key the WHERE clause matches on.
			if (model.TZ_ID != null)
			{
				tmpStr += "TZ_ID = @TZ_ID,";
				parameters.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar,38));
				parameters[parameters.Count-1].Value = model.TZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
				tmpStr += "JGSY_CODE = @JGSY_CODE,";
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			if (model.TZ_APPROVEWH != null)
			{
				tmpStr += "TZ_APPROVEWH = @TZ_APPROVEWH,";
				parameters.Add(new OleDbParameter("@TZ_APPROVEWH", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.TZ_APPROVEWH;
			}
			if (model.TYPE_SHOWSTATES != null)
			{
				tmpStr += "TYPE_SHOWSTATES = @TYPE_SHOWSTATES,";
				parameters.Add(new OleDbParameter("@TYPE_SHOWSTATES", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.TYPE_SHOWSTATES;
			}
			if (model.PRINT_STATES != null)
			{
				tmpStr += "PRINT_STATES = @PRINT_STATES,";
				parameters.Add(new OleDbParameter("@PRINT_STATES", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.PRINT_STATES;
			}
			if (model.PRINT_TIME != null)
			{
				tmpStr += "PRINT_TIME = @PRINT_TIME,";
				parameters.Add(new OleDbParameter("@PRINT_TIME", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.PRINT_TIME;
			}
			if (model.BZLJ_HJ != null)
			{
				// The count columns use the same Integer size-4 parameters as in Add, so each
				// column is declared the same way on insert and on update.
				tmpStr += "BZLJ_HJ = @BZLJ_HJ,";
				parameters.Add(new OleDbParameter("@BZLJ_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.BZLJ_HJ;
			}
			if (model.BZLJ_ZJ != null)
			{
				tmpStr += "BZLJ_ZJ = @BZLJ_ZJ,";
				parameters.Add(new OleDbParameter("@BZLJ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.BZLJ_ZJ;
			}
			if (model.XZ_HJ != null)
			{
				tmpStr += "XZ_HJ = @XZ_HJ,";
				parameters.Add(new OleDbParameter("@XZ_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.XZ_HJ;
			}
			if (model.XZ_ZJ != null)
			{
				tmpStr += "XZ_ZJ = @XZ_ZJ,";
				parameters.Add(new OleDbParameter("@XZ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.XZ_ZJ;
			}
			if (model.SY_HJ != null)
			{
				tmpStr += "SY_HJ = @SY_HJ,";
				parameters.Add(new OleDbParameter("@SY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SY_HJ;
			}
			if (model.SY_ZJ != null)
			{
				tmpStr += "SY_ZJ = @SY_ZJ,";
				parameters.Add(new OleDbParameter("@SY_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SY_ZJ;
			}
			if (model.GQ_HJ != null)
			{
				tmpStr += "GQ_HJ = @GQ_HJ,";
				parameters.Add(new OleDbParameter("@GQ_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.GQ_HJ;
			}
			if (model.GQ_ZJ != null)
			{
				tmpStr += "GQ_ZJ = @GQ_ZJ,";
				parameters.Add(new OleDbParameter("@GQ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.GQ_ZJ;
			}
			if (model.JGQT_HJ != null)
			{
				tmpStr += "JGQT_HJ = @JGQT_HJ,";
				parameters.Add(new OleDbParameter("@JGQT_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JGQT_HJ;
			}
			if (model.JGQT_ZJ != null)
			{
				tmpStr += "JGQT_ZJ = @JGQT_ZJ,";
				parameters.Add(new OleDbParameter("@JGQT_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JGQT_ZJ;
			}
			if (model.DWLDZS_HJ != null)
			{
				tmpStr += "DWLDZS_HJ = @DWLDZS_HJ,";
				parameters.Add(new OleDbParameter("@DWLDZS_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.DWLDZS_HJ;
			}
			if (model.DWLDZS_ZJ != null)
			{
				tmpStr += "DWLDZS_ZJ = @DWLDZS_ZJ,";
				parameters.Add(new OleDbParameter("@DWLDZS_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.DWLDZS_ZJ;
			}
			if (model.NSJGS_HJ != null)
			{
				tmpStr += "NSJGS_HJ = @NSJGS_HJ,";
				parameters.Add(new OleDbParameter("@NSJGS_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGS_HJ;
			}
			if (model.NSJGS_ZJ != null)
			{
				tmpStr += "NSJGS_ZJ = @NSJGS_ZJ,";
				parameters.Add(new OleDbParameter("@NSJGS_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGS_ZJ;
			}
			if (model.NSJGLDZS_HJ != null)
			{
				tmpStr += "NSJGLDZS_HJ = @NSJGLDZS_HJ,";
				parameters.Add(new OleDbParameter("@NSJGLDZS_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGLDZS_HJ;
			}
			if (model.NSJGLDZS_ZJ != null)
			{
				tmpStr += "NSJGLDZS_ZJ = @NSJGLDZS_ZJ,";
				parameters.Add(new OleDbParameter("@NSJGLDZS_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.NSJGLDZS_ZJ;
			}
			if (model.SHSJ != null)
			{
				tmpStr += "SHSJ = @SHSJ,";
				parameters.Add(new OleDbParameter("@SHSJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SHSJ;
			}
			if (model.BZ != null)
			{
				tmpStr += "BZ = @BZ,";
				parameters.Add(new OleDbParameter("@BZ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.BZ;
			}
			if (model.CREATEDATE != null)
			{
				tmpStr += "CREATEDATE = @CREATEDATE,";
				parameters.Add(new OleDbParameter("@CREATEDATE", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.CREATEDATE;
			}
			if (model.CREATEMAN != null)
			{
				tmpStr += "CREATEMAN = @CREATEMAN,";
				parameters.Add(new OleDbParameter("@CREATEMAN", OleDbType.VarChar,40));
				parameters[parameters.Count-1].Value = model.CREATEMAN;
			}
			if (model.ZF_GA_HJ != null)
			{
				tmpStr += "ZF_GA_HJ = @ZF_GA_HJ,";
				parameters.Add(new OleDbParameter("@ZF_GA_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_GA_HJ;
			}
			if (model.ZF_JCY_HJ != null)
			{
				tmpStr += "ZF_JCY_HJ = @ZF_JCY_HJ,";
				parameters.Add(new OleDbParameter("@ZF_JCY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_JCY_HJ;
			}
			if (model.ZF_FY_HJ != null)
			{
				tmpStr += "ZF_FY_HJ = @ZF_FY_HJ,";
				parameters.Add(new OleDbParameter("@ZF_FY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_FY_HJ;
			}
			if (model.ZF_SF_HJ != null)
			{
				tmpStr += "ZF_SF_HJ = @ZF_SF_HJ,";
				parameters.Add(new OleDbParameter("@ZF_SF_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_SF_HJ;
			}
			if (model.ZF_AQ_HJ != null)
			{
				tmpStr += "ZF_AQ_HJ = @ZF_AQ_HJ,";
				parameters.Add(new OleDbParameter("@ZF_AQ_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_AQ_HJ;
			}
			if (model.ZF_GA_ZJ != null)
			{
				tmpStr += "ZF_GA_ZJ = @ZF_GA_ZJ,";
				parameters.Add(new OleDbParameter("@ZF_GA_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_GA_ZJ;
			}
			if (model.ZF_JCY_ZJ != null)
			{
				tmpStr += "ZF_JCY_ZJ = @ZF_JCY_ZJ,";
				parameters.Add(new OleDbParameter("@ZF_JCY_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_JCY_ZJ;
			}
			if (model.ZF_FY_ZJ != null)
			{
				tmpStr += "ZF_FY_ZJ = @ZF_FY_ZJ,";
				parameters.Add(new OleDbParameter("@ZF_FY_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_FY_ZJ;
			}
			if (model.ZF_SF_ZJ != null)
			{
				tmpStr += "ZF_SF_ZJ = @ZF_SF_ZJ,";
				parameters.Add(new OleDbParameter("@ZF_SF_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_SF_ZJ;
			}
			if (model.ZF_AQ_ZJ != null)
			{
				tmpStr += "ZF_AQ_ZJ = @ZF_AQ_ZJ,";
				parameters.Add(new OleDbParameter("@ZF_AQ_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZF_AQ_ZJ;
			}
			if (model.QEBK_HJ != null)
			{
				tmpStr += "QEBK_HJ = @QEBK_HJ,";
				parameters.Add(new OleDbParameter("@QEBK_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.QEBK_HJ;
			}
			if (model.CEBT_HJ != null)
			{
				tmpStr += "CEBT_HJ = @CEBT_HJ,";
				parameters.Add(new OleDbParameter("@CEBT_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.CEBT_HJ;
			}
			if (model.JFZL_HJ != null)
			{
				tmpStr += "JFZL_HJ = @JFZL_HJ,";
				parameters.Add(new OleDbParameter("@JFZL_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JFZL_HJ;
			}
			if (model.QEBK_ZJ != null)
			{
				tmpStr += "QEBK_ZJ = @QEBK_ZJ,";
				parameters.Add(new OleDbParameter("@QEBK_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.QEBK_ZJ;
			}
			if (model.CEBT_ZJ != null)
			{
				tmpStr += "CEBT_ZJ = @CEBT_ZJ,";
				parameters.Add(new OleDbParameter("@CEBT_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.CEBT_ZJ;
			}
			if (model.JFZL_ZJ != null)
			{
				tmpStr += "JFZL_ZJ = @JFZL_ZJ,";
				parameters.Add(new OleDbParameter("@JFZL_ZJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.JFZL_ZJ;
			}
			// The key parameter is appended after every SET parameter because @BZZ_ID is the last
			// placeholder in the statement text. A binder that pairs values by position relies on
			// that order, so this entry must stay last. It is added even when model.BZZ_ID is
			// null.
			parameters.Add(new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32));
			parameters[parameters.Count-1].Value = model.BZZ_ID;
			strSql.Append("update JGBZZSSHB_BZZ set ");
			// TrimEnd removes the comma left by the last assignment, so 'TZ_ID =
			// @TZ_ID,PRINT_STATES = @PRINT_STATES,' becomes 'TZ_ID = @TZ_ID,PRINT_STATES =
			// @PRINT_STATES'. When no property is set, tmpStr is empty and the SET clause has
			// nothing in it.
			strSql.Append(tmpStr.TrimEnd(','));
			strSql.Append(" where BZZ_ID=@BZZ_ID ");

			// The result is true only if the WHERE clause matched and changed at least one row, so
			// a BZZ_ID with no stored row gives a count of zero and false.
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
		public bool Delete(string BZZ_ID)
		{
			// Deletes by the parameterised key. A BZZ_ID that matches no row gives zero affected
			// rows and false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JGBZZSSHB_BZZ ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32)};
			parameters[0].Value = BZZ_ID;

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
		public bool DeleteList(string BZZ_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JGBZZSSHB_BZZ ");
			strSql.Append(" where BZZ_ID in ("+BZZ_IDlist + ")  ");
			// This call uses the ExecuteSql overload without parameters. The result is true when
			// at least one listed row was deleted, even if other entries in the list matched
			// nothing.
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
		public Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ GetModel(string BZZ_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// This column list names every field DataRowToModel reads. A column dropped from it
			// would make the row indexer there throw for that name.
			strSql.Append("select BZZ_ID,TZ_ID,JGSY_CODE,TZ_APPROVEWH,TYPE_SHOWSTATES,PRINT_STATES,PRINT_TIME,BZLJ_HJ,BZLJ_ZJ,XZ_HJ,XZ_ZJ,SY_HJ,SY_ZJ,GQ_HJ,GQ_ZJ,JGQT_HJ,JGQT_ZJ,DWLDZS_HJ,DWLDZS_ZJ,NSJGS_HJ,NSJGS_ZJ,NSJGLDZS_HJ,NSJGLDZS_ZJ,SHSJ,BZ,CREATEDATE,CREATEMAN,ZF_GA_HJ,ZF_JCY_HJ,ZF_FY_HJ,ZF_SF_HJ,ZF_AQ_HJ,ZF_GA_ZJ,ZF_JCY_ZJ,ZF_FY_ZJ,ZF_SF_ZJ,ZF_AQ_ZJ,QEBK_HJ,CEBT_HJ,JFZL_HJ,QEBK_ZJ,CEBT_ZJ,JFZL_ZJ from JGBZZSSHB_BZZ ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32)};
			parameters[0].Value = BZZ_ID;

			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is used, so if several rows share the BZZ_ID the rest are
			// ignored. No match returns null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ DataRowToModel(DataRow row)
		{
			// The method starts from a new model, so any column skipped below keeps that
			// property's default. A null row returns this empty model unchanged.
			Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ model=new Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ();
			if (row != null)
			{
				// Each check treats a database NULL as absent. DBNull.Value is not null, but its
				// ToString() is the empty string, so the second test skips it. An empty text value
				// is skipped the same way and leaves the property unset.
				if(row["BZZ_ID"]!=null && row["BZZ_ID"].ToString()!="")
				{
					model.BZZ_ID=row["BZZ_ID"].ToString();
				}
				if(row["TZ_ID"]!=null && row["TZ_ID"].ToString()!="")
				{
					model.TZ_ID=row["TZ_ID"].ToString();
				}
				if(row["JGSY_CODE"]!=null && row["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=row["JGSY_CODE"].ToString();
				}
				if(row["TZ_APPROVEWH"]!=null && row["TZ_APPROVEWH"].ToString()!="")
				{
					model.TZ_APPROVEWH=row["TZ_APPROVEWH"].ToString();
				}
				if(row["TYPE_SHOWSTATES"]!=null && row["TYPE_SHOWSTATES"].ToString()!="")
				{
					model.TYPE_SHOWSTATES=row["TYPE_SHOWSTATES"].ToString();
				}
				if(row["PRINT_STATES"]!=null && row["PRINT_STATES"].ToString()!="")
				{
					model.PRINT_STATES=row["PRINT_STATES"].ToString();
				}
				if(row["PRINT_TIME"]!=null && row["PRINT_TIME"].ToString()!="")
				{
					// Dates are read back through their string form, so DateTime.Parse must accept
					// the text the stored value produces under the current culture. Text it cannot
					// read throws FormatException.
					model.PRINT_TIME=DateTime.Parse(row["PRINT_TIME"].ToString());
				}
				if(row["BZLJ_HJ"]!=null && row["BZLJ_HJ"].ToString()!="")
				{
					// Integer columns go through int.Parse on the text form, so a stored 12
					// becomes '12' and then 12. A value outside the int range throws
					// OverflowException, and non-numeric text throws FormatException.
					model.BZLJ_HJ=int.Parse(row["BZLJ_HJ"].ToString());
				}
				if(row["BZLJ_ZJ"]!=null && row["BZLJ_ZJ"].ToString()!="")
				{
					model.BZLJ_ZJ=int.Parse(row["BZLJ_ZJ"].ToString());
				}
				if(row["XZ_HJ"]!=null && row["XZ_HJ"].ToString()!="")
				{
					model.XZ_HJ=int.Parse(row["XZ_HJ"].ToString());
				}
				if(row["XZ_ZJ"]!=null && row["XZ_ZJ"].ToString()!="")
				{
					model.XZ_ZJ=int.Parse(row["XZ_ZJ"].ToString());
				}
				if(row["SY_HJ"]!=null && row["SY_HJ"].ToString()!="")
				{
					model.SY_HJ=int.Parse(row["SY_HJ"].ToString());
				}
				if(row["SY_ZJ"]!=null && row["SY_ZJ"].ToString()!="")
				{
					model.SY_ZJ=int.Parse(row["SY_ZJ"].ToString());
				}
				if(row["GQ_HJ"]!=null && row["GQ_HJ"].ToString()!="")
				{
					model.GQ_HJ=int.Parse(row["GQ_HJ"].ToString());
				}
				if(row["GQ_ZJ"]!=null && row["GQ_ZJ"].ToString()!="")
				{
					model.GQ_ZJ=int.Parse(row["GQ_ZJ"].ToString());
				}
				if(row["JGQT_HJ"]!=null && row["JGQT_HJ"].ToString()!="")
				{
					model.JGQT_HJ=int.Parse(row["JGQT_HJ"].ToString());
				}
				if(row["JGQT_ZJ"]!=null && row["JGQT_ZJ"].ToString()!="")
				{
					model.JGQT_ZJ=int.Parse(row["JGQT_ZJ"].ToString());
				}
				if(row["DWLDZS_HJ"]!=null && row["DWLDZS_HJ"].ToString()!="")
				{
					model.DWLDZS_HJ=int.Parse(row["DWLDZS_HJ"].ToString());
				}
				if(row["DWLDZS_ZJ"]!=null && row["DWLDZS_ZJ"].ToString()!="")
				{
					model.DWLDZS_ZJ=int.Parse(row["DWLDZS_ZJ"].ToString());
				}
				if(row["NSJGS_HJ"]!=null && row["NSJGS_HJ"].ToString()!="")
				{
					model.NSJGS_HJ=int.Parse(row["NSJGS_HJ"].ToString());
				}
				if(row["NSJGS_ZJ"]!=null && row["NSJGS_ZJ"].ToString()!="")
				{
					model.NSJGS_ZJ=int.Parse(row["NSJGS_ZJ"].ToString());
				}
				if(row["NSJGLDZS_HJ"]!=null && row["NSJGLDZS_HJ"].ToString()!="")
				{
					model.NSJGLDZS_HJ=int.Parse(row["NSJGLDZS_HJ"].ToString());
				}
				if(row["NSJGLDZS_ZJ"]!=null && row["NSJGLDZS_ZJ"].ToString()!="")
				{
					model.NSJGLDZS_ZJ=int.Parse(row["NSJGLDZS_ZJ"].ToString());
				}
				if(row["SHSJ"]!=null && row["SHSJ"].ToString()!="")
				{
					model.SHSJ=int.Parse(row["SHSJ"].ToString());
				}
				if(row["BZ"]!=null && row["BZ"].ToString()!="")
				{
					// BZ is parsed as an int here, matching the Integer parameter Add and Update
					// declare for it.
					model.BZ=int.Parse(row["BZ"].ToString());
				}
				if(row["CREATEDATE"]!=null && row["CREATEDATE"].ToString()!="")
				{
					model.CREATEDATE=DateTime.Parse(row["CREATEDATE"].ToString());
				}
				if(row["CREATEMAN"]!=null && row["CREATEMAN"].ToString()!="")
				{
					// CREATEMAN is copied as text without parsing, like the other VarChar columns.
					model.CREATEMAN=row["CREATEMAN"].ToString();
				}
				if(row["ZF_GA_HJ"]!=null && row["ZF_GA_HJ"].ToString()!="")
				{
					model.ZF_GA_HJ=int.Parse(row["ZF_GA_HJ"].ToString());
				}
				if(row["ZF_JCY_HJ"]!=null && row["ZF_JCY_HJ"].ToString()!="")
				{
					model.ZF_JCY_HJ=int.Parse(row["ZF_JCY_HJ"].ToString());
				}
				if(row["ZF_FY_HJ"]!=null && row["ZF_FY_HJ"].ToString()!="")
				{
					model.ZF_FY_HJ=int.Parse(row["ZF_FY_HJ"].ToString());
				}
				if(row["ZF_SF_HJ"]!=null && row["ZF_SF_HJ"].ToString()!="")
				{
					model.ZF_SF_HJ=int.Parse(row["ZF_SF_HJ"].ToString());
				}
				if(row["ZF_AQ_HJ"]!=null && row["ZF_AQ_HJ"].ToString()!="")
				{
					model.ZF_AQ_HJ=int.Parse(row["ZF_AQ_HJ"].ToString());
				}
				if(row["ZF_GA_ZJ"]!=null && row["ZF_GA_ZJ"].ToString()!="")
				{
					model.ZF_GA_ZJ=int.Parse(row["ZF_GA_ZJ"].ToString());
				}
				if(row["ZF_JCY_ZJ"]!=null && row["ZF_JCY_ZJ"].ToString()!="")
				{
					model.ZF_JCY_ZJ=int.Parse(row["ZF_JCY_ZJ"].ToString());
				}
				if(row["ZF_FY_ZJ"]!=null && row["ZF_FY_ZJ"].ToString()!="")
				{
					model.ZF_FY_ZJ=int.Parse(row["ZF_FY_ZJ"].ToString());
				}
				if(row["ZF_SF_ZJ"]!=null && row["ZF_SF_ZJ"].ToString()!="")
				{
					model.ZF_SF_ZJ=int.Parse(row["ZF_SF_ZJ"].ToString());
				}
				if(row["ZF_AQ_ZJ"]!=null && row["ZF_AQ_ZJ"].ToString()!="")
				{
					model.ZF_AQ_ZJ=int.Parse(row["ZF_AQ_ZJ"].ToString());
				}
				if(row["QEBK_HJ"]!=null && row["QEBK_HJ"].ToString()!="")
				{
					model.QEBK_HJ=int.Parse(row["QEBK_HJ"].ToString());
				}
				if(row["CEBT_HJ"]!=null && row["CEBT_HJ"].ToString()!="")
				{
					model.CEBT_HJ=int.Parse(row["CEBT_HJ"].ToString());
				}
				if(row["JFZL_HJ"]!=null && row["JFZL_HJ"].ToString()!="")
				{
					model.JFZL_HJ=int.Parse(row["JFZL_HJ"].ToString());
				}
				if(row["QEBK_ZJ"]!=null && row["QEBK_ZJ"].ToString()!="")
				{
					model.QEBK_ZJ=int.Parse(row["QEBK_ZJ"].ToString());
				}
				if(row["CEBT_ZJ"]!=null && row["CEBT_ZJ"].ToString()!="")
				{
					model.CEBT_ZJ=int.Parse(row["CEBT_ZJ"].ToString());
				}
				if(row["JFZL_ZJ"]!=null && row["JFZL_ZJ"].ToString()!="")
				{
					model.JFZL_ZJ=int.Parse(row["JFZL_ZJ"].ToString());
				}
			}
			// The model is returned even when every column was skipped, so a row of NULLs and an
			// empty model look the same to the caller.
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The select list is the same as in GetModel, so each row in the returned DataSet can
			// be passed to DataRowToModel.
			strSql.Append("select BZZ_ID,TZ_ID,JGSY_CODE,TZ_APPROVEWH,TYPE_SHOWSTATES,PRINT_STATES,PRINT_TIME,BZLJ_HJ,BZLJ_ZJ,XZ_HJ,XZ_ZJ,SY_HJ,SY_ZJ,GQ_HJ,GQ_ZJ,JGQT_HJ,JGQT_ZJ,DWLDZS_HJ,DWLDZS_ZJ,NSJGS_HJ,NSJGS_ZJ,NSJGLDZS_HJ,NSJGLDZS_ZJ,SHSJ,BZ,CREATEDATE,CREATEMAN,ZF_GA_HJ,ZF_JCY_HJ,ZF_FY_HJ,ZF_SF_HJ,ZF_AQ_HJ,ZF_GA_ZJ,ZF_JCY_ZJ,ZF_FY_ZJ,ZF_SF_ZJ,ZF_AQ_ZJ,QEBK_HJ,CEBT_HJ,JFZL_HJ,QEBK_ZJ,CEBT_ZJ,JFZL_ZJ ");
			strSql.Append(" FROM JGBZZSSHB_BZZ ");
			// A blank or whitespace-only strWhere selects the whole table. strWhere must not be
			// null, because Trim would throw NullReferenceException.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// No parameters are passed, so the one-argument Query overload is used. The rows come
			// back in the first table of the DataSet, as GetModel also expects.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表（第startIndex到第endIndex行，从1数起）
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			// The database is asked only for the first endIndex rows in the chosen order. Rows
			// before startIndex are dropped afterwards in memory, so each call still loads every
			// row from 1 up to endIndex.
			strSql.Append("select top " + endIndex + " BZZ_ID,TZ_ID,JGSY_CODE,TZ_APPROVEWH,TYPE_SHOWSTATES,PRINT_STATES,PRINT_TIME,BZLJ_HJ,BZLJ_ZJ,XZ_HJ,XZ_ZJ,SY_HJ,SY_ZJ,GQ_HJ,GQ_ZJ,JGQT_HJ,JGQT_ZJ,DWLDZS_HJ,DWLDZS_ZJ,NSJGS_HJ,NSJGS_ZJ,NSJGLDZS_HJ,NSJGLDZS_ZJ,SHSJ,BZ,CREATEDATE,CREATEMAN,ZF_GA_HJ,ZF_JCY_HJ,ZF_FY_HJ,ZF_SF_HJ,ZF_AQ_HJ,ZF_GA_ZJ,ZF_JCY_ZJ,ZF_FY_ZJ,ZF_SF_ZJ,ZF_AQ_ZJ,QEBK_HJ,CEBT_HJ,JFZL_HJ,QEBK_ZJ,CEBT_ZJ,JFZL_ZJ ");
			strSql.Append(" FROM JGBZZSSHB_BZZ ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// An empty orderby falls back to BZZ_ID descending, so pages always follow a defined
			// order. Like strWhere, orderby must not be null.
			if(orderby.Trim()!="")
			{
				strSql.Append(" order by " + orderby);
			}
			else
			{
				strSql.Append(" order by BZZ_ID desc");
			}
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// The loop removes row 0 at most startIndex-1 times. For example, startIndex 3 and
			// endIndex 10 fetch up to 10 rows, remove 2 and leave the 8 rows numbered 3 to 10. If
			// fewer rows came back, the Count test stops the loop once the table is empty, and a
			// startIndex of 1 or less removes nothing.
			for (int i = 1; i < startIndex && ds.Tables[0].Rows.Count > 0; i++)
			{
				ds.Tables[0].Rows.RemoveAt(0);
			}
			return ds;
		}

		#endregion  BasicMethod
	}
}
