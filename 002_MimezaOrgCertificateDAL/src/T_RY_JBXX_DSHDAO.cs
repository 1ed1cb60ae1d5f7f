/*
 * Reads and writes rows of the T_RY_JBXX_DSH table through the static DBHelperOleDb helper,
 * passing every caller-supplied value as an OleDbParameter except the raw filter text that GetList
 * takes. Exists, IsNewAddRy, GetModel, GetModelByDSHID, GetDicModel, GetDicModelByDshID, Update,
 * UpdatePart and Delete all locate rows by DSH_ID, while ID, SFZH, JGSY_CODE and BNS_ID serve as
 * secondary lookups. Several existence checks count a row only while its BNS_ID belongs to a
 * business row with bns_state='1'. The GetMaxNum family returns the largest STANDBY5 or XH, either
 * per BNS_ID in this table or, in the variants ending in 1, per jgsy_code in T_RY_JBXX. Add writes
 * only the model properties that are not null, whereas Update rewrites a fixed column list, so a
 * model passed to Update needs every listed property filled, not just the changed ones.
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
	/// 数据访问类:T_RY_JBXX_DSH
	/// </summary>
	public class T_RY_JBXX_DSHDAO
	{
		public T_RY_JBXX_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			// Counts rows whose DSH_ID equals the argument. The count query goes to
			// DBHelperOleDb.Exists and its bool is returned unchanged, so how a count turns into
			// true or false is decided inside that helper.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_RY_JBXX_DSH");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			// The id is assigned as given, without the null-to-DBNull.Value mapping the later
			// lookups apply, so a null DSH_ID reaches the helper as a plain null.
			parameters[0].Value = DSH_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 判断是否是新增人员
		/// </summary>
		/// <param name="DSH_ID"></param>
		/// <returns></returns>
		public bool IsNewAddRy(string DSH_ID)
		{
			// Same check as Exists with one extra condition: a row counts only when its
			// CHANGE_TYPE is the text '1'. Within this class CHANGE_TYPE is written only by Add,
			// so the result reflects the change type the row was inserted with. ExistByYwdid
			// applies the same filter keyed on BNS_ID instead.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_RY_JBXX_DSH where DSH_ID=:DSH_ID and CHANGE_TYPE='1'");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			// The (object) cast lets ?? choose DBNull.Value for a null id, so the parameter
			// carries a database NULL; DSH_ID = NULL matches no row and the count is 0.
			parameters[0].Value = (object)DSH_ID ?? DBNull.Value;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);		
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsByID(string ID)
		{
			// Matches a row by ID, but only while its BNS_ID belongs to a business row with
			// bns_state='1' whose jgsy_code equals the jgsy_code of the t_ry_jbxx row that has the
			// same ID. The one ID value is therefore looked up in both tables.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_RY_JBXX_DSH");
			strSql.Append(" where ID=:ID");
			//判断当前审核状态
			strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1' AND jgsy_code=(SELECT Jgsy_code FROM t_ry_jbxx WHERE ID=:ID2))");
			// The ID is needed at two placeholders, so it is bound twice under the distinct names
			// :ID and :ID2, in the order the placeholders occur in the text. Adding or moving a
			// placeholder means adjusting this array at the matching position.
			OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36),
					new OleDbParameter(":ID2", OleDbType.VarChar,36)			};
			parameters[0].Value = (object)ID ?? DBNull.Value;
			parameters[1].Value = (object)ID ?? DBNull.Value;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBySFZH(string SFZH)
		{
			// Counts rows with the given SFZH whose BNS_ID is any bns_state='1' business row,
			// regardless of jgsy_code, unlike ExistsByID, which also ties the business to one
			// code.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_RY_JBXX_DSH");
			strSql.Append(" where SFZH=:SFZH");
			//判断当前审核状态
			strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1')");
			OleDbParameter[] parameters = {
					new OleDbParameter(":SFZH", OleDbType.VarChar,18)			};
			parameters[0].Value = (object)SFZH ?? DBNull.Value;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBySFZHofJsry(string SFZH)
		{
			// As ExistsBySFZH with the added condition states='2'; STATES is written by Add and
			// Update as a two-character text parameter, and the literal here is compared as text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_RY_JBXX_DSH");
			strSql.Append(" where SFZH=:SFZH and states='2'");
			//判断当前审核状态
			strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1')");
			OleDbParameter[] parameters = {
					new OleDbParameter(":SFZH", OleDbType.VarChar,18)			};
			parameters[0].Value = (object)SFZH ?? DBNull.Value;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsByJgsyCode(string JGSY_CODE)
		{
			// Counts rows whose jgsy_code starts with the given code while their BNS_ID is a
			// bns_state='1' business registered under exactly that code. Example: JGSY_CODE "12"
			// gives the pattern "12%", which matches rows coded "12" and "1234", but each such row
			// counts only if its BNS_ID is a bns_state='1' business whose jgsy_code is "12".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_RY_JBXX_DSH");
			strSql.Append(" where jgsy_code like :JGSY_CODE and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code=:JGSY_CODE2)");
			// The first parameter holds the code plus the appended %, so it is sized 101 against
			// 100 for the bare code in the second.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,101),
					new OleDbParameter(":JGSY_CODE2", OleDbType.VarChar,100)			};
			// String concatenation treats a null code as empty, so null yields the pattern "%",
			// while the second parameter becomes DBNull.Value and its equality test fails, giving
			// a count of 0. Any % or _ inside the code also act as LIKE wildcards.
			parameters[0].Value = JGSY_CODE + "%";
			parameters[1].Value = (object)JGSY_CODE ?? DBNull.Value;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
	    

        public bool ExistByYwdid(string bns_id)
		{
			// Counts the rows of one BNS_ID whose change_type is '1', the same marker IsNewAddRy
			// tests for a single DSH_ID; size 32 follows the BNS_ID parameter in Add and Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_RY_JBXX_DSH");
			strSql.Append(" where BNS_ID =:BNS_ID and change_type='1' ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = (object)bns_id ?? DBNull.Value;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}
		

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(T_RY_JBXX_DSH model)
		{
			// Builds an INSERT that names only the properties that are not null. strSql1 collects
			// column names, strSql2 the matching placeholders, and parameters the values; each
			// block appends to all three at once, so the n-th column, n-th placeholder and n-th
			// parameter always line up. Columns left out of the statement receive whatever the
			// database assigns to omitted columns.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
		// Every block follows the same shape: the column name plus a comma into strSql1, the
		// @-prefixed placeholder plus a comma into strSql2, then a typed parameter whose name
		// equals the placeholder, its Value set through parameters[parameters.Count-1], the entry
		// just added. A new column needs one more block of this shape, and block order decides
		// column order in the statement.
		if (model.JGSY_CODE!=null)
			{
				strSql1.Append("JGSY_CODE,");
				// Placeholder text and parameter name are the same string here, as in every block
				// of Add; the other methods of this class use the : prefix instead.
				strSql2.Append("@JGSY_CODE,");
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			// ID is optional here like any other property; the key that the single-row lookups,
			// Update, UpdatePart and Delete use is DSH_ID, set further down.
			if (model.ID!=null)
			{
				strSql1.Append("ID,");
				strSql2.Append("@ID,");
				parameters.Add(new OleDbParameter("@ID", OleDbType.VarChar,36));
				parameters[parameters.Count-1].Value = model.ID;
			}
			if (model.DWLX!=null)
			{
				strSql1.Append("DWLX,");
				strSql2.Append("@DWLX,");
				parameters.Add(new OleDbParameter("@DWLX", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.DWLX;
			}
			if (model.SZJG!=null)
			{
				strSql1.Append("SZJG,");
				strSql2.Append("@SZJG,");
				parameters.Add(new OleDbParameter("@SZJG", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.SZJG;
			}
			// XH goes in as an integer parameter; GetMaxXhNum later reads max(xh) over this
			// table's rows of one BNS_ID.
			if (model.XH!=null)
			{
				strSql1.Append("XH,");
				strSql2.Append("@XH,");
				parameters.Add(new OleDbParameter("@XH", OleDbType.Integer,20));
				parameters[parameters.Count-1].Value = model.XH;
			}
			if (model.XM!=null)
			{
				strSql1.Append("XM,");
				strSql2.Append("@XM,");
				parameters.Add(new OleDbParameter("@XM", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.XM;
			}
			if (model.XB!=null)
			{
				strSql1.Append("XB,");
				strSql2.Append("@XB,");
				parameters.Add(new OleDbParameter("@XB", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.XB;
			}
			// Date columns use OleDbType.Date with no size, while text columns pass a length with
			// their VarChar or Char type.
			if (model.CSRQ!=null)
			{
				strSql1.Append("CSRQ,");
				strSql2.Append("@CSRQ,");
				parameters.Add(new OleDbParameter("@CSRQ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.CSRQ;
			}
			if (model.MZ!=null)
			{
				strSql1.Append("MZ,");
				strSql2.Append("@MZ,");
				parameters.Add(new OleDbParameter("@MZ", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.MZ;
			}
			if (model.CJGZSJ!=null)
			{
				strSql1.Append("CJGZSJ,");
				strSql2.Append("@CJGZSJ,");
				parameters.Add(new OleDbParameter("@CJGZSJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.CJGZSJ;
			}
			if (model.RYFL!=null)
			{
				strSql1.Append("RYFL,");
				strSql2.Append("@RYFL,");
				parameters.Add(new OleDbParameter("@RYFL", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.RYFL;
			}
			if (model.ZWJB!=null)
			{
				strSql1.Append("ZWJB,");
				strSql2.Append("@ZWJB,");
				parameters.Add(new OleDbParameter("@ZWJB", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.ZWJB;
			}
			if (model.ZWJB2!=null)
			{
				strSql1.Append("ZWJB2,");
				strSql2.Append("@ZWJB2,");
				parameters.Add(new OleDbParameter("@ZWJB2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.ZWJB2;
			}
			// SFZH is the value ExistsBySFZH and ExistsBySFZHofJsry look up, both with the same
			// size 18.
			if (model.SFZH!=null)
			{
				strSql1.Append("SFZH,");
				strSql2.Append("@SFZH,");
				parameters.Add(new OleDbParameter("@SFZH", OleDbType.VarChar,18));
				parameters[parameters.Count-1].Value = model.SFZH;
			}
			if (model.LDZWBZ!=null)
			{
				strSql1.Append("LDZWBZ,");
				strSql2.Append("@LDZWBZ,");
				parameters.Add(new OleDbParameter("@LDZWBZ", OleDbType.VarChar,8));
				parameters[parameters.Count-1].Value = model.LDZWBZ;
			}
			if (model.ZW!=null)
			{
				strSql1.Append("ZW,");
				strSql2.Append("@ZW,");
				parameters.Add(new OleDbParameter("@ZW", OleDbType.VarChar,350));
				parameters[parameters.Count-1].Value = model.ZW;
			}
			if (model.DP!=null)
			{
				strSql1.Append("DP,");
				strSql2.Append("@DP,");
				parameters.Add(new OleDbParameter("@DP", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.DP;
			}
			if (model.WHCD!=null)
			{
				strSql1.Append("WHCD,");
				strSql2.Append("@WHCD,");
				parameters.Add(new OleDbParameter("@WHCD", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.WHCD;
			}
			if (model.XW!=null)
			{
				strSql1.Append("XW,");
				strSql2.Append("@XW,");
				parameters.Add(new OleDbParameter("@XW", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.XW;
			}
			if (model.ZYJSZG!=null)
			{
				strSql1.Append("ZYJSZG,");
				strSql2.Append("@ZYJSZG,");
				parameters.Add(new OleDbParameter("@ZYJSZG", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.ZYJSZG;
			}
			if (model.BZLX!=null)
			{
				strSql1.Append("BZLX,");
				strSql2.Append("@BZLX,");
				parameters.Add(new OleDbParameter("@BZLX", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.BZLX;
			}
			if (model.BZJFXS!=null)
			{
				strSql1.Append("BZJFXS,");
				strSql2.Append("@BZJFXS,");
				parameters.Add(new OleDbParameter("@BZJFXS", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.BZJFXS;
			}
			if (model.JRSJ!=null)
			{
				strSql1.Append("JRSJ,");
				strSql2.Append("@JRSJ,");
				parameters.Add(new OleDbParameter("@JRSJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.JRSJ;
			}
			if (model.PRZYJSZW!=null)
			{
				strSql1.Append("PRZYJSZW,");
				strSql2.Append("@PRZYJSZW,");
				parameters.Add(new OleDbParameter("@PRZYJSZW", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.PRZYJSZW;
			}
			if (model.ISGP!=null)
			{
				strSql1.Append("ISGP,");
				strSql2.Append("@ISGP,");
				parameters.Add(new OleDbParameter("@ISGP", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.ISGP;
			}
			if (model.JRDXHQD!=null)
			{
				strSql1.Append("JRDXHQD,");
				strSql2.Append("@JRDXHQD,");
				parameters.Add(new OleDbParameter("@JRDXHQD", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.JRDXHQD;
			}
			if (model.ZJLY!=null)
			{
				strSql1.Append("ZJLY,");
				strSql2.Append("@ZJLY,");
				parameters.Add(new OleDbParameter("@ZJLY", OleDbType.VarChar,350));
				parameters[parameters.Count-1].Value = model.ZJLY;
			}
			if (model.HJYY!=null)
			{
				strSql1.Append("HJYY,");
				strSql2.Append("@HJYY,");
				parameters.Add(new OleDbParameter("@HJYY", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.HJYY;
			}
			if (model.HJSJ!=null)
			{
				strSql1.Append("HJSJ,");
				strSql2.Append("@HJSJ,");
				parameters.Add(new OleDbParameter("@HJSJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.HJSJ;
			}
			if (model.HJWH!=null)
			{
				strSql1.Append("HJWH,");
				strSql2.Append("@HJWH,");
				parameters.Add(new OleDbParameter("@HJWH", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.HJWH;
			}
			if (model.RUBIANDJSJ!=null)
			{
				strSql1.Append("RUBIANDJSJ,");
				strSql2.Append("@RUBIANDJSJ,");
				parameters.Add(new OleDbParameter("@RUBIANDJSJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.RUBIANDJSJ;
			}
			if (model.RBWH!=null)
			{
				strSql1.Append("RBWH,");
				strSql2.Append("@RBWH,");
				parameters.Add(new OleDbParameter("@RBWH", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.RBWH;
			}
			if (model.SXZY!=null)
			{
				strSql1.Append("SXZY,");
				strSql2.Append("@SXZY,");
				parameters.Add(new OleDbParameter("@SXZY", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.SXZY;
			}
			if (model.ZBZT!=null)
			{
				strSql1.Append("ZBZT,");
				strSql2.Append("@ZBZT,");
				parameters.Add(new OleDbParameter("@ZBZT", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.ZBZT;
			}
			if (model.ZYJSZHCH!=null)
			{
				strSql1.Append("ZYJSZHCH,");
				strSql2.Append("@ZYJSZHCH,");
				parameters.Add(new OleDbParameter("@ZYJSZHCH", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.ZYJSZHCH;
			}
			if (model.GWLB!=null)
			{
				strSql1.Append("GWLB,");
				strSql2.Append("@GWLB,");
				parameters.Add(new OleDbParameter("@GWLB", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.GWLB;
			}
			if (model.BYXX!=null)
			{
				strSql1.Append("BYXX,");
				strSql2.Append("@BYXX,");
				parameters.Add(new OleDbParameter("@BYXX", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.BYXX;
			}
			if (model.BYSJ!=null)
			{
				strSql1.Append("BYSJ,");
				strSql2.Append("@BYSJ,");
				parameters.Add(new OleDbParameter("@BYSJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.BYSJ;
			}
			if (model.RDSJ!=null)
			{
				strSql1.Append("RDSJ,");
				strSql2.Append("@RDSJ,");
				parameters.Add(new OleDbParameter("@RDSJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.RDSJ;
			}
			if (model.ISGWY!=null)
			{
				strSql1.Append("ISGWY,");
				strSql2.Append("@ISGWY,");
				parameters.Add(new OleDbParameter("@ISGWY", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.ISGWY;
			}
			if (model.RENXIANZHISJ!=null)
			{
				strSql1.Append("RENXIANZHISJ,");
				strSql2.Append("@RENXIANZHISJ,");
				parameters.Add(new OleDbParameter("@RENXIANZHISJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.RENXIANZHISJ;
			}
			if (model.JIGUAN!=null)
			{
				strSql1.Append("JIGUAN,");
				strSql2.Append("@JIGUAN,");
				parameters.Add(new OleDbParameter("@JIGUAN", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.JIGUAN;
			}
			if (model.KDBH!=null)
			{
				strSql1.Append("KDBH,");
				strSql2.Append("@KDBH,");
				parameters.Add(new OleDbParameter("@KDBH", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.KDBH;
			}
			// BZ takes the widest text parameter in this method, 4000 characters, the same size
			// CHANGE_CONTENT uses below.
			if (model.BZ!=null)
			{
				strSql1.Append("BZ,");
				strSql2.Append("@BZ,");
				parameters.Add(new OleDbParameter("@BZ", OleDbType.VarChar,4000));
				parameters[parameters.Count-1].Value = model.BZ;
			}
			if (model.UPDATE_TIME!=null)
			{
				strSql1.Append("UPDATE_TIME,");
				strSql2.Append("@UPDATE_TIME,");
				parameters.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.UPDATE_TIME;
			}
			if (model.UPDATE_UNIT!=null)
			{
				strSql1.Append("UPDATE_UNIT,");
				strSql2.Append("@UPDATE_UNIT,");
				parameters.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.UPDATE_UNIT;
			}
			if (model.EDITION!=null)
			{
				strSql1.Append("EDITION,");
				strSql2.Append("@EDITION,");
				parameters.Add(new OleDbParameter("@EDITION", OleDbType.Integer,10));
				parameters[parameters.Count-1].Value = model.EDITION;
			}
			if (model.JSSJ!=null)
			{
				strSql1.Append("JSSJ,");
				strSql2.Append("@JSSJ,");
				parameters.Add(new OleDbParameter("@JSSJ", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.JSSJ;
			}
			if (model.JSQX!=null)
			{
				strSql1.Append("JSQX,");
				strSql2.Append("@JSQX,");
				parameters.Add(new OleDbParameter("@JSQX", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.JSQX;
			}
			if (model.JSYY!=null)
			{
				strSql1.Append("JSYY,");
				strSql2.Append("@JSYY,");
				parameters.Add(new OleDbParameter("@JSYY", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.JSYY;
			}
			if (model.CBWH!=null)
			{
				strSql1.Append("CBWH,");
				strSql2.Append("@CBWH,");
				parameters.Add(new OleDbParameter("@CBWH", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.CBWH;
			}
			if (model.ISHJ!=null)
			{
				strSql1.Append("ISHJ,");
				strSql2.Append("@ISHJ,");
				parameters.Add(new OleDbParameter("@ISHJ", OleDbType.Integer,10));
				parameters[parameters.Count-1].Value = model.ISHJ;
			}
			if (model.YSBH_PKS!=null)
			{
				strSql1.Append("YSBH_PKS,");
				strSql2.Append("@YSBH_PKS,");
				parameters.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar,128));
				parameters[parameters.Count-1].Value = model.YSBH_PKS;
			}
			if (model.FILE_NAMES!=null)
			{
				strSql1.Append("FILE_NAMES,");
				strSql2.Append("@FILE_NAMES,");
				parameters.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar,1000));
				parameters[parameters.Count-1].Value = model.FILE_NAMES;
			}
			if (model.RYJR_YIJU1!=null)
			{
				strSql1.Append("RYJR_YIJU1,");
				strSql2.Append("@RYJR_YIJU1,");
				parameters.Add(new OleDbParameter("@RYJR_YIJU1", OleDbType.Integer,10));
				parameters[parameters.Count-1].Value = model.RYJR_YIJU1;
			}
			if (model.RYJR_YIJU2!=null)
			{
				strSql1.Append("RYJR_YIJU2,");
				strSql2.Append("@RYJR_YIJU2,");
				parameters.Add(new OleDbParameter("@RYJR_YIJU2", OleDbType.Integer,10));
				parameters[parameters.Count-1].Value = model.RYJR_YIJU2;
			}
			if (model.RYJR_YIJU3!=null)
			{
				strSql1.Append("RYJR_YIJU3,");
				strSql2.Append("@RYJR_YIJU3,");
				parameters.Add(new OleDbParameter("@RYJR_YIJU3", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.RYJR_YIJU3;
			}
			if (model.STANDBY1!=null)
			{
				strSql1.Append("STANDBY1,");
				strSql2.Append("@STANDBY1,");
				parameters.Add(new OleDbParameter("@STANDBY1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.STANDBY1;
			}
			if (model.STANDBY2!=null)
			{
				strSql1.Append("STANDBY2,");
				strSql2.Append("@STANDBY2,");
				parameters.Add(new OleDbParameter("@STANDBY2", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.STANDBY2;
			}
			if (model.STANDBY3!=null)
			{
				strSql1.Append("STANDBY3,");
				strSql2.Append("@STANDBY3,");
				parameters.Add(new OleDbParameter("@STANDBY3", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.STANDBY3;
			}
			if (model.STANDBY4!=null)
			{
				strSql1.Append("STANDBY4,");
				strSql2.Append("@STANDBY4,");
				parameters.Add(new OleDbParameter("@STANDBY4", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.STANDBY4;
			}
			// STANDBY5 is the column GetMaxNum takes the maximum of per BNS_ID, and that maximum
			// is parsed with Convert.ToInt16, so the stored values need to be integer text within
			// -32768 to 32767 for that method to return them.
			if (model.STANDBY5!=null)
			{
				strSql1.Append("STANDBY5,");
				strSql2.Append("@STANDBY5,");
				parameters.Add(new OleDbParameter("@STANDBY5", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.STANDBY5;
			}
			// STATES holds the value ExistsBySFZHofJsry compares with '2'.
			if (model.STATES!=null)
			{
				strSql1.Append("STATES,");
				strSql2.Append("@STATES,");
				parameters.Add(new OleDbParameter("@STATES", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.STATES;
			}
			// GEOCODE is bound as a fixed-length Char of 6 rather than VarChar, as are ISZXBZ and
			// ISJJJCBZ with length 1 further down.
			if (model.GEOCODE!=null)
			{
				strSql1.Append("GEOCODE,");
				strSql2.Append("@GEOCODE,");
				parameters.Add(new OleDbParameter("@GEOCODE", OleDbType.Char,6));
				parameters[parameters.Count-1].Value = model.GEOCODE;
			}
			if (model.RY_OLDNAMES!=null)
			{
				strSql1.Append("RY_OLDNAMES,");
				strSql2.Append("@RY_OLDNAMES,");
				parameters.Add(new OleDbParameter("@RY_OLDNAMES", OleDbType.VarChar,500));
				parameters[parameters.Count-1].Value = model.RY_OLDNAMES;
			}
			if (model.RY_XZXTLB!=null)
			{
				strSql1.Append("RY_XZXTLB,");
				strSql2.Append("@RY_XZXTLB,");
				parameters.Add(new OleDbParameter("@RY_XZXTLB", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.RY_XZXTLB;
			}
			if (model.AUDITING_ZTBG!=null)
			{
				strSql1.Append("AUDITING_ZTBG,");
				strSql2.Append("@AUDITING_ZTBG,");
				parameters.Add(new OleDbParameter("@AUDITING_ZTBG", OleDbType.Integer,10));
				parameters[parameters.Count-1].Value = model.AUDITING_ZTBG;
			}
			if (model.FH!=null)
			{
				strSql1.Append("FH,");
				strSql2.Append("@FH,");
				parameters.Add(new OleDbParameter("@FH", OleDbType.Integer,10));
				parameters[parameters.Count-1].Value = model.FH;
			}
			if (model.CBJR!=null)
			{
				strSql1.Append("CBJR,");
				strSql2.Append("@CBJR,");
				parameters.Add(new OleDbParameter("@CBJR", OleDbType.Integer,10));
				parameters[parameters.Count-1].Value = model.CBJR;
			}
			if (model.ISDLGLXZBZ!=null)
			{
				strSql1.Append("ISDLGLXZBZ,");
				strSql2.Append("@ISDLGLXZBZ,");
				parameters.Add(new OleDbParameter("@ISDLGLXZBZ", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.ISDLGLXZBZ;
			}
			if (model.ISDLGLJZBZ!=null)
			{
				strSql1.Append("ISDLGLJZBZ,");
				strSql2.Append("@ISDLGLJZBZ,");
				parameters.Add(new OleDbParameter("@ISDLGLJZBZ", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.ISDLGLJZBZ;
			}
			if (model.DRDW!=null)
			{
				strSql1.Append("DRDW,");
				strSql2.Append("@DRDW,");
				parameters.Add(new OleDbParameter("@DRDW", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.DRDW;
			}
			if (model.DRDW_JGSYCODE!=null)
			{
				strSql1.Append("DRDW_JGSYCODE,");
				strSql2.Append("@DRDW_JGSYCODE,");
				parameters.Add(new OleDbParameter("@DRDW_JGSYCODE", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.DRDW_JGSYCODE;
			}
			if (model.ISZXBZ!=null)
			{
				strSql1.Append("ISZXBZ,");
				strSql2.Append("@ISZXBZ,");
				parameters.Add(new OleDbParameter("@ISZXBZ", OleDbType.Char,1));
				parameters[parameters.Count-1].Value = model.ISZXBZ;
			}
			if (model.ISJJJCBZ!=null)
			{
				strSql1.Append("ISJJJCBZ,");
				strSql2.Append("@ISJJJCBZ,");
				parameters.Add(new OleDbParameter("@ISJJJCBZ", OleDbType.Char,1));
				parameters[parameters.Count-1].Value = model.ISJJJCBZ;
			}
			if (model.GZLY!=null)
			{
				strSql1.Append("GZLY,");
				strSql2.Append("@GZLY,");
				parameters.Add(new OleDbParameter("@GZLY", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.GZLY;
			}
			if (model.ZFJGRYFL!=null)
			{
				strSql1.Append("ZFJGRYFL,");
				strSql2.Append("@ZFJGRYFL,");
				parameters.Add(new OleDbParameter("@ZFJGRYFL", OleDbType.VarChar,3));
				parameters[parameters.Count-1].Value = model.ZFJGRYFL;
			}
			if (model.GWDJ!=null)
			{
				strSql1.Append("GWDJ,");
				strSql2.Append("@GWDJ,");
				parameters.Add(new OleDbParameter("@GWDJ", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.GWDJ;
			}
			if (model.IF_CG!=null)
			{
				strSql1.Append("IF_CG,");
				strSql2.Append("@IF_CG,");
				parameters.Add(new OleDbParameter("@IF_CG", OleDbType.Integer,2));
				parameters[parameters.Count-1].Value = model.IF_CG;
			}
			// DSH_ID is the key Exists, GetModel, Update, UpdatePart and Delete select on, so a
			// row meant to be reached through those methods needs it set here.
			if (model.DSH_ID!=null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append("@DSH_ID,");
				parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar,36));
				parameters[parameters.Count-1].Value = model.DSH_ID;
			}
			// BNS_ID links the row to a business record: ExistsByID, ExistsBySFZH,
			// ExistsBySFZHofJsry and ExistsByJgsyCode compare it with business.bns_id, and
			// GetMaxNum and GetMaxXhNum filter by it.
			if (model.BNS_ID!=null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append("@BNS_ID,");
				parameters.Add(new OleDbParameter("@BNS_ID", OleDbType.VarChar,32));
				parameters[parameters.Count-1].Value = model.BNS_ID;
			}
			// Among this class's methods CHANGE_TYPE is written only here; Update and UpdatePart
			// leave it untouched, so the value set at insert is what IsNewAddRy and ExistByYwdid
			// test against '1'.
			if( model.CHANGE_TYPE!=null )
			{				
				strSql1.Append("CHANGE_TYPE,");
				strSql2.Append("@CHANGE_TYPE,");
				parameters.Add(new OleDbParameter("@CHANGE_TYPE", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.CHANGE_TYPE;
			}
			
			// CHANGE_CONTENT and EDIT_DATE are not in Update's column list; after the insert they
			// change only through UpdatePart.
			if( model.CHANGE_CONTENT!=null )
			{				
				strSql1.Append("CHANGE_CONTENT,");
				strSql2.Append("@CHANGE_CONTENT,");
				parameters.Add(new OleDbParameter("@CHANGE_CONTENT", OleDbType.VarChar,4000));
				parameters[parameters.Count-1].Value = model.CHANGE_CONTENT;
			}
			
			
			
			
			if( model.EDIT_DATE!=null )
			{				
				strSql1.Append("EDIT_DATE,");
				strSql2.Append("@EDIT_DATE,");
				parameters.Add(new OleDbParameter("@EDIT_DATE", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.EDIT_DATE;
			}

			// RYBZSYKH, TZDH, ZYJSFLDZW and XZZFFLDZW are written by Add and Update and read back
			// by GetModel and GetModelByDSHID, but GetList does not select them.
			if( model.RYBZSYKH!=null )
			{				
				strSql1.Append("RYBZSYKH,");
				strSql2.Append("@RYBZSYKH,");
				parameters.Add(new OleDbParameter("@RYBZSYKH", OleDbType.VarChar,36));
				parameters[parameters.Count-1].Value =model.RYBZSYKH;
			}
			if( model.TZDH!=null )
			{				
				strSql1.Append("TZDH,");
				strSql2.Append("@TZDH,");
				parameters.Add(new OleDbParameter("@TZDH", OleDbType.VarChar,36));
				parameters[parameters.Count-1].Value = model.TZDH;
			}
			// ZYJSFLDZW and XZZFFLDZW hold codes that GetDicModelByDshID turns into display names
			// through dicttree_lib.
			if( model.ZYJSFLDZW != null )
			{				
				strSql1.Append("ZYJSFLDZW,");
				strSql2.Append("@ZYJSFLDZW,");
				parameters.Add(new OleDbParameter("@ZYJSFLDZW", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.ZYJSFLDZW;
			}
			if( model.XZZFFLDZW != null )
			{				
				strSql1.Append("XZZFFLDZW,");
				strSql2.Append("@XZZFFLDZW,");
				parameters.Add(new OleDbParameter("@XZZFFLDZW", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.XZZFFLDZW;
			}
			
			// Each list ends in a comma left by the last block that ran, so the final character is
			// removed here. When no property was set, both lists are empty, EndsWith returns
			// false, and they stay empty, so the statement then names no column.
			if(strSql1.ToString().EndsWith(","))
			{
  				strSql1.Remove(strSql1.ToString().Length-1,1) ;
			}
 			if(strSql2.ToString().EndsWith(","))
			{
  				strSql2.Remove(strSql2.ToString().Length-1,1) ;
			}
			
			// The trimmed lists are placed inside the two pairs of parentheses. Example: a model
			// with only ID "a" and XM "b" set gives "insert into T_RY_JBXX_DSH(ID,XM) values
			// (@ID,@XM)" with two parameters, "a" then "b".
			strSql.Append("insert into T_RY_JBXX_DSH(");
			if(strSql1.ToString().EndsWith(",")) 
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql1.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
			if(strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else 
			{
				strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");
			// The parameter list becomes an array in the order the blocks ran; true is returned
			// when the helper reports more than zero affected rows, false otherwise.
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
		public bool Update(T_RY_JBXX_DSH model)
		{
			// Rewrites a fixed set of 84 columns of the row whose DSH_ID matches, unlike Add,
			// which skips null properties: every listed column takes the model's current value, so
			// the model must carry the full row, such as one loaded by GetModel, and not only the
			// fields being changed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update T_RY_JBXX_DSH set ");
			// ID itself is in the SET list, so Update can change a row's ID; the row is located by
			// DSH_ID alone.
			strSql.Append("ID=:ID,");
			strSql.Append("DWLX=:DWLX,");
			strSql.Append("JGSY_CODE=:JGSY_CODE,");
			strSql.Append("SZJG=:SZJG,");
			strSql.Append("XH=:XH,");
			strSql.Append("XM=:XM,");
			strSql.Append("XB=:XB,");
			strSql.Append("CSRQ=:CSRQ,");
			strSql.Append("MZ=:MZ,");
			strSql.Append("CJGZSJ=:CJGZSJ,");
			strSql.Append("RYFL=:RYFL,");
			strSql.Append("ZWJB=:ZWJB,");
			strSql.Append("ZWJB2=:ZWJB2,");
			strSql.Append("SFZH=:SFZH,");
			strSql.Append("LDZWBZ=:LDZWBZ,");
			strSql.Append("ZW=:ZW,");
			strSql.Append("DP=:DP,");
			strSql.Append("WHCD=:WHCD,");
			strSql.Append("XW=:XW,");
			strSql.Append("ZYJSZG=:ZYJSZG,");
			strSql.Append("BZLX=:BZLX,");
			strSql.Append("BZJFXS=:BZJFXS,");
			strSql.Append("JRSJ=:JRSJ,");
			strSql.Append("PRZYJSZW=:PRZYJSZW,");
			strSql.Append("ISGP=:ISGP,");
			strSql.Append("JRDXHQD=:JRDXHQD,");
			strSql.Append("ZJLY=:ZJLY,");
			strSql.Append("HJYY=:HJYY,");
			strSql.Append("HJSJ=:HJSJ,");
			strSql.Append("HJWH=:HJWH,");
			strSql.Append("RUBIANDJSJ=:RUBIANDJSJ,");
			strSql.Append("RBWH=:RBWH,");
			strSql.Append("SXZY=:SXZY,");
			strSql.Append("ZBZT=:ZBZT,");
			strSql.Append("ZYJSZHCH=:ZYJSZHCH,");
			strSql.Append("GWLB=:GWLB,");
			strSql.Append("BYXX=:BYXX,");
			strSql.Append("BYSJ=:BYSJ,");
			strSql.Append("RDSJ=:RDSJ,");
			strSql.Append("ISGWY=:ISGWY,");
			strSql.Append("RENXIANZHISJ=:RENXIANZHISJ,");
			strSql.Append("JIGUAN=:JIGUAN,");
			strSql.Append("KDBH=:KDBH,");
			strSql.Append("BZ=:BZ,");
			strSql.Append("UPDATE_TIME=:UPDATE_TIME,");
			strSql.Append("UPDATE_UNIT=:UPDATE_UNIT,");
			strSql.Append("EDITION=:EDITION,");
			strSql.Append("JSSJ=:JSSJ,");
			strSql.Append("JSQX=:JSQX,");
			strSql.Append("JSYY=:JSYY,");
			strSql.Append("CBWH=:CBWH,");
			strSql.Append("ISHJ=:ISHJ,");
			strSql.Append("YSBH_PKS=:YSBH_PKS,");
			strSql.Append("FILE_NAMES=:FILE_NAMES,");
			strSql.Append("RYJR_YIJU1=:RYJR_YIJU1,");
			strSql.Append("RYJR_YIJU2=:RYJR_YIJU2,");
			strSql.Append("RYJR_YIJU3=:RYJR_YIJU3,");
			strSql.Append("STANDBY1=:STANDBY1,");
			strSql.Append("STANDBY2=:STANDBY2,");
			strSql.Append("STANDBY3=:STANDBY3,");
			strSql.Append("STANDBY4=:STANDBY4,");
			strSql.Append("STANDBY5=:STANDBY5,");
			strSql.Append("STATES=:STATES,");
			strSql.Append("GEOCODE=:GEOCODE,");
			strSql.Append("RY_OLDNAMES=:RY_OLDNAMES,");
			strSql.Append("RY_XZXTLB=:RY_XZXTLB,");
			strSql.Append("AUDITING_ZTBG=:AUDITING_ZTBG,");
			strSql.Append("FH=:FH,");
			strSql.Append("CBJR=:CBJR,");
			strSql.Append("ISDLGLXZBZ=:ISDLGLXZBZ,");
			strSql.Append("ISDLGLJZBZ=:ISDLGLJZBZ,");
			strSql.Append("DRDW=:DRDW,");
			strSql.Append("DRDW_JGSYCODE=:DRDW_JGSYCODE,");
			strSql.Append("ISZXBZ=:ISZXBZ,");
			strSql.Append("ISJJJCBZ=:ISJJJCBZ,");
			strSql.Append("GZLY=:GZLY,");
			strSql.Append("ZFJGRYFL=:ZFJGRYFL,");
			strSql.Append("GWDJ=:GWDJ,");
			strSql.Append("IF_CG=:IF_CG,");
			// BNS_ID is also rewritten, which changes the business the bns_state checks in the
			// Exists methods look at for this row; CHANGE_TYPE, CHANGE_CONTENT and EDIT_DATE are
			// not in this list.
			strSql.Append("BNS_ID=:BNS_ID,");
			strSql.Append("RYBZSYKH=:RYBZSYKH,");
			strSql.Append("TZDH=:TZDH,");
			strSql.Append("ZYJSFLDZW=:ZYJSFLDZW,");
			// The last assignment has no trailing comma and ends in a space, so the WHERE clause
			// appended next joins onto it directly.
			strSql.Append("XZZFFLDZW=:XZZFFLDZW ");
			
			strSql.Append(" where DSH_ID=:DSH_ID ");
			// The array holds the 84 SET parameters in exactly the SET order, followed by :DSH_ID
			// for the WHERE clause, 85 entries in all. The index assignments below rely on this
			// layout, so a column added to the SET text needs a parameter and an index assignment
			// at the same position.
			OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36),
					new OleDbParameter(":DWLX", OleDbType.VarChar,2),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":SZJG", OleDbType.VarChar,200),
					new OleDbParameter(":XH", OleDbType.Integer,20),
					new OleDbParameter(":XM", OleDbType.VarChar,50),
					new OleDbParameter(":XB", OleDbType.VarChar,10),
					new OleDbParameter(":CSRQ", OleDbType.Date),
					new OleDbParameter(":MZ", OleDbType.VarChar,10),
					new OleDbParameter(":CJGZSJ", OleDbType.Date),
					new OleDbParameter(":RYFL", OleDbType.VarChar,10),
					new OleDbParameter(":ZWJB", OleDbType.VarChar,10),
					new OleDbParameter(":ZWJB2", OleDbType.VarChar,10),
					new OleDbParameter(":SFZH", OleDbType.VarChar,18),
					new OleDbParameter(":LDZWBZ", OleDbType.VarChar,8),
					new OleDbParameter(":ZW", OleDbType.VarChar,350),
					new OleDbParameter(":DP", OleDbType.VarChar,10),
					new OleDbParameter(":WHCD", OleDbType.VarChar,10),
					new OleDbParameter(":XW", OleDbType.VarChar,10),
					new OleDbParameter(":ZYJSZG", OleDbType.VarChar,200),
					new OleDbParameter(":BZLX", OleDbType.VarChar,10),
					new OleDbParameter(":BZJFXS", OleDbType.VarChar,10),
					new OleDbParameter(":JRSJ", OleDbType.Date),
					new OleDbParameter(":PRZYJSZW", OleDbType.VarChar,10),
					new OleDbParameter(":ISGP", OleDbType.VarChar,2),
					new OleDbParameter(":JRDXHQD", OleDbType.VarChar,10),
					new OleDbParameter(":ZJLY", OleDbType.VarChar,350),
					new OleDbParameter(":HJYY", OleDbType.VarChar,10),
					new OleDbParameter(":HJSJ", OleDbType.Date),
					new OleDbParameter(":HJWH", OleDbType.VarChar,100),
					new OleDbParameter(":RUBIANDJSJ", OleDbType.Date),
					new OleDbParameter(":RBWH", OleDbType.VarChar,100),
					new OleDbParameter(":SXZY", OleDbType.VarChar,200),
					new OleDbParameter(":ZBZT", OleDbType.VarChar,10),
					new OleDbParameter(":ZYJSZHCH", OleDbType.VarChar,10),
					new OleDbParameter(":GWLB", OleDbType.VarChar,10),
					new OleDbParameter(":BYXX", OleDbType.VarChar,200),
					new OleDbParameter(":BYSJ", OleDbType.Date),
					new OleDbParameter(":RDSJ", OleDbType.Date),
					new OleDbParameter(":ISGWY", OleDbType.VarChar,2),
					new OleDbParameter(":RENXIANZHISJ", OleDbType.Date),
					new OleDbParameter(":JIGUAN", OleDbType.VarChar,200),
					new OleDbParameter(":KDBH", OleDbType.VarChar,100),
					new OleDbParameter(":BZ", OleDbType.VarChar,4000),
					new OleDbParameter(":UPDATE_TIME", OleDbType.Date),
					new OleDbParameter(":UPDATE_UNIT", OleDbType.VarChar,100),
					new OleDbParameter(":EDITION", OleDbType.Integer,10),
					new OleDbParameter(":JSSJ", OleDbType.Date),
					new OleDbParameter(":JSQX", OleDbType.VarChar,50),
					new OleDbParameter(":JSYY", OleDbType.VarChar,10),
					new OleDbParameter(":CBWH", OleDbType.VarChar,100),
					new OleDbParameter(":ISHJ", OleDbType.Integer,10),
					new OleDbParameter(":YSBH_PKS", OleDbType.VarChar,128),
					new OleDbParameter(":FILE_NAMES", OleDbType.VarChar,1000),
					new OleDbParameter(":RYJR_YIJU1", OleDbType.Integer,10),
					new OleDbParameter(":RYJR_YIJU2", OleDbType.Integer,10),
					new OleDbParameter(":RYJR_YIJU3", OleDbType.VarChar,200),
					new OleDbParameter(":STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY5", OleDbType.VarChar,100),
					new OleDbParameter(":STATES", OleDbType.VarChar,2),
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":RY_OLDNAMES", OleDbType.VarChar,500),
					new OleDbParameter(":RY_XZXTLB", OleDbType.VarChar,10),
					new OleDbParameter(":AUDITING_ZTBG", OleDbType.Integer,10),
					new OleDbParameter(":FH", OleDbType.Integer,10),
					new OleDbParameter(":CBJR", OleDbType.Integer,10),
					new OleDbParameter(":ISDLGLXZBZ", OleDbType.VarChar,2),
					new OleDbParameter(":ISDLGLJZBZ", OleDbType.VarChar,2),
					new OleDbParameter(":DRDW", OleDbType.VarChar,200),
					new OleDbParameter(":DRDW_JGSYCODE", OleDbType.VarChar,100),
					new OleDbParameter(":ISZXBZ", OleDbType.Char,1),
					new OleDbParameter(":ISJJJCBZ", OleDbType.Char,1),
					new OleDbParameter(":GZLY", OleDbType.VarChar,2),
					new OleDbParameter(":ZFJGRYFL", OleDbType.VarChar,3),
					new OleDbParameter(":GWDJ", OleDbType.VarChar,10),
					new OleDbParameter(":IF_CG", OleDbType.Integer,2),
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,32),
					new OleDbParameter(":RYBZSYKH", OleDbType.VarChar,36),
					new OleDbParameter(":TZDH", OleDbType.VarChar,36),
					new OleDbParameter(":ZYJSFLDZW", OleDbType.VarChar,10),
					new OleDbParameter(":XZZFFLDZW", OleDbType.VarChar,10),
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)
					};
			// Values are copied straight from the model with no conversion of null, unlike
			// UpdatePart, which turns a null JSQX or CBWH into an empty string.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.DWLX;
			parameters[2].Value = model.JGSY_CODE;
			parameters[3].Value = model.SZJG;
			parameters[4].Value = model.XH;
			parameters[5].Value = model.XM;
			parameters[6].Value = model.XB;
			parameters[7].Value = model.CSRQ;
			parameters[8].Value = model.MZ;
			parameters[9].Value = model.CJGZSJ;
			parameters[10].Value = model.RYFL;
			parameters[11].Value = model.ZWJB;
			parameters[12].Value = model.ZWJB2;
			parameters[13].Value = model.SFZH;
			parameters[14].Value = model.LDZWBZ;
			parameters[15].Value = model.ZW;
			parameters[16].Value = model.DP;
			parameters[17].Value = model.WHCD;
			parameters[18].Value = model.XW;
			parameters[19].Value = model.ZYJSZG;
			parameters[20].Value = model.BZLX;
			parameters[21].Value = model.BZJFXS;
			parameters[22].Value = model.JRSJ;
			parameters[23].Value = model.PRZYJSZW;
			parameters[24].Value = model.ISGP;
			parameters[25].Value = model.JRDXHQD;
			parameters[26].Value = model.ZJLY;
			parameters[27].Value = model.HJYY;
			parameters[28].Value = model.HJSJ;
			parameters[29].Value = model.HJWH;
			parameters[30].Value = model.RUBIANDJSJ;
			parameters[31].Value = model.RBWH;
			parameters[32].Value = model.SXZY;
			parameters[33].Value = model.ZBZT;
			parameters[34].Value = model.ZYJSZHCH;
			parameters[35].Value = model.GWLB;
			parameters[36].Value = model.BYXX;
			parameters[37].Value = model.BYSJ;
			parameters[38].Value = model.RDSJ;
			parameters[39].Value = model.ISGWY;
			parameters[40].Value = model.RENXIANZHISJ;
			parameters[41].Value = model.JIGUAN;
			parameters[42].Value = model.KDBH;
			parameters[43].Value = model.BZ;
			parameters[44].Value = model.UPDATE_TIME;
			parameters[45].Value = model.UPDATE_UNIT;
			parameters[46].Value = model.EDITION;
			parameters[47].Value = model.JSSJ;
			parameters[48].Value = model.JSQX;
			parameters[49].Value = model.JSYY;
			parameters[50].Value = model.CBWH;
			parameters[51].Value = model.ISHJ;
			parameters[52].Value = model.YSBH_PKS;
			parameters[53].Value = model.FILE_NAMES;
			parameters[54].Value = model.RYJR_YIJU1;
			parameters[55].Value = model.RYJR_YIJU2;
			parameters[56].Value = model.RYJR_YIJU3;
			parameters[57].Value = model.STANDBY1;
			parameters[58].Value = model.STANDBY2;
			parameters[59].Value = model.STANDBY3;
			parameters[60].Value = model.STANDBY4;
			parameters[61].Value = model.STANDBY5;
			parameters[62].Value = model.STATES;
			parameters[63].Value = model.GEOCODE;
			parameters[64].Value = model.RY_OLDNAMES;
			parameters[65].Value = model.RY_XZXTLB;
			parameters[66].Value = model.AUDITING_ZTBG;
			parameters[67].Value = model.FH;
			parameters[68].Value = model.CBJR;
			parameters[69].Value = model.ISDLGLXZBZ;
			parameters[70].Value = model.ISDLGLJZBZ;
			parameters[71].Value = model.DRDW;
			parameters[72].Value = model.DRDW_JGSYCODE;
			parameters[73].Value = model.ISZXBZ;
			parameters[74].Value = model.ISJJJCBZ;
			parameters[75].Value = model.GZLY;
			parameters[76].Value = model.ZFJGRYFL;
			parameters[77].Value = model.GWDJ;
			parameters[78].Value = model.IF_CG;
			parameters[79].Value = model.BNS_ID;
			parameters[80].Value = model.RYBZSYKH;
			parameters[81].Value = model.TZDH;
			parameters[82].Value = model.ZYJSFLDZW;
			parameters[83].Value = model.XZZFFLDZW;
			// Index 84 is the WHERE key; when no row has this DSH_ID nothing is updated and the
			// method returns false.
			parameters[84].Value = model.DSH_ID;
			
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
		/// 更新异动部分数据
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool UpdatePart(T_RY_JBXX_DSH model)
		{
			// Writes only six columns of the row found by DSH_ID, JSSJ, JSQX, JSYY,
			// CHANGE_CONTENT, EDIT_DATE and CBWH, and leaves the rest of the row as it is. It is
			// the only method here that rewrites CHANGE_CONTENT and EDIT_DATE after Add.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update T_RY_JBXX_DSH set ");
			strSql.Append("JSSJ=:JSSJ,");
			strSql.Append("JSQX=:JSQX,");
			strSql.Append("JSYY=:JSYY,");
			strSql.Append("CHANGE_CONTENT=:CHANGE_CONTENT,");
			strSql.Append("EDIT_DATE=:EDIT_DATE,");
			strSql.Append("CBWH=:CBWH");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			// The seven parameters follow the placeholder order of the text above, with the DSH_ID
			// key last.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JSSJ", OleDbType.Date),
					new OleDbParameter(":JSQX", OleDbType.VarChar,50),
					new OleDbParameter(":JSYY", OleDbType.VarChar,10),
					new OleDbParameter(":CHANGE_CONTENT",OleDbType.VarChar,500),
					new OleDbParameter(":EDIT_DATE",OleDbType.Date),
					new OleDbParameter(":CBWH", OleDbType.VarChar,100),
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)};
			parameters[0].Value = model.JSSJ;
			// A null JSQX or CBWH is sent as an empty string instead of null, while JSSJ, JSYY,
			// CHANGE_CONTENT and EDIT_DATE pass through exactly as the model holds them.
			parameters[1].Value = model.JSQX == null ? "" : model.JSQX;
			parameters[2].Value = model.JSYY;
			parameters[3].Value = model.CHANGE_CONTENT;
			parameters[4].Value = model.EDIT_DATE;
			parameters[5].Value = model.CBWH == null ? "" : model.CBWH;
			parameters[6].Value = model.DSH_ID;

			// Returns false when the helper reports no affected row, as happens when no row
			// carries the DSH_ID.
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
		public bool Delete(string DSH_ID)
		{
			
			// Removes the row keyed by DSH_ID; a null id becomes DBNull.Value, which matches no
			// row, and true is returned only when the helper reports at least one deleted row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_RY_JBXX_DSH where DSH_ID=:DSH_ID");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			parameters[0].Value = (object)DSH_ID ?? DBNull.Value;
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
		/// 根据ID删除一条数据
		/// </summary>
		public bool DeleteByID(string ID)
		{
			
			// Deletes by ID instead of DSH_ID, so every row carrying that ID is removed, which may
			// be more than one; true means at least one row went.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_RY_JBXX_DSH ");
			strSql.Append(" where ID=:ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36)			};
			parameters[0].Value = ID;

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
            // Deletes the rows whose DSH_ID appears in a comma-separated list. Each item becomes
            // its own numbered parameter rather than being pasted into the SQL, so the IN list
            // holds placeholders only.
            StringBuilder strSql=new StringBuilder();
			StringBuilder inList=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// A null list is treated as empty text; Split then yields a single empty item, which
			// the check below skips.
			foreach (string item in (DSH_IDlist ?? "").Split(','))
			{
				// Outer spaces are trimmed first, then single quotes, then spaces again, so quoted
				// and unquoted forms give the same id. Example: " 'ab' " becomes "'ab'" and then
				// "ab"; "' cd '" becomes " cd " and then "cd".
				string id = item.Trim().Trim('\'').Trim();
				// Empty items from doubled or trailing commas are skipped without using up a
				// parameter number.
				if (id == "")
				{
					continue;
				}
				// The suffix is the current parameter count, so names run :DSH_ID0, :DSH_ID1 and
				// so on with no gaps. Example: "a,,b" gives "where DSH_ID in (:DSH_ID0,:DSH_ID1)"
				// bound to "a" and "b".
				string name = ":DSH_ID" + parameters.Count;
				if (inList.Length > 0)
				{
					inList.Append(",");
				}
				inList.Append(name);
				parameters.Add(new OleDbParameter(name, OleDbType.VarChar,36));
				parameters[parameters.Count-1].Value = id;
			}
			strSql.Append("delete from T_RY_JBXX_DSH ");
			// When the list yields no id, inList is empty and nothing stands between the
			// parentheses, so callers pass at least one non-empty id.
			strSql.Append(" where DSH_ID in ("+inList.ToString() + ")  ");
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
		/// 获取单位流水号
		/// </summary>
		/// <param name="bns_id"></param>
		/// <returns></returns>
		public int GetMaxNum(string bns_id)
		{
			
			// Starts at 0, which is also the result when the maximum comes back NULL.
			int returnvalue=0;
			
			StringBuilder strSql=new StringBuilder();
			// An aggregate without GROUP BY returns one row even when no row matches, holding
			// NULL; DBNull's ToString is the empty string, so that case falls through the check
			// below and 0 is returned. Example: no rows for the BNS_ID gives NULL, then "", then
			// 0; stored values 3 and 7 give "7" and then 7.
			strSql.Append("select max(standby5) from T_RY_JBXX_DSH ");
			strSql.Append(" where BNS_ID=:BNS_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = (object)bns_id ?? DBNull.Value;
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if (ds.Tables[0].Rows.Count>0)
				{
					// Convert.ToInt16 accepts only integer text from -32768 to 32767; other text
					// throws FormatException or OverflowException, and nothing here catches it.
					if(ds.Tables[0].Rows[0][0].ToString()!="")
					returnvalue=Convert.ToInt16(ds.Tables[0].Rows[0][0].ToString());
				}
			return returnvalue;
		} 
		
		/// <summary>
		/// 获取单位流水号
		/// </summary>
		/// <param name="jgsy_code"></param>
		/// <returns></returns>
		public int GetMaxNum1(string jgsy_code)
		{
			
			int returnvalue=0;
			
			StringBuilder strSql=new StringBuilder();
			// Same steps as GetMaxNum, but it reads T_RY_JBXX instead of T_RY_JBXX_DSH and filters
			// by jgsy_code, so it covers that table's rows of one code rather than this table's
			// rows of one BNS_ID.
			strSql.Append("select max(standby5) from T_RY_JBXX ");
			strSql.Append(" where jgsy_code=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = (object)jgsy_code ?? DBNull.Value;
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if (ds.Tables[0].Rows.Count>0)
				{
					// The same empty-text and Int16 rules as in GetMaxNum apply to this maximum.
					if(ds.Tables[0].Rows[0][0].ToString()!="")
					returnvalue=Convert.ToInt16(ds.Tables[0].Rows[0][0].ToString());
				}
			return returnvalue;
		} 
		
		/// <summary>
		/// 获取单位流水号
		/// </summary>
		/// <param name="bns_id"></param>
		/// <returns></returns>
		public int GetMaxXhNum(string bns_id)
		{
			
			int returnvalue=0;
			
			StringBuilder strSql=new StringBuilder();
			// Largest XH among this table's rows of one BNS_ID, 0 when none has a value; XH is the
			// integer column Add and Update write.
			strSql.Append("select max(xh) from T_RY_JBXX_DSH ");
			strSql.Append(" where BNS_ID=:BNS_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,32)			};
			parameters[0].Value = (object)bns_id ?? DBNull.Value;
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if (ds.Tables[0].Rows.Count>0)
			{
				// The XH maximum also goes through Int16, so it has to lie within -32768 to 32767
				// to be returned.
				if(ds.Tables[0].Rows[0][0].ToString()!="")
				returnvalue=Convert.ToInt16(ds.Tables[0].Rows[0][0].ToString());
			}
			return returnvalue;
		}
		
		/// <summary>
		/// 获取单位流水号
		/// </summary>
		/// <param name="jgsy_code"></param>
		/// <returns></returns>
		public int GetMaxXhNum1(string jgsy_code)
		{
			
			int returnvalue=0;
			
			StringBuilder strSql=new StringBuilder();
			// The T_RY_JBXX counterpart of GetMaxXhNum, filtered by jgsy_code, with the same zero
			// default and Int16 conversion.
			strSql.Append("select max(xh) from T_RY_JBXX ");
			strSql.Append(" where jgsy_code=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = (object)jgsy_code ?? DBNull.Value;
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if (ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0][0].ToString()!="")
				returnvalue=Convert.ToInt16(ds.Tables[0].Rows[0][0].ToString());
			}
			return returnvalue;
		}
		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public T_RY_JBXX_DSH GetModel(string DSH_ID)
		{
			
			// Loads the full row for one DSH_ID into a new model, or returns null when no row
			// matches. CHANGE_TYPE, CHANGE_CONTENT and EDIT_DATE are not selected, so those
			// properties stay unassigned on the returned model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,DWLX,JGSY_CODE,SZJG,XH,XM,XB,CSRQ,MZ,CJGZSJ,RYFL,ZWJB,ZWJB2,SFZH,LDZWBZ,ZW,DP,WHCD,XW,ZYJSZG,BZLX,BZJFXS,JRSJ,PRZYJSZW,ISGP,JRDXHQD,ZJLY,HJYY,HJSJ,HJWH,RUBIANDJSJ,RBWH,SXZY,ZBZT,ZYJSZHCH,GWLB,BYXX,BYSJ,RDSJ,ISGWY,RENXIANZHISJ,JIGUAN,KDBH,BZ,UPDATE_TIME,UPDATE_UNIT,EDITION,JSSJ,JSQX,JSYY,CBWH,ISHJ,YSBH_PKS,FILE_NAMES,RYJR_YIJU1,RYJR_YIJU2,RYJR_YIJU3,STANDBY1,STANDBY2,STANDBY3,STANDBY4,STANDBY5,STATES,GEOCODE,RY_OLDNAMES,RY_XZXTLB,AUDITING_ZTBG,FH,CBJR,ISDLGLXZBZ,ISDLGLJZBZ,DRDW,DRDW_JGSYCODE,ISZXBZ,ISJJJCBZ,GZLY,ZFJGRYFL,GWDJ,IF_CG,DSH_ID,BNS_ID,RYBZSYKH,TZDH,ZYJSFLDZW,XZZFFLDZW from T_RY_JBXX_DSH ");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			parameters[0].Value = DSH_ID;

			// The model is created before the query but returned only when a row exists; if
			// several rows matched, only the first is read.
			T_RY_JBXX_DSH model=new T_RY_JBXX_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL database value arrives as DBNull.Value, not null, so this test passes for
				// every selected column, and NULL text columns become the empty string through
				// DBNull's ToString.
				if(ds.Tables[0].Rows[0]["ID"]!=null)
				{
					model.ID=ds.Tables[0].Rows[0]["ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DWLX"]!=null)
				{
					model.DWLX=ds.Tables[0].Rows[0]["DWLX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SZJG"]!=null)
				{
					model.SZJG=ds.Tables[0].Rows[0]["SZJG"].ToString();
				}
				// Numeric and date columns are tested by their text instead: empty text means NULL
				// and the property keeps its unassigned value, otherwise the text is parsed.
				// Example: XH 12 gives "12" and then 12; NULL gives "" and no assignment.
				if(ds.Tables[0].Rows[0]["XH"].ToString()!="")
				{
					model.XH=int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XM"]!=null)
				{
					model.XM=ds.Tables[0].Rows[0]["XM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XB"]!=null)
				{
					model.XB=ds.Tables[0].Rows[0]["XB"].ToString();
				}
				// Dates are turned into text and back through DateTime.Parse, so the round trip
				// relies on both conversions using the same current culture.
				if(ds.Tables[0].Rows[0]["CSRQ"].ToString()!="")
				{
					model.CSRQ=DateTime.Parse(ds.Tables[0].Rows[0]["CSRQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["MZ"]!=null)
				{
					model.MZ=ds.Tables[0].Rows[0]["MZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CJGZSJ"].ToString()!="")
				{
					model.CJGZSJ=DateTime.Parse(ds.Tables[0].Rows[0]["CJGZSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RYFL"]!=null)
				{
					model.RYFL=ds.Tables[0].Rows[0]["RYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB"]!=null)
				{
					model.ZWJB=ds.Tables[0].Rows[0]["ZWJB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB2"]!=null)
				{
					model.ZWJB2=ds.Tables[0].Rows[0]["ZWJB2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SFZH"]!=null)
				{
					model.SFZH=ds.Tables[0].Rows[0]["SFZH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LDZWBZ"]!=null)
				{
					model.LDZWBZ=ds.Tables[0].Rows[0]["LDZWBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZW"]!=null)
				{
					model.ZW=ds.Tables[0].Rows[0]["ZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DP"]!=null)
				{
					model.DP=ds.Tables[0].Rows[0]["DP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["WHCD"]!=null)
				{
					model.WHCD=ds.Tables[0].Rows[0]["WHCD"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XW"]!=null)
				{
					model.XW=ds.Tables[0].Rows[0]["XW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZYJSZG"]!=null)
				{
					model.ZYJSZG=ds.Tables[0].Rows[0]["ZYJSZG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZLX"]!=null)
				{
					model.BZLX=ds.Tables[0].Rows[0]["BZLX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZJFXS"]!=null)
				{
					model.BZJFXS=ds.Tables[0].Rows[0]["BZJFXS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JRSJ"].ToString()!="")
				{
					model.JRSJ=DateTime.Parse(ds.Tables[0].Rows[0]["JRSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PRZYJSZW"]!=null)
				{
					model.PRZYJSZW=ds.Tables[0].Rows[0]["PRZYJSZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISGP"]!=null)
				{
					model.ISGP=ds.Tables[0].Rows[0]["ISGP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JRDXHQD"]!=null)
				{
					model.JRDXHQD=ds.Tables[0].Rows[0]["JRDXHQD"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZJLY"]!=null)
				{
					model.ZJLY=ds.Tables[0].Rows[0]["ZJLY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HJYY"]!=null)
				{
					model.HJYY=ds.Tables[0].Rows[0]["HJYY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HJSJ"].ToString()!="")
				{
					model.HJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["HJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HJWH"]!=null)
				{
					model.HJWH=ds.Tables[0].Rows[0]["HJWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RUBIANDJSJ"].ToString()!="")
				{
					model.RUBIANDJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["RUBIANDJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RBWH"]!=null)
				{
					model.RBWH=ds.Tables[0].Rows[0]["RBWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SXZY"]!=null)
				{
					model.SXZY=ds.Tables[0].Rows[0]["SXZY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZBZT"]!=null)
				{
					model.ZBZT=ds.Tables[0].Rows[0]["ZBZT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZYJSZHCH"]!=null)
				{
					model.ZYJSZHCH=ds.Tables[0].Rows[0]["ZYJSZHCH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GWLB"]!=null)
				{
					model.GWLB=ds.Tables[0].Rows[0]["GWLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BYXX"]!=null)
				{
					model.BYXX=ds.Tables[0].Rows[0]["BYXX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BYSJ"].ToString()!="")
				{
					model.BYSJ=DateTime.Parse(ds.Tables[0].Rows[0]["BYSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RDSJ"].ToString()!="")
				{
					model.RDSJ=DateTime.Parse(ds.Tables[0].Rows[0]["RDSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ISGWY"]!=null)
				{
					model.ISGWY=ds.Tables[0].Rows[0]["ISGWY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RENXIANZHISJ"].ToString()!="")
				{
					model.RENXIANZHISJ=DateTime.Parse(ds.Tables[0].Rows[0]["RENXIANZHISJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JIGUAN"]!=null)
				{
					model.JIGUAN=ds.Tables[0].Rows[0]["JIGUAN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["KDBH"]!=null)
				{
					model.KDBH=ds.Tables[0].Rows[0]["KDBH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZ"]!=null)
				{
					model.BZ=ds.Tables[0].Rows[0]["BZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString()!="")
				{
					model.UPDATE_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UPDATE_UNIT"]!=null)
				{
					model.UPDATE_UNIT=ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["EDITION"].ToString()!="")
				{
					model.EDITION=int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JSSJ"].ToString()!="")
				{
					model.JSSJ=DateTime.Parse(ds.Tables[0].Rows[0]["JSSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JSQX"]!=null)
				{
					model.JSQX=ds.Tables[0].Rows[0]["JSQX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JSYY"]!=null)
				{
					model.JSYY=ds.Tables[0].Rows[0]["JSYY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CBWH"]!=null)
				{
					model.CBWH=ds.Tables[0].Rows[0]["CBWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISHJ"].ToString()!="")
				{
					model.ISHJ=int.Parse(ds.Tables[0].Rows[0]["ISHJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YSBH_PKS"]!=null)
				{
					model.YSBH_PKS=ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FILE_NAMES"]!=null)
				{
					model.FILE_NAMES=ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RYJR_YIJU1"].ToString()!="")
				{
					model.RYJR_YIJU1=int.Parse(ds.Tables[0].Rows[0]["RYJR_YIJU1"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RYJR_YIJU2"].ToString()!="")
				{
					model.RYJR_YIJU2=int.Parse(ds.Tables[0].Rows[0]["RYJR_YIJU2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RYJR_YIJU3"]!=null)
				{
					model.RYJR_YIJU3=ds.Tables[0].Rows[0]["RYJR_YIJU3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY1"]!=null)
				{
					model.STANDBY1=ds.Tables[0].Rows[0]["STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY2"]!=null)
				{
					model.STANDBY2=ds.Tables[0].Rows[0]["STANDBY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY3"]!=null)
				{
					model.STANDBY3=ds.Tables[0].Rows[0]["STANDBY3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY4"]!=null)
				{
					model.STANDBY4=ds.Tables[0].Rows[0]["STANDBY4"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY5"]!=null)
				{
					model.STANDBY5=ds.Tables[0].Rows[0]["STANDBY5"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STATES"]!=null)
				{
					model.STATES=ds.Tables[0].Rows[0]["STATES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GEOCODE"]!=null)
				{
					model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RY_OLDNAMES"]!=null)
				{
					model.RY_OLDNAMES=ds.Tables[0].Rows[0]["RY_OLDNAMES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RY_XZXTLB"]!=null)
				{
					model.RY_XZXTLB=ds.Tables[0].Rows[0]["RY_XZXTLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString()!="")
				{
					model.AUDITING_ZTBG=int.Parse(ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FH"].ToString()!="")
				{
					model.FH=int.Parse(ds.Tables[0].Rows[0]["FH"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CBJR"].ToString()!="")
				{
					model.CBJR=int.Parse(ds.Tables[0].Rows[0]["CBJR"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ISDLGLXZBZ"]!=null)
				{
					model.ISDLGLXZBZ=ds.Tables[0].Rows[0]["ISDLGLXZBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISDLGLJZBZ"]!=null)
				{
					model.ISDLGLJZBZ=ds.Tables[0].Rows[0]["ISDLGLJZBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DRDW"]!=null)
				{
					model.DRDW=ds.Tables[0].Rows[0]["DRDW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DRDW_JGSYCODE"]!=null)
				{
					model.DRDW_JGSYCODE=ds.Tables[0].Rows[0]["DRDW_JGSYCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISZXBZ"]!=null)
				{
					model.ISZXBZ=ds.Tables[0].Rows[0]["ISZXBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISJJJCBZ"]!=null)
				{
					model.ISJJJCBZ=ds.Tables[0].Rows[0]["ISJJJCBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GZLY"]!=null)
				{
					model.GZLY=ds.Tables[0].Rows[0]["GZLY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZFJGRYFL"]!=null)
				{
					model.ZFJGRYFL=ds.Tables[0].Rows[0]["ZFJGRYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GWDJ"]!=null)
				{
					model.GWDJ=ds.Tables[0].Rows[0]["GWDJ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["IF_CG"].ToString()!="")
				{
					model.IF_CG=int.Parse(ds.Tables[0].Rows[0]["IF_CG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RYBZSYKH"]!=null)
				{
					model.RYBZSYKH=ds.Tables[0].Rows[0]["RYBZSYKH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TZDH"]!=null)
				{
					model.TZDH=ds.Tables[0].Rows[0]["TZDH"].ToString();
				}
				// These two text columns are tested for non-empty text like the numeric ones, so a
				// NULL leaves ZYJSFLDZW and XZZFFLDZW unassigned, while the other text columns
				// receive the empty string for NULL.
				if((ds.Tables[0].Rows[0]["ZYJSFLDZW"].ToString() != ""))
				{
					model.ZYJSFLDZW=ds.Tables[0].Rows[0]["ZYJSFLDZW"].ToString();
				}
				if((ds.Tables[0].Rows[0]["XZZFFLDZW"].ToString() != ""))
				{
					model.XZZFFLDZW=ds.Tables[0].Rows[0]["XZZFFLDZW"].ToString();
				}
				return model;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// 根据DSHID得到一个对象实体
		/// </summary>
		public T_RY_JBXX_DSH GetModelByDSHID(string DSH_ID)
		{
			
			// Runs the same query on the same key as GetModel and fills the same properties; the
			// one difference is that ZYJSFLDZW and XZZFFLDZW get the empty string for NULL like
			// the other text columns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,DWLX,JGSY_CODE,SZJG,XH,XM,XB,CSRQ,MZ,CJGZSJ,RYFL,ZWJB,ZWJB2,SFZH,LDZWBZ,ZW,DP,WHCD,XW,ZYJSZG,BZLX,BZJFXS,JRSJ,PRZYJSZW,ISGP,JRDXHQD,ZJLY,HJYY,HJSJ,HJWH,RUBIANDJSJ,RBWH,SXZY,ZBZT,ZYJSZHCH,GWLB,BYXX,BYSJ,RDSJ,ISGWY,RENXIANZHISJ,JIGUAN,KDBH,BZ,UPDATE_TIME,UPDATE_UNIT,EDITION,JSSJ,JSQX,JSYY,CBWH,ISHJ,YSBH_PKS,FILE_NAMES,RYJR_YIJU1,RYJR_YIJU2,RYJR_YIJU3,STANDBY1,STANDBY2,STANDBY3,STANDBY4,STANDBY5,STATES,GEOCODE,RY_OLDNAMES,RY_XZXTLB,AUDITING_ZTBG,FH,CBJR,ISDLGLXZBZ,ISDLGLJZBZ,DRDW,DRDW_JGSYCODE,ISZXBZ,ISJJJCBZ,GZLY,ZFJGRYFL,GWDJ,IF_CG,DSH_ID,BNS_ID,RYBZSYKH,TZDH,ZYJSFLDZW,XZZFFLDZW  from T_RY_JBXX_DSH ");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			parameters[0].Value = DSH_ID;

			T_RY_JBXX_DSH model=new T_RY_JBXX_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"]!=null)
				{
					model.ID=ds.Tables[0].Rows[0]["ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DWLX"]!=null)
				{
					model.DWLX=ds.Tables[0].Rows[0]["DWLX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SZJG"]!=null)
				{
					model.SZJG=ds.Tables[0].Rows[0]["SZJG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XH"].ToString()!="")
				{
					model.XH=int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XM"]!=null)
				{
					model.XM=ds.Tables[0].Rows[0]["XM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XB"]!=null)
				{
					model.XB=ds.Tables[0].Rows[0]["XB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CSRQ"].ToString()!="")
				{
					model.CSRQ=DateTime.Parse(ds.Tables[0].Rows[0]["CSRQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["MZ"]!=null)
				{
					model.MZ=ds.Tables[0].Rows[0]["MZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CJGZSJ"].ToString()!="")
				{
					model.CJGZSJ=DateTime.Parse(ds.Tables[0].Rows[0]["CJGZSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RYFL"]!=null)
				{
					model.RYFL=ds.Tables[0].Rows[0]["RYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB"]!=null)
				{
					model.ZWJB=ds.Tables[0].Rows[0]["ZWJB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB2"]!=null)
				{
					model.ZWJB2=ds.Tables[0].Rows[0]["ZWJB2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SFZH"]!=null)
				{
					model.SFZH=ds.Tables[0].Rows[0]["SFZH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LDZWBZ"]!=null)
				{
					model.LDZWBZ=ds.Tables[0].Rows[0]["LDZWBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZW"]!=null)
				{
					model.ZW=ds.Tables[0].Rows[0]["ZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DP"]!=null)
				{
					model.DP=ds.Tables[0].Rows[0]["DP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["WHCD"]!=null)
				{
					model.WHCD=ds.Tables[0].Rows[0]["WHCD"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XW"]!=null)
				{
					model.XW=ds.Tables[0].Rows[0]["XW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZYJSZG"]!=null)
				{
					model.ZYJSZG=ds.Tables[0].Rows[0]["ZYJSZG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZLX"]!=null)
				{
					model.BZLX=ds.Tables[0].Rows[0]["BZLX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZJFXS"]!=null)
				{
					model.BZJFXS=ds.Tables[0].Rows[0]["BZJFXS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JRSJ"].ToString()!="")
				{
					model.JRSJ=DateTime.Parse(ds.Tables[0].Rows[0]["JRSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PRZYJSZW"]!=null)
				{
					model.PRZYJSZW=ds.Tables[0].Rows[0]["PRZYJSZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISGP"]!=null)
				{
					model.ISGP=ds.Tables[0].Rows[0]["ISGP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JRDXHQD"]!=null)
				{
					model.JRDXHQD=ds.Tables[0].Rows[0]["JRDXHQD"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZJLY"]!=null)
				{
					model.ZJLY=ds.Tables[0].Rows[0]["ZJLY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HJYY"]!=null)
				{
					model.HJYY=ds.Tables[0].Rows[0]["HJYY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HJSJ"].ToString()!="")
				{
					model.HJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["HJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HJWH"]!=null)
				{
					model.HJWH=ds.Tables[0].Rows[0]["HJWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RUBIANDJSJ"].ToString()!="")
				{
					model.RUBIANDJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["RUBIANDJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RBWH"]!=null)
				{
					model.RBWH=ds.Tables[0].Rows[0]["RBWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SXZY"]!=null)
				{
					model.SXZY=ds.Tables[0].Rows[0]["SXZY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZBZT"]!=null)
				{
					model.ZBZT=ds.Tables[0].Rows[0]["ZBZT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZYJSZHCH"]!=null)
				{
					model.ZYJSZHCH=ds.Tables[0].Rows[0]["ZYJSZHCH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GWLB"]!=null)
				{
					model.GWLB=ds.Tables[0].Rows[0]["GWLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BYXX"]!=null)
				{
					model.BYXX=ds.Tables[0].Rows[0]["BYXX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BYSJ"].ToString()!="")
				{
					model.BYSJ=DateTime.Parse(ds.Tables[0].Rows[0]["BYSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RDSJ"].ToString()!="")
				{
					model.RDSJ=DateTime.Parse(ds.Tables[0].Rows[0]["RDSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ISGWY"]!=null)
				{
					model.ISGWY=ds.Tables[0].Rows[0]["ISGWY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RENXIANZHISJ"].ToString()!="")
				{
					model.RENXIANZHISJ=DateTime.Parse(ds.Tables[0].Rows[0]["RENXIANZHISJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JIGUAN"]!=null)
				{
					model.JIGUAN=ds.Tables[0].Rows[0]["JIGUAN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["KDBH"]!=null)
				{
					model.KDBH=ds.Tables[0].Rows[0]["KDBH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZ"]!=null)
				{
					model.BZ=ds.Tables[0].Rows[0]["BZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString()!="")
				{
					model.UPDATE_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UPDATE_UNIT"]!=null)
				{
					model.UPDATE_UNIT=ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["EDITION"].ToString()!="")
				{
					model.EDITION=int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JSSJ"].ToString()!="")
				{
					model.JSSJ=DateTime.Parse(ds.Tables[0].Rows[0]["JSSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JSQX"]!=null)
				{
					model.JSQX=ds.Tables[0].Rows[0]["JSQX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JSYY"]!=null)
				{
					model.JSYY=ds.Tables[0].Rows[0]["JSYY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CBWH"]!=null)
				{
					model.CBWH=ds.Tables[0].Rows[0]["CBWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISHJ"].ToString()!="")
				{
					model.ISHJ=int.Parse(ds.Tables[0].Rows[0]["ISHJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YSBH_PKS"]!=null)
				{
					model.YSBH_PKS=ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FILE_NAMES"]!=null)
				{
					model.FILE_NAMES=ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RYJR_YIJU1"].ToString()!="")
				{
					model.RYJR_YIJU1=int.Parse(ds.Tables[0].Rows[0]["RYJR_YIJU1"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RYJR_YIJU2"].ToString()!="")
				{
					model.RYJR_YIJU2=int.Parse(ds.Tables[0].Rows[0]["RYJR_YIJU2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RYJR_YIJU3"]!=null)
				{
					model.RYJR_YIJU3=ds.Tables[0].Rows[0]["RYJR_YIJU3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY1"]!=null)
				{
					model.STANDBY1=ds.Tables[0].Rows[0]["STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY2"]!=null)
				{
					model.STANDBY2=ds.Tables[0].Rows[0]["STANDBY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY3"]!=null)
				{
					model.STANDBY3=ds.Tables[0].Rows[0]["STANDBY3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY4"]!=null)
				{
					model.STANDBY4=ds.Tables[0].Rows[0]["STANDBY4"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STANDBY5"]!=null)
				{
					model.STANDBY5=ds.Tables[0].Rows[0]["STANDBY5"].ToString();
				}
				if(ds.Tables[0].Rows[0]["STATES"]!=null)
				{
					model.STATES=ds.Tables[0].Rows[0]["STATES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GEOCODE"]!=null)
				{
					model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RY_OLDNAMES"]!=null)
				{
					model.RY_OLDNAMES=ds.Tables[0].Rows[0]["RY_OLDNAMES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RY_XZXTLB"]!=null)
				{
					model.RY_XZXTLB=ds.Tables[0].Rows[0]["RY_XZXTLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString()!="")
				{
					model.AUDITING_ZTBG=int.Parse(ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FH"].ToString()!="")
				{
					model.FH=int.Parse(ds.Tables[0].Rows[0]["FH"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CBJR"].ToString()!="")
				{
					model.CBJR=int.Parse(ds.Tables[0].Rows[0]["CBJR"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ISDLGLXZBZ"]!=null)
				{
					model.ISDLGLXZBZ=ds.Tables[0].Rows[0]["ISDLGLXZBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISDLGLJZBZ"]!=null)
				{
					model.ISDLGLJZBZ=ds.Tables[0].Rows[0]["ISDLGLJZBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DRDW"]!=null)
				{
					model.DRDW=ds.Tables[0].Rows[0]["DRDW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DRDW_JGSYCODE"]!=null)
				{
					model.DRDW_JGSYCODE=ds.Tables[0].Rows[0]["DRDW_JGSYCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISZXBZ"]!=null)
				{
					model.ISZXBZ=ds.Tables[0].Rows[0]["ISZXBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ISJJJCBZ"]!=null)
				{
					model.ISJJJCBZ=ds.Tables[0].Rows[0]["ISJJJCBZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GZLY"]!=null)
				{
					model.GZLY=ds.Tables[0].Rows[0]["GZLY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZFJGRYFL"]!=null)
				{
					model.ZFJGRYFL=ds.Tables[0].Rows[0]["ZFJGRYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GWDJ"]!=null)
				{
					model.GWDJ=ds.Tables[0].Rows[0]["GWDJ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["IF_CG"].ToString()!="")
				{
					model.IF_CG=int.Parse(ds.Tables[0].Rows[0]["IF_CG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RYBZSYKH"]!=null)
				{
					model.RYBZSYKH=ds.Tables[0].Rows[0]["RYBZSYKH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TZDH"]!=null)
				{
					model.TZDH=ds.Tables[0].Rows[0]["TZDH"].ToString();
				}
				// Here the test is against null, which DBNull.Value never equals, so a NULL column
				// yields the empty string rather than leaving the property unassigned as GetModel
				// does.
				if(ds.Tables[0].Rows[0]["ZYJSFLDZW"]!=null)
				{
					model.ZYJSFLDZW=ds.Tables[0].Rows[0]["ZYJSFLDZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XZZFFLDZW"]!=null)
				{
					model.XZZFFLDZW=ds.Tables[0].Rows[0]["XZZFFLDZW"].ToString();
				}
				return model;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// 得到一个字典描述对象实体
		/// </summary>
		public T_RY_JBXX_DSH GetDicModel(string DSH_ID)
		{
			
			// Returns a model whose nine code properties RYFL, ZWJB, JRDXHQD, BZLX, ZBZT, ZWJB2,
			// ZFJGRYFL, BZJFXS and GWLB hold display text instead of stored codes. Each column is
			// a scalar subquery that looks the code up in dicttree_lib under a fixed dictt_type,
			// except ZBZT, which comes from DICT_CODE_LIB; every other property stays unassigned.
			StringBuilder strSql=new StringBuilder();
			// Each subquery is aliased back to its code column's own name, so the reading code
			// below fills the same property names GetModel uses, now with display text. A subquery
			// may match at most one dictionary row; with no match the column is NULL and the
			// property becomes the empty string.
			strSql.Append("select (select dictt_displayname from dicttree_lib  where  dictt_value=RYFL and dictt_type='dt70'  and dictt_value<>'') AS RYFL,");
            strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=ZWJB and dictt_type='dt71' and dictt_value<>'') as ZWJB,");
			strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=JRDXHQD and dictt_type='dt27' and dictt_value<>'')AS JRDXHQD,");
			strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=BZLX and dictt_type='dt20' and dictt_value<>'') AS BZLX,");
			// ZBZT is looked up differently from the rest: its text is CODE_CHIN_NAME from
			// DICT_CODE_LIB, chosen by CODE_TYPE_NO '22' instead of a dictt_type.
			strSql.Append("(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE=ZBZT  and CODE_TYPE_NO='22'  and CODE_VALUE<>'')  as ZBZT,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZWJB2 and dictt_type='dt72' and dictt_value<>'') as ZWJB2,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZFJGRYFL and dictt_type='50810' and dictt_value<>'') as ZFJGRYFL,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=BZJFXS and dictt_type='dt31' and dictt_value<>'') as BZJFXS,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=GWLB and dictt_type='dt30' and dictt_value<>'') as GWLB");
			strSql.Append(" from T_RY_JBXX_DSH ");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			parameters[0].Value = DSH_ID;

			// As in GetModel, null is returned when no row has the DSH_ID, and the non-null tests
			// below pass for every selected column.
			T_RY_JBXX_DSH model=new T_RY_JBXX_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["RYFL"]!=null)
				{
					model.RYFL=ds.Tables[0].Rows[0]["RYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB"]!=null)
				{
					model.ZWJB=ds.Tables[0].Rows[0]["ZWJB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JRDXHQD"]!=null)
				{
					model.JRDXHQD=ds.Tables[0].Rows[0]["JRDXHQD"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZLX"]!=null)
				{
					model.BZLX=ds.Tables[0].Rows[0]["BZLX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZBZT"]!=null)
				{
					model.ZBZT=ds.Tables[0].Rows[0]["ZBZT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB2"]!=null)
				{
					model.ZWJB2=ds.Tables[0].Rows[0]["ZWJB2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZFJGRYFL"]!=null)
				{
					model.ZFJGRYFL=ds.Tables[0].Rows[0]["ZFJGRYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZJFXS"]!=null)
				{
					model.BZJFXS=ds.Tables[0].Rows[0]["BZJFXS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GWLB"]!=null)
				{
					model.GWLB=ds.Tables[0].Rows[0]["GWLB"].ToString();
				}
			
				return model;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// 获取字典描述
		/// </summary>
		/// <param name="DSH_ID"></param>
		/// <returns></returns>
		public T_RY_JBXX_DSH GetDicModelByDshID(string DSH_ID)
		{
			
			// Like GetDicModel with three more lookups, ZYJSFLDZW, XZZFFLDZW and ZYJSZG, for
			// twelve translated properties in all; the other nine use the same dictionary types as
			// GetDicModel, so both methods give the same text for them.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select (select dictt_displayname from dicttree_lib  where  dictt_value=RYFL and dictt_type='dt70'  and dictt_value<>'') AS RYFL,");
			strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=ZWJB and dictt_type='dt71' and dictt_value<>'') as ZWJB,");
			strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=JRDXHQD and dictt_type='dt27' and dictt_value<>'')AS JRDXHQD,");
			strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=BZLX and dictt_type='dt20' and dictt_value<>'') AS BZLX,");
			strSql.Append("(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE=ZBZT  and CODE_TYPE_NO='22'  and CODE_VALUE<>'')  as ZBZT,");
			strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZWJB2 and dictt_type='dt72' and dictt_value<>'') as ZWJB2,");
			// ZYJSFLDZW and XZZFFLDZW are the codes Add writes near the end of its column list;
			// each is looked up under its own dictt_type.
			strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZYJSFLDZW and dictt_type='dt82' and dictt_value<>'') as ZYJSFLDZW,");
			strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=XZZFFLDZW and dictt_type='dt83' and dictt_value<>'') as XZZFFLDZW,");
			strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZFJGRYFL and dictt_type='50810' and dictt_value<>'') as ZFJGRYFL,");
			strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=BZJFXS and dictt_type='dt31' and dictt_value<>'') as BZJFXS,");
			// ZYJSZG is translated only in this method; GetDicModel leaves it unassigned.
			strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZYJSZG and dictt_type='dt01' and dictt_value<>'') as ZYJSZG,");
			strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=GWLB and dictt_type='dt30' and dictt_value<>'') as GWLB");
			strSql.Append(" from T_RY_JBXX_DSH ");
			strSql.Append(" where DSH_ID=:DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)			};
			parameters[0].Value = DSH_ID;

			T_RY_JBXX_DSH model=new T_RY_JBXX_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["RYFL"]!=null)
				{
					model.RYFL=ds.Tables[0].Rows[0]["RYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB"]!=null)
				{
					model.ZWJB=ds.Tables[0].Rows[0]["ZWJB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JRDXHQD"]!=null)
				{
					model.JRDXHQD=ds.Tables[0].Rows[0]["JRDXHQD"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZLX"]!=null)
				{
					model.BZLX=ds.Tables[0].Rows[0]["BZLX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZBZT"]!=null)
				{
					model.ZBZT=ds.Tables[0].Rows[0]["ZBZT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZWJB2"]!=null)
				{
					model.ZWJB2=ds.Tables[0].Rows[0]["ZWJB2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZFJGRYFL"]!=null)
				{
					model.ZFJGRYFL=ds.Tables[0].Rows[0]["ZFJGRYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZJFXS"]!=null)
				{
					model.BZJFXS=ds.Tables[0].Rows[0]["BZJFXS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZYJSZG"]!=null)
				{
					model.ZYJSZG=ds.Tables[0].Rows[0]["ZYJSZG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GWLB"]!=null)
				{
					model.GWLB=ds.Tables[0].Rows[0]["GWLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZYJSFLDZW"]!=null)
				{
					model.ZYJSFLDZW=ds.Tables[0].Rows[0]["ZYJSFLDZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XZZFFLDZW"]!=null)
				{
					model.XZZFFLDZW=ds.Tables[0].Rows[0]["XZZFFLDZW"].ToString();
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
			// Returns the rows matching a caller-written condition as a DataSet. strWhere is
			// appended after "where" as raw SQL text with no parameters, so it must be a complete
			// condition; Trim is called on it directly, so it cannot be null, and an empty or
			// blank string selects the whole table.
			StringBuilder strSql=new StringBuilder();
			// The column list ends at BNS_ID, so RYBZSYKH, TZDH, ZYJSFLDZW, XZZFFLDZW,
			// CHANGE_TYPE, CHANGE_CONTENT and EDIT_DATE are absent from the returned table.
			strSql.Append("select ID,DWLX,JGSY_CODE,SZJG,XH,XM,XB,CSRQ,MZ,CJGZSJ,RYFL,ZWJB,ZWJB2,SFZH,LDZWBZ,ZW,DP,WHCD,XW,ZYJSZG,BZLX,BZJFXS,JRSJ,PRZYJSZW,ISGP,JRDXHQD,ZJLY,HJYY,HJSJ,HJWH,RUBIANDJSJ,RBWH,SXZY,ZBZT,ZYJSZHCH,GWLB,BYXX,BYSJ,RDSJ,ISGWY,RENXIANZHISJ,JIGUAN,KDBH,BZ,UPDATE_TIME,UPDATE_UNIT,EDITION,JSSJ,JSQX,JSYY,CBWH,ISHJ,YSBH_PKS,FILE_NAMES,RYJR_YIJU1,RYJR_YIJU2,RYJR_YIJU3,STANDBY1,STANDBY2,STANDBY3,STANDBY4,STANDBY5,STATES,GEOCODE,RY_OLDNAMES,RY_XZXTLB,AUDITING_ZTBG,FH,CBJR,ISDLGLXZBZ,ISDLGLJZBZ,DRDW,DRDW_JGSYCODE,ISZXBZ,ISJJJCBZ,GZLY,ZFJGRYFL,GWDJ,IF_CG,DSH_ID,BNS_ID ");
			strSql.Append(" FROM T_RY_JBXX_DSH ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// No parameter array is passed, since any values inside strWhere are already written
			// into its text.
			return DBHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
