/*
 * Moves rows of the SY_DSH table to and from SY_DSH model objects by building SQL text and passing
 * it to DBHelperOleDb. Add and Update go through the model's properties in a fixed order. Text
 * values are quoted and passed through EscapeSql, whole numbers are written as bare digits, and
 * CLSJ is wrapped in # marks. Exists and Delete find rows by JGSY_CODE through a bound parameter,
 * Update finds its row by DSH_ID, and GetModel and DeleteZtqk match JGSY_CODE together with
 * BNS_ID. The class keeps no fields, so each call stands alone; a model loaded by GetModel carries
 * the DSH_ID that Update later needs as its key.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
	//SY_DSH
	public class SY_DSHDAO
	{
		/// <summary>
		/// Has no fields to set up, so any instance behaves the same as any other and one instance
		/// can serve any number of calls.
		/// </summary>
		public SY_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Counts the rows that carry the given JGSY_CODE and returns DBHelperOleDb.Exists's
			// answer unchanged. Several rows may share one code, because Update and GetModel pick
			// rows by DSH_ID or BNS_ID rather than by this code alone.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SY_DSH");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// The code is bound as a VarChar parameter of size 100 rather than pasted into the
			// text, so quotes in it need no escaping here.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(SY_DSH model)
		{
			// Builds the column list in strSql1 and the value list in strSql2 side by side. Each
			// if-block appends to both, so the nth name always lines up with the nth value. A null
			// property leaves its column out of the insert entirely, so the database decides what
			// that column holds.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				// Text values are wrapped in single quotes after EscapeSql doubles any quote
				// inside them. For example, MC = a'b becomes 'a''b', in the value list.
				strSql2.Append("'"+EscapeSql(model.JGSY_CODE)+"',");
			}
			if (model.MC != null)
			{
				strSql1.Append("MC,");
				strSql2.Append("'"+EscapeSql(model.MC)+"',");
			}
			if (model.DEMC != null)
			{
				strSql1.Append("DEMC,");
				strSql2.Append("'"+EscapeSql(model.DEMC)+"',");
			}
			if (model.MC_GFJC != null)
			{
				strSql1.Append("MC_GFJC,");
				strSql2.Append("'"+EscapeSql(model.MC_GFJC)+"',");
			}
			if (model.MC_XGJC != null)
			{
				strSql1.Append("MC_XGJC,");
				strSql2.Append("'"+EscapeSql(model.MC_XGJC)+"',");
			}
			if (model.ZGBM != null)
			{
				strSql1.Append("ZGBM,");
				strSql2.Append("'"+EscapeSql(model.ZGBM)+"',");
			}
			if (model.XTLB != null)
			{
				strSql1.Append("XTLB,");
				strSql2.Append("'"+EscapeSql(model.XTLB)+"',");
			}
			if (model.JGGG != null)
			{
				strSql1.Append("JGGG,");
				strSql2.Append("'"+EscapeSql(model.JGGG)+"',");
			}
			if (model.SYDWLX != null)
			{
				strSql1.Append("SYDWLX,");
				strSql2.Append("'"+EscapeSql(model.SYDWLX)+"',");
			}
			if (model.JFXS != null)
			{
				strSql1.Append("JFXS,");
				strSql2.Append("'"+EscapeSql(model.JFXS)+"',");
			}
			if (model.JGBZWH != null)
			{
				strSql1.Append("JGBZWH,");
				strSql2.Append("'"+EscapeSql(model.JGBZWH)+"',");
			}
			if (model.JGBZWH_NEW != null)
			{
				strSql1.Append("JGBZWH_NEW,");
				strSql2.Append("'"+EscapeSql(model.JGBZWH_NEW)+"',");
			}
			if (model.LDGBZS != null)
			{
				strSql1.Append("LDGBZS,");
				// Numeric properties are added without quotes, using the number's own text. For
				// example, LDGBZS = 12 adds 12, and a null value skips the column altogether.
				strSql2.Append(""+model.LDGBZS+",");
			}
			if (model.R_LDGBZS != null)
			{
				strSql1.Append("R_LDGBZS,");
				strSql2.Append(""+model.R_LDGBZS+",");
			}
			if (model.S_A_NSJG != null)
			{
				strSql1.Append("S_A_NSJG,");
				strSql2.Append(""+model.S_A_NSJG+",");
			}
			if (model.S_R_NSJG != null)
			{
				strSql1.Append("S_R_NSJG,");
				strSql2.Append(""+model.S_R_NSJG+",");
			}
			if (model.S_A_NSJGZS != null)
			{
				strSql1.Append("S_A_NSJGZS,");
				strSql2.Append(""+model.S_A_NSJGZS+",");
			}
			if (model.S_R_NSJGZS != null)
			{
				strSql1.Append("S_R_NSJGZS,");
				strSql2.Append(""+model.S_R_NSJGZS+",");
			}
			if (model.BZRS_ZJ != null)
			{
				strSql1.Append("BZRS_ZJ,");
				strSql2.Append(""+model.BZRS_ZJ+",");
			}
			if (model.SYRY_ZJ != null)
			{
				strSql1.Append("SYRY_ZJ,");
				strSql2.Append(""+model.SYRY_ZJ+",");
			}
			if (model.BZRS != null)
			{
				strSql1.Append("BZRS,");
				strSql2.Append(""+model.BZRS+",");
			}
			if (model.SYRY != null)
			{
				strSql1.Append("SYRY,");
				strSql2.Append(""+model.SYRY+",");
			}
			if (model.CZBKBZRS != null)
			{
				strSql1.Append("CZBKBZRS,");
				strSql2.Append(""+model.CZBKBZRS+",");
			}
			if (model.CZBKSYRY != null)
			{
				strSql1.Append("CZBKSYRY,");
				strSql2.Append(""+model.CZBKSYRY+",");
			}
			if (model.JFZLBZRS != null)
			{
				strSql1.Append("JFZLBZRS,");
				strSql2.Append(""+model.JFZLBZRS+",");
			}
			if (model.JFZLSYRY != null)
			{
				strSql1.Append("JFZLSYRY,");
				strSql2.Append(""+model.JFZLSYRY+",");
			}
			if (model.QYGLBZRS != null)
			{
				strSql1.Append("QYGLBZRS,");
				strSql2.Append(""+model.QYGLBZRS+",");
			}
			if (model.QYHSYRY != null)
			{
				strSql1.Append("QYHSYRY,");
				strSql2.Append(""+model.QYHSYRY+",");
			}
			if (model.QEBKBZRS != null)
			{
				strSql1.Append("QEBKBZRS,");
				strSql2.Append(""+model.QEBKBZRS+",");
			}
			if (model.QEBKSYRY != null)
			{
				strSql1.Append("QEBKSYRY,");
				strSql2.Append(""+model.QEBKSYRY+",");
			}
			if (model.CEBTBZRS != null)
			{
				strSql1.Append("CEBTBZRS,");
				strSql2.Append(""+model.CEBTBZRS+",");
			}
			if (model.CEBTSYRY != null)
			{
				strSql1.Append("CEBTSYRY,");
				strSql2.Append(""+model.CEBTSYRY+",");
			}
			if (model.S_A_PZJJJC != null)
			{
				strSql1.Append("S_A_PZJJJC,");
				strSql2.Append(""+model.S_A_PZJJJC+",");
			}
			if (model.S_R_PZJJJC != null)
			{
				strSql1.Append("S_R_PZJJJC,");
				strSql2.Append(""+model.S_R_PZJJJC+",");
			}
			if (model.BZBRS != null)
			{
				strSql1.Append("BZBRS,");
				strSql2.Append(""+model.BZBRS+",");
			}
			if (model.WDBDRRS != null)
			{
				strSql1.Append("WDBDRRS,");
				strSql2.Append(""+model.WDBDRRS+",");
			}
			if (model.GWYDJS != null)
			{
				strSql1.Append("GWYDJS,");
				strSql2.Append(""+model.GWYDJS+",");
			}
			if (model.CLSJ != null)
			{
				strSql1.Append("CLSJ,");
				// The date goes in as its ToString text between # marks, so its exact form follows
				// the current culture's date format. GetModel later parses it back with
				// DateTime.Parse under the same rules.
				strSql2.Append("#"+model.CLSJ+"#,");
			}
			if (model.JNJW != null)
			{
				strSql1.Append("JNJW,");
				strSql2.Append("'"+EscapeSql(model.JNJW)+"',");
			}
			if (model.FRZSH != null)
			{
				strSql1.Append("FRZSH,");
				strSql2.Append("'"+EscapeSql(model.FRZSH)+"',");
			}
			if (model.IF_JXZ != null)
			{
				strSql1.Append("IF_JXZ,");
				strSql2.Append("'"+EscapeSql(model.IF_JXZ)+"',");
			}
			if (model.IF_CHUIGUAN != null)
			{
				strSql1.Append("IF_CHUIGUAN,");
				strSql2.Append("'"+EscapeSql(model.IF_CHUIGUAN)+"',");
			}
			if (model.JGSX != null)
			{
				strSql1.Append("JGSX,");
				strSql2.Append("'"+EscapeSql(model.JGSX)+"',");
			}
			if (model.GEO_CODE != null)
			{
				strSql1.Append("GEO_CODE,");
				strSql2.Append("'"+EscapeSql(model.GEO_CODE)+"',");
			}
			if (model.HYLB != null)
			{
				strSql1.Append("HYLB,");
				strSql2.Append("'"+EscapeSql(model.HYLB)+"',");
			}
			if (model.IF_CG != null)
			{
				strSql1.Append("IF_CG,");
				// IF_CG is handled as a number, unlike the other IF_ flags such as IF_JXZ and
				// IF_CHUIGUAN, which are quoted as text.
				strSql2.Append(""+model.IF_CG+",");
			}
			if (model.CG_BZ != null)
			{
				strSql1.Append("CG_BZ,");
				strSql2.Append(""+model.CG_BZ+",");
			}
			if (model.CG_ZZ != null)
			{
				strSql1.Append("CG_ZZ,");
				strSql2.Append(""+model.CG_ZZ+",");
			}
			if (model.BWPYRYS != null)
			{
				strSql1.Append("BWPYRYS,");
				strSql2.Append(""+model.BWPYRYS+",");
			}
			if (model.JDRYS != null)
			{
				strSql1.Append("JDRYS,");
				strSql2.Append(""+model.JDRYS+",");
			}
			if (model.JZRS != null)
			{
				strSql1.Append("JZRS,");
				strSql2.Append(""+model.JZRS+",");
			}
			if (model.YPBZS != null)
			{
				strSql1.Append("YPBZS,");
				strSql2.Append(""+model.YPBZS+",");
			}
			if (model.YPRYS != null)
			{
				strSql1.Append("YPRYS,");
				strSql2.Append(""+model.YPRYS+",");
			}
			if (model.BANK != null)
			{
				strSql1.Append("BANK,");
				strSql2.Append("'"+EscapeSql(model.BANK)+"',");
			}
			if (model.BANKACCOUNTS != null)
			{
				strSql1.Append("BANKACCOUNTS,");
				strSql2.Append("'"+EscapeSql(model.BANKACCOUNTS)+"',");
			}
			if (model.INCORPORATOR != null)
			{
				strSql1.Append("INCORPORATOR,");
				strSql2.Append("'"+EscapeSql(model.INCORPORATOR)+"',");
			}
			if (model.JGSY_STATES != null)
			{
				strSql1.Append("JGSY_STATES,");
				strSql2.Append("'"+EscapeSql(model.JGSY_STATES)+"',");
			}
			if (model.S_STANDBY1 != null)
			{
				strSql1.Append("S_STANDBY1,");
				strSql2.Append("'"+EscapeSql(model.S_STANDBY1)+"',");
			}
			if (model.S_STANDBY2 != null)
			{
				strSql1.Append("S_STANDBY2,");
				strSql2.Append("'"+EscapeSql(model.S_STANDBY2)+"',");
			}
			if (model.S_STANDBY3 != null)
			{
				strSql1.Append("S_STANDBY3,");
				strSql2.Append("'"+EscapeSql(model.S_STANDBY3)+"',");
			}
			if (model.S_STANDBY4 != null)
			{
				strSql1.Append("S_STANDBY4,");
				strSql2.Append("'"+EscapeSql(model.S_STANDBY4)+"',");
			}
			if (model.QTGZJGS != null)
			{
				strSql1.Append("QTGZJGS,");
				strSql2.Append(""+model.QTGZJGS+",");
			}
			if (model.QTGZJGSYS != null)
			{
				strSql1.Append("QTGZJGSYS,");
				strSql2.Append(""+model.QTGZJGSYS+",");
			}
			if (model.QTLDZS != null)
			{
				strSql1.Append("QTLDZS,");
				strSql2.Append(""+model.QTLDZS+",");
			}
			if (model.QTLDZZ != null)
			{
				strSql1.Append("QTLDZZ,");
				strSql2.Append(""+model.QTLDZZ+",");
			}
			// DSH_ID is written only by Add. Update never sets it and uses it as the row key
			// instead, so the value stored here is what later updates must match.
			if (model.DSH_ID != null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append("'"+EscapeSql(model.DSH_ID)+"',");
			}
			if (model.BNS_ID != null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append("'"+EscapeSql(model.BNS_ID)+"',");
			}
			if (model.CHANGE_TYPE != null)
			{
				strSql1.Append("CHANGE_TYPE,");
				strSql2.Append("'"+EscapeSql(model.CHANGE_TYPE)+"',");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql1.Append("CHANGE_CONTENT,");
				strSql2.Append("'"+EscapeSql(model.CHANGE_CONTENT)+"',");
			}
			if (model.S_ZZJGDM != null)
			{
				strSql1.Append("S_ZZJGDM,");
				strSql2.Append("'"+EscapeSql(model.S_ZZJGDM)+"',");
			}
			// The ZF_ group of ten columns follows the same numeric pattern. Add, Update and
			// GetModel handle them, but GetList does not select them.
			if (model.ZF_GA_BZ != null)
			{
				strSql1.Append("ZF_GA_BZ,");
				strSql2.Append(""+model.ZF_GA_BZ+",");
			}
			if (model.ZF_JCY_BZ != null)
			{
				strSql1.Append("ZF_JCY_BZ,");
				strSql2.Append(""+model.ZF_JCY_BZ+",");
			}
			if (model.ZF_FY_BZ != null)
			{
				strSql1.Append("ZF_FY_BZ,");
				strSql2.Append(""+model.ZF_FY_BZ+",");
			}
			if (model.ZF_SF_BZ != null)
			{
				strSql1.Append("ZF_SF_BZ,");
				strSql2.Append(""+model.ZF_SF_BZ+",");
			}
			if (model.ZF_AQ_BZ != null)
			{
				strSql1.Append("ZF_AQ_BZ,");
				strSql2.Append(""+model.ZF_AQ_BZ+",");
			}
			if (model.ZF_GA_ZZ != null)
			{
				strSql1.Append("ZF_GA_ZZ,");
				strSql2.Append(""+model.ZF_GA_ZZ+",");
			}
			if (model.ZF_JCY_ZZ != null)
			{
				strSql1.Append("ZF_JCY_ZZ,");
				strSql2.Append(""+model.ZF_JCY_ZZ+",");
			}
			if (model.ZF_FY_ZZ != null)
			{
				strSql1.Append("ZF_FY_ZZ,");
				strSql2.Append(""+model.ZF_FY_ZZ+",");
			}
			if (model.ZF_SF_ZZ != null)
			{
				strSql1.Append("ZF_SF_ZZ,");
				strSql2.Append(""+model.ZF_SF_ZZ+",");
			}
			if (model.ZF_AQ_ZZ != null)
			{
				strSql1.Append("ZF_AQ_ZZ,");
				strSql2.Append(""+model.ZF_AQ_ZZ+",");
			}
			// Joins the two lists into one insert, and Remove drops the trailing comma from each.
			// For example, "JGSY_CODE,MC," becomes "JGSY_CODE,MC". If every property is null, both
			// builders are empty and Remove(-1) throws ArgumentOutOfRangeException, so at least
			// one property must be set.
			strSql.Append("insert into SY_DSH(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			// Returns true when the helper reports at least one affected row, and false for zero.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(SY_DSH model)
		{
			// Unlike Add, most null properties here write an explicit "= null", so each of those
			// columns is overwritten on every call. Callers should pass a fully filled model, such
			// as one loaded by GetModel and then edited, or they will blank every field they left
			// unset.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SY_DSH set ");
			// JGSY_CODE has no null branch, so a null code leaves the stored code as it is rather
			// than clearing it.
			if (model.JGSY_CODE != null)
			{
				strSql.Append("JGSY_CODE='"+EscapeSql(model.JGSY_CODE)+"',");
			}
			if (model.MC != null)
			{
				strSql.Append("MC='"+EscapeSql(model.MC)+"',");
			}
			else
			{
				// The null branch still ends in a comma, which keeps every fragment
				// comma-terminated for the trim step at the end of the method.
				strSql.Append("MC= null ,");
			}
			if (model.DEMC != null)
			{
				strSql.Append("DEMC='"+EscapeSql(model.DEMC)+"',");
			}
			else
			{
				strSql.Append("DEMC= null ,");
			}
			if (model.MC_GFJC != null)
			{
				strSql.Append("MC_GFJC='"+EscapeSql(model.MC_GFJC)+"',");
			}
			else
			{
				strSql.Append("MC_GFJC= null ,");
			}
			if (model.MC_XGJC != null)
			{
				strSql.Append("MC_XGJC='"+EscapeSql(model.MC_XGJC)+"',");
			}
			else
			{
				strSql.Append("MC_XGJC= null ,");
			}
			if (model.ZGBM != null)
			{
				strSql.Append("ZGBM='"+EscapeSql(model.ZGBM)+"',");
			}
			else
			{
				strSql.Append("ZGBM= null ,");
			}
			if (model.XTLB != null)
			{
				strSql.Append("XTLB='"+EscapeSql(model.XTLB)+"',");
			}
			else
			{
				strSql.Append("XTLB= null ,");
			}
			if (model.JGGG != null)
			{
				strSql.Append("JGGG='"+EscapeSql(model.JGGG)+"',");
			}
			else
			{
				strSql.Append("JGGG= null ,");
			}
			if (model.SYDWLX != null)
			{
				strSql.Append("SYDWLX='"+EscapeSql(model.SYDWLX)+"',");
			}
			else
			{
				strSql.Append("SYDWLX= null ,");
			}
			if (model.JFXS != null)
			{
				strSql.Append("JFXS='"+EscapeSql(model.JFXS)+"',");
			}
			else
			{
				strSql.Append("JFXS= null ,");
			}
			if (model.JGBZWH != null)
			{
				strSql.Append("JGBZWH='"+EscapeSql(model.JGBZWH)+"',");
			}
			else
			{
				strSql.Append("JGBZWH= null ,");
			}
			if (model.JGBZWH_NEW != null)
			{
				strSql.Append("JGBZWH_NEW='"+EscapeSql(model.JGBZWH_NEW)+"',");
			}
			else
			{
				strSql.Append("JGBZWH_NEW= null ,");
			}
			// Numeric columns are assigned unquoted digits. For example, LDGBZS = 7 gives
			// LDGBZS=7, and null gives LDGBZS= null ,.
			if (model.LDGBZS != null)
			{
				strSql.Append("LDGBZS="+model.LDGBZS+",");
			}
			else
			{
				strSql.Append("LDGBZS= null ,");
			}
			if (model.R_LDGBZS != null)
			{
				strSql.Append("R_LDGBZS="+model.R_LDGBZS+",");
			}
			else
			{
				strSql.Append("R_LDGBZS= null ,");
			}
			if (model.S_A_NSJG != null)
			{
				strSql.Append("S_A_NSJG="+model.S_A_NSJG+",");
			}
			else
			{
				strSql.Append("S_A_NSJG= null ,");
			}
			if (model.S_R_NSJG != null)
			{
				strSql.Append("S_R_NSJG="+model.S_R_NSJG+",");
			}
			else
			{
				strSql.Append("S_R_NSJG= null ,");
			}
			if (model.S_A_NSJGZS != null)
			{
				strSql.Append("S_A_NSJGZS="+model.S_A_NSJGZS+",");
			}
			else
			{
				strSql.Append("S_A_NSJGZS= null ,");
			}
			if (model.S_R_NSJGZS != null)
			{
				strSql.Append("S_R_NSJGZS="+model.S_R_NSJGZS+",");
			}
			else
			{
				strSql.Append("S_R_NSJGZS= null ,");
			}
			if (model.BZRS_ZJ != null)
			{
				strSql.Append("BZRS_ZJ="+model.BZRS_ZJ+",");
			}
			else
			{
				strSql.Append("BZRS_ZJ= null ,");
			}
			if (model.SYRY_ZJ != null)
			{
				strSql.Append("SYRY_ZJ="+model.SYRY_ZJ+",");
			}
			else
			{
				strSql.Append("SYRY_ZJ= null ,");
			}
			if (model.BZRS != null)
			{
				strSql.Append("BZRS="+model.BZRS+",");
			}
			else
			{
				strSql.Append("BZRS= null ,");
			}
			if (model.SYRY != null)
			{
				strSql.Append("SYRY="+model.SYRY+",");
			}
			else
			{
				strSql.Append("SYRY= null ,");
			}
			if (model.CZBKBZRS != null)
			{
				strSql.Append("CZBKBZRS="+model.CZBKBZRS+",");
			}
			else
			{
				strSql.Append("CZBKBZRS= null ,");
			}
			if (model.CZBKSYRY != null)
			{
				strSql.Append("CZBKSYRY="+model.CZBKSYRY+",");
			}
			else
			{
				strSql.Append("CZBKSYRY= null ,");
			}
			if (model.JFZLBZRS != null)
			{
				strSql.Append("JFZLBZRS="+model.JFZLBZRS+",");
			}
			else
			{
				strSql.Append("JFZLBZRS= null ,");
			}
			if (model.JFZLSYRY != null)
			{
				strSql.Append("JFZLSYRY="+model.JFZLSYRY+",");
			}
			else
			{
				strSql.Append("JFZLSYRY= null ,");
			}
			if (model.QYGLBZRS != null)
			{
				strSql.Append("QYGLBZRS="+model.QYGLBZRS+",");
			}
			else
			{
				strSql.Append("QYGLBZRS= null ,");
			}
			if (model.QYHSYRY != null)
			{
				strSql.Append("QYHSYRY="+model.QYHSYRY+",");
			}
			else
			{
				strSql.Append("QYHSYRY= null ,");
			}
			if (model.QEBKBZRS != null)
			{
				strSql.Append("QEBKBZRS="+model.QEBKBZRS+",");
			}
			else
			{
				strSql.Append("QEBKBZRS= null ,");
			}
			if (model.QEBKSYRY != null)
			{
				strSql.Append("QEBKSYRY="+model.QEBKSYRY+",");
			}
			else
			{
				strSql.Append("QEBKSYRY= null ,");
			}
			if (model.CEBTBZRS != null)
			{
				strSql.Append("CEBTBZRS="+model.CEBTBZRS+",");
			}
			else
			{
				strSql.Append("CEBTBZRS= null ,");
			}
			if (model.CEBTSYRY != null)
			{
				strSql.Append("CEBTSYRY="+model.CEBTSYRY+",");
			}
			else
			{
				strSql.Append("CEBTSYRY= null ,");
			}
			if (model.S_A_PZJJJC != null)
			{
				strSql.Append("S_A_PZJJJC="+model.S_A_PZJJJC+",");
			}
			else
			{
				strSql.Append("S_A_PZJJJC= null ,");
			}
			if (model.S_R_PZJJJC != null)
			{
				strSql.Append("S_R_PZJJJC="+model.S_R_PZJJJC+",");
			}
			else
			{
				strSql.Append("S_R_PZJJJC= null ,");
			}
			if (model.BZBRS != null)
			{
				strSql.Append("BZBRS="+model.BZBRS+",");
			}
			else
			{
				strSql.Append("BZBRS= null ,");
			}
			if (model.WDBDRRS != null)
			{
				strSql.Append("WDBDRRS="+model.WDBDRRS+",");
			}
			else
			{
				strSql.Append("WDBDRRS= null ,");
			}
			if (model.GWYDJS != null)
			{
				strSql.Append("GWYDJS="+model.GWYDJS+",");
			}
			else
			{
				strSql.Append("GWYDJS= null ,");
			}
			// CLSJ uses the same #-delimited, culture-formatted date text as Add.
			if (model.CLSJ != null)
			{
				strSql.Append("CLSJ=#"+model.CLSJ+"#,");
			}
			else
			{
				strSql.Append("CLSJ= null ,");
			}
			if (model.JNJW != null)
			{
				strSql.Append("JNJW='"+EscapeSql(model.JNJW)+"',");
			}
			else
			{
				strSql.Append("JNJW= null ,");
			}
			if (model.FRZSH != null)
			{
				strSql.Append("FRZSH='"+EscapeSql(model.FRZSH)+"',");
			}
			else
			{
				strSql.Append("FRZSH= null ,");
			}
			if (model.IF_JXZ != null)
			{
				strSql.Append("IF_JXZ='"+EscapeSql(model.IF_JXZ)+"',");
			}
			else
			{
				strSql.Append("IF_JXZ= null ,");
			}
			if (model.IF_CHUIGUAN != null)
			{
				strSql.Append("IF_CHUIGUAN='"+EscapeSql(model.IF_CHUIGUAN)+"',");
			}
			else
			{
				strSql.Append("IF_CHUIGUAN= null ,");
			}
			if (model.JGSX != null)
			{
				strSql.Append("JGSX='"+EscapeSql(model.JGSX)+"',");
			}
			else
			{
				strSql.Append("JGSX= null ,");
			}
			if (model.GEO_CODE != null)
			{
				strSql.Append("GEO_CODE='"+EscapeSql(model.GEO_CODE)+"',");
			}
			else
			{
				strSql.Append("GEO_CODE= null ,");
			}
			if (model.HYLB != null)
			{
				strSql.Append("HYLB='"+EscapeSql(model.HYLB)+"',");
			}
			else
			{
				strSql.Append("HYLB= null ,");
			}
			// IF_CG is written unquoted here, just as in Add.
			if (model.IF_CG != null)
			{
				strSql.Append("IF_CG="+model.IF_CG+",");
			}
			else
			{
				strSql.Append("IF_CG= null ,");
			}
			if (model.CG_BZ != null)
			{
				strSql.Append("CG_BZ="+model.CG_BZ+",");
			}
			else
			{
				strSql.Append("CG_BZ= null ,");
			}
			if (model.CG_ZZ != null)
			{
				strSql.Append("CG_ZZ="+model.CG_ZZ+",");
			}
			else
			{
				strSql.Append("CG_ZZ= null ,");
			}
			if (model.BWPYRYS != null)
			{
				strSql.Append("BWPYRYS="+model.BWPYRYS+",");
			}
			else
			{
				strSql.Append("BWPYRYS= null ,");
			}
			if (model.JDRYS != null)
			{
				strSql.Append("JDRYS="+model.JDRYS+",");
			}
			else
			{
				strSql.Append("JDRYS= null ,");
			}
			if (model.JZRS != null)
			{
				strSql.Append("JZRS="+model.JZRS+",");
			}
			else
			{
				strSql.Append("JZRS= null ,");
			}
			if (model.YPBZS != null)
			{
				strSql.Append("YPBZS="+model.YPBZS+",");
			}
			else
			{
				strSql.Append("YPBZS= null ,");
			}
			if (model.YPRYS != null)
			{
				strSql.Append("YPRYS="+model.YPRYS+",");
			}
			else
			{
				strSql.Append("YPRYS= null ,");
			}
			if (model.BANK != null)
			{
				strSql.Append("BANK='"+EscapeSql(model.BANK)+"',");
			}
			else
			{
				strSql.Append("BANK= null ,");
			}
			if (model.BANKACCOUNTS != null)
			{
				strSql.Append("BANKACCOUNTS='"+EscapeSql(model.BANKACCOUNTS)+"',");
			}
			else
			{
				strSql.Append("BANKACCOUNTS= null ,");
			}
			if (model.INCORPORATOR != null)
			{
				strSql.Append("INCORPORATOR='"+EscapeSql(model.INCORPORATOR)+"',");
			}
			else
			{
				strSql.Append("INCORPORATOR= null ,");
			}
			if (model.JGSY_STATES != null)
			{
				strSql.Append("JGSY_STATES='"+EscapeSql(model.JGSY_STATES)+"',");
			}
			else
			{
				strSql.Append("JGSY_STATES= null ,");
			}
			if (model.S_STANDBY1 != null)
			{
				strSql.Append("S_STANDBY1='"+EscapeSql(model.S_STANDBY1)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY1= null ,");
			}
			if (model.S_STANDBY2 != null)
			{
				strSql.Append("S_STANDBY2='"+EscapeSql(model.S_STANDBY2)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY2= null ,");
			}
			if (model.S_STANDBY3 != null)
			{
				strSql.Append("S_STANDBY3='"+EscapeSql(model.S_STANDBY3)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY3= null ,");
			}
			if (model.S_STANDBY4 != null)
			{
				strSql.Append("S_STANDBY4='"+EscapeSql(model.S_STANDBY4)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY4= null ,");
			}
			if (model.QTGZJGS != null)
			{
				strSql.Append("QTGZJGS="+model.QTGZJGS+",");
			}
			else
			{
				strSql.Append("QTGZJGS= null ,");
			}
			if (model.QTGZJGSYS != null)
			{
				strSql.Append("QTGZJGSYS="+model.QTGZJGSYS+",");
			}
			else
			{
				strSql.Append("QTGZJGSYS= null ,");
			}
			if (model.QTLDZS != null)
			{
				strSql.Append("QTLDZS="+model.QTLDZS+",");
			}
			else
			{
				strSql.Append("QTLDZS= null ,");
			}
			if (model.QTLDZZ != null)
			{
				strSql.Append("QTLDZZ="+model.QTLDZZ+",");
			}
			else
			{
				strSql.Append("QTLDZZ= null ,");
			}
			// BNS_ID, like JGSY_CODE, is only set when non-null, so a null BNS_ID keeps its stored
			// value. DSH_ID is absent from the SET list because it picks the row.
			if (model.BNS_ID != null)
			{
				strSql.Append("BNS_ID='"+EscapeSql(model.BNS_ID)+"',");
			}
			if (model.CHANGE_TYPE != null)
			{
				strSql.Append("CHANGE_TYPE='"+EscapeSql(model.CHANGE_TYPE)+"',");
			}
			else
			{
				strSql.Append("CHANGE_TYPE= null ,");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql.Append("CHANGE_CONTENT='"+EscapeSql(model.CHANGE_CONTENT)+"',");
			}
			else
			{
				strSql.Append("CHANGE_CONTENT= null ,");
			}
			if (model.S_ZZJGDM != null)
			{
				strSql.Append("S_ZZJGDM='"+EscapeSql(model.S_ZZJGDM)+"',");
			}
			else
			{
				strSql.Append("S_ZZJGDM= null ,");
			}
			if (model.ZF_GA_BZ != null)
			{
				strSql.Append("ZF_GA_BZ="+model.ZF_GA_BZ+",");
			}
			else
			{
				strSql.Append("ZF_GA_BZ= null ,");
			}
			if (model.ZF_JCY_BZ != null)
			{
				strSql.Append("ZF_JCY_BZ="+model.ZF_JCY_BZ+",");
			}
			else
			{
				strSql.Append("ZF_JCY_BZ= null ,");
			}
			if (model.ZF_FY_BZ != null)
			{
				strSql.Append("ZF_FY_BZ="+model.ZF_FY_BZ+",");
			}
			else
			{
				strSql.Append("ZF_FY_BZ= null ,");
			}
			if (model.ZF_SF_BZ != null)
			{
				strSql.Append("ZF_SF_BZ="+model.ZF_SF_BZ+",");
			}
			else
			{
				strSql.Append("ZF_SF_BZ= null ,");
			}
			if (model.ZF_AQ_BZ != null)
			{
				strSql.Append("ZF_AQ_BZ="+model.ZF_AQ_BZ+",");
			}
			else
			{
				strSql.Append("ZF_AQ_BZ= null ,");
			}
			if (model.ZF_GA_ZZ != null)
			{
				strSql.Append("ZF_GA_ZZ="+model.ZF_GA_ZZ+",");
			}
			else
			{
				strSql.Append("ZF_GA_ZZ= null ,");
			}
			if (model.ZF_JCY_ZZ != null)
			{
				strSql.Append("ZF_JCY_ZZ="+model.ZF_JCY_ZZ+",");
			}
			else
			{
				strSql.Append("ZF_JCY_ZZ= null ,");
			}
			if (model.ZF_FY_ZZ != null)
			{
				strSql.Append("ZF_FY_ZZ="+model.ZF_FY_ZZ+",");
			}
			else
			{
				strSql.Append("ZF_FY_ZZ= null ,");
			}
			if (model.ZF_SF_ZZ != null)
			{
				strSql.Append("ZF_SF_ZZ="+model.ZF_SF_ZZ+",");
			}
			else
			{
				strSql.Append("ZF_SF_ZZ= null ,");
			}
			if (model.ZF_AQ_ZZ != null)
			{
				strSql.Append("ZF_AQ_ZZ="+model.ZF_AQ_ZZ+",");
			}
			else
			{
				strSql.Append("ZF_AQ_ZZ= null ,");
			}
			// Every fragment ends with a comma, and ZF_AQ_ZZ is appended last in both of its
			// branches. So LastIndexOf always lands on that final separator, even when earlier
			// values contain commas. For example, "...ZF_AQ_ZZ=3," becomes "...ZF_AQ_ZZ=3".
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The row is chosen by DSH_ID alone. A null DSH_ID comes back from EscapeSql as null,
			// which string concatenation renders as empty, giving DSH_ID=''.
			strSql.Append(" where DSH_ID='" + EscapeSql(model.DSH_ID) + "' ");
			// Returns false when no row matched the DSH_ID, and true when at least one row was
			// changed.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Removes every row with this JGSY_CODE, whatever its BNS_ID, and returns true if any
			// row went.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY_DSH ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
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
       /// 根据机构代码和BNS_ID删除待审核数据
       /// </summary>
       public bool DeleteZtqk(string jgsy_code, string bns_id )
        {
            // Collects three delete statements as Hashtable keys with null values and hands them
            // to DBHelperOleDb.ExecuteSqlTran together. The statements differ by table name, so
            // Add never meets a duplicate key, which would throw ArgumentException. A Hashtable
            // does not keep insertion order, so the three deletes must not depend on running in
            // the order written.
            System.Collections.Hashtable hashTableSql = new System.Collections.Hashtable();
            String strSql = string.Empty;
            //待审核信息
            strSql = string.Format("delete from SY_DSH where jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            hashTableSql.Add(strSql, null);

            //单位简要审核
            strSql = string.Format("delete from JGSY_COMMON_DSH where jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            hashTableSql.Add(strSql, null);

            //联系方式审核
            strSql = string.Format("delete from LXFS_DSH where jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            hashTableSql.Add(strSql, null);
            //事务提交
            if (!DBHelperOleDb.ExecuteSqlTran(hashTableSql))
                return false;
            // Reached only when ExecuteSqlTran returned true, so the method simply reports the
            // helper's success or failure.
            return true;
        }

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			// The list is placed inside IN (...) exactly as given, so the caller must pass
			// ready-formed values, for example 'A','B' with the quotes already in place.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY_DSH ");
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
			// True when at least one row was deleted, and false when none matched.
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
		public SY_DSH GetModel(string JGSY_CODE, string bns_id)
		{
			
			// Selects one pending record by JGSY_CODE together with BNS_ID. If several rows match,
			// only the first row of the first table is read.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,MC,DEMC,MC_GFJC,MC_XGJC,ZGBM,XTLB,JGGG,SYDWLX,JFXS,JGBZWH,JGBZWH_NEW,LDGBZS,R_LDGBZS,S_A_NSJG,S_R_NSJG,S_A_NSJGZS,S_R_NSJGZS,BZRS_ZJ,SYRY_ZJ,BZRS,SYRY,CZBKBZRS,CZBKSYRY,JFZLBZRS,JFZLSYRY,QYGLBZRS,QYHSYRY,QEBKBZRS,QEBKSYRY,CEBTBZRS,CEBTSYRY,S_A_PZJJJC,S_R_PZJJJC,BZBRS,WDBDRRS,GWYDJS,CLSJ,JNJW,FRZSH,IF_JXZ,IF_CHUIGUAN,JGSX,GEO_CODE,HYLB,IF_CG,CG_BZ,CG_ZZ,BWPYRYS,JDRYS,JZRS,YPBZS,YPRYS,BANK,BANKACCOUNTS,INCORPORATOR,JGSY_STATES,S_STANDBY1,S_STANDBY2,S_STANDBY3,S_STANDBY4,QTGZJGS,QTGZJGSYS,QTLDZS,QTLDZZ,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,S_ZZJGDM,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ,ZF_GA_ZZ,ZF_JCY_ZZ,ZF_FY_ZZ,ZF_SF_ZZ,ZF_AQ_ZZ ");
			strSql.Append("  from SY_DSH ");
			strSql.AppendFormat(" where JGSY_CODE='{0}' and BNS_ID='{1}' ", EscapeSql(JGSY_CODE), EscapeSql(bns_id));
			// The model is created before the query but returned only when a row exists. An empty
			// result returns null, so callers must check for null.
			SY_DSH model=new SY_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DataRow returns DBNull, not null, for an empty column. These checks therefore
				// pass, and ToString yields an empty string, so string properties come back as ""
				// rather than null. A later Update then writes '' where the column had been null.
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MC"]!=null)
				{
					model.MC=ds.Tables[0].Rows[0]["MC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DEMC"]!=null)
				{
					model.DEMC=ds.Tables[0].Rows[0]["DEMC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MC_GFJC"]!=null)
				{
					model.MC_GFJC=ds.Tables[0].Rows[0]["MC_GFJC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MC_XGJC"]!=null)
				{
					model.MC_XGJC=ds.Tables[0].Rows[0]["MC_XGJC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZGBM"]!=null)
				{
					model.ZGBM=ds.Tables[0].Rows[0]["ZGBM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XTLB"]!=null)
				{
					model.XTLB=ds.Tables[0].Rows[0]["XTLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGGG"]!=null)
				{
					model.JGGG=ds.Tables[0].Rows[0]["JGGG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SYDWLX"]!=null)
				{
					model.SYDWLX=ds.Tables[0].Rows[0]["SYDWLX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JFXS"]!=null)
				{
					model.JFXS=ds.Tables[0].Rows[0]["JFXS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGBZWH"]!=null)
				{
					model.JGBZWH=ds.Tables[0].Rows[0]["JGBZWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGBZWH_NEW"]!=null)
				{
					model.JGBZWH_NEW=ds.Tables[0].Rows[0]["JGBZWH_NEW"].ToString();
				}
				// Numeric columns are tested on their text. DBNull gives "", which skips the
				// assignment and leaves the int? property null; otherwise int.Parse converts it,
				// so "12" becomes 12. Text that is not a whole number makes int.Parse throw
				// FormatException.
				if(ds.Tables[0].Rows[0]["LDGBZS"].ToString()!="")
				{
					model.LDGBZS=int.Parse(ds.Tables[0].Rows[0]["LDGBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["R_LDGBZS"].ToString()!="")
				{
					model.R_LDGBZS=int.Parse(ds.Tables[0].Rows[0]["R_LDGBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_NSJG"].ToString()!="")
				{
					model.S_A_NSJG=int.Parse(ds.Tables[0].Rows[0]["S_A_NSJG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_NSJG"].ToString()!="")
				{
					model.S_R_NSJG=int.Parse(ds.Tables[0].Rows[0]["S_R_NSJG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_NSJGZS"].ToString()!="")
				{
					model.S_A_NSJGZS=int.Parse(ds.Tables[0].Rows[0]["S_A_NSJGZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_NSJGZS"].ToString()!="")
				{
					model.S_R_NSJGZS=int.Parse(ds.Tables[0].Rows[0]["S_R_NSJGZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString()!="")
				{
					model.BZRS_ZJ=int.Parse(ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SYRY_ZJ"].ToString()!="")
				{
					model.SYRY_ZJ=int.Parse(ds.Tables[0].Rows[0]["SYRY_ZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BZRS"].ToString()!="")
				{
					model.BZRS=int.Parse(ds.Tables[0].Rows[0]["BZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SYRY"].ToString()!="")
				{
					model.SYRY=int.Parse(ds.Tables[0].Rows[0]["SYRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CZBKBZRS"].ToString()!="")
				{
					model.CZBKBZRS=int.Parse(ds.Tables[0].Rows[0]["CZBKBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CZBKSYRY"].ToString()!="")
				{
					model.CZBKSYRY=int.Parse(ds.Tables[0].Rows[0]["CZBKSYRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JFZLBZRS"].ToString()!="")
				{
					model.JFZLBZRS=int.Parse(ds.Tables[0].Rows[0]["JFZLBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JFZLSYRY"].ToString()!="")
				{
					model.JFZLSYRY=int.Parse(ds.Tables[0].Rows[0]["JFZLSYRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QYGLBZRS"].ToString()!="")
				{
					model.QYGLBZRS=int.Parse(ds.Tables[0].Rows[0]["QYGLBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QYHSYRY"].ToString()!="")
				{
					model.QYHSYRY=int.Parse(ds.Tables[0].Rows[0]["QYHSYRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QEBKBZRS"].ToString()!="")
				{
					model.QEBKBZRS=int.Parse(ds.Tables[0].Rows[0]["QEBKBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QEBKSYRY"].ToString()!="")
				{
					model.QEBKSYRY=int.Parse(ds.Tables[0].Rows[0]["QEBKSYRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CEBTBZRS"].ToString()!="")
				{
					model.CEBTBZRS=int.Parse(ds.Tables[0].Rows[0]["CEBTBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CEBTSYRY"].ToString()!="")
				{
					model.CEBTSYRY=int.Parse(ds.Tables[0].Rows[0]["CEBTSYRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_PZJJJC"].ToString()!="")
				{
					model.S_A_PZJJJC=int.Parse(ds.Tables[0].Rows[0]["S_A_PZJJJC"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_PZJJJC"].ToString()!="")
				{
					model.S_R_PZJJJC=int.Parse(ds.Tables[0].Rows[0]["S_R_PZJJJC"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BZBRS"].ToString()!="")
				{
					model.BZBRS=int.Parse(ds.Tables[0].Rows[0]["BZBRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WDBDRRS"].ToString()!="")
				{
					model.WDBDRRS=int.Parse(ds.Tables[0].Rows[0]["WDBDRRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GWYDJS"].ToString()!="")
				{
					model.GWYDJS=int.Parse(ds.Tables[0].Rows[0]["GWYDJS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CLSJ"].ToString()!="")
				{
					// Parses the date's text with DateTime.Parse under the current culture, the
					// same culture that formatted it in Add.
					model.CLSJ=DateTime.Parse(ds.Tables[0].Rows[0]["CLSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JNJW"]!=null)
				{
					model.JNJW=ds.Tables[0].Rows[0]["JNJW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FRZSH"]!=null)
				{
					model.FRZSH=ds.Tables[0].Rows[0]["FRZSH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["IF_JXZ"]!=null)
				{
					model.IF_JXZ=ds.Tables[0].Rows[0]["IF_JXZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["IF_CHUIGUAN"]!=null)
				{
					model.IF_CHUIGUAN=ds.Tables[0].Rows[0]["IF_CHUIGUAN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSX"]!=null)
				{
					model.JGSX=ds.Tables[0].Rows[0]["JGSX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GEO_CODE"]!=null)
				{
					model.GEO_CODE=ds.Tables[0].Rows[0]["GEO_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HYLB"]!=null)
				{
					model.HYLB=ds.Tables[0].Rows[0]["HYLB"].ToString();
				}
				// IF_CG is parsed as a number, in line with how Add and Update write it.
				if(ds.Tables[0].Rows[0]["IF_CG"].ToString()!="")
				{
					model.IF_CG=int.Parse(ds.Tables[0].Rows[0]["IF_CG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CG_BZ"].ToString()!="")
				{
					model.CG_BZ=int.Parse(ds.Tables[0].Rows[0]["CG_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CG_ZZ"].ToString()!="")
				{
					model.CG_ZZ=int.Parse(ds.Tables[0].Rows[0]["CG_ZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BWPYRYS"].ToString()!="")
				{
					model.BWPYRYS=int.Parse(ds.Tables[0].Rows[0]["BWPYRYS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JDRYS"].ToString()!="")
				{
					model.JDRYS=int.Parse(ds.Tables[0].Rows[0]["JDRYS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JZRS"].ToString()!="")
				{
					model.JZRS=int.Parse(ds.Tables[0].Rows[0]["JZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YPBZS"].ToString()!="")
				{
					model.YPBZS=int.Parse(ds.Tables[0].Rows[0]["YPBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YPRYS"].ToString()!="")
				{
					model.YPRYS=int.Parse(ds.Tables[0].Rows[0]["YPRYS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BANK"]!=null)
				{
					model.BANK=ds.Tables[0].Rows[0]["BANK"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BANKACCOUNTS"]!=null)
				{
					model.BANKACCOUNTS=ds.Tables[0].Rows[0]["BANKACCOUNTS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["INCORPORATOR"]!=null)
				{
					model.INCORPORATOR=ds.Tables[0].Rows[0]["INCORPORATOR"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STATES"]!=null)
				{
					model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["S_STANDBY1"]!=null)
				{
					model.S_STANDBY1=ds.Tables[0].Rows[0]["S_STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["S_STANDBY2"]!=null)
				{
					model.S_STANDBY2=ds.Tables[0].Rows[0]["S_STANDBY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["S_STANDBY3"]!=null)
				{
					model.S_STANDBY3=ds.Tables[0].Rows[0]["S_STANDBY3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["S_STANDBY4"]!=null)
				{
					model.S_STANDBY4=ds.Tables[0].Rows[0]["S_STANDBY4"].ToString();
				}
				if(ds.Tables[0].Rows[0]["QTGZJGS"].ToString()!="")
				{
					model.QTGZJGS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString()!="")
				{
					model.QTGZJGSYS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZS"].ToString()!="")
				{
					model.QTLDZS=int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZZ"].ToString()!="")
				{
					model.QTLDZZ=int.Parse(ds.Tables[0].Rows[0]["QTLDZZ"].ToString());
				}
				// DSH_ID is read back so that a model passed from here into Update carries the key
				// Update matches on.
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
				if(ds.Tables[0].Rows[0]["S_ZZJGDM"]!=null)
				{
					model.S_ZZJGDM=ds.Tables[0].Rows[0]["S_ZZJGDM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString()!="")
				{
					model.ZF_GA_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString()!="")
				{
					model.ZF_JCY_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString()!="")
				{
					model.ZF_FY_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString()!="")
				{
					model.ZF_SF_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString()!="")
				{
					model.ZF_AQ_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_GA_ZZ"].ToString()!="")
				{
					model.ZF_GA_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_GA_ZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_JCY_ZZ"].ToString()!="")
				{
					model.ZF_JCY_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_JCY_ZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_FY_ZZ"].ToString()!="")
				{
					model.ZF_FY_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_FY_ZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_SF_ZZ"].ToString()!="")
				{
					model.ZF_SF_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_SF_ZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_AQ_ZZ"].ToString()!="")
				{
					model.ZF_AQ_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_AQ_ZZ"].ToString());
				}
				// Only the first matching row is used; any further rows are ignored.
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
			// Returns every matching row as a DataSet, but selects fewer columns than GetModel:
			// CHANGE_TYPE, CHANGE_CONTENT and the ZF_ columns are left out. Code that needs those
			// must use GetModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,MC,DEMC,MC_GFJC,MC_XGJC,ZGBM,XTLB,JGGG,SYDWLX,JFXS,JGBZWH,JGBZWH_NEW,LDGBZS,R_LDGBZS,S_A_NSJG,S_R_NSJG,S_A_NSJGZS,S_R_NSJGZS,BZRS_ZJ,SYRY_ZJ,BZRS,SYRY,CZBKBZRS,CZBKSYRY,JFZLBZRS,JFZLSYRY,QYGLBZRS,QYHSYRY,QEBKBZRS,QEBKSYRY,CEBTBZRS,CEBTSYRY,S_A_PZJJJC,S_R_PZJJJC,BZBRS,WDBDRRS,GWYDJS,CLSJ,JNJW,FRZSH,IF_JXZ,IF_CHUIGUAN,JGSX,GEO_CODE,HYLB,IF_CG,CG_BZ,CG_ZZ,BWPYRYS,JDRYS,JZRS,YPBZS,YPRYS,BANK,BANKACCOUNTS,INCORPORATOR,JGSY_STATES,S_STANDBY1,S_STANDBY2,S_STANDBY3,S_STANDBY4,QTGZJGS,QTGZJGSYS,QTLDZS,QTLDZZ,DSH_ID,BNS_ID,S_ZZJGDM ");
			strSql.Append(" FROM SY_DSH ");
			// A blank or all-space condition returns the whole table. A null condition makes Trim
			// throw NullReferenceException.
			if(strWhere.Trim()!="")
			{
				// The condition is added as given, for example JGSY_CODE='X', so any quoting it
				// needs must already be in it.
				strSql.Append(" where "+strWhere);
			}
			// Returns the helper's DataSet directly; rows are found in its first table.
			return DBHelperOleDb.Query(strSql.ToString());
        }


        #endregion  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Null passes straight through, which is why Add and Update test for null before they
			// call this.
			if (value == null)
			{
				return null;
			}
			// Doubles each single quote so the text stays inside its quoted literal. For example,
			// a'b becomes a''b, which the database reads back as a'b.
			return value.Replace("'", "''");
		}
    }
}
