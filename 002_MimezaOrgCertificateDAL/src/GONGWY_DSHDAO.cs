/*
 * Reads and writes rows of the GONGWY_DSH table through the static DBHelperOleDb helper, passing
 * values as OLE DB parameters whose order matches the placeholders in the generated SQL text.
 * Insert and update statements are built column by column from whichever model properties are
 * non-null, so a null property is left out of the statement instead of being written as NULL.
 * Reads copy the first returned row onto a new model, skipping empty columns and parsing dates and
 * integers back from their string form. Batched inserts go through GetAddSql, which gathers
 * statement text and parameter arrays into a Hashtable that ImportGongwyDSH hands to
 * DBHelperOleDb.ExecuteSqlTran in one call. Several list and check queries append a
 * caller-supplied condition fragment directly after fixed WHERE text or a stored query. The class
 * has no fields, so calls share no state and can come in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Collections.Generic;
using System.Collections;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:GONGWY_DSH
    /// </summary>
    public class GONGWY_DSHDAO
    {
        /// <summary>
        /// The constructor does nothing, and the class keeps no fields, so a new instance per call
        /// and one shared instance behave the same.
        /// </summary>
        public GONGWY_DSHDAO()
        { }
        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // Builds a count(1) query on the DSH_ID key and binds the single parameter. The
            // true/false answer is whatever DBHelperOleDb.Exists makes of that count, so this
            // method adds nothing beyond the query text and the binding.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from GONGWY_DSH");
            // The leading space matters because the two Append calls are joined with no separator;
            // without it the text would read "GONGWY_DSHwhere".
            strSql.Append(" where DSH_ID=@DSH_ID ");
            // DSH_ID and GONGWY_ID parameters in this class are all declared as VarChar of size
            // 38, so the key columns are bound the same way in the checks, writes, deletes and
            // reads.
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = DSH_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Same count test as Exists, but filtered on GONGWY_ID. Every other write and delete here
        /// selects rows by DSH_ID, and nothing shown makes GONGWY_ID unique, so several rows may
        /// share the value being checked.
        /// </summary>
        public bool ExistsByGwyID(string GONGWY_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GONGWY_DSH");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38)			};
            // A null GONGWY_ID is assigned to the parameter as is; nothing here replaces it with
            // an empty string, unlike ValidatedBlState.
            parameters[0].Value = GONGWY_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsByGwyID(string[] GONGWY_ID)
        {
            // Checks a set of GONGWY_ID values with one query per value and returns true on the
            // first one that exists, so the number of round trips is at most the number of entries
            // scanned.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from GONGWY_DSH");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            // A single parameter object is created once and its Value is overwritten on each pass.
            // This works because each Exists call returns before the next value is assigned.
            OleDbParameter[] parameters = {
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38)			};
            // A null array makes foreach throw NullReferenceException; an empty array skips the
            // loop and returns false.
            foreach (string s in GONGWY_ID)
            {
                // Only non-empty entries are sent to the database, so an empty string is never
                // used as a lookup value.
                if (!String.IsNullOrEmpty(s))
                {
                    parameters[0].Value = s;
                    if (DBHelperOleDb.Exists(strSql.ToString(), parameters))
                        return true;
                }
                else
                {
                    // The first null or empty entry ends the whole scan instead of being skipped.
                    // For {"a", "", "b"} only "a" is queried; "b" is never checked, and the result
                    // is false unless "a" matches.
                    break;
                }
            }
            // Reached when every queried id came back as not existing, or when the scan stopped
            // early at an empty entry.
            return false;
        }


        #endregion  BasicMethod
        #region  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.GONGWY_DSH model)
        {
            // Three builders work in step: strSql1 collects column names, strSql2 collects the
            // matching placeholders, and parameterList gets one parameter per included column in
            // the same order. OLE DB binds parameters by position, so the three must stay aligned
            // whenever a column block is added, removed or moved.
            StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1=new StringBuilder();
           // The list always holds exactly as many parameters as there are column names in
           // strSql1, one for each non-null property.
           List<OleDbParameter> parameterList = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
		 
			
				// No key is created here. The caller supplies DSH_ID, and when it is null the
				// column is simply left out of the insert.
				if (model.DSH_ID != null)
				{
                    strSql1.Append("DSH_ID,");
                    strSql2.Append("@DSH_ID,");
                    // Each block adds the parameter first and then sets its value through the last
                    // index of the list. Every block below uses the same two-step pattern, so the
                    // value always lands on the parameter that was just added.
                    parameterList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar,38));
				    parameterList[parameterList.Count -1].Value = model.DSH_ID;
				}
				if (model.GONGWY_ID != null)
				{
                    strSql1.Append("GONGWY_ID,");
                    strSql2.Append("@GONGWY_ID,");
                    // GONGWY_ID is bound with the same size-38 VarChar as DSH_ID, matching the
                    // lookups in ExistsByGwyID and GetModelByGWYID.
                    parameterList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ID;
				}
				if (model.GONGWY_SFZH != null)
				{
                    strSql1.Append("GONGWY_SFZH,");
                    strSql2.Append("@GONGWY_SFZH,");
                    parameterList.Add(new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar,18));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_SFZH;
				}
				if (model.JGSY_TYPE != null)
				{
                    strSql1.Append("JGSY_TYPE,");
                    strSql2.Append("@JGSY_TYPE,");
                    parameterList.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2));
				    parameterList[parameterList.Count -1].Value = model.JGSY_TYPE;
				}
				if (model.GONGWY_STATES != null)
				{
                    strSql1.Append("GONGWY_STATES,");
                    strSql2.Append("@GONGWY_STATES,");
                    parameterList.Add(new OleDbParameter("@GONGWY_STATES", OleDbType.VarChar,2));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_STATES;
				}
				// Only null is skipped. A property set to an empty string is still included and
				// inserted as empty text, whereas GetModel later treats an empty column as unset
				// and leaves the property at its default, so "" does not round-trip.
				if (model.GONGWY_NAME != null)
				{
                    strSql1.Append("GONGWY_NAME,");
                    strSql2.Append("@GONGWY_NAME,");
                    parameterList.Add(new OleDbParameter("@GONGWY_NAME", OleDbType.VarChar,30));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_NAME;
				}
				if (model.GONGWY_XB != null)
				{
                    strSql1.Append("GONGWY_XB,");
                    strSql2.Append("@GONGWY_XB,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XB", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XB;
				}
				if (model.GONGWY_MZ != null)
				{
                    strSql1.Append("GONGWY_MZ,");
                    strSql2.Append("@GONGWY_MZ,");
                    parameterList.Add(new OleDbParameter("@GONGWY_MZ", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_MZ;
				}
				if (model.GONGWY_CSNY != null)
				{
                    strSql1.Append("GONGWY_CSNY,");
                    strSql2.Append("@GONGWY_CSNY,");
				    // Date columns are bound as OleDbType.Date with no size argument, because a
				    // date value has a fixed width. The other date blocks use the same setting.
				    parameterList.Add(new OleDbParameter("@GONGWY_CSNY", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_CSNY;
				}
				if (model.GONGWY_JIGUAN != null)
				{
                    strSql1.Append("GONGWY_JIGUAN,");
                    strSql2.Append("@GONGWY_JIGUAN,");
                    parameterList.Add(new OleDbParameter("@GONGWY_JIGUAN", OleDbType.VarChar,200));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_JIGUAN;
				}
				if (model.GONGWY_ZHZMM != null)
				{
                    strSql1.Append("GONGWY_ZHZMM,");
                    strSql2.Append("@GONGWY_ZHZMM,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZHZMM", OleDbType.VarChar,20));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZHZMM;
				}
				if (model.GONGWY_BYXX != null)
				{
                    strSql1.Append("GONGWY_BYXX,");
                    strSql2.Append("@GONGWY_BYXX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_BYXX", OleDbType.VarChar,200));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_BYXX;
				}
				if (model.GONGWY_ZHUANYE != null)
				{
                    strSql1.Append("GONGWY_ZHUANYE,");
                    strSql2.Append("@GONGWY_ZHUANYE,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZHUANYE;
				}
				if (model.GONGWY_BYSJ != null)
				{
                    strSql1.Append("GONGWY_BYSJ,");
                    strSql2.Append("@GONGWY_BYSJ,");
				    parameterList.Add(new OleDbParameter("@GONGWY_BYSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_BYSJ;
				}
				if (model.GONGWY_RDSJ != null)
				{
                    strSql1.Append("GONGWY_RDSJ,");
                    strSql2.Append("@GONGWY_RDSJ,");
				    parameterList.Add(new OleDbParameter("@GONGWY_RDSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_RDSJ;
				}
				if (model.GONGWY_XZZW != null)
				{
                    strSql1.Append("GONGWY_XZZW,");
                    strSql2.Append("@GONGWY_XZZW,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XZZW", OleDbType.VarChar,20));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XZZW;
				}
				if (model.GONGWY_CJGZSJ != null)
				{
                    strSql1.Append("GONGWY_CJGZSJ,");
                    strSql2.Append("@GONGWY_CJGZSJ,");
                    parameterList.Add(new OleDbParameter("@GONGWY_CJGZSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_CJGZSJ;
				}
				if (model.GONGWY_XZJB != null)
				{
                    strSql1.Append("GONGWY_XZJB,");
                    strSql2.Append("@GONGWY_XZJB,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XZJB", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XZJB;
				}
				if (model.GONGWY_ZSJB != null)
				{
                    strSql1.Append("GONGWY_ZSJB,");
                    strSql2.Append("@GONGWY_ZSJB,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZSJB", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZSJB;
				}
				if (model.GONGWY_ZSJB2 != null)
				{
                    strSql1.Append("GONGWY_ZSJB2,");
                    strSql2.Append("@GONGWY_ZSJB2,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZSJB2", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZSJB2;
				}
				if (model.GONGWY_ZW != null)
				{
                    strSql1.Append("GONGWY_ZW,");
                    strSql2.Append("@GONGWY_ZW,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZW", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZW;
				}
				if (model.GONGWY_RYFL != null)
				{
                    strSql1.Append("GONGWY_RYFL,");
                    strSql2.Append("@GONGWY_RYFL,");
                    parameterList.Add(new OleDbParameter("@GONGWY_RYFL", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_RYFL;
				}
				if (model.GONGWY_XL != null)
				{
                    strSql1.Append("GONGWY_XL,");
                    strSql2.Append("@GONGWY_XL,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XL", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XL;
				}
				if (model.GONGWY_XW != null)
				{
                    strSql1.Append("GONGWY_XW,");
                    strSql2.Append("@GONGWY_XW,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XW", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XW;
				}
				if (model.GONGWY_SFZB != null)
				{
                    strSql1.Append("GONGWY_SFZB,");
                    strSql2.Append("@GONGWY_SFZB,");
                    parameterList.Add(new OleDbParameter("@GONGWY_SFZB", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_SFZB;
				}
				if (model.GONGWY_SFZG != null)
				{
                    strSql1.Append("GONGWY_SFZG,");
                    strSql2.Append("@GONGWY_SFZG,");
                    parameterList.Add(new OleDbParameter("@GONGWY_SFZG", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_SFZG;
				}
				if (model.GONGWY_BZLB != null)
				{
                    strSql1.Append("GONGWY_BZLB,");
                    strSql2.Append("@GONGWY_BZLB,");
                    parameterList.Add(new OleDbParameter("@GONGWY_BZLB", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_BZLB;
				}
				if (model.GONGWY_SZJG != null)
				{
                    strSql1.Append("GONGWY_SZJG,");
                    strSql2.Append("@GONGWY_SZJG,");
                    parameterList.Add(new OleDbParameter("@GONGWY_SZJG", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_SZJG;
				}
				if (model.GONGWY_GW != null)
				{
                    strSql1.Append("GONGWY_GW,");
                    strSql2.Append("@GONGWY_GW,");
                    parameterList.Add(new OleDbParameter("@GONGWY_GW", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_GW;
				}
				if (model.GONGWY_ZJSJ != null)
				{
                    strSql1.Append("GONGWY_ZJSJ,");
                    strSql2.Append("@GONGWY_ZJSJ,");
				    parameterList.Add(new OleDbParameter("@GONGWY_ZJSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_ZJSJ;
				}
				if (model.GONGWY_ZJLY != null)
				{
                    strSql1.Append("GONGWY_ZJLY,");
                    strSql2.Append("@GONGWY_ZJLY,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZJLY", OleDbType.VarChar,50));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZJLY;
				}
				if (model.GONGWY_ZJYY != null)
				{
                    strSql1.Append("GONGWY_ZJYY,");
                    strSql2.Append("@GONGWY_ZJYY,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZJYY", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZJYY;
				}
				if (model.GONGWY_BZ != null)
				{
                    strSql1.Append("GONGWY_BZ,");
                    strSql2.Append("@GONGWY_BZ,");
                    // A size of 0 leaves the parameter length to come from the value itself
                    // instead of a declared width. FILE_NAMES and GONGWY_XGLB below are bound the
                    // same way.
                    parameterList.Add(new OleDbParameter("@GONGWY_BZ", OleDbType.VarChar,0));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_BZ;
				}
				if (model.GONGWY_ORDER != null)
				{
                    strSql1.Append("GONGWY_ORDER,");
                    strSql2.Append("@GONGWY_ORDER,");
                    // Integer parameters carry size 4, the byte width of a 32-bit int. EDITION,
                    // GONGWY_ISHJ, AUDITING_ZTBG and AUDITING_SJ use the same declaration.
                    parameterList.Add(new OleDbParameter("@GONGWY_ORDER", OleDbType.Integer,4));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ORDER;
				}
                // UPDATE_TIME is written only when the caller has set it; nothing in this method
                // stamps the current time. GetLastGongWYInfoDisplayOnPage relies on this column,
                // so rows inserted without it are never picked as latest.
                if (model.UPDATE_TIME != null)
                {
                    strSql1.Append("UPDATE_TIME,");
                    strSql2.Append("@UPDATE_TIME,");
                    parameterList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.UPDATE_TIME;
                }
				if (model.UPDATE_UNIT != null)
				{
                    strSql1.Append("UPDATE_UNIT,");
                    strSql2.Append("@UPDATE_UNIT,");
                    parameterList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.UPDATE_UNIT;
				}
				// EDITION is inserted exactly as the model holds it; this method neither sets a
				// starting value nor increments it.
				if (model.EDITION != null)
				{
                    strSql1.Append("EDITION,");
                    strSql2.Append("@EDITION,");
                    parameterList.Add(new OleDbParameter("@EDITION", OleDbType.Integer,4));
				    parameterList[parameterList.Count -1].Value = model.EDITION;
				}
				if (model.GONGWY_STANDBY1 != null)
				{
                    strSql1.Append("GONGWY_STANDBY1,");
                    strSql2.Append("@GONGWY_STANDBY1,");
                    parameterList.Add(new OleDbParameter("@GONGWY_STANDBY1", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_STANDBY1;
				}
				if (model.GONGWY_JSSJ != null)
				{
                    strSql1.Append("GONGWY_JSSJ,");
                    strSql2.Append("@GONGWY_JSSJ,");
                    parameterList.Add(new OleDbParameter("@GONGWY_JSSJ", OleDbType.Date));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_JSSJ;
				}
				if (model.GONGWY_JSQX != null)
				{
                    strSql1.Append("GONGWY_JSQX,");
                    strSql2.Append("@GONGWY_JSQX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_JSQX", OleDbType.VarChar,50));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_JSQX;
				}
				if (model.GONGWY_JSYY != null)
				{
                    strSql1.Append("GONGWY_JSYY,");
                    strSql2.Append("@GONGWY_JSYY,");
                    parameterList.Add(new OleDbParameter("@GONGWY_JSYY", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_JSYY;
				}
				if (model.GONGWY_BZJFXS != null)
				{
                    strSql1.Append("GONGWY_BZJFXS,");
                    strSql2.Append("@GONGWY_BZJFXS,");
                    parameterList.Add(new OleDbParameter("@GONGWY_BZJFXS", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_BZJFXS;
				}
				if (model.GONGWY_KDBH != null)
				{
                    strSql1.Append("GONGWY_KDBH,");
                    strSql2.Append("@GONGWY_KDBH,");
                    parameterList.Add(new OleDbParameter("@GONGWY_KDBH", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_KDBH;
				}
				if (model.JGSY_CODE != null)
				{
                    strSql1.Append("JGSY_CODE,");
                    strSql2.Append("@JGSY_CODE,");
                    parameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.JGSY_CODE;
				}
				if (model.GONGWY_RENXIANZHISJ != null)
				{
                    strSql1.Append("GONGWY_RENXIANZHISJ,");
                    strSql2.Append("@GONGWY_RENXIANZHISJ,");
				    parameterList.Add(new OleDbParameter("@GONGWY_RENXIANZHISJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_RENXIANZHISJ;
				}
				if (model.GONGWY_ISGWY != null)
				{
                    strSql1.Append("GONGWY_ISGWY,");
                    strSql2.Append("@GONGWY_ISGWY,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ISGWY", OleDbType.VarChar,2));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ISGWY;
				}
				if (model.GONGWY_ISGP != null)
				{
                    strSql1.Append("GONGWY_ISGP,");
                    strSql2.Append("@GONGWY_ISGP,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ISGP", OleDbType.VarChar,2));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ISGP;
				}
				if (model.GONGWY_RUBIANDJSJ != null)
				{
                    strSql1.Append("GONGWY_RUBIANDJSJ,");
                    strSql2.Append("@GONGWY_RUBIANDJSJ,");
				    parameterList.Add(new OleDbParameter("@GONGWY_RUBIANDJSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_RUBIANDJSJ;
				}
				if (model.GONGWY_RBWH != null)
				{
                    strSql1.Append("GONGWY_RBWH,");
                    strSql2.Append("@GONGWY_RBWH,");
                    parameterList.Add(new OleDbParameter("@GONGWY_RBWH", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_RBWH;
				}
				if (model.GONGWY_CBWH != null)
				{
                    strSql1.Append("GONGWY_CBWH,");
                    strSql2.Append("@GONGWY_CBWH,");
                    parameterList.Add(new OleDbParameter("@GONGWY_CBWH", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_CBWH;
				}
				if (model.GONGWY_HJWH != null)
				{
                    strSql1.Append("GONGWY_HJWH,");
                    strSql2.Append("@GONGWY_HJWH,");
                    parameterList.Add(new OleDbParameter("@GONGWY_HJWH", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_HJWH;
				}
				if (model.GONGWY_HJQX != null)
				{
                    strSql1.Append("GONGWY_HJQX,");
                    strSql2.Append("@GONGWY_HJQX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_HJQX", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_HJQX;
				}
				if (model.GONGWY_ISHJ != null)
				{
                    strSql1.Append("GONGWY_ISHJ,");
                    strSql2.Append("@GONGWY_ISHJ,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ISHJ", OleDbType.Integer,4));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ISHJ;
				}
				if (model.GONGWY_HJSJ != null)
				{
                    strSql1.Append("GONGWY_HJSJ,");
                    strSql2.Append("@GONGWY_HJSJ,");
                    parameterList.Add(new OleDbParameter("@GONGWY_HJSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_HJSJ;
				}
				// YSBH_PKS uses a VarChar size of 128, wider than most text columns here. That is
				// the only size this class gives it, both here and in Update and GetAddSql.
				if (model.YSBH_PKS != null)
				{
                    strSql1.Append("YSBH_PKS,");
                    strSql2.Append("@YSBH_PKS,");
                    parameterList.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar,128));
				    parameterList[parameterList.Count -1].Value = model.YSBH_PKS;
				}
				if (model.FILE_NAMES != null)
				{
                    strSql1.Append("FILE_NAMES,");
                    strSql2.Append("@FILE_NAMES,");
                    parameterList.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar,0));
				    parameterList[parameterList.Count -1].Value = model.FILE_NAMES;
				}
				if (model.AUDITING_ZTBG != null)
				{
                    strSql1.Append("AUDITING_ZTBG,");
                    strSql2.Append("@AUDITING_ZTBG,");
                    parameterList.Add(new OleDbParameter("@AUDITING_ZTBG", OleDbType.Integer,4));
				    parameterList[parameterList.Count -1].Value = model.AUDITING_ZTBG;
				}
				if (model.AUDITING_SBRY != null)
				{
                    strSql1.Append("AUDITING_SBRY,");
                    strSql2.Append("@AUDITING_SBRY,");
                    parameterList.Add(new OleDbParameter("@AUDITING_SBRY", OleDbType.VarChar,15));
				    parameterList[parameterList.Count -1].Value = model.AUDITING_SBRY;
				}
				if (model.AUDITING_SBSJ != null)
				{
                    strSql1.Append("AUDITING_SBSJ,");
                    strSql2.Append("@AUDITING_SBSJ,");
                    parameterList.Add(new OleDbParameter("@AUDITING_SBSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.AUDITING_SBSJ;
				}
				if (model.AUDITING_SHRY != null)
				{
                    strSql1.Append("AUDITING_SHRY,");
                    strSql2.Append("@AUDITING_SHRY,");
                    parameterList.Add(new OleDbParameter("@AUDITING_SHRY", OleDbType.VarChar,15));
				    parameterList[parameterList.Count -1].Value = model.AUDITING_SHRY;
				}
				if (model.AUDITING_SJSJ != null)
				{
                    strSql1.Append("AUDITING_SJSJ,");
                    strSql2.Append("@AUDITING_SJSJ,");
				    parameterList.Add(new OleDbParameter("@AUDITING_SJSJ", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.AUDITING_SJSJ;
				}
				if (model.GONGWY_XGLB != null)
				{
                    strSql1.Append("GONGWY_XGLB,");
                    strSql2.Append("@GONGWY_XGLB,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XGLB", OleDbType.VarChar,0));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XGLB;
				}
				if (model.AUDITING_SJ != null)
				{
                    strSql1.Append("AUDITING_SJ,");
                    strSql2.Append("@AUDITING_SJ,");
                    parameterList.Add(new OleDbParameter("@AUDITING_SJ", OleDbType.Integer,4));
				    parameterList[parameterList.Count -1].Value = model.AUDITING_SJ;
				}
				if (model.YWSB_ID != null)
				{
                    strSql1.Append("YWSB_ID,");
                    strSql2.Append("@YWSB_ID,");
                    parameterList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200));
				    parameterList[parameterList.Count -1].Value = model.YWSB_ID;
				}
				if (model.GONGWY_GZZE != null)
				{
                    strSql1.Append("GONGWY_GZZE,");
                    strSql2.Append("@GONGWY_GZZE,");
                    parameterList.Add(new OleDbParameter("@GONGWY_GZZE", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_GZZE;
				}
				if (model.bzsytzdh != null)
				{
                    strSql1.Append("bzsytzdh,");
                    strSql2.Append("@bzsytzdh,");
                    parameterList.Add(new OleDbParameter("@bzsytzdh", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.bzsytzdh;
				}
				if (model.rybzsykh != null)
				{
                    strSql1.Append("rybzsykh,");
                    strSql2.Append("@rybzsykh,");
                    parameterList.Add(new OleDbParameter("@rybzsykh", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.rybzsykh;
				}
				if (model.GONGWY_RYBH != null)
				{
                    strSql1.Append("GONGWY_RYBH,");
                    strSql2.Append("@GONGWY_RYBH,");
                    parameterList.Add(new OleDbParameter("@GONGWY_RYBH", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_RYBH;
				}
				if (model.GONGWY_ISPY != null)
				{
                    strSql1.Append("GONGWY_ISPY,");
                    strSql2.Append("@GONGWY_ISPY,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ISPY", OleDbType.VarChar,2));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ISPY;
				}
				if (model.GONGWY_FORMER != null)
				{
                    strSql1.Append("GONGWY_FORMER,");
                    strSql2.Append("@GONGWY_FORMER,");
                    parameterList.Add(new OleDbParameter("@GONGWY_FORMER", OleDbType.VarChar,30));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_FORMER;
				}
				if (model.GONGWY_RYSF != null)
				{
                    strSql1.Append("GONGWY_RYSF,");
                    strSql2.Append("@GONGWY_RYSF,");
                    parameterList.Add(new OleDbParameter("@GONGWY_RYSF", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_RYSF;
				}
				if (model.GONGWY_XL2 != null)
				{
                    strSql1.Append("GONGWY_XL2,");
                    strSql2.Append("@GONGWY_XL2,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XL2", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XL2;
				}
				if (model.GONGWY_ZHUANYE2 != null)
				{
                    strSql1.Append("GONGWY_ZHUANYE2,");
                    strSql2.Append("@GONGWY_ZHUANYE2,");
                    parameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE2", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_ZHUANYE2;
				}
				if (model.GONGWY_XW2 != null)
				{
                    strSql1.Append("GONGWY_XW2,");
                    strSql2.Append("@GONGWY_XW2,");
                    parameterList.Add(new OleDbParameter("@GONGWY_XW2", OleDbType.VarChar,10));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_XW2;
				}
				if (model.GONGWY_BYSJ2 != null)
				{
                    strSql1.Append("GONGWY_BYSJ2,");
                    strSql2.Append("@GONGWY_BYSJ2,");
				    parameterList.Add(new OleDbParameter("@GONGWY_BYSJ2", OleDbType.Date));
                    parameterList[parameterList.Count - 1].Value = model.GONGWY_BYSJ2;
				}
				if (model.GONGWY_YLBX != null)
				{
                    strSql1.Append("GONGWY_YLBX,");
                    strSql2.Append("@GONGWY_YLBX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_YLBX", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_YLBX;
				}
				if (model.GONGWY_YILBX != null)
				{
                    strSql1.Append("GONGWY_YILBX,");
                    strSql2.Append("@GONGWY_YILBX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_YILBX", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_YILBX;
				}
				if (model.GONGWY_SHENGYBX != null)
				{
                    strSql1.Append("GONGWY_SHENGYBX,");
                    strSql2.Append("@GONGWY_SHENGYBX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_SHENGYBX", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_SHENGYBX;
				}
				if (model.GONGWY_GSBX != null)
				{
                    strSql1.Append("GONGWY_GSBX,");
                    strSql2.Append("@GONGWY_GSBX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_GSBX", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_GSBX;
				}
				if (model.GONGWY_SYBX != null)
				{
                    strSql1.Append("GONGWY_SYBX,");
                    strSql2.Append("@GONGWY_SYBX,");
                    parameterList.Add(new OleDbParameter("@GONGWY_SYBX", OleDbType.VarChar,100));
				    parameterList[parameterList.Count -1].Value = model.GONGWY_SYBX;
				}
				if (model.GONGWY_POST != null)
				{
                    strSql1.Append("GONGWY_POST,");
                    strSql2.Append("@GONGWY_POST,");
                    parameterList.Add(new OleDbParameter("@GONGWY_POST", OleDbType.VarChar,10));
				    // The column set of the insert ends at GONGWY_POST. GONGWY_JSBZ and
				    // GONGWY_HJBZ, which Update writes and GetModelByGWYID reads, are not part of
				    // this insert.
				    parameterList[parameterList.Count -1].Value = model.GONGWY_POST;
				}
				// Every block leaves a trailing comma, so whenever at least one column was
				// included exactly one comma is left dangling at the end of each list, and this
				// removes it. With only DSH_ID and GONGWY_NAME set, strSql1 goes from
				// "DSH_ID,GONGWY_NAME," to "DSH_ID,GONGWY_NAME", and strSql2 goes from
				// "@DSH_ID,@GONGWY_NAME," to "@DSH_ID,@GONGWY_NAME".
				if (strSql1.ToString().EndsWith(","))
				{
					strSql1.Remove(strSql1.ToString().Length-1,1);
				}
				if (strSql2.ToString().EndsWith(","))
				{
					strSql2.Remove(strSql2.ToString().Length-1,1);
				}
            // The trailing commas were already stripped above, so the EndsWith tests below find
            // none and the else branches append the lists unchanged. In the example above the text
            // becomes "insert into GONGWY_DSH(DSH_ID,GONGWY_NAME) values (@DSH_ID,@GONGWY_NAME)".
            // With every property null, both lists are empty and the text is "insert into
            // GONGWY_DSH() values ()".
            strSql.Append("insert into GONGWY_DSH(");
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

            // Returns true only when the helper reports at least one affected row. A count of zero
            // maps to false, and an exception from the helper reaches the caller because nothing
            // here catches it.
            if (DBHelperOleDb.ExecuteSql(strSql.ToString(), parameterList.ToArray()) > 0)
                return true;
            else
                return false;
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.GONGWY_DSH model)
		{
			// For each non-null property a "column = @column," pair is appended to sp1 and a
			// parameter is added to the list in the same order. A null property keeps the value
			// already stored in the row, so a partly filled model updates only the columns it
			// carries.
			StringBuilder strSql=new StringBuilder();
			string sp1 = string.Empty;
            List<OleDbParameter> parameterList = new List<OleDbParameter>();
			int rowsAffected;
			// GONGWY_ID itself can be changed through this SET list. DSH_ID never appears in it
			// and serves only to select the row.
			if (model.GONGWY_ID != null)
			{
				sp1 += "GONGWY_ID = @GONGWY_ID,";
                parameterList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ID;
			}
			if (model.GONGWY_SFZH != null)
			{
				sp1 += "GONGWY_SFZH = @GONGWY_SFZH,";
                parameterList.Add(new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar,18));
				parameterList[parameterList.Count -1].Value = model.GONGWY_SFZH;
			}
			if (model.JGSY_TYPE != null)
			{
				sp1 += "JGSY_TYPE = @JGSY_TYPE,";
                parameterList.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2));
				parameterList[parameterList.Count -1].Value = model.JGSY_TYPE;
			}
			if (model.GONGWY_STATES != null)
			{
				sp1 += "GONGWY_STATES = @GONGWY_STATES,";
                parameterList.Add(new OleDbParameter("@GONGWY_STATES", OleDbType.VarChar,2));
				parameterList[parameterList.Count -1].Value = model.GONGWY_STATES;
			}
			// As in Add, an empty string is not skipped. It overwrites the stored text with empty
			// text, while a null leaves the stored value untouched.
			if (model.GONGWY_NAME != null)
			{
				sp1 += "GONGWY_NAME = @GONGWY_NAME,";
                parameterList.Add(new OleDbParameter("@GONGWY_NAME", OleDbType.VarChar,30));
				parameterList[parameterList.Count -1].Value = model.GONGWY_NAME;
			}
			if (model.GONGWY_XB != null)
			{
				sp1 += "GONGWY_XB = @GONGWY_XB,";
                parameterList.Add(new OleDbParameter("@GONGWY_XB", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XB;
			}
			if (model.GONGWY_MZ != null)
			{
				sp1 += "GONGWY_MZ = @GONGWY_MZ,";
                parameterList.Add(new OleDbParameter("@GONGWY_MZ", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_MZ;
			}
			// The date fields are bound as OleDbType.Date with no size, the same as in Add.
			if (model.GONGWY_CSNY != null)
			{
				sp1 += "GONGWY_CSNY = @GONGWY_CSNY,";
                parameterList.Add(new OleDbParameter("@GONGWY_CSNY", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_CSNY;
			}
			if (model.GONGWY_JIGUAN != null)
			{
				sp1 += "GONGWY_JIGUAN = @GONGWY_JIGUAN,";
                parameterList.Add(new OleDbParameter("@GONGWY_JIGUAN", OleDbType.VarChar,200));
				parameterList[parameterList.Count -1].Value = model.GONGWY_JIGUAN;
			}
			if (model.GONGWY_ZHZMM != null)
			{
				sp1 += "GONGWY_ZHZMM = @GONGWY_ZHZMM,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZHZMM", OleDbType.VarChar,20));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZHZMM;
			}
			if (model.GONGWY_BYXX != null)
			{
				sp1 += "GONGWY_BYXX = @GONGWY_BYXX,";
                parameterList.Add(new OleDbParameter("@GONGWY_BYXX", OleDbType.VarChar,200));
				parameterList[parameterList.Count -1].Value = model.GONGWY_BYXX;
			}
			if (model.GONGWY_ZHUANYE != null)
			{
				sp1 += "GONGWY_ZHUANYE = @GONGWY_ZHUANYE,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZHUANYE;
			}
			if (model.GONGWY_BYSJ != null)
			{
				sp1 += "GONGWY_BYSJ = @GONGWY_BYSJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_BYSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_BYSJ;
			}
			if (model.GONGWY_RDSJ != null)
			{
				sp1 += "GONGWY_RDSJ = @GONGWY_RDSJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_RDSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_RDSJ;
			}
			if (model.GONGWY_XZZW != null)
			{
				sp1 += "GONGWY_XZZW = @GONGWY_XZZW,";
                parameterList.Add(new OleDbParameter("@GONGWY_XZZW", OleDbType.VarChar,20));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XZZW;
			}
			if (model.GONGWY_CJGZSJ != null)
			{
				sp1 += "GONGWY_CJGZSJ = @GONGWY_CJGZSJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_CJGZSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_CJGZSJ;
			}
			if (model.GONGWY_XZJB != null)
			{
				sp1 += "GONGWY_XZJB = @GONGWY_XZJB,";
                parameterList.Add(new OleDbParameter("@GONGWY_XZJB", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XZJB;
			}
			if (model.GONGWY_ZSJB != null)
			{
				sp1 += "GONGWY_ZSJB = @GONGWY_ZSJB,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZSJB", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZSJB;
			}
			if (model.GONGWY_ZSJB2 != null)
			{
				sp1 += "GONGWY_ZSJB2 = @GONGWY_ZSJB2,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZSJB2", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZSJB2;
			}
			if (model.GONGWY_ZW != null)
			{
				sp1 += "GONGWY_ZW = @GONGWY_ZW,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZW", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZW;
			}
			if (model.GONGWY_RYFL != null)
			{
				sp1 += "GONGWY_RYFL = @GONGWY_RYFL,";
                parameterList.Add(new OleDbParameter("@GONGWY_RYFL", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_RYFL;
			}
			if (model.GONGWY_XL != null)
			{
				sp1 += "GONGWY_XL = @GONGWY_XL,";
                parameterList.Add(new OleDbParameter("@GONGWY_XL", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XL;
			}
			if (model.GONGWY_XW != null)
			{
				sp1 += "GONGWY_XW = @GONGWY_XW,";
                parameterList.Add(new OleDbParameter("@GONGWY_XW", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XW;
			}
			if (model.GONGWY_SFZB != null)
			{
				sp1 += "GONGWY_SFZB = @GONGWY_SFZB,";
                parameterList.Add(new OleDbParameter("@GONGWY_SFZB", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_SFZB;
			}
			if (model.GONGWY_SFZG != null)
			{
				sp1 += "GONGWY_SFZG = @GONGWY_SFZG,";
                parameterList.Add(new OleDbParameter("@GONGWY_SFZG", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_SFZG;
			}
			if (model.GONGWY_BZLB != null)
			{
				sp1 += "GONGWY_BZLB = @GONGWY_BZLB,";
                parameterList.Add(new OleDbParameter("@GONGWY_BZLB", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_BZLB;
			}
			if (model.GONGWY_SZJG != null)
			{
				sp1 += "GONGWY_SZJG = @GONGWY_SZJG,";
                parameterList.Add(new OleDbParameter("@GONGWY_SZJG", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_SZJG;
			}
			if (model.GONGWY_GW != null)
			{
				sp1 += "GONGWY_GW = @GONGWY_GW,";
                parameterList.Add(new OleDbParameter("@GONGWY_GW", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_GW;
			}
			if (model.GONGWY_ZJSJ != null)
			{
				sp1 += "GONGWY_ZJSJ = @GONGWY_ZJSJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZJSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZJSJ;
			}
			if (model.GONGWY_ZJLY != null)
			{
				sp1 += "GONGWY_ZJLY = @GONGWY_ZJLY,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZJLY", OleDbType.VarChar,50));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZJLY;
			}
			if (model.GONGWY_ZJYY != null)
			{
				sp1 += "GONGWY_ZJYY = @GONGWY_ZJYY,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZJYY", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZJYY;
			}
			if (model.GONGWY_BZ != null)
			{
				sp1 += "GONGWY_BZ = @GONGWY_BZ,";
                parameterList.Add(new OleDbParameter("@GONGWY_BZ", OleDbType.VarChar,0));
				parameterList[parameterList.Count -1].Value = model.GONGWY_BZ;
			}
			if (model.GONGWY_ORDER != null)
			{
				sp1 += "GONGWY_ORDER = @GONGWY_ORDER,";
                parameterList.Add(new OleDbParameter("@GONGWY_ORDER", OleDbType.Integer,4));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ORDER;
			}
			// Like Add, the update time is written only when supplied. A caller that wants it
			// refreshed must set it on the model before calling.
			if (model.UPDATE_TIME != null)
			{
				sp1 += "UPDATE_TIME = @UPDATE_TIME,";
                parameterList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.UPDATE_TIME;
			}
			if (model.UPDATE_UNIT != null)
			{
				sp1 += "UPDATE_UNIT = @UPDATE_UNIT,";
                parameterList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.UPDATE_UNIT;
			}
			// EDITION is written as given. Nothing here increments it or compares it with the
			// stored value before writing.
			if (model.EDITION != null)
			{
				sp1 += "EDITION = @EDITION,";
                parameterList.Add(new OleDbParameter("@EDITION", OleDbType.Integer,4));
				parameterList[parameterList.Count -1].Value = model.EDITION;
			}
			if (model.GONGWY_STANDBY1 != null)
			{
				sp1 += "GONGWY_STANDBY1 = @GONGWY_STANDBY1,";
                parameterList.Add(new OleDbParameter("@GONGWY_STANDBY1", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_STANDBY1;
			}
			if (model.GONGWY_JSSJ != null)
			{
				sp1 += "GONGWY_JSSJ = @GONGWY_JSSJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_JSSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_JSSJ;
			}
			if (model.GONGWY_JSQX != null)
			{
				sp1 += "GONGWY_JSQX = @GONGWY_JSQX,";
                parameterList.Add(new OleDbParameter("@GONGWY_JSQX", OleDbType.VarChar,50));
				parameterList[parameterList.Count -1].Value = model.GONGWY_JSQX;
			}
			if (model.GONGWY_JSYY != null)
			{
				sp1 += "GONGWY_JSYY = @GONGWY_JSYY,";
                parameterList.Add(new OleDbParameter("@GONGWY_JSYY", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_JSYY;
			}
			if (model.GONGWY_BZJFXS != null)
			{
				sp1 += "GONGWY_BZJFXS = @GONGWY_BZJFXS,";
                parameterList.Add(new OleDbParameter("@GONGWY_BZJFXS", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_BZJFXS;
			}
			if (model.GONGWY_KDBH != null)
			{
				sp1 += "GONGWY_KDBH = @GONGWY_KDBH,";
                parameterList.Add(new OleDbParameter("@GONGWY_KDBH", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_KDBH;
			}
			if (model.JGSY_CODE != null)
			{
				sp1 += "JGSY_CODE = @JGSY_CODE,";
                parameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.JGSY_CODE;
			}
			if (model.GONGWY_RENXIANZHISJ != null)
			{
				sp1 += "GONGWY_RENXIANZHISJ = @GONGWY_RENXIANZHISJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_RENXIANZHISJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_RENXIANZHISJ;
			}
			if (model.GONGWY_ISGWY != null)
			{
				sp1 += "GONGWY_ISGWY = @GONGWY_ISGWY,";
                parameterList.Add(new OleDbParameter("@GONGWY_ISGWY", OleDbType.VarChar,2));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ISGWY;
			}
			if (model.GONGWY_ISGP != null)
			{
				sp1 += "GONGWY_ISGP = @GONGWY_ISGP,";
                parameterList.Add(new OleDbParameter("@GONGWY_ISGP", OleDbType.VarChar,2));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ISGP;
			}
			if (model.GONGWY_RUBIANDJSJ != null)
			{
				sp1 += "GONGWY_RUBIANDJSJ = @GONGWY_RUBIANDJSJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_RUBIANDJSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_RUBIANDJSJ;
			}
			if (model.GONGWY_RBWH != null)
			{
				sp1 += "GONGWY_RBWH = @GONGWY_RBWH,";
                parameterList.Add(new OleDbParameter("@GONGWY_RBWH", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_RBWH;
			}
			if (model.GONGWY_CBWH != null)
			{
				sp1 += "GONGWY_CBWH = @GONGWY_CBWH,";
                parameterList.Add(new OleDbParameter("@GONGWY_CBWH", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_CBWH;
			}
			if (model.GONGWY_HJWH != null)
			{
				sp1 += "GONGWY_HJWH = @GONGWY_HJWH,";
                parameterList.Add(new OleDbParameter("@GONGWY_HJWH", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_HJWH;
			}
			if (model.GONGWY_HJQX != null)
			{
				sp1 += "GONGWY_HJQX = @GONGWY_HJQX,";
                parameterList.Add(new OleDbParameter("@GONGWY_HJQX", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_HJQX;
			}
			if (model.GONGWY_ISHJ != null)
			{
				sp1 += "GONGWY_ISHJ = @GONGWY_ISHJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_ISHJ", OleDbType.Integer,4));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ISHJ;
			}
			if (model.GONGWY_HJSJ != null)
			{
				sp1 += "GONGWY_HJSJ = @GONGWY_HJSJ,";
                parameterList.Add(new OleDbParameter("@GONGWY_HJSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_HJSJ;
			}
			if (model.YSBH_PKS != null)
			{
				sp1 += "YSBH_PKS = @YSBH_PKS,";
                parameterList.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar,128));
				parameterList[parameterList.Count -1].Value = model.YSBH_PKS;
			}
			if (model.FILE_NAMES != null)
			{
				sp1 += "FILE_NAMES = @FILE_NAMES,";
                parameterList.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar,0));
				parameterList[parameterList.Count -1].Value = model.FILE_NAMES;
			}
			if (model.AUDITING_ZTBG != null)
			{
				sp1 += "AUDITING_ZTBG = @AUDITING_ZTBG,";
                parameterList.Add(new OleDbParameter("@AUDITING_ZTBG", OleDbType.Integer,4));
				parameterList[parameterList.Count -1].Value = model.AUDITING_ZTBG;
			}
			if (model.AUDITING_SBRY != null)
			{
				sp1 += "AUDITING_SBRY = @AUDITING_SBRY,";
                parameterList.Add(new OleDbParameter("@AUDITING_SBRY", OleDbType.VarChar,15));
				parameterList[parameterList.Count -1].Value = model.AUDITING_SBRY;
			}
			if (model.AUDITING_SBSJ != null)
			{
				sp1 += "AUDITING_SBSJ = @AUDITING_SBSJ,";
                parameterList.Add(new OleDbParameter("@AUDITING_SBSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.AUDITING_SBSJ;
			}
			if (model.AUDITING_SHRY != null)
			{
				sp1 += "AUDITING_SHRY = @AUDITING_SHRY,";
                parameterList.Add(new OleDbParameter("@AUDITING_SHRY", OleDbType.VarChar,15));
				parameterList[parameterList.Count -1].Value = model.AUDITING_SHRY;
			}
			if (model.AUDITING_SJSJ != null)
			{
				sp1 += "AUDITING_SJSJ = @AUDITING_SJSJ,";
                parameterList.Add(new OleDbParameter("@AUDITING_SJSJ", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.AUDITING_SJSJ;
			}
			if (model.GONGWY_XGLB != null)
			{
				sp1 += "GONGWY_XGLB = @GONGWY_XGLB,";
                parameterList.Add(new OleDbParameter("@GONGWY_XGLB", OleDbType.VarChar,0));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XGLB;
			}
			if (model.AUDITING_SJ != null)
			{
				sp1 += "AUDITING_SJ = @AUDITING_SJ,";
                parameterList.Add(new OleDbParameter("@AUDITING_SJ", OleDbType.Integer,4));
				parameterList[parameterList.Count -1].Value = model.AUDITING_SJ;
			}
			if (model.YWSB_ID != null)
			{
				sp1 += "YWSB_ID = @YWSB_ID,";
                parameterList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200));
				parameterList[parameterList.Count -1].Value = model.YWSB_ID;
			}
			if (model.GONGWY_GZZE != null)
			{
				sp1 += "GONGWY_GZZE = @GONGWY_GZZE,";
                parameterList.Add(new OleDbParameter("@GONGWY_GZZE", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_GZZE;
			}
			if (model.bzsytzdh != null)
			{
				sp1 += "bzsytzdh = @bzsytzdh,";
                parameterList.Add(new OleDbParameter("@bzsytzdh", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.bzsytzdh;
			}
			if (model.rybzsykh != null)
			{
				sp1 += "rybzsykh = @rybzsykh,";
                parameterList.Add(new OleDbParameter("@rybzsykh", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.rybzsykh;
			}
			if (model.GONGWY_RYBH != null)
			{
				sp1 += "GONGWY_RYBH = @GONGWY_RYBH,";
                parameterList.Add(new OleDbParameter("@GONGWY_RYBH", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_RYBH;
			}
			if (model.GONGWY_ISPY != null)
			{
				sp1 += "GONGWY_ISPY = @GONGWY_ISPY,";
                parameterList.Add(new OleDbParameter("@GONGWY_ISPY", OleDbType.VarChar,2));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ISPY;
			}
			if (model.GONGWY_FORMER != null)
			{
				sp1 += "GONGWY_FORMER = @GONGWY_FORMER,";
                parameterList.Add(new OleDbParameter("@GONGWY_FORMER", OleDbType.VarChar,30));
				parameterList[parameterList.Count -1].Value = model.GONGWY_FORMER;
			}
			if (model.GONGWY_RYSF != null)
			{
				sp1 += "GONGWY_RYSF = @GONGWY_RYSF,";
                parameterList.Add(new OleDbParameter("@GONGWY_RYSF", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_RYSF;
			}
			if (model.GONGWY_XL2 != null)
			{
				sp1 += "GONGWY_XL2 = @GONGWY_XL2,";
                parameterList.Add(new OleDbParameter("@GONGWY_XL2", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XL2;
			}
			if (model.GONGWY_ZHUANYE2 != null)
			{
				sp1 += "GONGWY_ZHUANYE2 = @GONGWY_ZHUANYE2,";
                parameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE2", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_ZHUANYE2;
			}
			if (model.GONGWY_XW2 != null)
			{
				sp1 += "GONGWY_XW2 = @GONGWY_XW2,";
                parameterList.Add(new OleDbParameter("@GONGWY_XW2", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_XW2;
			}
			if (model.GONGWY_BYSJ2 != null)
			{
				sp1 += "GONGWY_BYSJ2 = @GONGWY_BYSJ2,";
                parameterList.Add(new OleDbParameter("@GONGWY_BYSJ2", OleDbType.Date));
				parameterList[parameterList.Count -1].Value = model.GONGWY_BYSJ2;
			}
			if (model.GONGWY_YLBX != null)
			{
				sp1 += "GONGWY_YLBX = @GONGWY_YLBX,";
                parameterList.Add(new OleDbParameter("@GONGWY_YLBX", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_YLBX;
			}
			if (model.GONGWY_YILBX != null)
			{
				sp1 += "GONGWY_YILBX = @GONGWY_YILBX,";
                parameterList.Add(new OleDbParameter("@GONGWY_YILBX", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_YILBX;
			}
			if (model.GONGWY_SHENGYBX != null)
			{
				sp1 += "GONGWY_SHENGYBX = @GONGWY_SHENGYBX,";
                parameterList.Add(new OleDbParameter("@GONGWY_SHENGYBX", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_SHENGYBX;
			}
			if (model.GONGWY_GSBX != null)
			{
				sp1 += "GONGWY_GSBX = @GONGWY_GSBX,";
                parameterList.Add(new OleDbParameter("@GONGWY_GSBX", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_GSBX;
			}
			if (model.GONGWY_SYBX != null)
			{
				sp1 += "GONGWY_SYBX = @GONGWY_SYBX,";
                parameterList.Add(new OleDbParameter("@GONGWY_SYBX", OleDbType.VarChar,100));
				parameterList[parameterList.Count -1].Value = model.GONGWY_SYBX;
			}
			if (model.GONGWY_POST != null)
			{
				sp1 += "GONGWY_POST = @GONGWY_POST,";
                parameterList.Add(new OleDbParameter("@GONGWY_POST", OleDbType.VarChar,10));
				parameterList[parameterList.Count -1].Value = model.GONGWY_POST;
			}
			// GONGWY_JSBZ and GONGWY_HJBZ are written here but not by Add or GetAddSql. Their
			// parameters use a VarChar size of 1000, the largest declared size in the class.
			if (model.GONGWY_JSBZ != null)
			{
				sp1 += "GONGWY_JSBZ=@GONGWY_JSBZ,";
                parameterList.Add(new OleDbParameter("@GONGWY_JSBZ", OleDbType.VarChar,1000));
				parameterList[parameterList.Count -1].Value = model.GONGWY_JSBZ;
			}
			if (model.GONGWY_HJBZ != null)
			{
				sp1 += "GONGWY_HJBZ=@GONGWY_HJBZ,";
                parameterList.Add(new OleDbParameter("@GONGWY_HJBZ", OleDbType.VarChar,1000));
				parameterList[parameterList.Count -1].Value = model.GONGWY_HJBZ;
			}
			// The key parameter is added after all SET parameters because @DSH_ID appears last in
			// the text, in the WHERE clause. With positional binding, moving this block earlier
			// would shift every value onto the wrong column. If DSH_ID is null, no parameter is
			// bound for the WHERE placeholder, so the key must be set before calling.
			if (model.DSH_ID != null)
			{
                parameterList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar,38));
				parameterList[parameterList.Count -1].Value = model.DSH_ID;
			}
			strSql.Append("update GONGWY_DSH set ");
			// This strips the single trailing comma left by the last SET pair. With only
			// GONGWY_NAME set, the statement becomes "update GONGWY_DSH set GONGWY_NAME =
			// @GONGWY_NAME where DSH_ID=@DSH_ID ". With no property set, it becomes "update
			// GONGWY_DSH set  where DSH_ID=@DSH_ID ".
			if (sp1.EndsWith(","))
			{
				strSql.Append(sp1.Remove(sp1.ToString().Length -1, 1));
			}
			else
			{
				strSql.Append(sp1.ToString());
			}
			strSql.Append(" where DSH_ID=@DSH_ID ");
			
			// Both the statement text and the parameter array are built fresh on each call, so a
			// later call never reuses values from an earlier model.
			rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString(),parameterList.ToArray());

			// The boolean result rests entirely on the affected-row count the helper returns. No
			// matching DSH_ID gives zero and therefore false.
			if (rowsAffected > 0)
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
			
			// Deletes the rows with one DSH_ID and reports true when the helper counts at least
			// one. Deleting a key that no longer exists returns false instead of throwing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GONGWY_DSH ");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,38)			};
			parameters[0].Value = DSH_ID;

			// Any exception from the helper reaches the caller, because nothing here catches it.
			int rowsAffected= DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Accepts a comma-separated list of ids, with or without single quotes around each one. It
		/// binds every id as its own parameter inside an IN list instead of putting the ids into
		/// the statement text.
		/// </summary>
		public bool DeleteList(string DSH_IDlist)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GONGWY_DSH ");
			List<OleDbParameter> parameterList = new List<OleDbParameter>();
			StringBuilder placeholders = new StringBuilder();
			// A null list is treated as empty. Splitting "" gives one empty element, so the
			// statement still runs as "in (@DSH_ID0)" with an empty-string id.
			string[] ids = (DSH_IDlist ?? string.Empty).Split(',');
			for (int i = 0; i < ids.Length; i++)
			{
				// Whitespace around each element is trimmed first, so "a, b" gives "a" and "b".
				string value = ids[i].Trim();
				// Quoted ids lose their outer quotes, and doubled quotes inside collapse to one,
				// undoing SQL literal quoting: "'x1','o''k'" yields "x1" and "o'k". The length
				// test keeps a lone "'" from counting as both the opening and the closing quote.
				// An unquoted id is passed through as is after trimming.
				if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
				{
					value = value.Substring(1, value.Length - 2).Replace("''", "'");
				}
				// Commas go only between placeholders, so three ids give
				// "@DSH_ID0,@DSH_ID1,@DSH_ID2".
				if (i > 0)
				{
					placeholders.Append(",");
				}
				// The index suffix makes each placeholder name distinct, and the parameters are
				// added in that same order, which positional binding relies on. Duplicate ids
				// still get separate placeholders, and the IN test just matches the same row
				// again.
				placeholders.Append("@DSH_ID" + i);
				parameterList.Add(new OleDbParameter("@DSH_ID" + i, OleDbType.VarChar, 38));
				parameterList[parameterList.Count - 1].Value = value;
			}
			strSql.Append(" where DSH_ID in (" + placeholders.ToString() + ")  ");
			// True when at least one listed id was deleted. Ids that match no row add nothing to
			// the count, so a partly matching list still returns true.
			int rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameterList.ToArray());
			if (rowsAffected > 0)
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
		public Mimeza.OrgCertificate.Model.GONGWY_DSH GetModel(string DSH_ID)
		{
			
			// Selects the row for one DSH_ID and copies it onto a new model. The column list stops
			// at rybzsykh, so GONGWY_RYBH through GONGWY_HJBZ keep their model defaults here,
			// unlike GetModelByGWYID.
			StringBuilder strSql=new StringBuilder();
			// Columns are read by name below, so their order in this list does not matter. A
			// column dropped from this list while its mapping stays makes the DataRow indexer
			// throw ArgumentException, because the indexer requires the column to exist in the
			// result table.
			strSql.Append("select DSH_ID,GONGWY_ID,GONGWY_SFZH,JGSY_TYPE,GONGWY_STATES,GONGWY_NAME,GONGWY_XB,GONGWY_MZ,GONGWY_CSNY,GONGWY_JIGUAN,GONGWY_ZHZMM,GONGWY_BYXX,GONGWY_ZHUANYE,GONGWY_BYSJ,GONGWY_RDSJ,GONGWY_XZZW,GONGWY_CJGZSJ,GONGWY_XZJB,GONGWY_ZSJB,GONGWY_ZSJB2,GONGWY_ZW,GONGWY_RYFL,GONGWY_XL,GONGWY_XW,GONGWY_SFZB,GONGWY_SFZG,GONGWY_BZLB,GONGWY_SZJG,GONGWY_GW,GONGWY_ZJSJ,GONGWY_ZJLY,GONGWY_ZJYY,GONGWY_BZ,GONGWY_ORDER,UPDATE_TIME,UPDATE_UNIT,EDITION,GONGWY_STANDBY1,GONGWY_JSSJ,GONGWY_JSQX,GONGWY_JSYY,GONGWY_BZJFXS,GONGWY_KDBH,JGSY_CODE,GONGWY_RENXIANZHISJ,GONGWY_ISGWY,GONGWY_ISGP,GONGWY_RUBIANDJSJ,GONGWY_RBWH,GONGWY_CBWH,GONGWY_HJWH,GONGWY_HJQX,GONGWY_ISHJ,GONGWY_HJSJ,YSBH_PKS,FILE_NAMES,AUDITING_ZTBG,AUDITING_SBRY,AUDITING_SBSJ,AUDITING_SHRY,AUDITING_SJSJ,GONGWY_XGLB,AUDITING_SJ,YWSB_ID,GONGWY_GZZE,bzsytzdh,rybzsykh from GONGWY_DSH ");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,38)			};
			parameters[0].Value = DSH_ID;

			// The model is created before the query runs but is returned only when a row is found;
			// otherwise the method returns null.
			Mimeza.OrgCertificate.Model.GONGWY_DSH model=new Mimeza.OrgCertificate.Model.GONGWY_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// A null DataSet from the helper and an empty result both yield null, so callers must
			// test for null before using the model.
			if (ds == null)
                return null;
			// Only the first row is read. DSH_ID is the lookup key used everywhere in this class,
			// so any further rows with the same value would be ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// The indexer gives DBNull.Value, not null, for a NULL column, and DBNull converts
				// to an empty string. So the second test is the one that skips NULLs, as well as
				// empty strings, leaving the property at its default. Every column below is
				// guarded by the same two-part test.
				if(ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString()!="")
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ID"] != null && ds.Tables[0].Rows[0]["GONGWY_ID"].ToString()!="")
				{
					model.GONGWY_ID=ds.Tables[0].Rows[0]["GONGWY_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_SFZH"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString()!="")
				{
					model.GONGWY_SFZH=ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString()!="")
				{
					model.JGSY_TYPE=ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_STATES"] != null && ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString()!="")
				{
					model.GONGWY_STATES=ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_NAME"] != null && ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString()!="")
				{
					model.GONGWY_NAME=ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_XB"] != null && ds.Tables[0].Rows[0]["GONGWY_XB"].ToString()!="")
				{
					model.GONGWY_XB=ds.Tables[0].Rows[0]["GONGWY_XB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_MZ"] != null && ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString()!="")
				{
					model.GONGWY_MZ=ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_CSNY"] != null && ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString()!="")
				{
					// Dates come back as text and are re-parsed with DateTime.Parse under the
					// current culture. When ToString and Parse run in the same culture, the date
					// and time come back to the whole second, since the default format drops
					// fractions. Text that does not parse throws FormatException.
					model.GONGWY_CSNY=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_JIGUAN"] != null && ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString()!="")
				{
					model.GONGWY_JIGUAN=ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZHZMM"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString()!="")
				{
					model.GONGWY_ZHZMM=ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_BYXX"] != null && ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString()!="")
				{
					model.GONGWY_BYXX=ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString()!="")
				{
					model.GONGWY_ZHUANYE=ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_BYSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString()!="")
				{
					model.GONGWY_BYSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_RDSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString()!="")
				{
					model.GONGWY_RDSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_XZZW"] != null && ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString()!="")
				{
					model.GONGWY_XZZW=ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString()!="")
				{
					model.GONGWY_CJGZSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_XZJB"] != null && ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString()!="")
				{
					model.GONGWY_XZJB=ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZSJB"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString()!="")
				{
					model.GONGWY_ZSJB=ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZSJB2"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString()!="")
				{
					model.GONGWY_ZSJB2=ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZW"] != null && ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString()!="")
				{
					model.GONGWY_ZW=ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_RYFL"] != null && ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString()!="")
				{
					model.GONGWY_RYFL=ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_XL"] != null && ds.Tables[0].Rows[0]["GONGWY_XL"].ToString()!="")
				{
					model.GONGWY_XL=ds.Tables[0].Rows[0]["GONGWY_XL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_XW"] != null && ds.Tables[0].Rows[0]["GONGWY_XW"].ToString()!="")
				{
					model.GONGWY_XW=ds.Tables[0].Rows[0]["GONGWY_XW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_SFZB"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString()!="")
				{
					model.GONGWY_SFZB=ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_SFZG"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString()!="")
				{
					model.GONGWY_SFZG=ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_BZLB"] != null && ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString()!="")
				{
					model.GONGWY_BZLB=ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_SZJG"] != null && ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString()!="")
				{
					model.GONGWY_SZJG=ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_GW"] != null && ds.Tables[0].Rows[0]["GONGWY_GW"].ToString()!="")
				{
					model.GONGWY_GW=ds.Tables[0].Rows[0]["GONGWY_GW"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString()!="")
				{
					model.GONGWY_ZJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZJLY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString()!="")
				{
					model.GONGWY_ZJLY=ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ZJYY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString()!="")
				{
					model.GONGWY_ZJYY=ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_BZ"] != null && ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString()!="")
				{
					model.GONGWY_BZ=ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ORDER"] != null && ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString()!="")
				{
					// Integer columns are parsed with int.Parse, which throws on text outside the
					// 32-bit range or with non-digit characters. NULL columns never reach it
					// because of the empty-string guard.
					model.GONGWY_ORDER=int.Parse(ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString()!="")
				{
					model.UPDATE_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString()!="")
				{
					model.UPDATE_UNIT=ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString()!="")
				{
					// EDITION is parsed the same way as the other integer columns, so a stored
					// value with a fractional part would throw here.
					model.EDITION=int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_STANDBY1"] != null && ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString()!="")
				{
					model.GONGWY_STANDBY1=ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_JSSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString()!="")
				{
					model.GONGWY_JSSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_JSQX"] != null && ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString()!="")
				{
					model.GONGWY_JSQX=ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_JSYY"] != null && ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString()!="")
				{
					model.GONGWY_JSYY=ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_BZJFXS"] != null && ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString()!="")
				{
					model.GONGWY_BZJFXS=ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_KDBH"] != null && ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString()!="")
				{
					model.GONGWY_KDBH=ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString()!="")
				{
					model.GONGWY_RENXIANZHISJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ISGWY"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString()!="")
				{
					model.GONGWY_ISGWY=ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ISGP"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString()!="")
				{
					model.GONGWY_ISGP=ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString()!="")
				{
					model.GONGWY_RUBIANDJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_RBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString()!="")
				{
					model.GONGWY_RBWH=ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_CBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString()!="")
				{
					model.GONGWY_CBWH=ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_HJWH"] != null && ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString()!="")
				{
					model.GONGWY_HJWH=ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_HJQX"] != null && ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString()!="")
				{
					model.GONGWY_HJQX=ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_ISHJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString()!="")
				{
					model.GONGWY_ISHJ=int.Parse(ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_HJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString()!="")
				{
					model.GONGWY_HJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YSBH_PKS"] != null && ds.Tables[0].Rows[0]["YSBH_PKS"].ToString()!="")
				{
					model.YSBH_PKS=ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FILE_NAMES"] != null && ds.Tables[0].Rows[0]["FILE_NAMES"].ToString()!="")
				{
					// FILE_NAMES is copied as a single string; this method does not split or
					// interpret it.
					model.FILE_NAMES=ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["AUDITING_ZTBG"] != null && ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString()!="")
				{
					model.AUDITING_ZTBG=int.Parse(ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["AUDITING_SBRY"] != null && ds.Tables[0].Rows[0]["AUDITING_SBRY"].ToString()!="")
				{
					model.AUDITING_SBRY=ds.Tables[0].Rows[0]["AUDITING_SBRY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["AUDITING_SBSJ"] != null && ds.Tables[0].Rows[0]["AUDITING_SBSJ"].ToString()!="")
				{
					model.AUDITING_SBSJ=DateTime.Parse(ds.Tables[0].Rows[0]["AUDITING_SBSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["AUDITING_SHRY"] != null && ds.Tables[0].Rows[0]["AUDITING_SHRY"].ToString()!="")
				{
					model.AUDITING_SHRY=ds.Tables[0].Rows[0]["AUDITING_SHRY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["AUDITING_SJSJ"] != null && ds.Tables[0].Rows[0]["AUDITING_SJSJ"].ToString()!="")
				{
					model.AUDITING_SJSJ=DateTime.Parse(ds.Tables[0].Rows[0]["AUDITING_SJSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GONGWY_XGLB"] != null && ds.Tables[0].Rows[0]["GONGWY_XGLB"].ToString()!="")
				{
					model.GONGWY_XGLB=ds.Tables[0].Rows[0]["GONGWY_XGLB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["AUDITING_SJ"] != null && ds.Tables[0].Rows[0]["AUDITING_SJ"].ToString()!="")
				{
					model.AUDITING_SJ=int.Parse(ds.Tables[0].Rows[0]["AUDITING_SJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YWSB_ID"] != null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString()!="")
				{
					model.YWSB_ID=ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GONGWY_GZZE"] != null && ds.Tables[0].Rows[0]["GONGWY_GZZE"].ToString()!="")
				{
					model.GONGWY_GZZE=ds.Tables[0].Rows[0]["GONGWY_GZZE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bzsytzdh"] != null && ds.Tables[0].Rows[0]["bzsytzdh"].ToString()!="")
				{
					model.bzsytzdh=ds.Tables[0].Rows[0]["bzsytzdh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["rybzsykh"] != null && ds.Tables[0].Rows[0]["rybzsykh"].ToString()!="")
				{
					model.rybzsykh=ds.Tables[0].Rows[0]["rybzsykh"].ToString();
				}
				// Reached only after a row was found. By this point every non-empty selected
				// column has been copied onto the model.
				return model;
			}
            return null;
		}
        /// <summary>
        /// Looks the row up by GONGWY_ID instead of DSH_ID. It selects the full column list,
        /// including GONGWY_RYBH through GONGWY_HJBZ, which GetModel leaves out.
        /// </summary>
        public Mimeza.OrgCertificate.Model.GONGWY_DSH GetModelByGWYID(string GONGWY_ID)
        {

            StringBuilder strSql = new StringBuilder();
            // This select list is the one place in the class that reads every column the model is
            // written with. The mapping below looks up each of these names, so the list and the
            // mapping must change together.
            strSql.Append("select DSH_ID,GONGWY_ID,GONGWY_SFZH,JGSY_TYPE,GONGWY_STATES,GONGWY_NAME,GONGWY_XB,GONGWY_MZ,GONGWY_CSNY,GONGWY_JIGUAN,GONGWY_ZHZMM,GONGWY_BYXX,GONGWY_ZHUANYE,GONGWY_BYSJ,GONGWY_RDSJ,GONGWY_XZZW,GONGWY_CJGZSJ,GONGWY_XZJB,GONGWY_ZSJB,GONGWY_ZSJB2,GONGWY_ZW,GONGWY_RYFL,GONGWY_XL,GONGWY_XW,GONGWY_SFZB,GONGWY_SFZG,GONGWY_BZLB,GONGWY_SZJG,GONGWY_GW,GONGWY_ZJSJ,GONGWY_ZJLY,GONGWY_ZJYY,GONGWY_BZ,GONGWY_ORDER,UPDATE_TIME,UPDATE_UNIT,EDITION,GONGWY_STANDBY1,GONGWY_JSSJ,GONGWY_JSQX,GONGWY_JSYY,GONGWY_BZJFXS,GONGWY_KDBH,JGSY_CODE,GONGWY_RENXIANZHISJ,GONGWY_ISGWY,GONGWY_ISGP,GONGWY_RUBIANDJSJ,GONGWY_RBWH,GONGWY_CBWH,GONGWY_HJWH,GONGWY_HJQX,GONGWY_ISHJ,GONGWY_HJSJ,YSBH_PKS,FILE_NAMES,AUDITING_ZTBG,AUDITING_SBRY,AUDITING_SBSJ,AUDITING_SHRY,AUDITING_SJSJ,GONGWY_XGLB,AUDITING_SJ,YWSB_ID,GONGWY_GZZE,bzsytzdh,rybzsykh,GONGWY_RYBH,GONGWY_ISPY,GONGWY_FORMER,GONGWY_RYSF,GONGWY_XL2,GONGWY_ZHUANYE2,GONGWY_XW2,GONGWY_BYSJ2,GONGWY_YLBX,GONGWY_YILBX,GONGWY_SHENGYBX,GONGWY_GSBX,GONGWY_SYBX,GONGWY_POST,GONGWY_JSBZ,GONGWY_HJBZ from GONGWY_DSH ");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GONGWY_ID;

            Mimeza.OrgCertificate.Model.GONGWY_DSH model = new Mimeza.OrgCertificate.Model.GONGWY_DSH();
            // The query binds the id as a size-38 VarChar parameter, the same as the key lookups.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Several rows may share a GONGWY_ID. The query has no ORDER BY, so which row comes
            // first is left to the database, and only that row is mapped.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The same guard applies here as in GetModel: a NULL or empty column leaves the
                // property at its default.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ID"] != null && ds.Tables[0].Rows[0]["GONGWY_ID"].ToString() != "")
                {
                    model.GONGWY_ID = ds.Tables[0].Rows[0]["GONGWY_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZH"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString() != "")
                {
                    model.GONGWY_SFZH = ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_STATES"] != null && ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString() != "")
                {
                    model.GONGWY_STATES = ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_NAME"] != null && ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString() != "")
                {
                    model.GONGWY_NAME = ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XB"] != null && ds.Tables[0].Rows[0]["GONGWY_XB"].ToString() != "")
                {
                    model.GONGWY_XB = ds.Tables[0].Rows[0]["GONGWY_XB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_MZ"] != null && ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString() != "")
                {
                    model.GONGWY_MZ = ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CSNY"] != null && ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString() != "")
                {
                    // Date parsing follows the same current-culture DateTime.Parse path as in
                    // GetModel and throws on unparseable text.
                    model.GONGWY_CSNY = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JIGUAN"] != null && ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString() != "")
                {
                    model.GONGWY_JIGUAN = ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHZMM"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString() != "")
                {
                    model.GONGWY_ZHZMM = ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYXX"] != null && ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString() != "")
                {
                    model.GONGWY_BYXX = ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString() != "")
                {
                    model.GONGWY_ZHUANYE = ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString() != "")
                {
                    model.GONGWY_BYSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RDSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString() != "")
                {
                    model.GONGWY_RDSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XZZW"] != null && ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString() != "")
                {
                    model.GONGWY_XZZW = ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString() != "")
                {
                    model.GONGWY_CJGZSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XZJB"] != null && ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString() != "")
                {
                    model.GONGWY_XZJB = ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZSJB"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString() != "")
                {
                    model.GONGWY_ZSJB = ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZSJB2"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString() != "")
                {
                    model.GONGWY_ZSJB2 = ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZW"] != null && ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString() != "")
                {
                    model.GONGWY_ZW = ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RYFL"] != null && ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString() != "")
                {
                    model.GONGWY_RYFL = ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XL"] != null && ds.Tables[0].Rows[0]["GONGWY_XL"].ToString() != "")
                {
                    model.GONGWY_XL = ds.Tables[0].Rows[0]["GONGWY_XL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XW"] != null && ds.Tables[0].Rows[0]["GONGWY_XW"].ToString() != "")
                {
                    model.GONGWY_XW = ds.Tables[0].Rows[0]["GONGWY_XW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZB"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString() != "")
                {
                    model.GONGWY_SFZB = ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZG"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString() != "")
                {
                    model.GONGWY_SFZG = ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZLB"] != null && ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString() != "")
                {
                    model.GONGWY_BZLB = ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SZJG"] != null && ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString() != "")
                {
                    model.GONGWY_SZJG = ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_GW"] != null && ds.Tables[0].Rows[0]["GONGWY_GW"].ToString() != "")
                {
                    model.GONGWY_GW = ds.Tables[0].Rows[0]["GONGWY_GW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString() != "")
                {
                    model.GONGWY_ZJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJLY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString() != "")
                {
                    model.GONGWY_ZJLY = ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJYY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString() != "")
                {
                    model.GONGWY_ZJYY = ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZ"] != null && ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString() != "")
                {
                    model.GONGWY_BZ = ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ORDER"] != null && ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString() != "")
                {
                    model.GONGWY_ORDER = int.Parse(ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString());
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
                if (ds.Tables[0].Rows[0]["GONGWY_STANDBY1"] != null && ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString() != "")
                {
                    model.GONGWY_STANDBY1 = ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString() != "")
                {
                    model.GONGWY_JSSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSQX"] != null && ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString() != "")
                {
                    model.GONGWY_JSQX = ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSYY"] != null && ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString() != "")
                {
                    model.GONGWY_JSYY = ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZJFXS"] != null && ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString() != "")
                {
                    model.GONGWY_BZJFXS = ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_KDBH"] != null && ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString() != "")
                {
                    model.GONGWY_KDBH = ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString() != "")
                {
                    model.GONGWY_RENXIANZHISJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISGWY"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString() != "")
                {
                    model.GONGWY_ISGWY = ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISGP"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString() != "")
                {
                    model.GONGWY_ISGP = ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString() != "")
                {
                    model.GONGWY_RUBIANDJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString() != "")
                {
                    model.GONGWY_RBWH = ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString() != "")
                {
                    model.GONGWY_CBWH = ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJWH"] != null && ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString() != "")
                {
                    model.GONGWY_HJWH = ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJQX"] != null && ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString() != "")
                {
                    model.GONGWY_HJQX = ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISHJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString() != "")
                {
                    model.GONGWY_ISHJ = int.Parse(ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString() != "")
                {
                    model.GONGWY_HJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["YSBH_PKS"] != null && ds.Tables[0].Rows[0]["YSBH_PKS"].ToString() != "")
                {
                    model.YSBH_PKS = ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["FILE_NAMES"] != null && ds.Tables[0].Rows[0]["FILE_NAMES"].ToString() != "")
                {
                    model.FILE_NAMES = ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["AUDITING_ZTBG"] != null && ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString() != "")
                {
                    model.AUDITING_ZTBG = int.Parse(ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString());
                }
                if (ds.Tables[0].Rows[0]["AUDITING_SBRY"] != null && ds.Tables[0].Rows[0]["AUDITING_SBRY"].ToString() != "")
                {
                    model.AUDITING_SBRY = ds.Tables[0].Rows[0]["AUDITING_SBRY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["AUDITING_SBSJ"] != null && ds.Tables[0].Rows[0]["AUDITING_SBSJ"].ToString() != "")
                {
                    model.AUDITING_SBSJ = DateTime.Parse(ds.Tables[0].Rows[0]["AUDITING_SBSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["AUDITING_SHRY"] != null && ds.Tables[0].Rows[0]["AUDITING_SHRY"].ToString() != "")
                {
                    model.AUDITING_SHRY = ds.Tables[0].Rows[0]["AUDITING_SHRY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["AUDITING_SJSJ"] != null && ds.Tables[0].Rows[0]["AUDITING_SJSJ"].ToString() != "")
                {
                    model.AUDITING_SJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["AUDITING_SJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XGLB"] != null && ds.Tables[0].Rows[0]["GONGWY_XGLB"].ToString() != "")
                {
                    model.GONGWY_XGLB = ds.Tables[0].Rows[0]["GONGWY_XGLB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["AUDITING_SJ"] != null && ds.Tables[0].Rows[0]["AUDITING_SJ"].ToString() != "")
                {
                    model.AUDITING_SJ = int.Parse(ds.Tables[0].Rows[0]["AUDITING_SJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["YWSB_ID"] != null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString() != "")
                {
                    model.YWSB_ID = ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_GZZE"] != null && ds.Tables[0].Rows[0]["GONGWY_GZZE"].ToString() != "")
                {
                    model.GONGWY_GZZE = ds.Tables[0].Rows[0]["GONGWY_GZZE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bzsytzdh"] != null && ds.Tables[0].Rows[0]["bzsytzdh"].ToString() != "")
                {
                    model.bzsytzdh = ds.Tables[0].Rows[0]["bzsytzdh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["rybzsykh"] != null && ds.Tables[0].Rows[0]["rybzsykh"].ToString() != "")
                {
                    model.rybzsykh = ds.Tables[0].Rows[0]["rybzsykh"].ToString();
                }
                // From here on the fields are mapped only by this method, since GetModel does not
                // select them.
                if (ds.Tables[0].Rows[0]["GONGWY_RYBH"] != null && ds.Tables[0].Rows[0]["GONGWY_RYBH"].ToString() != "")
                {
                    model.GONGWY_RYBH = ds.Tables[0].Rows[0]["GONGWY_RYBH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISPY"] != null && ds.Tables[0].Rows[0]["GONGWY_ISPY"].ToString() != "")
                {
                    model.GONGWY_ISPY = ds.Tables[0].Rows[0]["GONGWY_ISPY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_FORMER"] != null && ds.Tables[0].Rows[0]["GONGWY_FORMER"].ToString() != "")
                {
                    model.GONGWY_FORMER = ds.Tables[0].Rows[0]["GONGWY_FORMER"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RYSF"] != null && ds.Tables[0].Rows[0]["GONGWY_RYSF"].ToString() != "")
                {
                    model.GONGWY_RYSF = ds.Tables[0].Rows[0]["GONGWY_RYSF"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XL2"] != null && ds.Tables[0].Rows[0]["GONGWY_XL2"].ToString() != "")
                {
                    model.GONGWY_XL2 = ds.Tables[0].Rows[0]["GONGWY_XL2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHUANYE2"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHUANYE2"].ToString() != "")
                {
                    model.GONGWY_ZHUANYE2 = ds.Tables[0].Rows[0]["GONGWY_ZHUANYE2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XW2"] != null && ds.Tables[0].Rows[0]["GONGWY_XW2"].ToString() != "")
                {
                    model.GONGWY_XW2 = ds.Tables[0].Rows[0]["GONGWY_XW2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYSJ2"] != null && ds.Tables[0].Rows[0]["GONGWY_BYSJ2"].ToString() != "")
                {
                    // GONGWY_BYSJ2 is the only date among the later fields and goes through the
                    // same DateTime.Parse path as the earlier dates.
                    model.GONGWY_BYSJ2 = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_BYSJ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_YLBX"] != null && ds.Tables[0].Rows[0]["GONGWY_YLBX"].ToString() != "")
                {
                    model.GONGWY_YLBX = ds.Tables[0].Rows[0]["GONGWY_YLBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_YILBX"] != null && ds.Tables[0].Rows[0]["GONGWY_YILBX"].ToString() != "")
                {
                    model.GONGWY_YILBX = ds.Tables[0].Rows[0]["GONGWY_YILBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SHENGYBX"] != null && ds.Tables[0].Rows[0]["GONGWY_SHENGYBX"].ToString() != "")
                {
                    model.GONGWY_SHENGYBX = ds.Tables[0].Rows[0]["GONGWY_SHENGYBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_GSBX"] != null && ds.Tables[0].Rows[0]["GONGWY_GSBX"].ToString() != "")
                {
                    model.GONGWY_GSBX = ds.Tables[0].Rows[0]["GONGWY_GSBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SYBX"] != null && ds.Tables[0].Rows[0]["GONGWY_SYBX"].ToString() != "")
                {
                    model.GONGWY_SYBX = ds.Tables[0].Rows[0]["GONGWY_SYBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_POST"] != null && ds.Tables[0].Rows[0]["GONGWY_POST"].ToString() != "")
                {
                    model.GONGWY_POST = ds.Tables[0].Rows[0]["GONGWY_POST"].ToString();
                }
                // These two columns are read back here, but Add and GetAddSql never insert them;
                // they reach the table only through Update.
                if (ds.Tables[0].Rows[0]["GONGWY_JSBZ"] != null && ds.Tables[0].Rows[0]["GONGWY_JSBZ"].ToString() != "")
                {
                    model.GONGWY_JSBZ = ds.Tables[0].Rows[0]["GONGWY_JSBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJBZ"] != null && ds.Tables[0].Rows[0]["GONGWY_HJBZ"].ToString() != "")
                {
                    model.GONGWY_HJBZ = ds.Tables[0].Rows[0]["GONGWY_HJBZ"].ToString();
                }

                // The returned model carries every mapped non-empty column of the first matching
                // row.
                return model;
            }
            return null;
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns the same columns GetModel reads, for every row that passes the caller's
			// fragment. The fixed "where 1=1 " lets strWhere be appended as is, so the fragment
			// must begin with a conjunction, for example " and JGSY_TYPE='1'". A null or empty
			// fragment returns the whole table, since appending a null string adds nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DSH_ID,GONGWY_ID,GONGWY_SFZH,JGSY_TYPE,GONGWY_STATES,GONGWY_NAME,GONGWY_XB,GONGWY_MZ,GONGWY_CSNY,GONGWY_JIGUAN,GONGWY_ZHZMM,GONGWY_BYXX,GONGWY_ZHUANYE,GONGWY_BYSJ,GONGWY_RDSJ,GONGWY_XZZW,GONGWY_CJGZSJ,GONGWY_XZJB,GONGWY_ZSJB,GONGWY_ZSJB2,GONGWY_ZW,GONGWY_RYFL,GONGWY_XL,GONGWY_XW,GONGWY_SFZB,GONGWY_SFZG,GONGWY_BZLB,GONGWY_SZJG,GONGWY_GW,GONGWY_ZJSJ,GONGWY_ZJLY,GONGWY_ZJYY,GONGWY_BZ,GONGWY_ORDER,UPDATE_TIME,UPDATE_UNIT,EDITION,GONGWY_STANDBY1,GONGWY_JSSJ,GONGWY_JSQX,GONGWY_JSYY,GONGWY_BZJFXS,GONGWY_KDBH,JGSY_CODE,GONGWY_RENXIANZHISJ,GONGWY_ISGWY,GONGWY_ISGP,GONGWY_RUBIANDJSJ,GONGWY_RBWH,GONGWY_CBWH,GONGWY_HJWH,GONGWY_HJQX,GONGWY_ISHJ,GONGWY_HJSJ,YSBH_PKS,FILE_NAMES,AUDITING_ZTBG,AUDITING_SBRY,AUDITING_SBSJ,AUDITING_SHRY,AUDITING_SJSJ,GONGWY_XGLB,AUDITING_SJ,YWSB_ID,GONGWY_GZZE,bzsytzdh,rybzsykh");
			strSql.Append(" FROM GONGWY_DSH ");
			strSql.Append(" where 1=1 ");
            // The fragment becomes part of the statement text and no parameters are passed. Any
            // values in it must already be written out as SQL literals by the caller.
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListRight(string strWhere)
        {
            // Same rows as GetList. The difference is that several column names are qualified with
            // the GONGWY_DSH table name, while the FROM clause still names only that one table.
            // The strWhere rules of GetList apply unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DSH_ID,GONGWY_DSH.GONGWY_ID,GONGWY_SFZH,GONGWY_DSH.JGSY_TYPE,GONGWY_STATES,GONGWY_NAME,GONGWY_XB,GONGWY_MZ,GONGWY_CSNY,GONGWY_JIGUAN,GONGWY_ZHZMM,GONGWY_BYXX,GONGWY_ZHUANYE,GONGWY_BYSJ,GONGWY_RDSJ,GONGWY_XZZW,GONGWY_CJGZSJ,GONGWY_XZJB,GONGWY_ZSJB,GONGWY_ZSJB2,GONGWY_ZW,GONGWY_RYFL,GONGWY_XL,GONGWY_XW,GONGWY_SFZB,GONGWY_SFZG,GONGWY_BZLB,GONGWY_SZJG,GONGWY_GW,GONGWY_ZJSJ,GONGWY_ZJLY,GONGWY_ZJYY,GONGWY_BZ,GONGWY_ORDER,GONGWY_DSH.UPDATE_TIME,GONGWY_DSH.UPDATE_UNIT,GONGWY_DSH.EDITION,GONGWY_STANDBY1,GONGWY_JSSJ,GONGWY_JSQX,GONGWY_JSYY,GONGWY_BZJFXS,GONGWY_KDBH,GONGWY_DSH.JGSY_CODE,GONGWY_RENXIANZHISJ,GONGWY_ISGWY,GONGWY_ISGP,GONGWY_RUBIANDJSJ,GONGWY_RBWH,GONGWY_CBWH,GONGWY_HJWH,GONGWY_HJQX,GONGWY_ISHJ,GONGWY_HJSJ,YSBH_PKS,FILE_NAMES,AUDITING_ZTBG,AUDITING_SBRY,AUDITING_SBSJ,AUDITING_SHRY,AUDITING_SJSJ,GONGWY_XGLB,AUDITING_SJ,YWSB_ID,GONGWY_GZZE,bzsytzdh,rybzsykh ");
            strSql.Append(" FROM GONGWY_DSH   ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        //获取主管部门待上会人员查询内容
        public DataSet GetZGBM_DSHRYList(string strWhere)
        {
            // The base query text is taken from SqlConfig under the key
            // "DataManage.GetZGBM_DSHRYList", and strWhere is appended right after it. The
            // fragment therefore has to fit the end of that stored text, and the stored text alone
            // decides which tables and columns come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetZGBM_DSHRYList"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        //获取事业单位待上会人员查询内容
        public DataSet GetSYDW_DSHRYList(string strWhere)
        {
            // Works the same way as GetZGBM_DSHRYList but reads the stored text under
            // "DataManage.GetSYDW_DSHRYList". The two queries differ only in what SqlConfig holds
            // for each key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetSYDW_DSHRYList"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        //获取待审核人员列表（GONGWY_DSH 全部列）
        public DataSet GetGWYDSHList(string strWhere)
        {
            // Forwards unchanged, so the result is exactly GetListRight's for the same fragment.
            return GetListRight(strWhere);
        }

        //获取事业单位类待审核人员列表，与 GetSYDW_DSHRYList 同一查询
        public DataSet GetSYDW_NSX_DSHList(string strWhere)
        {
            // Forwards unchanged to GetSYDW_DSHRYList; both names return the same DataSet for the
            // same fragment.
            return GetSYDW_DSHRYList(strWhere);
        }

        //获取其他类型单位待审核人员列表，与 GetZGBM_DSHRYList 同一查询
        public DataSet GetQT_NSX_DSHList(string strWhere)
        {
            // Forwards unchanged to GetZGBM_DSHRYList; both names return the same DataSet for the
            // same fragment.
            return GetZGBM_DSHRYList(strWhere);
        }

        /// <summary>
        /// Runs two caller-supplied statements together through DBHelperOleDb.ExecuteSqlTran and
        /// returns its success flag. The statement texts come in fully formed from the caller.
        /// </summary>
        public bool DeleteDshGongWY(string DelGWYDSH, string DelGWYPhoto)
        {
            // The Hashtable maps each statement text to its parameters. Both statements here carry
            // null, so each text must be complete SQL with no placeholders.
            Hashtable hsSql = new Hashtable();
            hsSql.Add(DelGWYDSH, null);
            // Hashtable.Add throws ArgumentException if the two strings are equal, and
            // ArgumentNullException if either is null, before anything reaches the database. A
            // Hashtable keeps no insertion order, so enumerating it can yield the two statements
            // in either order.
            hsSql.Add(DelGWYPhoto, null);

            // A false from the transaction helper becomes false here; otherwise the method returns
            // true.
            if (!DBHelperOleDb.ExecuteSqlTran(hsSql))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same insert as Add for one model but does not execute it. It stores the text
        /// and its parameter array in hasSql so that many rows can later run together through
        /// ImportGongwyDSH.
        /// </summary>
        public void GetAddSql(Mimeza.OrgCertificate.Model.GONGWY_DSH model, ref Hashtable hasSql)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> parameterList = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();


            // The column blocks below follow Add's order, types and sizes one for one. A change to
            // the column set in one method has to be made in the other as well, or single and
            // batched inserts will write different columns.
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                strSql2.Append("@DSH_ID,");
                parameterList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 38));
                parameterList[parameterList.Count - 1].Value = model.DSH_ID;
            }
            // The null rule matches Add: a null property leaves its column out of the insert,
            // while an empty string is inserted as empty text.
            if (model.GONGWY_ID != null)
            {
                strSql1.Append("GONGWY_ID,");
                strSql2.Append("@GONGWY_ID,");
                parameterList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar, 38));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ID;
            }
            if (model.GONGWY_SFZH != null)
            {
                strSql1.Append("GONGWY_SFZH,");
                strSql2.Append("@GONGWY_SFZH,");
                parameterList.Add(new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar, 18));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_SFZH;
            }
            if (model.JGSY_TYPE != null)
            {
                strSql1.Append("JGSY_TYPE,");
                strSql2.Append("@JGSY_TYPE,");
                parameterList.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar, 2));
                parameterList[parameterList.Count - 1].Value = model.JGSY_TYPE;
            }
            if (model.GONGWY_STATES != null)
            {
                strSql1.Append("GONGWY_STATES,");
                strSql2.Append("@GONGWY_STATES,");
                parameterList.Add(new OleDbParameter("@GONGWY_STATES", OleDbType.VarChar, 2));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_STATES;
            }
            if (model.GONGWY_NAME != null)
            {
                strSql1.Append("GONGWY_NAME,");
                strSql2.Append("@GONGWY_NAME,");
                parameterList.Add(new OleDbParameter("@GONGWY_NAME", OleDbType.VarChar, 30));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_NAME;
            }
            if (model.GONGWY_XB != null)
            {
                strSql1.Append("GONGWY_XB,");
                strSql2.Append("@GONGWY_XB,");
                parameterList.Add(new OleDbParameter("@GONGWY_XB", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XB;
            }
            if (model.GONGWY_MZ != null)
            {
                strSql1.Append("GONGWY_MZ,");
                strSql2.Append("@GONGWY_MZ,");
                parameterList.Add(new OleDbParameter("@GONGWY_MZ", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_MZ;
            }
            if (model.GONGWY_CSNY != null)
            {
                strSql1.Append("GONGWY_CSNY,");
                strSql2.Append("@GONGWY_CSNY,");
                parameterList.Add(new OleDbParameter("@GONGWY_CSNY", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_CSNY;
            }
            if (model.GONGWY_JIGUAN != null)
            {
                strSql1.Append("GONGWY_JIGUAN,");
                strSql2.Append("@GONGWY_JIGUAN,");
                parameterList.Add(new OleDbParameter("@GONGWY_JIGUAN", OleDbType.VarChar, 200));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_JIGUAN;
            }
            if (model.GONGWY_ZHZMM != null)
            {
                strSql1.Append("GONGWY_ZHZMM,");
                strSql2.Append("@GONGWY_ZHZMM,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZHZMM", OleDbType.VarChar, 20));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZHZMM;
            }
            if (model.GONGWY_BYXX != null)
            {
                strSql1.Append("GONGWY_BYXX,");
                strSql2.Append("@GONGWY_BYXX,");
                parameterList.Add(new OleDbParameter("@GONGWY_BYXX", OleDbType.VarChar, 200));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_BYXX;
            }
            if (model.GONGWY_ZHUANYE != null)
            {
                strSql1.Append("GONGWY_ZHUANYE,");
                strSql2.Append("@GONGWY_ZHUANYE,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZHUANYE;
            }
            if (model.GONGWY_BYSJ != null)
            {
                strSql1.Append("GONGWY_BYSJ,");
                strSql2.Append("@GONGWY_BYSJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_BYSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_BYSJ;
            }
            if (model.GONGWY_RDSJ != null)
            {
                strSql1.Append("GONGWY_RDSJ,");
                strSql2.Append("@GONGWY_RDSJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_RDSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_RDSJ;
            }
            if (model.GONGWY_XZZW != null)
            {
                strSql1.Append("GONGWY_XZZW,");
                strSql2.Append("@GONGWY_XZZW,");
                parameterList.Add(new OleDbParameter("@GONGWY_XZZW", OleDbType.VarChar, 20));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XZZW;
            }
            if (model.GONGWY_CJGZSJ != null)
            {
                strSql1.Append("GONGWY_CJGZSJ,");
                strSql2.Append("@GONGWY_CJGZSJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_CJGZSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_CJGZSJ;
            }
            if (model.GONGWY_XZJB != null)
            {
                strSql1.Append("GONGWY_XZJB,");
                strSql2.Append("@GONGWY_XZJB,");
                parameterList.Add(new OleDbParameter("@GONGWY_XZJB", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XZJB;
            }
            if (model.GONGWY_ZSJB != null)
            {
                strSql1.Append("GONGWY_ZSJB,");
                strSql2.Append("@GONGWY_ZSJB,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZSJB", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZSJB;
            }
            if (model.GONGWY_ZSJB2 != null)
            {
                strSql1.Append("GONGWY_ZSJB2,");
                strSql2.Append("@GONGWY_ZSJB2,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZSJB2", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZSJB2;
            }
            if (model.GONGWY_ZW != null)
            {
                strSql1.Append("GONGWY_ZW,");
                strSql2.Append("@GONGWY_ZW,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZW", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZW;
            }
            if (model.GONGWY_RYFL != null)
            {
                strSql1.Append("GONGWY_RYFL,");
                strSql2.Append("@GONGWY_RYFL,");
                parameterList.Add(new OleDbParameter("@GONGWY_RYFL", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_RYFL;
            }
            if (model.GONGWY_XL != null)
            {
                strSql1.Append("GONGWY_XL,");
                strSql2.Append("@GONGWY_XL,");
                parameterList.Add(new OleDbParameter("@GONGWY_XL", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XL;
            }
            if (model.GONGWY_XW != null)
            {
                strSql1.Append("GONGWY_XW,");
                strSql2.Append("@GONGWY_XW,");
                parameterList.Add(new OleDbParameter("@GONGWY_XW", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XW;
            }
            if (model.GONGWY_SFZB != null)
            {
                strSql1.Append("GONGWY_SFZB,");
                strSql2.Append("@GONGWY_SFZB,");
                parameterList.Add(new OleDbParameter("@GONGWY_SFZB", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_SFZB;
            }
            if (model.GONGWY_SFZG != null)
            {
                strSql1.Append("GONGWY_SFZG,");
                strSql2.Append("@GONGWY_SFZG,");
                parameterList.Add(new OleDbParameter("@GONGWY_SFZG", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_SFZG;
            }
            if (model.GONGWY_BZLB != null)
            {
                strSql1.Append("GONGWY_BZLB,");
                strSql2.Append("@GONGWY_BZLB,");
                parameterList.Add(new OleDbParameter("@GONGWY_BZLB", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_BZLB;
            }
            if (model.GONGWY_SZJG != null)
            {
                strSql1.Append("GONGWY_SZJG,");
                strSql2.Append("@GONGWY_SZJG,");
                parameterList.Add(new OleDbParameter("@GONGWY_SZJG", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_SZJG;
            }
            if (model.GONGWY_GW != null)
            {
                strSql1.Append("GONGWY_GW,");
                strSql2.Append("@GONGWY_GW,");
                parameterList.Add(new OleDbParameter("@GONGWY_GW", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_GW;
            }
            if (model.GONGWY_ZJSJ != null)
            {
                strSql1.Append("GONGWY_ZJSJ,");
                strSql2.Append("@GONGWY_ZJSJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZJSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZJSJ;
            }
            if (model.GONGWY_ZJLY != null)
            {
                strSql1.Append("GONGWY_ZJLY,");
                strSql2.Append("@GONGWY_ZJLY,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZJLY", OleDbType.VarChar, 50));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZJLY;
            }
            if (model.GONGWY_ZJYY != null)
            {
                strSql1.Append("GONGWY_ZJYY,");
                strSql2.Append("@GONGWY_ZJYY,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZJYY", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZJYY;
            }
            if (model.GONGWY_BZ != null)
            {
                strSql1.Append("GONGWY_BZ,");
                strSql2.Append("@GONGWY_BZ,");
                // Size 0 again takes the parameter length from the value, as in Add.
                parameterList.Add(new OleDbParameter("@GONGWY_BZ", OleDbType.VarChar, 0));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_BZ;
            }
            if (model.GONGWY_ORDER != null)
            {
                strSql1.Append("GONGWY_ORDER,");
                strSql2.Append("@GONGWY_ORDER,");
                parameterList.Add(new OleDbParameter("@GONGWY_ORDER", OleDbType.Integer, 4));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ORDER;
            }
            // UPDATE_TIME is included only when set, so a batch built from models without it
            // inserts rows with no update time from this code.
            if (model.UPDATE_TIME != null)
            {
                strSql1.Append("UPDATE_TIME,");
                strSql2.Append("@UPDATE_TIME,");
                parameterList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                strSql1.Append("UPDATE_UNIT,");
                strSql2.Append("@UPDATE_UNIT,");
                parameterList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                strSql1.Append("EDITION,");
                strSql2.Append("@EDITION,");
                parameterList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                parameterList[parameterList.Count - 1].Value = model.EDITION;
            }
            if (model.GONGWY_STANDBY1 != null)
            {
                strSql1.Append("GONGWY_STANDBY1,");
                strSql2.Append("@GONGWY_STANDBY1,");
                parameterList.Add(new OleDbParameter("@GONGWY_STANDBY1", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_STANDBY1;
            }
            if (model.GONGWY_JSSJ != null)
            {
                strSql1.Append("GONGWY_JSSJ,");
                strSql2.Append("@GONGWY_JSSJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_JSSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_JSSJ;
            }
            if (model.GONGWY_JSQX != null)
            {
                strSql1.Append("GONGWY_JSQX,");
                strSql2.Append("@GONGWY_JSQX,");
                parameterList.Add(new OleDbParameter("@GONGWY_JSQX", OleDbType.VarChar, 50));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_JSQX;
            }
            if (model.GONGWY_JSYY != null)
            {
                strSql1.Append("GONGWY_JSYY,");
                strSql2.Append("@GONGWY_JSYY,");
                parameterList.Add(new OleDbParameter("@GONGWY_JSYY", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_JSYY;
            }
            if (model.GONGWY_BZJFXS != null)
            {
                strSql1.Append("GONGWY_BZJFXS,");
                strSql2.Append("@GONGWY_BZJFXS,");
                parameterList.Add(new OleDbParameter("@GONGWY_BZJFXS", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_BZJFXS;
            }
            if (model.GONGWY_KDBH != null)
            {
                strSql1.Append("GONGWY_KDBH,");
                strSql2.Append("@GONGWY_KDBH,");
                parameterList.Add(new OleDbParameter("@GONGWY_KDBH", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_KDBH;
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                parameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.GONGWY_RENXIANZHISJ != null)
            {
                strSql1.Append("GONGWY_RENXIANZHISJ,");
                strSql2.Append("@GONGWY_RENXIANZHISJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_RENXIANZHISJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_RENXIANZHISJ;
            }
            if (model.GONGWY_ISGWY != null)
            {
                strSql1.Append("GONGWY_ISGWY,");
                strSql2.Append("@GONGWY_ISGWY,");
                parameterList.Add(new OleDbParameter("@GONGWY_ISGWY", OleDbType.VarChar, 2));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ISGWY;
            }
            if (model.GONGWY_ISGP != null)
            {
                strSql1.Append("GONGWY_ISGP,");
                strSql2.Append("@GONGWY_ISGP,");
                parameterList.Add(new OleDbParameter("@GONGWY_ISGP", OleDbType.VarChar, 2));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ISGP;
            }
            if (model.GONGWY_RUBIANDJSJ != null)
            {
                strSql1.Append("GONGWY_RUBIANDJSJ,");
                strSql2.Append("@GONGWY_RUBIANDJSJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_RUBIANDJSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_RUBIANDJSJ;
            }
            if (model.GONGWY_RBWH != null)
            {
                strSql1.Append("GONGWY_RBWH,");
                strSql2.Append("@GONGWY_RBWH,");
                parameterList.Add(new OleDbParameter("@GONGWY_RBWH", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_RBWH;
            }
            if (model.GONGWY_CBWH != null)
            {
                strSql1.Append("GONGWY_CBWH,");
                strSql2.Append("@GONGWY_CBWH,");
                parameterList.Add(new OleDbParameter("@GONGWY_CBWH", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_CBWH;
            }
            if (model.GONGWY_HJWH != null)
            {
                strSql1.Append("GONGWY_HJWH,");
                strSql2.Append("@GONGWY_HJWH,");
                parameterList.Add(new OleDbParameter("@GONGWY_HJWH", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_HJWH;
            }
            if (model.GONGWY_HJQX != null)
            {
                strSql1.Append("GONGWY_HJQX,");
                strSql2.Append("@GONGWY_HJQX,");
                parameterList.Add(new OleDbParameter("@GONGWY_HJQX", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_HJQX;
            }
            if (model.GONGWY_ISHJ != null)
            {
                strSql1.Append("GONGWY_ISHJ,");
                strSql2.Append("@GONGWY_ISHJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_ISHJ", OleDbType.Integer, 4));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ISHJ;
            }
            if (model.GONGWY_HJSJ != null)
            {
                strSql1.Append("GONGWY_HJSJ,");
                strSql2.Append("@GONGWY_HJSJ,");
                parameterList.Add(new OleDbParameter("@GONGWY_HJSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_HJSJ;
            }
            if (model.YSBH_PKS != null)
            {
                strSql1.Append("YSBH_PKS,");
                strSql2.Append("@YSBH_PKS,");
                parameterList.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar, 128));
                parameterList[parameterList.Count - 1].Value = model.YSBH_PKS;
            }
            if (model.FILE_NAMES != null)
            {
                strSql1.Append("FILE_NAMES,");
                strSql2.Append("@FILE_NAMES,");
                parameterList.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar, 0));
                parameterList[parameterList.Count - 1].Value = model.FILE_NAMES;
            }
            if (model.AUDITING_ZTBG != null)
            {
                strSql1.Append("AUDITING_ZTBG,");
                strSql2.Append("@AUDITING_ZTBG,");
                parameterList.Add(new OleDbParameter("@AUDITING_ZTBG", OleDbType.Integer, 4));
                parameterList[parameterList.Count - 1].Value = model.AUDITING_ZTBG;
            }
            if (model.AUDITING_SBRY != null)
            {
                strSql1.Append("AUDITING_SBRY,");
                strSql2.Append("@AUDITING_SBRY,");
                parameterList.Add(new OleDbParameter("@AUDITING_SBRY", OleDbType.VarChar, 15));
                parameterList[parameterList.Count - 1].Value = model.AUDITING_SBRY;
            }
            if (model.AUDITING_SBSJ != null)
            {
                strSql1.Append("AUDITING_SBSJ,");
                strSql2.Append("@AUDITING_SBSJ,");
                parameterList.Add(new OleDbParameter("@AUDITING_SBSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.AUDITING_SBSJ;
            }
            if (model.AUDITING_SHRY != null)
            {
                strSql1.Append("AUDITING_SHRY,");
                strSql2.Append("@AUDITING_SHRY,");
                parameterList.Add(new OleDbParameter("@AUDITING_SHRY", OleDbType.VarChar, 15));
                parameterList[parameterList.Count - 1].Value = model.AUDITING_SHRY;
            }
            if (model.AUDITING_SJSJ != null)
            {
                strSql1.Append("AUDITING_SJSJ,");
                strSql2.Append("@AUDITING_SJSJ,");
                parameterList.Add(new OleDbParameter("@AUDITING_SJSJ", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.AUDITING_SJSJ;
            }
            if (model.GONGWY_XGLB != null)
            {
                strSql1.Append("GONGWY_XGLB,");
                strSql2.Append("@GONGWY_XGLB,");
                parameterList.Add(new OleDbParameter("@GONGWY_XGLB", OleDbType.VarChar, 0));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XGLB;
            }
            if (model.AUDITING_SJ != null)
            {
                strSql1.Append("AUDITING_SJ,");
                strSql2.Append("@AUDITING_SJ,");
                parameterList.Add(new OleDbParameter("@AUDITING_SJ", OleDbType.Integer, 4));
                parameterList[parameterList.Count - 1].Value = model.AUDITING_SJ;
            }
            if (model.YWSB_ID != null)
            {
                strSql1.Append("YWSB_ID,");
                strSql2.Append("@YWSB_ID,");
                parameterList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                parameterList[parameterList.Count - 1].Value = model.YWSB_ID;
            }
            if (model.GONGWY_GZZE != null)
            {
                strSql1.Append("GONGWY_GZZE,");
                strSql2.Append("@GONGWY_GZZE,");
                parameterList.Add(new OleDbParameter("@GONGWY_GZZE", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_GZZE;
            }
            if (model.bzsytzdh != null)
            {
                strSql1.Append("bzsytzdh,");
                strSql2.Append("@bzsytzdh,");
                parameterList.Add(new OleDbParameter("@bzsytzdh", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.bzsytzdh;
            }
            if (model.rybzsykh != null)
            {
                strSql1.Append("rybzsykh,");
                strSql2.Append("@rybzsykh,");
                parameterList.Add(new OleDbParameter("@rybzsykh", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.rybzsykh;
            }
            if (model.GONGWY_RYBH != null)
            {
                strSql1.Append("GONGWY_RYBH,");
                strSql2.Append("@GONGWY_RYBH,");
                parameterList.Add(new OleDbParameter("@GONGWY_RYBH", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_RYBH;
            }
            if (model.GONGWY_ISPY != null)
            {
                strSql1.Append("GONGWY_ISPY,");
                strSql2.Append("@GONGWY_ISPY,");
                parameterList.Add(new OleDbParameter("@GONGWY_ISPY", OleDbType.VarChar, 2));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ISPY;
            }
            if (model.GONGWY_FORMER != null)
            {
                strSql1.Append("GONGWY_FORMER,");
                strSql2.Append("@GONGWY_FORMER,");
                parameterList.Add(new OleDbParameter("@GONGWY_FORMER", OleDbType.VarChar, 30));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_FORMER;
            }
            if (model.GONGWY_RYSF != null)
            {
                strSql1.Append("GONGWY_RYSF,");
                strSql2.Append("@GONGWY_RYSF,");
                parameterList.Add(new OleDbParameter("@GONGWY_RYSF", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_RYSF;
            }
            if (model.GONGWY_XL2 != null)
            {
                strSql1.Append("GONGWY_XL2,");
                strSql2.Append("@GONGWY_XL2,");
                parameterList.Add(new OleDbParameter("@GONGWY_XL2", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XL2;
            }
            if (model.GONGWY_ZHUANYE2 != null)
            {
                strSql1.Append("GONGWY_ZHUANYE2,");
                strSql2.Append("@GONGWY_ZHUANYE2,");
                parameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE2", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_ZHUANYE2;
            }
            if (model.GONGWY_XW2 != null)
            {
                strSql1.Append("GONGWY_XW2,");
                strSql2.Append("@GONGWY_XW2,");
                parameterList.Add(new OleDbParameter("@GONGWY_XW2", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_XW2;
            }
            if (model.GONGWY_BYSJ2 != null)
            {
                strSql1.Append("GONGWY_BYSJ2,");
                strSql2.Append("@GONGWY_BYSJ2,");
                parameterList.Add(new OleDbParameter("@GONGWY_BYSJ2", OleDbType.Date));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_BYSJ2;
            }
            if (model.GONGWY_YLBX != null)
            {
                strSql1.Append("GONGWY_YLBX,");
                strSql2.Append("@GONGWY_YLBX,");
                parameterList.Add(new OleDbParameter("@GONGWY_YLBX", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_YLBX;
            }
            if (model.GONGWY_YILBX != null)
            {
                strSql1.Append("GONGWY_YILBX,");
                strSql2.Append("@GONGWY_YILBX,");
                parameterList.Add(new OleDbParameter("@GONGWY_YILBX", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_YILBX;
            }
            if (model.GONGWY_SHENGYBX != null)
            {
                strSql1.Append("GONGWY_SHENGYBX,");
                strSql2.Append("@GONGWY_SHENGYBX,");
                parameterList.Add(new OleDbParameter("@GONGWY_SHENGYBX", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_SHENGYBX;
            }
            if (model.GONGWY_GSBX != null)
            {
                strSql1.Append("GONGWY_GSBX,");
                strSql2.Append("@GONGWY_GSBX,");
                parameterList.Add(new OleDbParameter("@GONGWY_GSBX", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_GSBX;
            }
            if (model.GONGWY_SYBX != null)
            {
                strSql1.Append("GONGWY_SYBX,");
                strSql2.Append("@GONGWY_SYBX,");
                parameterList.Add(new OleDbParameter("@GONGWY_SYBX", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_SYBX;
            }
            if (model.GONGWY_POST != null)
            {
                strSql1.Append("GONGWY_POST,");
                strSql2.Append("@GONGWY_POST,");
                parameterList.Add(new OleDbParameter("@GONGWY_POST", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model.GONGWY_POST;
            }
            // Strips the one trailing comma that the last included block left on each list,
            // exactly as in Add.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            // The EndsWith tests below find no comma, because it was removed above, so the else
            // branches append the lists unchanged and the statement reads "insert into
            // GONGWY_DSH(cols) values (@cols)".
            strSql.Append("insert into GONGWY_DSH(");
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

            // The statement text is the Hashtable key. Two models with the same set of non-null
            // properties produce identical text, so the second Add throws ArgumentException even
            // though their values differ. The parameter array is the value, which ExecuteSqlTran
            // receives together with its text.
            hasSql.Add(strSql.ToString(), parameterList.ToArray());
        }

        /// <summary>
        /// Runs every statement gathered by GetAddSql in a single ExecuteSqlTran call and returns
        /// that call's result unchanged. The hasSql table is passed on as is, whether or not it
        /// holds any entries.
        /// </summary>
        public bool ImportGongwyDSH(Hashtable hasSql)
        {
            return DBHelperOleDb.ExecuteSqlTran(hasSql);
        }

        /// <summary>
        /// 验证 公务员人员类别为C1(行政)
        /// C4（行政行工勤）不能没有关联业务。
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public bool ValidateSFZG(string where)
        {
            // Returns false when the table holds any row with an empty YWSB_ID and a GONGWY_SFZG
            // of 'c1' or 'c4', among the rows the caller's fragment allows; otherwise it returns
            // true. In SQL a NULL YWSB_ID does not equal '', so rows with NULL there are not
            // counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from GONGWY_DSH  ");
            strSql.Append(" where  YWSB_ID ='' and GONGWY_SFZG in ('c1', 'c4') ");
            // The fragment is appended after the fixed condition and must begin with a conjunction
            // such as " and ...", as with GetList.
            strSql.Append(where);
            // Whole rows are fetched, but only Rows.Count is used for the answer.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 验证业务办理未完成或者未办结公务员添加提示
        /// </summary>
        /// <param name="GONGWY_ID"></param>
        /// <returns></returns>
        public bool ValidatedBlState(string GONGWY_ID)
        {
            // Joins each GONGWY_DSH row to its YWSB record and to that record's YWSB_FLOW rows. It
            // keeps only rows whose YWSB_BL_STATE is not '2' and whose YWSB_ID is not empty, then
            // narrows the result to the given GONGWY_ID. Any surviving row makes the method return
            // false; true means no linked record for this id is in a state other than '2'.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT * 
                            from ((GONGWY_DSH inner join  YWSB on GONGWY_DSH.YWSB_ID=YWSB.YWSB_ID) 
                            inner join YWSB_FLOW on YWSB_FLOW.YWSB_ID =YWSB.YWSB_ID) 
                            where YWSB_BL_STATE<>'2' and GONGWY_DSH.YWSB_ID<>''");
            strSql.Append("and GONGWY_DSH.GONGWY_ID=@GONGWY_ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38)			};
            // A null id is bound as an empty string, which matches only rows whose GONGWY_ID is
            // itself empty.
            parameters[0].Value = GONGWY_ID ?? string.Empty;
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Inner joins drop any row without a matching YWSB or YWSB_FLOW record. A row whose
            // YWSB_ID points at nothing therefore cannot cause a false result.
            if (ds.Tables[0].Rows.Count > 0)
                return false;
            else
                return true;
        }

        //获取最新一条公务员上会名单的信息
        public DataSet GetLastGongWYInfoDisplayOnPage()
        {
            // Selects every row whose UPDATE_TIME equals the largest UPDATE_TIME in the table, so
            // several rows come back when they share that timestamp. The inner A is its own alias
            // over the whole table and is not tied to the outer row. When the table is empty or
            // every UPDATE_TIME is NULL, MAX gives NULL and no row matches.
            string strSql = "SELECT * FROM GONGWY_DSH AS A "+
            " WHERE A.UPDATE_TIME=(SELECT MAX(A.UPDATE_TIME) FROM GONGWY_DSH AS A )";

            // The fixed query takes no parameters and no caller fragment, so it returns the same
            // rows each time it runs against the same table contents.
            return DBHelperOleDb.Query(strSql);
        }
        #endregion  ExtensionMethod
	}
}
