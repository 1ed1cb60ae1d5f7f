/*
 * Reads and writes rows of the GONGWY_BZZ table through OLE DB, and lists joined personnel rows
 * from T_RY_JBXX. Each method writes its SQL text and a matching OleDbParameter set, then hands
 * both to the static DBHelperOleDb helper, so no connection or state is kept between calls. Add
 * and Update copy only the model properties that are not null, and they append column names,
 * placeholders and parameters in the same order, because OLE DB binds parameters by position.
 * GetModel turns the first row found back into a GONGWY_BZZ model, skipping columns whose value
 * prints as an empty string.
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
	/// Has no fields, so an instance carries nothing between calls and methods may be called in any
	/// order; callers can create one per use or share one.
	/// </summary>
	public class GONGWY_BZZDAO
	{
		/// <summary>
		/// Nothing to set up, since every method builds its own command text and parameters.
		/// </summary>
		public GONGWY_BZZDAO()
		{}
	
        /// <summary>
        /// Returns whatever DBHelperOleDb.Exists reports for a count(1) query filtered on the key,
        /// so the result depends on that helper reading the single count value.
        /// </summary>
        public bool Exists(string BZZ_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GONGWY_BZZ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			// The key is sent as VarChar of size 32. Delete, Update and GetModel declare the key
			// the same way, so a change to the key's width must be made in each of them.
			OleDbParameter[] parameters = { new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32) };
			// The value goes into a parameter and never into the SQL text, so quotes or commas
			// inside BZZ_ID are matched as plain characters.
			parameters[0].Value = BZZ_ID;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		

        /// <summary>
        /// Inserts one row built from the non-null properties of the model. It returns nothing, and
        /// the helper's row count is not looked at; there is no try or catch here, so anything the
        /// helper throws reaches the caller.
        /// </summary>
        public void Add(GONGWY_BZZ model)
		{
			// strSql receives the final statement, strSql1 the column list and strSql2 the
			// placeholder list. parmes holds the parameters, and it grows in step with the two
			// lists.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> parmes=new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
            // Each property follows the same pattern: when it is not null, its column name goes
            // into strSql1, its placeholder into strSql2 and a typed parameter into parmes, all
            // with a trailing comma. A null property leaves its column out of the INSERT, so no
            // value is sent for that column at all.
            if (model.BZZ_ID != null)
            {
				strSql1.Append("BZZ_ID,");
				strSql2.Append("@BZZ_ID,");
				// The key is added first only because it is checked first. What matters is that
				// the column, placeholder and parameter of every property are appended in the same
				// block, so their positions always line up.
				parmes.Add(new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32));
				// Sets the value on the parameter that was just added by indexing Count-1. This is
				// right only because the Add call comes directly before it.
				parmes[parmes.Count-1].Value = model.BZZ_ID;
            }
            if (model.GONGWY_ID != null)
            {
				strSql1.Append("GONGWY_ID,");
				strSql2.Append("@GONGWY_ID,");
				// The sizes given here, such as 38 for GONGWY_ID and 18 for GONGWY_SFZH, are
				// repeated for the same columns in Update. Keep the two methods in step when a
				// width changes.
				parmes.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38));
				parmes[parmes.Count-1].Value = model.GONGWY_ID;
            }
            if (model.GONGWY_SFZH != null)
            {
				strSql1.Append("GONGWY_SFZH,");
				strSql2.Append("@GONGWY_SFZH,");
				parmes.Add(new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar,18));
				parmes[parmes.Count-1].Value = model.GONGWY_SFZH;
            }
            if (model.JGSY_TYPE != null)
            {
				strSql1.Append("JGSY_TYPE,");
				strSql2.Append("@JGSY_TYPE,");
				parmes.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.JGSY_TYPE;
            }
            if (model.GONGWY_STATES != null)
            {
				strSql1.Append("GONGWY_STATES,");
				strSql2.Append("@GONGWY_STATES,");
				parmes.Add(new OleDbParameter("@GONGWY_STATES", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.GONGWY_STATES;
            }
            if (model.GONGWY_NAME != null)
            {
				strSql1.Append("GONGWY_NAME,");
				strSql2.Append("@GONGWY_NAME,");
				parmes.Add(new OleDbParameter("@GONGWY_NAME", OleDbType.VarChar,30));
				parmes[parmes.Count-1].Value = model.GONGWY_NAME;
            }
            if (model.GONGWY_XB != null)
            {
				strSql1.Append("GONGWY_XB,");
				strSql2.Append("@GONGWY_XB,");
				parmes.Add(new OleDbParameter("@GONGWY_XB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XB;
            }
            if (model.GONGWY_MZ != null)
            {
				strSql1.Append("GONGWY_MZ,");
				strSql2.Append("@GONGWY_MZ,");
				parmes.Add(new OleDbParameter("@GONGWY_MZ", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_MZ;
            }
            if (model.GONGWY_CSNY != null)
            {
				strSql1.Append("GONGWY_CSNY,");
				strSql2.Append("@GONGWY_CSNY,");
				// Date columns get OleDbType.Date with no size, and the model property is handed
				// over as it is.
				parmes.Add(new OleDbParameter("@GONGWY_CSNY", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_CSNY;
            }
            if (model.GONGWY_JIGUAN != null)
            {
				strSql1.Append("GONGWY_JIGUAN,");
				strSql2.Append("@GONGWY_JIGUAN,");
				parmes.Add(new OleDbParameter("@GONGWY_JIGUAN", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.GONGWY_JIGUAN;
            }
            if (model.GONGWY_ZHZMM != null)
            {
				strSql1.Append("GONGWY_ZHZMM,");
				strSql2.Append("@GONGWY_ZHZMM,");
				parmes.Add(new OleDbParameter("@GONGWY_ZHZMM", OleDbType.VarChar,20));
				parmes[parmes.Count-1].Value = model.GONGWY_ZHZMM;
            }
            if (model.GONGWY_BYXX != null)
            {
				strSql1.Append("GONGWY_BYXX,");
				strSql2.Append("@GONGWY_BYXX,");
				parmes.Add(new OleDbParameter("@GONGWY_BYXX", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.GONGWY_BYXX;
            }
            if (model.GONGWY_ZHUANYE != null)
            {
				strSql1.Append("GONGWY_ZHUANYE,");
				strSql2.Append("@GONGWY_ZHUANYE,");
				parmes.Add(new OleDbParameter("@GONGWY_ZHUANYE", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_ZHUANYE;
            }
            if (model.GONGWY_BYSJ != null)
            {
				strSql1.Append("GONGWY_BYSJ,");
				strSql2.Append("@GONGWY_BYSJ,");
				parmes.Add(new OleDbParameter("@GONGWY_BYSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_BYSJ;
            }
            if (model.GONGWY_RDSJ != null)
            {
				strSql1.Append("GONGWY_RDSJ,");
				strSql2.Append("@GONGWY_RDSJ,");
				parmes.Add(new OleDbParameter("@GONGWY_RDSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_RDSJ;
            }
            if (model.GONGWY_XZZW != null)
            {
				strSql1.Append("GONGWY_XZZW,");
				strSql2.Append("@GONGWY_XZZW,");
				parmes.Add(new OleDbParameter("@GONGWY_XZZW", OleDbType.VarChar,20));
				parmes[parmes.Count-1].Value = model.GONGWY_XZZW;
            }
            if (model.GONGWY_CJGZSJ != null)
            {
				strSql1.Append("GONGWY_CJGZSJ,");
				strSql2.Append("@GONGWY_CJGZSJ,");
				parmes.Add(new OleDbParameter("@GONGWY_CJGZSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_CJGZSJ;
            }
            if (model.GONGWY_XZJB != null)
            {
				strSql1.Append("GONGWY_XZJB,");
				strSql2.Append("@GONGWY_XZJB,");
				parmes.Add(new OleDbParameter("@GONGWY_XZJB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XZJB;
            }
            if (model.GONGWY_ZSJB != null)
            {
				strSql1.Append("GONGWY_ZSJB,");
				strSql2.Append("@GONGWY_ZSJB,");
				parmes.Add(new OleDbParameter("@GONGWY_ZSJB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZSJB;
            }
            if (model.GONGWY_ZSJB2 != null)
            {
				strSql1.Append("GONGWY_ZSJB2,");
				strSql2.Append("@GONGWY_ZSJB2,");
				parmes.Add(new OleDbParameter("@GONGWY_ZSJB2", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZSJB2;
            }
            if (model.GONGWY_ZW != null)
            {
				strSql1.Append("GONGWY_ZW,");
				strSql2.Append("@GONGWY_ZW,");
				parmes.Add(new OleDbParameter("@GONGWY_ZW", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZW;
            }
            if (model.GONGWY_RYFL != null)
            {
				strSql1.Append("GONGWY_RYFL,");
				strSql2.Append("@GONGWY_RYFL,");
				parmes.Add(new OleDbParameter("@GONGWY_RYFL", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_RYFL;
            }
            if (model.GONGWY_XL != null)
            {
				strSql1.Append("GONGWY_XL,");
				strSql2.Append("@GONGWY_XL,");
				parmes.Add(new OleDbParameter("@GONGWY_XL", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XL;
            }
            if (model.GONGWY_XW != null)
            {
				strSql1.Append("GONGWY_XW,");
				strSql2.Append("@GONGWY_XW,");
				parmes.Add(new OleDbParameter("@GONGWY_XW", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XW;
            }
            if (model.GONGWY_SFZB != null)
            {
				strSql1.Append("GONGWY_SFZB,");
				strSql2.Append("@GONGWY_SFZB,");
				parmes.Add(new OleDbParameter("@GONGWY_SFZB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_SFZB;
            }
            if (model.GONGWY_SFZG != null)
            {
				strSql1.Append("GONGWY_SFZG,");
				strSql2.Append("@GONGWY_SFZG,");
				parmes.Add(new OleDbParameter("@GONGWY_SFZG", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_SFZG;
            }
            if (model.GONGWY_BZLB != null)
            {
				strSql1.Append("GONGWY_BZLB,");
				strSql2.Append("@GONGWY_BZLB,");
				parmes.Add(new OleDbParameter("@GONGWY_BZLB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_BZLB;
            }
            if (model.GONGWY_SZJG != null)
            {
				strSql1.Append("GONGWY_SZJG,");
				strSql2.Append("@GONGWY_SZJG,");
				parmes.Add(new OleDbParameter("@GONGWY_SZJG", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_SZJG;
            }
            if (model.GONGWY_GW != null)
            {
				strSql1.Append("GONGWY_GW,");
				strSql2.Append("@GONGWY_GW,");
				parmes.Add(new OleDbParameter("@GONGWY_GW", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_GW;
            }
            if (model.GONGWY_ZJSJ != null)
            {
				strSql1.Append("GONGWY_ZJSJ,");
				strSql2.Append("@GONGWY_ZJSJ,");
				parmes.Add(new OleDbParameter("@GONGWY_ZJSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_ZJSJ;
            }
            if (model.GONGWY_ZJLY != null)
            {
				strSql1.Append("GONGWY_ZJLY,");
				strSql2.Append("@GONGWY_ZJLY,");
				parmes.Add(new OleDbParameter("@GONGWY_ZJLY", OleDbType.VarChar,50));
				parmes[parmes.Count-1].Value = model.GONGWY_ZJLY;
            }
            if (model.GONGWY_ZJYY != null)
            {
				strSql1.Append("GONGWY_ZJYY,");
				strSql2.Append("@GONGWY_ZJYY,");
				parmes.Add(new OleDbParameter("@GONGWY_ZJYY", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZJYY;
            }
            if (model.GONGWY_BZ != null)
            {
				strSql1.Append("GONGWY_BZ,");
				strSql2.Append("@GONGWY_BZ,");
				// A size of 0 is the parameter's default, so no fixed length is declared for
				// GONGWY_BZ. It differs from the sized VarChar columns around it, and Update
				// declares it the same way.
				parmes.Add(new OleDbParameter("@GONGWY_BZ", OleDbType.VarChar,0));
				parmes[parmes.Count-1].Value = model.GONGWY_BZ;
            }
            if (model.GONGWY_ORDER != null)
            {
				strSql1.Append("GONGWY_ORDER,");
				strSql2.Append("@GONGWY_ORDER,");
				// Integer columns use OleDbType.Integer with size 4, the same way for
				// GONGWY_ORDER, EDITION and GONGWY_ISHJ here and in Update.
				parmes.Add(new OleDbParameter("@GONGWY_ORDER", OleDbType.Integer,4));
				parmes[parmes.Count-1].Value = model.GONGWY_ORDER;
            }
            if (model.UPDATE_TIME != null)
            {
				strSql1.Append("UPDATE_TIME,");
				strSql2.Append("@UPDATE_TIME,");
				parmes.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
				strSql1.Append("UPDATE_UNIT,");
				strSql2.Append("@UPDATE_UNIT,");
				parmes.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
				strSql1.Append("EDITION,");
				strSql2.Append("@EDITION,");
				parmes.Add(new OleDbParameter("@EDITION", OleDbType.Integer,4));
				parmes[parmes.Count-1].Value = model.EDITION;
            }
            if (model.GONGWY_STANDBY1 != null)
            {
				strSql1.Append("GONGWY_STANDBY1,");
				strSql2.Append("@GONGWY_STANDBY1,");
				parmes.Add(new OleDbParameter("@GONGWY_STANDBY1", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_STANDBY1;
            }
            if (model.GONGWY_JSSJ != null)
            {
				strSql1.Append("GONGWY_JSSJ,");
				strSql2.Append("@GONGWY_JSSJ,");
				parmes.Add(new OleDbParameter("@GONGWY_JSSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_JSSJ;
            }
            if (model.GONGWY_JSQX != null)
            {
				strSql1.Append("GONGWY_JSQX,");
				strSql2.Append("@GONGWY_JSQX,");
				parmes.Add(new OleDbParameter("@GONGWY_JSQX", OleDbType.VarChar,50));
				parmes[parmes.Count-1].Value = model.GONGWY_JSQX;
            }
            if (model.GONGWY_JSYY != null)
            {
				strSql1.Append("GONGWY_JSYY,");
				strSql2.Append("@GONGWY_JSYY,");
				parmes.Add(new OleDbParameter("@GONGWY_JSYY", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_JSYY;
            }
            if (model.GONGWY_BZJFXS != null)
            {
				strSql1.Append("GONGWY_BZJFXS,");
				strSql2.Append("@GONGWY_BZJFXS,");
				parmes.Add(new OleDbParameter("@GONGWY_BZJFXS", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_BZJFXS;
            }
            if (model.GONGWY_KDBH != null)
            {
				strSql1.Append("GONGWY_KDBH,");
				strSql2.Append("@GONGWY_KDBH,");
				parmes.Add(new OleDbParameter("@GONGWY_KDBH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_KDBH;
            }
            if (model.JGSY_CODE != null)
            {
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("@JGSY_CODE,");
				parmes.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.JGSY_CODE;
            }
            if (model.GONGWY_RENXIANZHISJ != null)
            {
				strSql1.Append("GONGWY_RENXIANZHISJ,");
				strSql2.Append("@GONGWY_RENXIANZHISJ,");
				parmes.Add(new OleDbParameter("@GONGWY_RENXIANZHISJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_RENXIANZHISJ;
            }
            if (model.GONGWY_ISGWY != null)
            {
				strSql1.Append("GONGWY_ISGWY,");
				strSql2.Append("@GONGWY_ISGWY,");
				parmes.Add(new OleDbParameter("@GONGWY_ISGWY", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.GONGWY_ISGWY;
            }
            if (model.GONGWY_ISGP != null)
            {
				strSql1.Append("GONGWY_ISGP,");
				strSql2.Append("@GONGWY_ISGP,");
				parmes.Add(new OleDbParameter("@GONGWY_ISGP", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.GONGWY_ISGP;
            }
            if (model.GONGWY_RUBIANDJSJ != null)
            {
				strSql1.Append("GONGWY_RUBIANDJSJ,");
				strSql2.Append("@GONGWY_RUBIANDJSJ,");
				parmes.Add(new OleDbParameter("@GONGWY_RUBIANDJSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_RUBIANDJSJ;
            }
            if (model.GONGWY_RBWH != null)
            {
				strSql1.Append("GONGWY_RBWH,");
				strSql2.Append("@GONGWY_RBWH,");
				parmes.Add(new OleDbParameter("@GONGWY_RBWH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_RBWH;
            }
            if (model.GONGWY_CBWH != null)
            {
				strSql1.Append("GONGWY_CBWH,");
				strSql2.Append("@GONGWY_CBWH,");
				parmes.Add(new OleDbParameter("@GONGWY_CBWH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_CBWH;
            }
            if (model.GONGWY_HJWH != null)
            {
				strSql1.Append("GONGWY_HJWH,");
				strSql2.Append("@GONGWY_HJWH,");
				parmes.Add(new OleDbParameter("@GONGWY_HJWH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_HJWH;
            }
            if (model.GONGWY_HJQX != null)
            {
				strSql1.Append("GONGWY_HJQX,");
				strSql2.Append("@GONGWY_HJQX,");
				parmes.Add(new OleDbParameter("@GONGWY_HJQX", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_HJQX;
            }
            if (model.GONGWY_ISHJ != null)
            {
				strSql1.Append("GONGWY_ISHJ,");
				strSql2.Append("@GONGWY_ISHJ,");
				// GONGWY_ISHJ is bound as an integer, unlike the nearby yes/no style columns such
				// as GONGWY_ISGWY and GONGWY_ISGP, which are VarChar of size 2.
				parmes.Add(new OleDbParameter("@GONGWY_ISHJ", OleDbType.Integer,4));
				parmes[parmes.Count-1].Value = model.GONGWY_ISHJ;
            }
            if (model.GONGWY_HJSJ != null)
            {
				strSql1.Append("GONGWY_HJSJ,");
				strSql2.Append("@GONGWY_HJSJ,");
				parmes.Add(new OleDbParameter("@GONGWY_HJSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_HJSJ;
            }
            if (model.YSBH_PKS != null)
            {
				strSql1.Append("YSBH_PKS,");
				strSql2.Append("@YSBH_PKS,");
				parmes.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar,128));
				parmes[parmes.Count-1].Value = model.YSBH_PKS;
            }
            if (model.FILE_NAMES != null)
            {
				strSql1.Append("FILE_NAMES,");
				strSql2.Append("@FILE_NAMES,");
				// FILE_NAMES is the second column declared with size 0, in the same way as
				// GONGWY_BZ.
				parmes.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar,0));
				parmes[parmes.Count-1].Value = model.FILE_NAMES;
            }
            if (model.RBZY != null)
            {
				strSql1.Append("RBZY,");
				strSql2.Append("@RBZY,");
				parmes.Add(new OleDbParameter("@RBZY", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.RBZY;
            }
            if (model.CBZY != null)
            {
				strSql1.Append("CBZY,");
				strSql2.Append("@CBZY,");
				parmes.Add(new OleDbParameter("@CBZY", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.CBZY;
            }
            if (model.PRINT_STATES != null)
            {
				strSql1.Append("PRINT_STATES,");
				strSql2.Append("@PRINT_STATES,");
				parmes.Add(new OleDbParameter("@PRINT_STATES", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.PRINT_STATES;
            }
            if (model.PRINT_TIME != null)
            {
				strSql1.Append("PRINT_TIME,");
				strSql2.Append("@PRINT_TIME,");
				parmes.Add(new OleDbParameter("@PRINT_TIME", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.PRINT_TIME;
            }
            if (model.CREATEMAN != null)
            {
				strSql1.Append("CREATEMAN,");
				strSql2.Append("@CREATEMAN,");
				parmes.Add(new OleDbParameter("@CREATEMAN", OleDbType.VarChar,40));
				parmes[parmes.Count-1].Value = model.CREATEMAN;
            }
            // CREATEDATE is the last optional column. A new column needs a block here, a matching
            // block in Update, and both an entry in GetModel's select list and a read block there,
            // or a saved value will not come back.
            if (model.CREATEDATE != null)
            {
				strSql1.Append("CREATEDATE,");
				strSql2.Append("@CREATEDATE,");
				parmes.Add(new OleDbParameter("@CREATEDATE", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.CREATEDATE;
            }
			// Removes the single trailing comma. For example, with only BZZ_ID and GONGWY_NAME
			// set, strSql1 goes from "BZZ_ID,GONGWY_NAME," to "BZZ_ID,GONGWY_NAME". Remove works
			// on the StringBuilder itself, so the change sticks for the steps below.
			if(strSql1.ToString().EndsWith(","))
            {
				strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
			// Does the same for the placeholders, so "@BZZ_ID,@GONGWY_NAME," becomes
			// "@BZZ_ID,@GONGWY_NAME".
			if(strSql2.ToString().EndsWith(","))
            {
				strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }

			// The statement is built in three pieces: the table and column list, the literal ")
			// values (", and the placeholder list.
			strSql.Append("insert into GONGWY_BZZ(");
			// The trailing comma was already removed above, so this test is false at this point
			// and the else branch appends the column list as it stands.
			if(strSql1.ToString().EndsWith(","))
            {
				strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
			else
            {
				strSql.Append(strSql1.ToString());
            }

			// With the earlier example the text is now "insert into
			// GONGWY_BZZ(BZZ_ID,GONGWY_NAME)".
			strSql.Append(")");
			strSql.Append(" values (");
			// The placeholder list was trimmed above too, so the else branch is the one that runs
			// here as well.
			if (strSql2.ToString().EndsWith(","))
            {
				strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
            }
			else
            {
				strSql.Append(strSql2.ToString());
            }
			// Finishes the earlier example as "insert into GONGWY_BZZ(BZZ_ID,GONGWY_NAME) values
			// (@BZZ_ID,@GONGWY_NAME)", with parmes holding the two values in that order.
			strSql.Append(")");
			// parmes is turned into an array in insertion order. That order matches the
			// placeholders, which is what positional OLE DB binding needs.
			DBHelperOleDb.ExecuteSql(strSql.ToString(), parmes.ToArray());
		}
	
		/// <summary>
		/// Updates the row whose key is model.BZZ_ID, setting only the columns whose model
		/// properties are not null. Because null properties are left out, this method cannot set a
		/// column to NULL; such columns keep their stored values. It returns true when the helper
		/// reports at least one affected row.
		/// </summary>
		public bool Update(GONGWY_BZZ model)
		{
			StringBuilder strSql=new StringBuilder();
			// The SET list is built in a plain string, while parmes collects the parameters in the
			// same order as the assignments.
			string sql = string.Empty;
			List<OleDbParameter> parmes=new List<OleDbParameter>();
            // Each block appends "COLUMN = @COLUMN," and a typed parameter, in the same column
            // order and with the same sizes as Add. The key is not among them, so an update never
            // changes BZZ_ID.
            if (model.GONGWY_ID != null)
            {
                // For example, a model with only GONGWY_NAME and BZZ_ID set produces the SET text
                // "GONGWY_NAME = @GONGWY_NAME," and one parameter before the key is handled.
                sql += "GONGWY_ID = @GONGWY_ID,";
				parmes.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38));
				parmes[parmes.Count-1].Value = model.GONGWY_ID;
            }
            if (model.GONGWY_SFZH != null)
            {
                sql += "GONGWY_SFZH = @GONGWY_SFZH,";
				parmes.Add(new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar,18));
				parmes[parmes.Count-1].Value = model.GONGWY_SFZH;
            }
            if (model.JGSY_TYPE != null)
            {
                sql += "JGSY_TYPE = @JGSY_TYPE,";
				parmes.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.JGSY_TYPE;
            }
            if (model.GONGWY_STATES != null)
            {
                sql += "GONGWY_STATES = @GONGWY_STATES,";
				parmes.Add(new OleDbParameter("@GONGWY_STATES", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.GONGWY_STATES;
            }
            if (model.GONGWY_NAME != null)
            {
                sql += "GONGWY_NAME = @GONGWY_NAME,";
				parmes.Add(new OleDbParameter("@GONGWY_NAME", OleDbType.VarChar,30));
				parmes[parmes.Count-1].Value = model.GONGWY_NAME;
            }
            if (model.GONGWY_XB != null)
            {
                sql += "GONGWY_XB = @GONGWY_XB,";
				parmes.Add(new OleDbParameter("@GONGWY_XB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XB;
            }
            if (model.GONGWY_MZ != null)
            {
                sql += "GONGWY_MZ = @GONGWY_MZ,";
				parmes.Add(new OleDbParameter("@GONGWY_MZ", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_MZ;
            }
            if (model.GONGWY_CSNY != null)
            {
                sql += "GONGWY_CSNY = @GONGWY_CSNY,";
				parmes.Add(new OleDbParameter("@GONGWY_CSNY", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_CSNY;
            }
            if (model.GONGWY_JIGUAN != null)
            {
                sql += "GONGWY_JIGUAN = @GONGWY_JIGUAN,";
				parmes.Add(new OleDbParameter("@GONGWY_JIGUAN", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.GONGWY_JIGUAN;
            }
            if (model.GONGWY_ZHZMM != null)
            {
                sql += "GONGWY_ZHZMM = @GONGWY_ZHZMM,";
				parmes.Add(new OleDbParameter("@GONGWY_ZHZMM", OleDbType.VarChar,20));
				parmes[parmes.Count-1].Value = model.GONGWY_ZHZMM;
            }
            if (model.GONGWY_BYXX != null)
            {
                sql += "GONGWY_BYXX = @GONGWY_BYXX,";
				parmes.Add(new OleDbParameter("@GONGWY_BYXX", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.GONGWY_BYXX;
            }
            if (model.GONGWY_ZHUANYE != null)
            {
                sql += "GONGWY_ZHUANYE = @GONGWY_ZHUANYE,";
				parmes.Add(new OleDbParameter("@GONGWY_ZHUANYE", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_ZHUANYE;
            }
            if (model.GONGWY_BYSJ != null)
            {
                sql += "GONGWY_BYSJ = @GONGWY_BYSJ,";
				parmes.Add(new OleDbParameter("@GONGWY_BYSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_BYSJ;
            }
            if (model.GONGWY_RDSJ != null)
            {
                sql += "GONGWY_RDSJ = @GONGWY_RDSJ,";
				parmes.Add(new OleDbParameter("@GONGWY_RDSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_RDSJ;
            }
            if (model.GONGWY_XZZW != null)
            {
                sql += "GONGWY_XZZW = @GONGWY_XZZW,";
				parmes.Add(new OleDbParameter("@GONGWY_XZZW", OleDbType.VarChar,20));
				parmes[parmes.Count-1].Value = model.GONGWY_XZZW;
            }
            if (model.GONGWY_CJGZSJ != null)
            {
                sql += "GONGWY_CJGZSJ = @GONGWY_CJGZSJ,";
				parmes.Add(new OleDbParameter("@GONGWY_CJGZSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_CJGZSJ;
            }
            if (model.GONGWY_XZJB != null)
            {
                sql += "GONGWY_XZJB = @GONGWY_XZJB,";
				parmes.Add(new OleDbParameter("@GONGWY_XZJB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XZJB;
            }
            if (model.GONGWY_ZSJB != null)
            {
                sql += "GONGWY_ZSJB = @GONGWY_ZSJB,";
				parmes.Add(new OleDbParameter("@GONGWY_ZSJB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZSJB;
            }
            if (model.GONGWY_ZSJB2 != null)
            {
                sql += "GONGWY_ZSJB2 = @GONGWY_ZSJB2,";
				parmes.Add(new OleDbParameter("@GONGWY_ZSJB2", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZSJB2;
            }
            if (model.GONGWY_ZW != null)
            {
                sql += "GONGWY_ZW = @GONGWY_ZW,";
				parmes.Add(new OleDbParameter("@GONGWY_ZW", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZW;
            }
            if (model.GONGWY_RYFL != null)
            {
                sql += "GONGWY_RYFL = @GONGWY_RYFL,";
				parmes.Add(new OleDbParameter("@GONGWY_RYFL", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_RYFL;
            }
            if (model.GONGWY_XL != null)
            {
                sql += "GONGWY_XL = @GONGWY_XL,";
				parmes.Add(new OleDbParameter("@GONGWY_XL", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XL;
            }
            if (model.GONGWY_XW != null)
            {
                sql += "GONGWY_XW = @GONGWY_XW,";
				parmes.Add(new OleDbParameter("@GONGWY_XW", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_XW;
            }
            if (model.GONGWY_SFZB != null)
            {
                sql += "GONGWY_SFZB = @GONGWY_SFZB,";
				parmes.Add(new OleDbParameter("@GONGWY_SFZB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_SFZB;
            }
            if (model.GONGWY_SFZG != null)
            {
                sql += "GONGWY_SFZG = @GONGWY_SFZG,";
				parmes.Add(new OleDbParameter("@GONGWY_SFZG", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_SFZG;
            }
            if (model.GONGWY_BZLB != null)
            {
                sql += "GONGWY_BZLB = @GONGWY_BZLB,";
				parmes.Add(new OleDbParameter("@GONGWY_BZLB", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_BZLB;
            }
            if (model.GONGWY_SZJG != null)
            {
                sql += "GONGWY_SZJG = @GONGWY_SZJG,";
				parmes.Add(new OleDbParameter("@GONGWY_SZJG", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_SZJG;
            }
            if (model.GONGWY_GW != null)
            {
                sql += "GONGWY_GW = @GONGWY_GW,";
				parmes.Add(new OleDbParameter("@GONGWY_GW", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_GW;
            }
            if (model.GONGWY_ZJSJ != null)
            {
                sql += "GONGWY_ZJSJ = @GONGWY_ZJSJ,";
				parmes.Add(new OleDbParameter("@GONGWY_ZJSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_ZJSJ;
            }
            if (model.GONGWY_ZJLY != null)
            {
                sql += "GONGWY_ZJLY = @GONGWY_ZJLY,";
				parmes.Add(new OleDbParameter("@GONGWY_ZJLY", OleDbType.VarChar,50));
				parmes[parmes.Count-1].Value = model.GONGWY_ZJLY;
            }
            if (model.GONGWY_ZJYY != null)
            {
                sql += "GONGWY_ZJYY = @GONGWY_ZJYY,";
				parmes.Add(new OleDbParameter("@GONGWY_ZJYY", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_ZJYY;
            }
            if (model.GONGWY_BZ != null)
            {
                sql += "GONGWY_BZ = @GONGWY_BZ,";
				// Size 0 again for GONGWY_BZ, as in Add.
				parmes.Add(new OleDbParameter("@GONGWY_BZ", OleDbType.VarChar,0));
				parmes[parmes.Count-1].Value = model.GONGWY_BZ;
            }
            if (model.GONGWY_ORDER != null)
            {
                sql += "GONGWY_ORDER = @GONGWY_ORDER,";
				parmes.Add(new OleDbParameter("@GONGWY_ORDER", OleDbType.Integer,4));
				parmes[parmes.Count-1].Value = model.GONGWY_ORDER;
            }
            if (model.UPDATE_TIME != null)
            {
                sql += "UPDATE_TIME = @UPDATE_TIME,";
				parmes.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                sql += "UPDATE_UNIT = @UPDATE_UNIT,";
				parmes.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                sql += "EDITION = @EDITION,";
				parmes.Add(new OleDbParameter("@EDITION", OleDbType.Integer,4));
				parmes[parmes.Count-1].Value = model.EDITION;
            }
            if (model.GONGWY_STANDBY1 != null)
            {
                sql += "GONGWY_STANDBY1 = @GONGWY_STANDBY1,";
				parmes.Add(new OleDbParameter("@GONGWY_STANDBY1", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_STANDBY1;
            }
            if (model.GONGWY_JSSJ != null)
            {
                sql += "GONGWY_JSSJ = @GONGWY_JSSJ,";
				parmes.Add(new OleDbParameter("@GONGWY_JSSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_JSSJ;
            }
            if (model.GONGWY_JSQX != null)
            {
                sql += "GONGWY_JSQX = @GONGWY_JSQX,";
				parmes.Add(new OleDbParameter("@GONGWY_JSQX", OleDbType.VarChar,50));
				parmes[parmes.Count-1].Value = model.GONGWY_JSQX;
            }
            if (model.GONGWY_JSYY != null)
            {
                sql += "GONGWY_JSYY = @GONGWY_JSYY,";
				parmes.Add(new OleDbParameter("@GONGWY_JSYY", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_JSYY;
            }
            if (model.GONGWY_BZJFXS != null)
            {
                sql += "GONGWY_BZJFXS = @GONGWY_BZJFXS,";
				parmes.Add(new OleDbParameter("@GONGWY_BZJFXS", OleDbType.VarChar,10));
				parmes[parmes.Count-1].Value = model.GONGWY_BZJFXS;
            }
            if (model.GONGWY_KDBH != null)
            {
                sql += "GONGWY_KDBH = @GONGWY_KDBH,";
				parmes.Add(new OleDbParameter("@GONGWY_KDBH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_KDBH;
            }
            if (model.JGSY_CODE != null)
            {
                sql += "JGSY_CODE = @JGSY_CODE,";
				parmes.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.JGSY_CODE;
            }
            if (model.GONGWY_RENXIANZHISJ != null)
            {
                sql += "GONGWY_RENXIANZHISJ = @GONGWY_RENXIANZHISJ,";
				parmes.Add(new OleDbParameter("@GONGWY_RENXIANZHISJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_RENXIANZHISJ;
            }
            if (model.GONGWY_ISGWY != null)
            {
                sql += "GONGWY_ISGWY = @GONGWY_ISGWY,";
				parmes.Add(new OleDbParameter("@GONGWY_ISGWY", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.GONGWY_ISGWY;
            }
            if (model.GONGWY_ISGP != null)
            {
                sql += "GONGWY_ISGP = @GONGWY_ISGP,";
				parmes.Add(new OleDbParameter("@GONGWY_ISGP", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.GONGWY_ISGP;
            }
            if (model.GONGWY_RUBIANDJSJ != null)
            {
                sql += "GONGWY_RUBIANDJSJ = @GONGWY_RUBIANDJSJ,";
				parmes.Add(new OleDbParameter("@GONGWY_RUBIANDJSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_RUBIANDJSJ;
            }
            if (model.GONGWY_RBWH != null)
            {
                sql += "GONGWY_RBWH = @GONGWY_RBWH,";
				parmes.Add(new OleDbParameter("@GONGWY_RBWH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_RBWH;
            }
            if (model.GONGWY_CBWH != null)
            {
                sql += "GONGWY_CBWH = @GONGWY_CBWH,";
				parmes.Add(new OleDbParameter("@GONGWY_CBWH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_CBWH;
            }
            if (model.GONGWY_HJWH != null)
            {
                sql += "GONGWY_HJWH = @GONGWY_HJWH,";
				parmes.Add(new OleDbParameter("@GONGWY_HJWH", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_HJWH;
            }
            if (model.GONGWY_HJQX != null)
            {
                sql += "GONGWY_HJQX = @GONGWY_HJQX,";
				parmes.Add(new OleDbParameter("@GONGWY_HJQX", OleDbType.VarChar,100));
				parmes[parmes.Count-1].Value = model.GONGWY_HJQX;
            }
            if (model.GONGWY_ISHJ != null)
            {
                sql += "GONGWY_ISHJ = @GONGWY_ISHJ,";
				parmes.Add(new OleDbParameter("@GONGWY_ISHJ", OleDbType.Integer,4));
				parmes[parmes.Count-1].Value = model.GONGWY_ISHJ;
            }
            if (model.GONGWY_HJSJ != null)
            {
                sql += "GONGWY_HJSJ = @GONGWY_HJSJ,";
				parmes.Add(new OleDbParameter("@GONGWY_HJSJ", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.GONGWY_HJSJ;
            }
            if (model.YSBH_PKS != null)
            {
                sql += "YSBH_PKS = @YSBH_PKS,";
				parmes.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar,128));
				parmes[parmes.Count-1].Value = model.YSBH_PKS;
            }
            if (model.FILE_NAMES != null)
            {
                sql += "FILE_NAMES = @FILE_NAMES,";
				// FILE_NAMES is also declared with size 0, as in Add.
				parmes.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar,0));
				parmes[parmes.Count-1].Value = model.FILE_NAMES;
            }
            if (model.RBZY != null)
            {
                sql += "RBZY = @RBZY,";
				parmes.Add(new OleDbParameter("@RBZY", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.RBZY;
            }
            if (model.CBZY != null)
            {
                sql += "CBZY = @CBZY,";
				parmes.Add(new OleDbParameter("@CBZY", OleDbType.VarChar,200));
				parmes[parmes.Count-1].Value = model.CBZY;
            }
            if (model.PRINT_STATES != null)
            {
                sql += "PRINT_STATES = @PRINT_STATES,";
				parmes.Add(new OleDbParameter("@PRINT_STATES", OleDbType.VarChar,2));
				parmes[parmes.Count-1].Value = model.PRINT_STATES;
            }
            if (model.PRINT_TIME != null)
            {
                sql += "PRINT_TIME = @PRINT_TIME,";
				parmes.Add(new OleDbParameter("@PRINT_TIME", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.PRINT_TIME;
            }
            if (model.CREATEMAN != null)
            {
                sql += "CREATEMAN = @CREATEMAN,";
				parmes.Add(new OleDbParameter("@CREATEMAN", OleDbType.VarChar,40));
				parmes[parmes.Count-1].Value = model.CREATEMAN;
            }
            if (model.CREATEDATE != null)
            {
                sql += "CREATEDATE = @CREATEDATE,";
				parmes.Add(new OleDbParameter("@CREATEDATE", OleDbType.Date));
				parmes[parmes.Count-1].Value = model.CREATEDATE;
            }
            // The key parameter is added after every SET parameter because its placeholder comes
            // last in the text, in the WHERE clause. Moving this block earlier would bind the key
            // value to a SET column.
            if (model.BZZ_ID != null)
            {
				parmes.Add(new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32));
				parmes[parmes.Count-1].Value = model.BZZ_ID;
            }
			// The statement becomes "update GONGWY_BZZ set " followed by the assignments, then the
			// key filter.
			strSql.Append("update GONGWY_BZZ set ");
			// Drops the last comma, so "GONGWY_NAME = @GONGWY_NAME," becomes "GONGWY_NAME =
			// @GONGWY_NAME". string.Remove returns a new string, and that result is what gets
			// appended.
			if(sql.EndsWith(","))
			{
				strSql.Append(sql.Remove(sql.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(sql.ToString());
			}
			// Finishes the example as "update GONGWY_BZZ set GONGWY_NAME = @GONGWY_NAME where
			// BZZ_ID=@BZZ_ID ", with parameters bound in the order name, then key.
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			// Only the helper's returned row count decides the result, so a key that matches no
			// row gives false rather than an error from this method.
			int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(),parmes.ToArray());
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
		/// Deletes at most the rows matching one key value and reports true when the helper's count
		/// of affected rows is above zero.
		/// </summary>
		public bool Delete(string BZZ_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GONGWY_BZZ ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			// Same key type and size as in Exists, Update and GetModel.
			OleDbParameter[] parameters = { new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32) };
			parameters[0].Value = BZZ_ID;

			// A key with no matching row gives 0 rows and so false. Nothing is thrown here for
			// that case.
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
		/// Deletes every row whose key appears in a comma-separated list, using one parameter per
		/// item instead of putting the list into the SQL text. It returns true if the helper
		/// reports at least one deleted row.
		/// </summary>
		public bool DeleteList(string BZZ_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GONGWY_BZZ ");
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder placeholders = new StringBuilder();
			// A null list is treated as empty. Splitting "" still yields one empty item, so that
			// case sends a single empty-string parameter and deletes only rows whose key equals
			// "".
			foreach (string id in (BZZ_IDlist ?? string.Empty).Split(','))
			{
				// A comma goes in before every placeholder except the first, so the list has no
				// leading or trailing comma.
				if (placeholders.Length > 0)
				{
					placeholders.Append(",");
				}
				// parameters.Count is read before the Add on the next line, so the placeholder and
				// the parameter get the same index: @BZZ_ID0, @BZZ_ID1 and so on. The names are
				// distinct, but binding still follows list order.
				placeholders.Append("@BZZ_ID" + parameters.Count);
				parameters.Add(new OleDbParameter("@BZZ_ID" + parameters.Count, OleDbType.VarChar,32));
				// Each item loses surrounding spaces and then single quotes, so quoted and
				// unquoted lists give the same values. For example, "'a', 'b'" becomes the values
				// a and b for @BZZ_ID0 and @BZZ_ID1.
				parameters[parameters.Count-1].Value = id.Trim().Trim('\'');
			}
			// With the example above the filter reads " where BZZ_ID in (@BZZ_ID0,@BZZ_ID1)  ".
			// The builder is turned into text by the string concatenation.
			strSql.Append(" where BZZ_ID in ("+placeholders + ")  ");
			// Items that match no row are simply skipped. The result is false only when no item
			// matched at all.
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
		/// Loads one row by key into a new model, reading the first row of the first table in the
		/// returned DataSet. It returns null when no row matches, so callers must check for null
		/// before using the result.
		/// </summary>
		public GONGWY_BZZ GetModel(string BZZ_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The columns are named one by one, in the same set that Add and Update write. A
			// column left out of this list would make its read below fail, because the DataRow
			// indexer throws for unknown column names.
			strSql.Append("select BZZ_ID,GONGWY_ID,GONGWY_SFZH,JGSY_TYPE,GONGWY_STATES,GONGWY_NAME,GONGWY_XB,GONGWY_MZ,GONGWY_CSNY,GONGWY_JIGUAN,GONGWY_ZHZMM,GONGWY_BYXX,GONGWY_ZHUANYE,GONGWY_BYSJ,GONGWY_RDSJ,GONGWY_XZZW,GONGWY_CJGZSJ,GONGWY_XZJB,GONGWY_ZSJB,GONGWY_ZSJB2,GONGWY_ZW,GONGWY_RYFL,GONGWY_XL,GONGWY_XW,GONGWY_SFZB,GONGWY_SFZG,GONGWY_BZLB,GONGWY_SZJG,GONGWY_GW,GONGWY_ZJSJ,GONGWY_ZJLY,GONGWY_ZJYY,GONGWY_BZ,GONGWY_ORDER,UPDATE_TIME,UPDATE_UNIT,EDITION,GONGWY_STANDBY1,GONGWY_JSSJ,GONGWY_JSQX,GONGWY_JSYY,GONGWY_BZJFXS,GONGWY_KDBH,JGSY_CODE,GONGWY_RENXIANZHISJ,GONGWY_ISGWY,GONGWY_ISGP,GONGWY_RUBIANDJSJ,GONGWY_RBWH,GONGWY_CBWH,GONGWY_HJWH,GONGWY_HJQX,GONGWY_ISHJ,GONGWY_HJSJ,YSBH_PKS,FILE_NAMES,RBZY,CBZY,PRINT_STATES,PRINT_TIME,CREATEMAN,CREATEDATE from GONGWY_BZZ ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			OleDbParameter[] parameters = { new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32) };
			parameters[0].Value = BZZ_ID;

            // The model is created before the query runs, but it is returned only when a row
            // exists.
            GONGWY_BZZ model = new GONGWY_BZZ();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// This assumes the helper always returns a DataSet with at least one table. A matching
			// row count of zero leads to the null return.
			if(ds.Tables[0].Rows.Count>0)
            {
                // A database NULL comes back as DBNull.Value, whose ToString() is an empty string.
                // The second test therefore skips NULLs as well as empty strings, leaving the
                // model property as the model class sets it. Strings of spaces are still copied.
                if (ds.Tables[0].Rows[0]["BZZ_ID"] != null && ds.Tables[0].Rows[0]["BZZ_ID"].ToString() != "")
                {
					model.BZZ_ID=ds.Tables[0].Rows[0]["BZZ_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ID"] != null && ds.Tables[0].Rows[0]["GONGWY_ID"].ToString() != "")
                {
					model.GONGWY_ID=ds.Tables[0].Rows[0]["GONGWY_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZH"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString() != "")
                {
					model.GONGWY_SFZH=ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
                {
					model.JGSY_TYPE=ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_STATES"] != null && ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString() != "")
                {
					model.GONGWY_STATES=ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_NAME"] != null && ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString() != "")
                {
					model.GONGWY_NAME=ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XB"] != null && ds.Tables[0].Rows[0]["GONGWY_XB"].ToString() != "")
                {
					model.GONGWY_XB=ds.Tables[0].Rows[0]["GONGWY_XB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_MZ"] != null && ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString() != "")
                {
					model.GONGWY_MZ=ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString();
                }
                // Date columns are turned into text and parsed back with DateTime.Parse. Both
                // steps use the current culture, so the round trip depends on ToString and Parse
                // agreeing, and the value is only ever as precise as that text form.
                if (ds.Tables[0].Rows[0]["GONGWY_CSNY"] != null && ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString() != "")
                {
					model.GONGWY_CSNY=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JIGUAN"] != null && ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString() != "")
                {
					model.GONGWY_JIGUAN=ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHZMM"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString() != "")
                {
					model.GONGWY_ZHZMM=ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYXX"] != null && ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString() != "")
                {
					model.GONGWY_BYXX=ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString() != "")
                {
					model.GONGWY_ZHUANYE=ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString() != "")
                {
					model.GONGWY_BYSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RDSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString() != "")
                {
					model.GONGWY_RDSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XZZW"] != null && ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString() != "")
                {
					model.GONGWY_XZZW=ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString() != "")
                {
					model.GONGWY_CJGZSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XZJB"] != null && ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString() != "")
                {
					model.GONGWY_XZJB=ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZSJB"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString() != "")
                {
					model.GONGWY_ZSJB=ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZSJB2"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString() != "")
                {
					model.GONGWY_ZSJB2=ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZW"] != null && ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString() != "")
                {
					model.GONGWY_ZW=ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RYFL"] != null && ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString() != "")
                {
					model.GONGWY_RYFL=ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XL"] != null && ds.Tables[0].Rows[0]["GONGWY_XL"].ToString() != "")
                {
					model.GONGWY_XL=ds.Tables[0].Rows[0]["GONGWY_XL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XW"] != null && ds.Tables[0].Rows[0]["GONGWY_XW"].ToString() != "")
                {
					model.GONGWY_XW=ds.Tables[0].Rows[0]["GONGWY_XW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZB"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString() != "")
                {
					model.GONGWY_SFZB=ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZG"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString() != "")
                {
					model.GONGWY_SFZG=ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZLB"] != null && ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString() != "")
                {
					model.GONGWY_BZLB=ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SZJG"] != null && ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString() != "")
                {
					model.GONGWY_SZJG=ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_GW"] != null && ds.Tables[0].Rows[0]["GONGWY_GW"].ToString() != "")
                {
					model.GONGWY_GW=ds.Tables[0].Rows[0]["GONGWY_GW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString() != "")
                {
					model.GONGWY_ZJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJLY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString() != "")
                {
					model.GONGWY_ZJLY=ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJYY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString() != "")
                {
					model.GONGWY_ZJYY=ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZ"] != null && ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString() != "")
                {
					model.GONGWY_BZ=ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString();
                }
                // Integer columns are turned into text and read back with int.Parse. Text that
                // int.Parse cannot read would throw here rather than leave the property unset.
                if (ds.Tables[0].Rows[0]["GONGWY_ORDER"] != null && ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString() != "")
                {
					model.GONGWY_ORDER=int.Parse(ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
					model.UPDATE_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString() != "")
                {
					model.UPDATE_UNIT=ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
					model.EDITION=int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_STANDBY1"] != null && ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString() != "")
                {
					model.GONGWY_STANDBY1=ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString() != "")
                {
					model.GONGWY_JSSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSQX"] != null && ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString() != "")
                {
					model.GONGWY_JSQX=ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSYY"] != null && ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString() != "")
                {
					model.GONGWY_JSYY=ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZJFXS"] != null && ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString() != "")
                {
					model.GONGWY_BZJFXS=ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_KDBH"] != null && ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString() != "")
                {
					model.GONGWY_KDBH=ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString() != "")
                {
					model.GONGWY_RENXIANZHISJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISGWY"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString() != "")
                {
					model.GONGWY_ISGWY=ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISGP"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString() != "")
                {
					model.GONGWY_ISGP=ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString() != "")
                {
					model.GONGWY_RUBIANDJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString() != "")
                {
					model.GONGWY_RBWH=ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString() != "")
                {
					model.GONGWY_CBWH=ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJWH"] != null && ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString() != "")
                {
					model.GONGWY_HJWH=ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJQX"] != null && ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString() != "")
                {
					model.GONGWY_HJQX=ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString();
                }
                // GONGWY_ISHJ is read as an integer, matching the Integer parameter that Add and
                // Update send for it.
                if (ds.Tables[0].Rows[0]["GONGWY_ISHJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString() != "")
                {
					model.GONGWY_ISHJ=int.Parse(ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString() != "")
                {
					model.GONGWY_HJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["YSBH_PKS"] != null && ds.Tables[0].Rows[0]["YSBH_PKS"].ToString() != "")
                {
					model.YSBH_PKS=ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["FILE_NAMES"] != null && ds.Tables[0].Rows[0]["FILE_NAMES"].ToString() != "")
                {
					model.FILE_NAMES=ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["RBZY"] != null && ds.Tables[0].Rows[0]["RBZY"].ToString() != "")
                {
					model.RBZY=ds.Tables[0].Rows[0]["RBZY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CBZY"] != null && ds.Tables[0].Rows[0]["CBZY"].ToString() != "")
                {
					model.CBZY=ds.Tables[0].Rows[0]["CBZY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["PRINT_STATES"] != null && ds.Tables[0].Rows[0]["PRINT_STATES"].ToString() != "")
                {
					model.PRINT_STATES=ds.Tables[0].Rows[0]["PRINT_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["PRINT_TIME"] != null && ds.Tables[0].Rows[0]["PRINT_TIME"].ToString() != "")
                {
					model.PRINT_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["PRINT_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CREATEMAN"] != null && ds.Tables[0].Rows[0]["CREATEMAN"].ToString() != "")
                {
					model.CREATEMAN=ds.Tables[0].Rows[0]["CREATEMAN"].ToString();
                }
                // CREATEDATE is the last column read, matching the end of the select list above.
                if (ds.Tables[0].Rows[0]["CREATEDATE"] != null && ds.Tables[0].Rows[0]["CREATEDATE"].ToString() != "")
                {
					model.CREATEDATE=DateTime.Parse(ds.Tables[0].Rows[0]["CREATEDATE"].ToString());
                }
				// Only the first row is used. If several rows shared a key, the rest would be
				// ignored.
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
			// This query reads T_RY_JBXX, not GONGWY_BZZ, and returns display-ready columns: codes
			// become names through correlated subqueries, and dates become yyyy-MM-dd text through
			// format().
			StringBuilder strSql=new StringBuilder();
            strSql.Append(@"select t.id,t.xm,");
            // The xb column is the dictionary's Chinese name for t.xb, limited to CODE_TYPE_NO
            // '32' and to non-empty code values. If no dictionary row matches, the column is null.
            strSql.Append(@" (select CODE_CHIN_NAME  from DICT_CODE_LIB ");
            strSql.Append(@" where  CODE_VALUE= t.xb  and CODE_TYPE_NO='32'");
            strSql.Append(@" and CODE_VALUE<>'') AS xb,");
            strSql.Append(@" format (t.CSRQ,'yyyy-MM-dd') AS csrq,");
            // jgsy_name is looked up by t.szjg through its own subquery, separate from the left
            // join below, which matches on jgsy_code.
            strSql.Append(@"( select jgsy_name from jgsy_common where jgsy_code=t.szjg) as jgsy_name, ");
            strSql.Append(@"t.zw as zw, ");
            // bzlb is the display name of the dictionary tree entry whose value equals bzlx,
            // within type 'dt20'.
            strSql.Append(@" (select dictt_displayname from dicttree_lib ");
            strSql.Append(@" where  dictt_value=bzlx and dictt_type='dt20' ");
            strSql.Append(@" and dictt_value<>'') AS bzlb,");
            strSql.Append(@" format (t.RUBIANDJSJ,'yyyy-MM-dd') AS rbtime,");
            // zc is the display name for t.ZYJSZG within dictionary type 'dt01'.
            strSql.Append(@" (select dictt_displayname from DICTTREE_LIB where dictt_value=t.ZYJSZG and dictt_type='dt01') as zc,");
            strSql.Append(@" t.zjly,format (t.JSSJ,'yyyy-MM-dd') AS JSSJ,t.JSQX,format (t.UPDATE_TIME,'yyyy-MM-dd') AS shsj,t.bz");
            // The left join keeps personnel rows even when jgsy_common has no match. "where 1=1 "
            // lets every caller filter start with a connective.
            strSql.Append(@" from T_RY_JBXX t left join jgsy_common j on t.jgsy_code=j.jgsy_code where 1=1 ");
			// The caller's text is appended as it stands, with no parameters. It must begin with
			// something like " and ..." or " order by ...", and an empty string returns every row.
			strSql.Append(strWhere);
			// Runs the query with no parameter array and returns the helper's DataSet as it is.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得一个单位的数据列表(GONGWY_BZZ 的全部字段,与 GetModel 相同)
		/// </summary>
		public DataSet GetListByJgsyCode(string JGSY_CODE)
		{
			// The unit code is sent as VarChar of size 50, while Add and Update declare JGSY_CODE
			// with size 100.
			OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,50) };
			parameters[0].Value = JGSY_CODE;
			// Matches on equality, so a null or unknown code gives an empty result set rather than
			// an error from this method. The columns returned are whatever GONGWY_BZZ holds at run
			// time.
			return DBHelperOleDb.Query("select * from GONGWY_BZZ where JGSY_CODE=@JGSY_CODE", parameters);
		}

	}
}
