/*
 * Provides create, read, update and delete access to the SY table, keyed by the JGSY_CODE column,
 * mapping each row to and from a Mimeza.OrgCertificate.Model.SY object. Every method builds its
 * SQL text in a StringBuilder and hands it to the static DBHelperOleDb helper, which runs it.
 * Single-row methods pass values through OleDbParameter arrays whose order follows the
 * placeholders in the SQL. DeleteList and GetList splice caller-supplied text directly into the
 * statement. The class keeps no state between calls, so no call order is required.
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
	/// 数据访问类:SY
	/// </summary>
	public class SYDAL
	{
		/// <summary>
		/// Has no fields to set up; each method builds its own command text and parameter array, so
		/// one instance can serve any number of calls, in any order.
		/// </summary>
		public SYDAL()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Counts the rows whose key equals the argument; the bool that DBHelperOleDb.Exists
			// returns for this count query is passed straight back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SY");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// The array has one entry, matching the single :JGSY_CODE placeholder; the
			// 100-character VarChar size is the same one Add, Update, Delete and GetModel use for
			// the key.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// Nothing here checks the argument, so a null or empty code goes to the query exactly
			// as it was given.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.SY model)
		{
			// Inserts one new row with 66 columns; ZF_* columns that GetModel reads are not part
			// of this insert.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into SY(");
			// The column list, the placeholder list and the parameter array below must have the
			// same length and order: 66 entries each, JGSY_CODE first and S_ZZJGDM last. Adding a
			// column means editing all three together.
			strSql.Append("JGSY_CODE,MC,DEMC,MC_GFJC,MC_XGJC,ZGBM,XTLB,JGGG,SYDWLX,JFXS,JGBZWH,JGBZWH_NEW,LDGBZS,R_LDGBZS,S_A_NSJG,S_R_NSJG,S_A_NSJGZS,S_R_NSJGZS,BZRS_ZJ,SYRY_ZJ,BZRS,SYRY,CZBKBZRS,CZBKSYRY,JFZLBZRS,JFZLSYRY,QYHGLBZRS,QYHSYRY,QEBKBZRS,QEBKSYRY,CEBTBZRS,CEBTSYRY,S_A_PZJJJC,S_R_PZJJJC,BZBRS,WDBDRRS,GWYDJS,CLSJ,JNJW,FRZSH,IF_JXZ,IF_CHUIGUAN,JGSX,GEO_CODE,HYLB,IF_CG,CG_BZ,CG_ZZ,BWPYRYS,JDRYS,JZRS,YPBZS,YPRYS,BANK,BANKACCOUNTS,INCORPORATOR,JGSY_STATES,S_STANDBY1,S_STANDBY2,S_STANDBY3,S_STANDBY4,QTGZJGS,QTGZJGSYS,QTLDZS,QTLDZZ,S_ZZJGDM)");
			strSql.Append(" values (");
			// Each placeholder is the column name with a colon prefix. Because OleDb parameters
			// are bound by position, the order here has to match the array, not just the names.
			strSql.Append(":JGSY_CODE,:MC,:DEMC,:MC_GFJC,:MC_XGJC,:ZGBM,:XTLB,:JGGG,:SYDWLX,:JFXS,:JGBZWH,:JGBZWH_NEW,:LDGBZS,:R_LDGBZS,:S_A_NSJG,:S_R_NSJG,:S_A_NSJGZS,:S_R_NSJGZS,:BZRS_ZJ,:SYRY_ZJ,:BZRS,:SYRY,:CZBKBZRS,:CZBKSYRY,:JFZLBZRS,:JFZLSYRY,:QYHGLBZRS,:QYHSYRY,:QEBKBZRS,:QEBKSYRY,:CEBTBZRS,:CEBTSYRY,:S_A_PZJJJC,:S_R_PZJJJC,:BZBRS,:WDBDRRS,:GWYDJS,:CLSJ,:JNJW,:FRZSH,:IF_JXZ,:IF_CHUIGUAN,:JGSX,:GEO_CODE,:HYLB,:IF_CG,:CG_BZ,:CG_ZZ,:BWPYRYS,:JDRYS,:JZRS,:YPBZS,:YPRYS,:BANK,:BANKACCOUNTS,:INCORPORATOR,:JGSY_STATES,:S_STANDBY1,:S_STANDBY2,:S_STANDBY3,:S_STANDBY4,:QTGZJGS,:QTGZJGSYS,:QTLDZS,:QTLDZZ,:S_ZZJGDM)");
			// Sizes follow the column widths: names up to 500 characters, JGBZWH_NEW up to 2000,
			// short codes 10, flags such as JNJW, IF_JXZ and IF_CHUIGUAN a single Char, GEO_CODE
			// and HYLB fixed at six characters. Counts are Integer, and CLSJ is a Date.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":MC", OleDbType.VarChar,500),
					new OleDbParameter(":DEMC", OleDbType.VarChar,500),
					new OleDbParameter(":MC_GFJC", OleDbType.VarChar,500),
					new OleDbParameter(":MC_XGJC", OleDbType.VarChar,500),
					new OleDbParameter(":ZGBM", OleDbType.VarChar,500),
					new OleDbParameter(":XTLB", OleDbType.VarChar,10),
					new OleDbParameter(":JGGG", OleDbType.VarChar,10),
					new OleDbParameter(":SYDWLX", OleDbType.VarChar,10),
					new OleDbParameter(":JFXS", OleDbType.VarChar,10),
					new OleDbParameter(":JGBZWH", OleDbType.VarChar,150),
					new OleDbParameter(":JGBZWH_NEW", OleDbType.VarChar,2000),
					new OleDbParameter(":LDGBZS", OleDbType.Integer,10),
					new OleDbParameter(":R_LDGBZS", OleDbType.Integer,10),
					new OleDbParameter(":S_A_NSJG", OleDbType.Integer,10),
					new OleDbParameter(":S_R_NSJG", OleDbType.Integer,10),
					new OleDbParameter(":S_A_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":S_R_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":BZRS_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":SYRY_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":BZRS", OleDbType.Integer,10),
					new OleDbParameter(":SYRY", OleDbType.Integer,10),
					new OleDbParameter(":CZBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":CZBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":JFZLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":JFZLSYRY", OleDbType.Integer,10),
					new OleDbParameter(":QYHGLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QYHSYRY", OleDbType.Integer,10),
					new OleDbParameter(":QEBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QEBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":CEBTBZRS", OleDbType.Integer,10),
					new OleDbParameter(":CEBTSYRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_PZJJJC", OleDbType.Integer,10),
					new OleDbParameter(":S_R_PZJJJC", OleDbType.Integer,10),
					new OleDbParameter(":BZBRS", OleDbType.Integer,10),
					new OleDbParameter(":WDBDRRS", OleDbType.Integer,10),
					new OleDbParameter(":GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":CLSJ", OleDbType.Date),
					new OleDbParameter(":JNJW", OleDbType.Char,1),
					new OleDbParameter(":FRZSH", OleDbType.VarChar,32),
					new OleDbParameter(":IF_JXZ", OleDbType.Char,1),
					new OleDbParameter(":IF_CHUIGUAN", OleDbType.Char,1),
					new OleDbParameter(":JGSX", OleDbType.VarChar,10),
					new OleDbParameter(":GEO_CODE", OleDbType.Char,6),
					new OleDbParameter(":HYLB", OleDbType.Char,6),
					new OleDbParameter(":IF_CG", OleDbType.Integer,2),
					new OleDbParameter(":CG_BZ", OleDbType.Integer,10),
					new OleDbParameter(":CG_ZZ", OleDbType.Integer,10),
					new OleDbParameter(":BWPYRYS", OleDbType.Integer,10),
					new OleDbParameter(":JDRYS", OleDbType.Integer,10),
					new OleDbParameter(":JZRS", OleDbType.Integer,10),
					new OleDbParameter(":YPBZS", OleDbType.Integer,10),
					new OleDbParameter(":YPRYS", OleDbType.Integer,10),
					new OleDbParameter(":BANK", OleDbType.VarChar,100),
					new OleDbParameter(":BANKACCOUNTS", OleDbType.VarChar,100),
					new OleDbParameter(":INCORPORATOR", OleDbType.VarChar,20),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":S_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":S_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":S_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":S_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGSYS", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZS", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":S_ZZJGDM", OleDbType.VarChar,16)};
			// Values are assigned by array index, so index n here must be the nth placeholder
			// above. For example, index 37 is CLSJ, the only Date parameter.
			parameters[0].Value = model.JGSY_CODE;
			parameters[1].Value = model.MC;
			parameters[2].Value = model.DEMC;
			parameters[3].Value = model.MC_GFJC;
			parameters[4].Value = model.MC_XGJC;
			parameters[5].Value = model.ZGBM;
			parameters[6].Value = model.XTLB;
			parameters[7].Value = model.JGGG;
			parameters[8].Value = model.SYDWLX;
			parameters[9].Value = model.JFXS;
			parameters[10].Value = model.JGBZWH;
			parameters[11].Value = model.JGBZWH_NEW;
			parameters[12].Value = model.LDGBZS;
			parameters[13].Value = model.R_LDGBZS;
			parameters[14].Value = model.S_A_NSJG;
			parameters[15].Value = model.S_R_NSJG;
			parameters[16].Value = model.S_A_NSJGZS;
			parameters[17].Value = model.S_R_NSJGZS;
			parameters[18].Value = model.BZRS_ZJ;
			parameters[19].Value = model.SYRY_ZJ;
			parameters[20].Value = model.BZRS;
			parameters[21].Value = model.SYRY;
			parameters[22].Value = model.CZBKBZRS;
			parameters[23].Value = model.CZBKSYRY;
			parameters[24].Value = model.JFZLBZRS;
			parameters[25].Value = model.JFZLSYRY;
			parameters[26].Value = model.QYHGLBZRS;
			parameters[27].Value = model.QYHSYRY;
			parameters[28].Value = model.QEBKBZRS;
			parameters[29].Value = model.QEBKSYRY;
			parameters[30].Value = model.CEBTBZRS;
			parameters[31].Value = model.CEBTSYRY;
			parameters[32].Value = model.S_A_PZJJJC;
			parameters[33].Value = model.S_R_PZJJJC;
			parameters[34].Value = model.BZBRS;
			parameters[35].Value = model.WDBDRRS;
			parameters[36].Value = model.GWYDJS;
			// CLSJ is the only date column in the insert. Whatever the model holds here is written
			// unchanged, with no conversion.
			parameters[37].Value = model.CLSJ;
			parameters[38].Value = model.JNJW;
			parameters[39].Value = model.FRZSH;
			parameters[40].Value = model.IF_JXZ;
			parameters[41].Value = model.IF_CHUIGUAN;
			parameters[42].Value = model.JGSX;
			parameters[43].Value = model.GEO_CODE;
			parameters[44].Value = model.HYLB;
			// IF_CG is sent as an Integer with size 2, unlike the other IF_ flags, which are
			// single-character Char values.
			parameters[45].Value = model.IF_CG;
			parameters[46].Value = model.CG_BZ;
			parameters[47].Value = model.CG_ZZ;
			parameters[48].Value = model.BWPYRYS;
			parameters[49].Value = model.JDRYS;
			parameters[50].Value = model.JZRS;
			parameters[51].Value = model.YPBZS;
			parameters[52].Value = model.YPRYS;
			parameters[53].Value = model.BANK;
			parameters[54].Value = model.BANKACCOUNTS;
			parameters[55].Value = model.INCORPORATOR;
			parameters[56].Value = model.JGSY_STATES;
			parameters[57].Value = model.S_STANDBY1;
			parameters[58].Value = model.S_STANDBY2;
			parameters[59].Value = model.S_STANDBY3;
			parameters[60].Value = model.S_STANDBY4;
			parameters[61].Value = model.QTGZJGS;
			parameters[62].Value = model.QTGZJGSYS;
			parameters[63].Value = model.QTLDZS;
			parameters[64].Value = model.QTLDZZ;
			// S_ZZJGDM closes both lists, so it is the last of the 66 values, at index 65.
			parameters[65].Value = model.S_ZZJGDM;

			// The affected-row count from ExecuteSql is discarded, so the caller gets no result
			// here. Any failure shows up only as whatever DBHelperOleDb throws.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SY model)
		{
			// Overwrites every non-key column that Add writes for the row matching
			// model.JGSY_CODE. The key itself is never changed, and the ZF_* columns are not
			// touched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SY set ");
			strSql.Append("MC=:MC,");
			strSql.Append("DEMC=:DEMC,");
			strSql.Append("MC_GFJC=:MC_GFJC,");
			strSql.Append("MC_XGJC=:MC_XGJC,");
			strSql.Append("ZGBM=:ZGBM,");
			strSql.Append("XTLB=:XTLB,");
			strSql.Append("JGGG=:JGGG,");
			strSql.Append("SYDWLX=:SYDWLX,");
			strSql.Append("JFXS=:JFXS,");
			strSql.Append("JGBZWH=:JGBZWH,");
			strSql.Append("JGBZWH_NEW=:JGBZWH_NEW,");
			strSql.Append("LDGBZS=:LDGBZS,");
			strSql.Append("R_LDGBZS=:R_LDGBZS,");
			strSql.Append("S_A_NSJG=:S_A_NSJG,");
			strSql.Append("S_R_NSJG=:S_R_NSJG,");
			strSql.Append("S_A_NSJGZS=:S_A_NSJGZS,");
			strSql.Append("S_R_NSJGZS=:S_R_NSJGZS,");
			strSql.Append("BZRS_ZJ=:BZRS_ZJ,");
			strSql.Append("SYRY_ZJ=:SYRY_ZJ,");
			strSql.Append("BZRS=:BZRS,");
			strSql.Append("SYRY=:SYRY,");
			strSql.Append("CZBKBZRS=:CZBKBZRS,");
			strSql.Append("CZBKSYRY=:CZBKSYRY,");
			strSql.Append("JFZLBZRS=:JFZLBZRS,");
			strSql.Append("JFZLSYRY=:JFZLSYRY,");
			strSql.Append("QYHGLBZRS=:QYHGLBZRS,");
			strSql.Append("QYHSYRY=:QYHSYRY,");
			strSql.Append("QEBKBZRS=:QEBKBZRS,");
			strSql.Append("QEBKSYRY=:QEBKSYRY,");
			strSql.Append("CEBTBZRS=:CEBTBZRS,");
			strSql.Append("CEBTSYRY=:CEBTSYRY,");
			strSql.Append("S_A_PZJJJC=:S_A_PZJJJC,");
			strSql.Append("S_R_PZJJJC=:S_R_PZJJJC,");
			strSql.Append("BZBRS=:BZBRS,");
			strSql.Append("WDBDRRS=:WDBDRRS,");
			strSql.Append("GWYDJS=:GWYDJS,");
			strSql.Append("CLSJ=:CLSJ,");
			strSql.Append("JNJW=:JNJW,");
			strSql.Append("FRZSH=:FRZSH,");
			strSql.Append("IF_JXZ=:IF_JXZ,");
			strSql.Append("IF_CHUIGUAN=:IF_CHUIGUAN,");
			strSql.Append("JGSX=:JGSX,");
			strSql.Append("GEO_CODE=:GEO_CODE,");
			strSql.Append("HYLB=:HYLB,");
			strSql.Append("IF_CG=:IF_CG,");
			strSql.Append("CG_BZ=:CG_BZ,");
			strSql.Append("CG_ZZ=:CG_ZZ,");
			strSql.Append("BWPYRYS=:BWPYRYS,");
			strSql.Append("JDRYS=:JDRYS,");
			strSql.Append("JZRS=:JZRS,");
			strSql.Append("YPBZS=:YPBZS,");
			strSql.Append("YPRYS=:YPRYS,");
			strSql.Append("BANK=:BANK,");
			strSql.Append("BANKACCOUNTS=:BANKACCOUNTS,");
			strSql.Append("INCORPORATOR=:INCORPORATOR,");
			strSql.Append("JGSY_STATES=:JGSY_STATES,");
			strSql.Append("S_STANDBY1=:S_STANDBY1,");
			strSql.Append("S_STANDBY2=:S_STANDBY2,");
			strSql.Append("S_STANDBY3=:S_STANDBY3,");
			strSql.Append("S_STANDBY4=:S_STANDBY4,");
			strSql.Append("QTGZJGS=:QTGZJGS,");
			strSql.Append("QTGZJGSYS=:QTGZJGSYS,");
			strSql.Append("QTLDZS=:QTLDZS,");
			strSql.Append("QTLDZZ=:QTLDZZ,");
			// The last SET item has no trailing comma; a new column added after it needs a comma
			// inserted here first.
			strSql.Append("S_ZZJGDM=:S_ZZJGDM");
			// The key appears after all SET placeholders, which is why the parameter array below
			// moves JGSY_CODE from first place, as in Add, to last place.
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// Same types and sizes as in Add, but shifted down by one index because the key is no
			// longer first. The array still has 66 entries: 65 SET values plus the WHERE key.
			OleDbParameter[] parameters = {
					new OleDbParameter(":MC", OleDbType.VarChar,500),
					new OleDbParameter(":DEMC", OleDbType.VarChar,500),
					new OleDbParameter(":MC_GFJC", OleDbType.VarChar,500),
					new OleDbParameter(":MC_XGJC", OleDbType.VarChar,500),
					new OleDbParameter(":ZGBM", OleDbType.VarChar,500),
					new OleDbParameter(":XTLB", OleDbType.VarChar,10),
					new OleDbParameter(":JGGG", OleDbType.VarChar,10),
					new OleDbParameter(":SYDWLX", OleDbType.VarChar,10),
					new OleDbParameter(":JFXS", OleDbType.VarChar,10),
					new OleDbParameter(":JGBZWH", OleDbType.VarChar,150),
					new OleDbParameter(":JGBZWH_NEW", OleDbType.VarChar,2000),
					new OleDbParameter(":LDGBZS", OleDbType.Integer,10),
					new OleDbParameter(":R_LDGBZS", OleDbType.Integer,10),
					new OleDbParameter(":S_A_NSJG", OleDbType.Integer,10),
					new OleDbParameter(":S_R_NSJG", OleDbType.Integer,10),
					new OleDbParameter(":S_A_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":S_R_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":BZRS_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":SYRY_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":BZRS", OleDbType.Integer,10),
					new OleDbParameter(":SYRY", OleDbType.Integer,10),
					new OleDbParameter(":CZBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":CZBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":JFZLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":JFZLSYRY", OleDbType.Integer,10),
					new OleDbParameter(":QYHGLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QYHSYRY", OleDbType.Integer,10),
					new OleDbParameter(":QEBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QEBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":CEBTBZRS", OleDbType.Integer,10),
					new OleDbParameter(":CEBTSYRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_PZJJJC", OleDbType.Integer,10),
					new OleDbParameter(":S_R_PZJJJC", OleDbType.Integer,10),
					new OleDbParameter(":BZBRS", OleDbType.Integer,10),
					new OleDbParameter(":WDBDRRS", OleDbType.Integer,10),
					new OleDbParameter(":GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":CLSJ", OleDbType.Date),
					new OleDbParameter(":JNJW", OleDbType.Char,1),
					new OleDbParameter(":FRZSH", OleDbType.VarChar,32),
					new OleDbParameter(":IF_JXZ", OleDbType.Char,1),
					new OleDbParameter(":IF_CHUIGUAN", OleDbType.Char,1),
					new OleDbParameter(":JGSX", OleDbType.VarChar,10),
					new OleDbParameter(":GEO_CODE", OleDbType.Char,6),
					new OleDbParameter(":HYLB", OleDbType.Char,6),
					new OleDbParameter(":IF_CG", OleDbType.Integer,2),
					new OleDbParameter(":CG_BZ", OleDbType.Integer,10),
					new OleDbParameter(":CG_ZZ", OleDbType.Integer,10),
					new OleDbParameter(":BWPYRYS", OleDbType.Integer,10),
					new OleDbParameter(":JDRYS", OleDbType.Integer,10),
					new OleDbParameter(":JZRS", OleDbType.Integer,10),
					new OleDbParameter(":YPBZS", OleDbType.Integer,10),
					new OleDbParameter(":YPRYS", OleDbType.Integer,10),
					new OleDbParameter(":BANK", OleDbType.VarChar,100),
					new OleDbParameter(":BANKACCOUNTS", OleDbType.VarChar,100),
					new OleDbParameter(":INCORPORATOR", OleDbType.VarChar,20),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":S_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":S_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":S_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":S_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGSYS", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZS", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":S_ZZJGDM", OleDbType.VarChar,16),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)};
			// Index n here is the nth placeholder in the UPDATE text. MC is now 0 instead of 1,
			// and every later index is one lower than in Add.
			parameters[0].Value = model.MC;
			parameters[1].Value = model.DEMC;
			parameters[2].Value = model.MC_GFJC;
			parameters[3].Value = model.MC_XGJC;
			parameters[4].Value = model.ZGBM;
			parameters[5].Value = model.XTLB;
			parameters[6].Value = model.JGGG;
			parameters[7].Value = model.SYDWLX;
			parameters[8].Value = model.JFXS;
			parameters[9].Value = model.JGBZWH;
			parameters[10].Value = model.JGBZWH_NEW;
			parameters[11].Value = model.LDGBZS;
			parameters[12].Value = model.R_LDGBZS;
			parameters[13].Value = model.S_A_NSJG;
			parameters[14].Value = model.S_R_NSJG;
			parameters[15].Value = model.S_A_NSJGZS;
			parameters[16].Value = model.S_R_NSJGZS;
			parameters[17].Value = model.BZRS_ZJ;
			parameters[18].Value = model.SYRY_ZJ;
			parameters[19].Value = model.BZRS;
			parameters[20].Value = model.SYRY;
			parameters[21].Value = model.CZBKBZRS;
			parameters[22].Value = model.CZBKSYRY;
			parameters[23].Value = model.JFZLBZRS;
			parameters[24].Value = model.JFZLSYRY;
			parameters[25].Value = model.QYHGLBZRS;
			parameters[26].Value = model.QYHSYRY;
			parameters[27].Value = model.QEBKBZRS;
			parameters[28].Value = model.QEBKSYRY;
			parameters[29].Value = model.CEBTBZRS;
			parameters[30].Value = model.CEBTSYRY;
			parameters[31].Value = model.S_A_PZJJJC;
			parameters[32].Value = model.S_R_PZJJJC;
			parameters[33].Value = model.BZBRS;
			parameters[34].Value = model.WDBDRRS;
			parameters[35].Value = model.GWYDJS;
			parameters[36].Value = model.CLSJ;
			parameters[37].Value = model.JNJW;
			parameters[38].Value = model.FRZSH;
			parameters[39].Value = model.IF_JXZ;
			parameters[40].Value = model.IF_CHUIGUAN;
			parameters[41].Value = model.JGSX;
			parameters[42].Value = model.GEO_CODE;
			parameters[43].Value = model.HYLB;
			parameters[44].Value = model.IF_CG;
			parameters[45].Value = model.CG_BZ;
			parameters[46].Value = model.CG_ZZ;
			parameters[47].Value = model.BWPYRYS;
			parameters[48].Value = model.JDRYS;
			parameters[49].Value = model.JZRS;
			parameters[50].Value = model.YPBZS;
			parameters[51].Value = model.YPRYS;
			parameters[52].Value = model.BANK;
			parameters[53].Value = model.BANKACCOUNTS;
			parameters[54].Value = model.INCORPORATOR;
			parameters[55].Value = model.JGSY_STATES;
			parameters[56].Value = model.S_STANDBY1;
			parameters[57].Value = model.S_STANDBY2;
			parameters[58].Value = model.S_STANDBY3;
			parameters[59].Value = model.S_STANDBY4;
			parameters[60].Value = model.QTGZJGS;
			parameters[61].Value = model.QTGZJGSYS;
			parameters[62].Value = model.QTLDZS;
			parameters[63].Value = model.QTLDZZ;
			parameters[64].Value = model.S_ZZJGDM;
			// The key comes last, at index 65, because the WHERE clause comes last in the
			// statement.
			parameters[65].Value = model.JGSY_CODE;

			// Returns true when at least one row changed. If no row has model.JGSY_CODE,
			// ExecuteSql reports 0 and the method returns false rather than inserting.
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
		public bool Delete(string JGSY_CODE)
		{
			
			// Removes the single row with the given key and reports whether one was found.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			// The key goes in as a parameter, so its text is never part of the SQL string.
			parameters[0].Value = JGSY_CODE;

			// A key that matches nothing gives 0 rows and so false; a successful delete of one row
			// gives 1 and so true.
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
		public bool DeleteList(string JGSY_CODElist )
		{
			// Deletes every row whose key appears in a caller-built list, and returns true if at
			// least one row went.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY ");
			// The argument is placed between the parentheses as written, so the caller must give
			// at least one value, already quoted and comma-separated for this VarChar column. For
			// example, 'A01','B02' produces "where JGSY_CODE in ('A01','B02')".
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
			// No parameter array is passed here, because all the values are already in the SQL
			// text.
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
		public Mimeza.OrgCertificate.Model.SY GetModel(string JGSY_CODE)
		{
			
			// Loads one row into a new SY model, or returns null when no row has the key.
			StringBuilder strSql=new StringBuilder();
			// Besides the 66 columns that Add writes, this select also reads ten ZF_* columns,
			// which only GetModel maps back into the model.
			strSql.Append("select JGSY_CODE,MC,DEMC,MC_GFJC,MC_XGJC,ZGBM,XTLB,JGGG,SYDWLX,JFXS,JGBZWH,JGBZWH_NEW,LDGBZS,R_LDGBZS,S_A_NSJG,S_R_NSJG,S_A_NSJGZS,S_R_NSJGZS,BZRS_ZJ,SYRY_ZJ,BZRS,SYRY,CZBKBZRS,CZBKSYRY,JFZLBZRS,JFZLSYRY,QYHGLBZRS,QYHSYRY,QEBKBZRS,QEBKSYRY,CEBTBZRS,CEBTSYRY,S_A_PZJJJC,S_R_PZJJJC,BZBRS,WDBDRRS,GWYDJS,CLSJ,JNJW,FRZSH,IF_JXZ,IF_CHUIGUAN,JGSX,GEO_CODE,HYLB,IF_CG,CG_BZ,CG_ZZ,BWPYRYS,JDRYS,JZRS,YPBZS,YPRYS,BANK,BANKACCOUNTS,INCORPORATOR,JGSY_STATES,S_STANDBY1,S_STANDBY2,S_STANDBY3,S_STANDBY4,QTGZJGS,QTGZJGSYS,QTLDZS,QTLDZZ,S_ZZJGDM,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ,ZF_GA_ZZ,ZF_JCY_ZZ,ZF_FY_ZZ,ZF_SF_ZZ,ZF_AQ_ZZ from SY ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// The model is created before the query runs. When no row is found it is dropped and
			// null is returned instead.
			Mimeza.OrgCertificate.Model.SY model=new Mimeza.OrgCertificate.Model.SY();
			// Only Tables[0] of the returned DataSet is read, so DBHelperOleDb.Query must return
			// at least one table even when no row matches.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is used. The key is compared for equality, so at most one row is
			// expected.
			if(ds.Tables[0].Rows.Count>0)
			{
				// For columns that exist, the DataRow indexer gives DBNull.Value rather than null.
				// A NULL text column therefore passes this check and becomes an empty string
				// through DBNull.ToString().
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
				// Integer columns use an empty-string test instead, so a database NULL, whose
				// ToString() is "", skips the assignment and leaves the model's own default value
				// in place.
				if(ds.Tables[0].Rows[0]["LDGBZS"].ToString()!="")
				{
					// int.Parse works on the column's text form. For example, "12" becomes 12,
					// while text that is not a whole number throws FormatException, and the rest
					// of the model is left unfilled.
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
				if(ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString()!="")
				{
					model.QYHGLBZRS=int.Parse(ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString());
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
				// CLSJ uses the same empty-string test, so a NULL date leaves the model's default
				// value unchanged.
				if(ds.Tables[0].Rows[0]["CLSJ"].ToString()!="")
				{
					// The date goes from DateTime to its string form and back with DateTime.Parse.
					// Both steps use the current culture, so the text produced must be one the
					// same culture can read.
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
				// IF_CG is read as an integer, matching the Integer type it is written with, while
				// the other IF_ flags are read as strings.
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
				// S_ZZJGDM is text but uses the empty-string test, so an empty or NULL value
				// leaves the model property as it was, instead of setting it to "".
				if(ds.Tables[0].Rows[0]["S_ZZJGDM"].ToString()!="")
				{
					model.S_ZZJGDM=ds.Tables[0].Rows[0]["S_ZZJGDM"].ToString();
				}
				// The ZF_* values are read only here. Add and Update never write them, so they
				// hold whatever the table already contains.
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
				// Every column has been copied by this point. Those skipped because they were NULL
				// still hold the defaults from the new SY().
				return model;
			}
			else
			{
				// A key with no matching row gives null rather than an empty model, so callers
				// must check for null before using the result.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all 66 columns that Add writes, for every row that matches an optional
			// condition. The ZF_* columns that GetModel reads are not included.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,MC,DEMC,MC_GFJC,MC_XGJC,ZGBM,XTLB,JGGG,SYDWLX,JFXS,JGBZWH,JGBZWH_NEW,LDGBZS,R_LDGBZS,S_A_NSJG,S_R_NSJG,S_A_NSJGZS,S_R_NSJGZS,BZRS_ZJ,SYRY_ZJ,BZRS,SYRY,CZBKBZRS,CZBKSYRY,JFZLBZRS,JFZLSYRY,QYHGLBZRS,QYHSYRY,QEBKBZRS,QEBKSYRY,CEBTBZRS,CEBTSYRY,S_A_PZJJJC,S_R_PZJJJC,BZBRS,WDBDRRS,GWYDJS,CLSJ,JNJW,FRZSH,IF_JXZ,IF_CHUIGUAN,JGSX,GEO_CODE,HYLB,IF_CG,CG_BZ,CG_ZZ,BWPYRYS,JDRYS,JZRS,YPBZS,YPRYS,BANK,BANKACCOUNTS,INCORPORATOR,JGSY_STATES,S_STANDBY1,S_STANDBY2,S_STANDBY3,S_STANDBY4,QTGZJGS,QTGZJGSYS,QTLDZS,QTLDZZ,S_ZZJGDM ");
			strSql.Append(" FROM SY ");
			// Trim() needs a non-null string; an empty or whitespace-only value such as " " adds
			// no WHERE clause, so every row in SY is returned.
			if(strWhere.Trim()!="")
			{
				// The condition text is appended as written, with " where " added in front. For
				// example, "JGSY_STATES='1'" becomes "... FROM SY  where JGSY_STATES='1'".
				strSql.Append(" where "+strWhere);
			}
			// The call has no parameter array, because any values in the condition are already
			// part of the text.
			return DBHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// Returns the JFXS code for one record together with its display text, looked up from the
        /// dictionary table.
        /// </summary>
        public DataSet Getjfxs(string jgsy_code)
        {
            StringBuilder strSql = new StringBuilder();
            // The scalar subquery finds the dicttree_lib row of type 'dt31' whose dictt_value
            // equals this row's jfxs. If none matches, txt_jfxs is NULL while jfxs is still
            // returned; if more than one row matches, the database rejects the subquery.
            strSql.Append("select jfxs,  (select dictt_displayname from dicttree_lib  where  dictt_value=jfxs and dictt_type='dt31'  and dictt_value<>'') AS txt_jfxs ");
            // The placeholder is lowercase here, unlike the rest of the class, but binding is by
            // position, so the single parameter below still fills it.
            strSql.Append(" FROM SY where jgsy_code=:jgsy_code");
            OleDbParameter[] parameters = {
                    new OleDbParameter(":jgsy_code", OleDbType.VarChar,100)     };
            // A null code is sent as DBNull.Value. Since comparing a column with NULL using = is
            // never true in SQL, this returns a table with no rows instead of failing.
            parameters[0].Value = (object)jgsy_code ?? DBNull.Value;
            // The DataSet goes back unchanged. Callers read the jfxs and txt_jfxs columns from
            // Tables[0], which has at most the one row for the given key.
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
		#endregion  BasicMethod
	}
}
