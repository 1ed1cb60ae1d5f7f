/*
 * Reads and writes rows of the SY_NSJG_DSH table through the static DBHelperOleDb helper,
 * converting between those rows and the SY_NSJG_DSH model. Add and Update build SQL text by
 * joining model properties, with string values passed through EscapeSql and quoted and numeric
 * values written bare, while Delete and GetModel bind JGSY_CODE as an OleDb parameter. DeleteNsjg
 * removes one JGSY_CODE and BNS_ID pair from SY_NSJG_DSH and four related tables by handing a
 * batch of statements to ExecuteSqlTran. The class holds no state, so its methods can be called in
 * any order. GetModel and GetModelbyDshId share the same row-to-model mapping, and GetList hands
 * back a raw DataSet filtered by a condition the caller writes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:SY_NSJG_DSH
	/// </summary>
	public class SY_NSJG_DSHDAO
	{
		/// <summary>
		/// Holds no fields and does no setup. Each method builds its SQL only from its own
		/// arguments, so one instance can serve any number of calls, in any order.
		/// </summary>
		public SY_NSJG_DSHDAO()
		{}

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null argument is passed through rather than turned into text. When the result is
            // spliced between quotes, as in "'" + EscapeSql(x) + "'", concatenating null yields an
            // empty string, so the SQL ends up with a pair of quotes and nothing between them.
            if (value == null)
            {
                return null;
            }
            // Doubles every single quote so the value stays one SQL string literal once it is
            // wrapped in quotes. For example, a'b becomes a''b, which the database reads back as
            // a'b. Only quotes are changed; every other character is copied as it is.
            return value.Replace("'", "''");
        }

        #region BasicMethod
        /// <summary>
        /// 审查机构是否存于待审表
        /// </summary>
        public bool Exists(string JGSY_CODE,string preJgsyCode)
        {
            // Counts SY_NSJG_DSH rows for JGSY_CODE whose BNS_ID also appears in the business
            // table with bns_state '1' for preJgsyCode. The two codes are separate arguments, so
            // the subquery can check the business records of one code against the pending rows
            // stored under another.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from SY_NSJG_DSH");
            // Both codes go through EscapeSql and sit inside quotes. A code containing a quote is
            // therefore compared literally instead of closing the string early.
            strSql.AppendFormat(" where JGSY_CODE='{0}' " ,EscapeSql(JGSY_CODE) );
            strSql.AppendFormat(" and BNS_ID in (select bns_id from business where bns_state='1' AND jgsy_code='{0}')" ,EscapeSql(preJgsyCode) );

            // Turning the count(1) result into true or false is left entirely to
            // DBHelperOleDb.Exists; this method never reads the number itself.
            return DBHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.SY_NSJG_DSH model)
        {
            // Builds the column list in strSql1 and the matching value list in strSql2 in
            // lockstep. Each property is added only when it is not null, so the Nth column name
            // always lines up with the Nth value. Columns for null properties are left out of the
            // INSERT entirely, so the database fills them with whatever the table defines for
            // them.
            StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1=new StringBuilder();
            StringBuilder strSql2=new StringBuilder();
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                // String properties are escaped and wrapped in single quotes. If JGSY_CODE is X01,
                // the pair of builders gains JGSY_CODE, and 'X01', with each piece ending in the
                // comma that is trimmed later.
                strSql2.Append("'" + EscapeSql(model.JGSY_CODE) + "',");
            }
            if (model.SLN_NAME != null)
            {
                strSql1.Append("SLN_NAME,");
                strSql2.Append("'" + EscapeSql(model.SLN_NAME) + "',");
            }
            if (model.SLN_NAME2 != null)
            {
                strSql1.Append("SLN_NAME2,");
                strSql2.Append("'" + EscapeSql(model.SLN_NAME2) + "',");
            }
            if (model.SLN_JGGG != null)
            {
                strSql1.Append("SLN_JGGG,");
                strSql2.Append("'" + EscapeSql(model.SLN_JGGG) + "',");
            }
            if (model.SLN_JGBZWH != null)
            {
                strSql1.Append("SLN_JGBZWH,");
                strSql2.Append("'" + EscapeSql(model.SLN_JGBZWH) + "',");
            }
            if (model.SLN_A_NSJGZS != null)
            {
                strSql1.Append("SLN_A_NSJGZS,");
                // Numeric properties are joined without quotes or escaping, and their null test
                // implies nullable numbers. A value of 12 is written into the VALUES list as the
                // bare text 12, not as '12'.
                strSql2.Append("" + model.SLN_A_NSJGZS + ",");
            }
            if (model.SLN_R_NSJGZS != null)
            {
                strSql1.Append("SLN_R_NSJGZS,");
                strSql2.Append("" + model.SLN_R_NSJGZS + ",");
            }
            if (model.SLN_BZRS_ZJ != null)
            {
                strSql1.Append("SLN_BZRS_ZJ,");
                strSql2.Append("" + model.SLN_BZRS_ZJ + ",");
            }
            if (model.SLN_SYRY_ZJ != null)
            {
                strSql1.Append("SLN_SYRY_ZJ,");
                strSql2.Append("" + model.SLN_SYRY_ZJ + ",");
            }
            if (model.SLN_BZRS != null)
            {
                strSql1.Append("SLN_BZRS,");
                strSql2.Append("" + model.SLN_BZRS + ",");
            }
            if (model.SLN_SYRY != null)
            {
                strSql1.Append("SLN_SYRY,");
                strSql2.Append("" + model.SLN_SYRY + ",");
            }
            if (model.SLN_CZBKBZRS != null)
            {
                strSql1.Append("SLN_CZBKBZRS,");
                strSql2.Append("" + model.SLN_CZBKBZRS + ",");
            }
            if (model.SLN_CZBKSYRY != null)
            {
                strSql1.Append("SLN_CZBKSYRY,");
                strSql2.Append("" + model.SLN_CZBKSYRY + ",");
            }
            if (model.SLN_JFZLBZRS != null)
            {
                strSql1.Append("SLN_JFZLBZRS,");
                strSql2.Append("" + model.SLN_JFZLBZRS + ",");
            }
            if (model.SLN_JFZLSYRY != null)
            {
                strSql1.Append("SLN_JFZLSYRY,");
                strSql2.Append("" + model.SLN_JFZLSYRY + ",");
            }
            if (model.SLN_QYGLBZRS != null)
            {
                strSql1.Append("SLN_QYGLBZRS,");
                strSql2.Append("" + model.SLN_QYGLBZRS + ",");
            }
            if (model.SLN_QYHSYRY != null)
            {
                strSql1.Append("SLN_QYHSYRY,");
                strSql2.Append("" + model.SLN_QYHSYRY + ",");
            }
            if (model.SLN_QEBKBZRS != null)
            {
                strSql1.Append("SLN_QEBKBZRS,");
                strSql2.Append("" + model.SLN_QEBKBZRS + ",");
            }
            if (model.SLN_QEBKSYRY != null)
            {
                strSql1.Append("SLN_QEBKSYRY,");
                strSql2.Append("" + model.SLN_QEBKSYRY + ",");
            }
            if (model.SLN_CEBTBZRS != null)
            {
                strSql1.Append("SLN_CEBTBZRS,");
                strSql2.Append("" + model.SLN_CEBTBZRS + ",");
            }
            if (model.SLN_CEBTSYRY != null)
            {
                strSql1.Append("SLN_CEBTSYRY,");
                strSql2.Append("" + model.SLN_CEBTSYRY + ",");
            }
            if (model.SLN_A_GWFL != null)
            {
                strSql1.Append("SLN_A_GWFL,");
                strSql2.Append("" + model.SLN_A_GWFL + ",");
            }
            if (model.SLN_R_GWFL != null)
            {
                strSql1.Append("SLN_R_GWFL,");
                strSql2.Append("" + model.SLN_R_GWFL + ",");
            }
            if (model.SLN_A_XZGLRY != null)
            {
                strSql1.Append("SLN_A_XZGLRY,");
                strSql2.Append("" + model.SLN_A_XZGLRY + ",");
            }
            if (model.SLN_R_XZGLRY != null)
            {
                strSql1.Append("SLN_R_XZGLRY,");
                strSql2.Append("" + model.SLN_R_XZGLRY + ",");
            }
            if (model.SLN_A_ZYJSRY != null)
            {
                strSql1.Append("SLN_A_ZYJSRY,");
                strSql2.Append("" + model.SLN_A_ZYJSRY + ",");
            }
            if (model.SLN_R_ZYJSRY != null)
            {
                strSql1.Append("SLN_R_ZYJSRY,");
                strSql2.Append("" + model.SLN_R_ZYJSRY + ",");
            }
            if (model.SLN_A_SCGRS != null)
            {
                strSql1.Append("SLN_A_SCGRS,");
                strSql2.Append("" + model.SLN_A_SCGRS + ",");
            }
            if (model.SLN_R_SCGRS != null)
            {
                strSql1.Append("SLN_R_SCGRS,");
                strSql2.Append("" + model.SLN_R_SCGRS + ",");
            }
            if (model.SLN_A_HQGZRY != null)
            {
                strSql1.Append("SLN_A_HQGZRY,");
                strSql2.Append("" + model.SLN_A_HQGZRY + ",");
            }
            if (model.SLN_R_HQGZRY != null)
            {
                strSql1.Append("SLN_R_HQGZRY,");
                strSql2.Append("" + model.SLN_R_HQGZRY + ",");
            }
            if (model.SLN_A_QTRY != null)
            {
                strSql1.Append("SLN_A_QTRY,");
                strSql2.Append("" + model.SLN_A_QTRY + ",");
            }
            if (model.SLN_R_QTRY != null)
            {
                strSql1.Append("SLN_R_QTRY,");
                strSql2.Append("" + model.SLN_R_QTRY + ",");
            }
            if (model.SLN_GWYDJS != null)
            {
                strSql1.Append("SLN_GWYDJS,");
                strSql2.Append("" + model.SLN_GWYDJS + ",");
            }
            // JGSY_STATES switches back to the quoted, escaped string form. This is the first text
            // column after the run of numeric ones, and the standby and class columns below follow
            // the same pattern.
            if (model.JGSY_STATES != null)
            {
                strSql1.Append("JGSY_STATES,");
                strSql2.Append("'" + EscapeSql(model.JGSY_STATES) + "',");
            }
            if (model.SLN_STANDBY1 != null)
            {
                strSql1.Append("SLN_STANDBY1,");
                strSql2.Append("'" + EscapeSql(model.SLN_STANDBY1) + "',");
            }
            if (model.SLN_STANDBY2 != null)
            {
                strSql1.Append("SLN_STANDBY2,");
                strSql2.Append("'" + EscapeSql(model.SLN_STANDBY2) + "',");
            }
            if (model.SLN_STANDBY3 != null)
            {
                strSql1.Append("SLN_STANDBY3,");
                strSql2.Append("'" + EscapeSql(model.SLN_STANDBY3) + "',");
            }
            if (model.SLN_STANDBY4 != null)
            {
                strSql1.Append("SLN_STANDBY4,");
                strSql2.Append("'" + EscapeSql(model.SLN_STANDBY4) + "',");
            }
            if (model.SLN_CLASS != null)
            {
                strSql1.Append("SLN_CLASS,");
                strSql2.Append("'" + EscapeSql(model.SLN_CLASS) + "',");
            }
            if (model.SLN_A_TSGW != null)
            {
                strSql1.Append("SLN_A_TSGW,");
                strSql2.Append("" + model.SLN_A_TSGW + ",");
            }
            if (model.SLN_R_TSGW != null)
            {
                strSql1.Append("SLN_R_TSGW,");
                strSql2.Append("" + model.SLN_R_TSGW + ",");
            }
            // DSH_ID is inserted only when set. It is the sole value Update later matches in its
            // WHERE clause, so a row that is meant to be edited through Update needs one.
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                strSql2.Append("'" + EscapeSql(model.DSH_ID) + "',");
            }
            // BNS_ID is inserted only when set. Together with JGSY_CODE, it is what DeleteNsjg and
            // GetModelbyDshId filter on, and Exists compares it against bns_id in the business
            // table.
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append("'" + EscapeSql(model.BNS_ID) + "',");
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql1.Append("CHANGE_TYPE,");
                strSql2.Append("'" + EscapeSql(model.CHANGE_TYPE) + "',");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql1.Append("CHANGE_CONTENT,");
                strSql2.Append("'" + EscapeSql(model.CHANGE_CONTENT) + "',");
            }
            // The ten SLN_ZF_ columns use the same bare numeric form. GetModel and GetModelbyDshId
            // read them back, but GetList does not select them.
            if (model.SLN_ZF_GA_BZRS != null)
            {
                strSql1.Append("SLN_ZF_GA_BZRS,");
                strSql2.Append("" + model.SLN_ZF_GA_BZRS + ",");
            }
            if (model.SLN_ZF_JCY_BZRS != null)
            {
                strSql1.Append("SLN_ZF_JCY_BZRS,");
                strSql2.Append("" + model.SLN_ZF_JCY_BZRS + ",");
            }
            if (model.SLN_ZF_FY_BZRS != null)
            {
                strSql1.Append("SLN_ZF_FY_BZRS,");
                strSql2.Append("" + model.SLN_ZF_FY_BZRS + ",");
            }
            if (model.SLN_ZF_SF_BZRS != null)
            {
                strSql1.Append("SLN_ZF_SF_BZRS,");
                strSql2.Append("" + model.SLN_ZF_SF_BZRS + ",");
            }
            if (model.SLN_ZF_AQ_BZRS != null)
            {
                strSql1.Append("SLN_ZF_AQ_BZRS,");
                strSql2.Append("" + model.SLN_ZF_AQ_BZRS + ",");
            }
            if (model.SLN_ZF_GA_SYRS != null)
            {
                strSql1.Append("SLN_ZF_GA_SYRS,");
                strSql2.Append("" + model.SLN_ZF_GA_SYRS + ",");
            }
            if (model.SLN_ZF_JCY_SYRS != null)
            {
                strSql1.Append("SLN_ZF_JCY_SYRS,");
                strSql2.Append("" + model.SLN_ZF_JCY_SYRS + ",");
            }
            if (model.SLN_ZF_FY_SYRS != null)
            {
                strSql1.Append("SLN_ZF_FY_SYRS,");
                strSql2.Append("" + model.SLN_ZF_FY_SYRS + ",");
            }
            if (model.SLN_ZF_SF_SYRS != null)
            {
                strSql1.Append("SLN_ZF_SF_SYRS,");
                strSql2.Append("" + model.SLN_ZF_SF_SYRS + ",");
            }
            if (model.SLN_ZF_AQ_SYRS != null)
            {
                strSql1.Append("SLN_ZF_AQ_SYRS,");
                strSql2.Append("" + model.SLN_ZF_AQ_SYRS + ",");
            }
            // The statement is assembled only after every property has been visited, so the column
            // list and the value list are complete and in the same order when they are joined.
            strSql.Append("insert into SY_NSJG_DSH(");
            // Every fragment ends with a comma, so Remove(Length - 1) drops only the last one. For
            // example, "JGSY_CODE,SLN_NAME," becomes "JGSY_CODE,SLN_NAME". At least one property
            // must be non-null: with an empty builder, Length - 1 is -1 and Remove throws
            // ArgumentOutOfRangeException before any SQL runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            // The value list is trimmed the same way as the column list. Both builders always gain
            // the same number of fragments, so their counts stay equal after trimming.
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            // Success means the helper reported at least one affected row. A result of zero
            // returns false instead of raising an error.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        public bool Update(Mimeza.OrgCertificate.Model.SY_NSJG_DSH model)
        {
            // Unlike Add, a null property here is written as column = null, so the stored row is
            // overwritten from the whole model. A caller that fills only some properties clears
            // all the others. JGSY_CODE and BNS_ID are the exceptions: when null they are left out
            // and keep their stored values. DSH_ID is never set; it is only used to choose the
            // row.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update SY_NSJG_DSH set ");
            // There is no else branch here, so a null JGSY_CODE leaves the stored code unchanged
            // instead of clearing it.
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + EscapeSql(model.JGSY_CODE) + "',");
            }
            if (model.SLN_NAME != null)
            {
                strSql.Append("SLN_NAME='" + EscapeSql(model.SLN_NAME) + "',");
            }
            else
            {
                // Clears the column when the property is null. The fragment still ends with a
                // comma, like the fragments in the other branch, which the trailing-comma removal
                // below relies on.
                strSql.Append("SLN_NAME= null ,");
            }
            if (model.SLN_NAME2 != null)
            {
                strSql.Append("SLN_NAME2='" + EscapeSql(model.SLN_NAME2) + "',");
            }
            else
            {
                strSql.Append("SLN_NAME2= null ,");
            }
            if (model.SLN_JGGG != null)
            {
                strSql.Append("SLN_JGGG='" + EscapeSql(model.SLN_JGGG) + "',");
            }
            else
            {
                strSql.Append("SLN_JGGG= null ,");
            }
            if (model.SLN_JGBZWH != null)
            {
                strSql.Append("SLN_JGBZWH='" + EscapeSql(model.SLN_JGBZWH) + "',");
            }
            else
            {
                strSql.Append("SLN_JGBZWH= null ,");
            }
            // Numeric columns in Update are written bare, as in Add. A value of 3 becomes
            // SLN_A_NSJGZS=3, and a null becomes SLN_A_NSJGZS= null.
            if (model.SLN_A_NSJGZS != null)
            {
                strSql.Append("SLN_A_NSJGZS=" + model.SLN_A_NSJGZS + ",");
            }
            else
            {
                strSql.Append("SLN_A_NSJGZS= null ,");
            }
            if (model.SLN_R_NSJGZS != null)
            {
                strSql.Append("SLN_R_NSJGZS=" + model.SLN_R_NSJGZS + ",");
            }
            else
            {
                strSql.Append("SLN_R_NSJGZS= null ,");
            }
            if (model.SLN_BZRS_ZJ != null)
            {
                strSql.Append("SLN_BZRS_ZJ=" + model.SLN_BZRS_ZJ + ",");
            }
            else
            {
                strSql.Append("SLN_BZRS_ZJ= null ,");
            }
            if (model.SLN_SYRY_ZJ != null)
            {
                strSql.Append("SLN_SYRY_ZJ=" + model.SLN_SYRY_ZJ + ",");
            }
            else
            {
                strSql.Append("SLN_SYRY_ZJ= null ,");
            }
            if (model.SLN_BZRS != null)
            {
                strSql.Append("SLN_BZRS=" + model.SLN_BZRS + ",");
            }
            else
            {
                strSql.Append("SLN_BZRS= null ,");
            }
            if (model.SLN_SYRY != null)
            {
                strSql.Append("SLN_SYRY=" + model.SLN_SYRY + ",");
            }
            else
            {
                strSql.Append("SLN_SYRY= null ,");
            }
            if (model.SLN_CZBKBZRS != null)
            {
                strSql.Append("SLN_CZBKBZRS=" + model.SLN_CZBKBZRS + ",");
            }
            else
            {
                strSql.Append("SLN_CZBKBZRS= null ,");
            }
            if (model.SLN_CZBKSYRY != null)
            {
                strSql.Append("SLN_CZBKSYRY=" + model.SLN_CZBKSYRY + ",");
            }
            else
            {
                strSql.Append("SLN_CZBKSYRY= null ,");
            }
            if (model.SLN_JFZLBZRS != null)
            {
                strSql.Append("SLN_JFZLBZRS=" + model.SLN_JFZLBZRS + ",");
            }
            else
            {
                strSql.Append("SLN_JFZLBZRS= null ,");
            }
            if (model.SLN_JFZLSYRY != null)
            {
                strSql.Append("SLN_JFZLSYRY=" + model.SLN_JFZLSYRY + ",");
            }
            else
            {
                strSql.Append("SLN_JFZLSYRY= null ,");
            }
            if (model.SLN_QYGLBZRS != null)
            {
                strSql.Append("SLN_QYGLBZRS=" + model.SLN_QYGLBZRS + ",");
            }
            else
            {
                strSql.Append("SLN_QYGLBZRS= null ,");
            }
            if (model.SLN_QYHSYRY != null)
            {
                strSql.Append("SLN_QYHSYRY=" + model.SLN_QYHSYRY + ",");
            }
            else
            {
                strSql.Append("SLN_QYHSYRY= null ,");
            }
            if (model.SLN_QEBKBZRS != null)
            {
                strSql.Append("SLN_QEBKBZRS=" + model.SLN_QEBKBZRS + ",");
            }
            else
            {
                strSql.Append("SLN_QEBKBZRS= null ,");
            }
            if (model.SLN_QEBKSYRY != null)
            {
                strSql.Append("SLN_QEBKSYRY=" + model.SLN_QEBKSYRY + ",");
            }
            else
            {
                strSql.Append("SLN_QEBKSYRY= null ,");
            }
            if (model.SLN_CEBTBZRS != null)
            {
                strSql.Append("SLN_CEBTBZRS=" + model.SLN_CEBTBZRS + ",");
            }
            else
            {
                strSql.Append("SLN_CEBTBZRS= null ,");
            }
            if (model.SLN_CEBTSYRY != null)
            {
                strSql.Append("SLN_CEBTSYRY=" + model.SLN_CEBTSYRY + ",");
            }
            else
            {
                strSql.Append("SLN_CEBTSYRY= null ,");
            }
            if (model.SLN_A_GWFL != null)
            {
                strSql.Append("SLN_A_GWFL=" + model.SLN_A_GWFL + ",");
            }
            else
            {
                strSql.Append("SLN_A_GWFL= null ,");
            }
            if (model.SLN_R_GWFL != null)
            {
                strSql.Append("SLN_R_GWFL=" + model.SLN_R_GWFL + ",");
            }
            else
            {
                strSql.Append("SLN_R_GWFL= null ,");
            }
            if (model.SLN_A_XZGLRY != null)
            {
                strSql.Append("SLN_A_XZGLRY=" + model.SLN_A_XZGLRY + ",");
            }
            else
            {
                strSql.Append("SLN_A_XZGLRY= null ,");
            }
            if (model.SLN_R_XZGLRY != null)
            {
                strSql.Append("SLN_R_XZGLRY=" + model.SLN_R_XZGLRY + ",");
            }
            else
            {
                strSql.Append("SLN_R_XZGLRY= null ,");
            }
            if (model.SLN_A_ZYJSRY != null)
            {
                strSql.Append("SLN_A_ZYJSRY=" + model.SLN_A_ZYJSRY + ",");
            }
            else
            {
                strSql.Append("SLN_A_ZYJSRY= null ,");
            }
            if (model.SLN_R_ZYJSRY != null)
            {
                strSql.Append("SLN_R_ZYJSRY=" + model.SLN_R_ZYJSRY + ",");
            }
            else
            {
                strSql.Append("SLN_R_ZYJSRY= null ,");
            }
            if (model.SLN_A_SCGRS != null)
            {
                strSql.Append("SLN_A_SCGRS=" + model.SLN_A_SCGRS + ",");
            }
            else
            {
                strSql.Append("SLN_A_SCGRS= null ,");
            }
            if (model.SLN_R_SCGRS != null)
            {
                strSql.Append("SLN_R_SCGRS=" + model.SLN_R_SCGRS + ",");
            }
            else
            {
                strSql.Append("SLN_R_SCGRS= null ,");
            }
            if (model.SLN_A_HQGZRY != null)
            {
                strSql.Append("SLN_A_HQGZRY=" + model.SLN_A_HQGZRY + ",");
            }
            else
            {
                strSql.Append("SLN_A_HQGZRY= null ,");
            }
            if (model.SLN_R_HQGZRY != null)
            {
                strSql.Append("SLN_R_HQGZRY=" + model.SLN_R_HQGZRY + ",");
            }
            else
            {
                strSql.Append("SLN_R_HQGZRY= null ,");
            }
            if (model.SLN_A_QTRY != null)
            {
                strSql.Append("SLN_A_QTRY=" + model.SLN_A_QTRY + ",");
            }
            else
            {
                strSql.Append("SLN_A_QTRY= null ,");
            }
            if (model.SLN_R_QTRY != null)
            {
                strSql.Append("SLN_R_QTRY=" + model.SLN_R_QTRY + ",");
            }
            else
            {
                strSql.Append("SLN_R_QTRY= null ,");
            }
            if (model.SLN_GWYDJS != null)
            {
                strSql.Append("SLN_GWYDJS=" + model.SLN_GWYDJS + ",");
            }
            else
            {
                strSql.Append("SLN_GWYDJS= null ,");
            }
            // String columns are escaped and quoted as in Add. An empty string, which GetModel
            // produces for a NULL column, is written back as '' and not as NULL, because only a
            // real null reaches the else branch.
            if (model.JGSY_STATES != null)
            {
                strSql.Append("JGSY_STATES='" + EscapeSql(model.JGSY_STATES) + "',");
            }
            else
            {
                strSql.Append("JGSY_STATES= null ,");
            }
            if (model.SLN_STANDBY1 != null)
            {
                strSql.Append("SLN_STANDBY1='" + EscapeSql(model.SLN_STANDBY1) + "',");
            }
            else
            {
                strSql.Append("SLN_STANDBY1= null ,");
            }
            if (model.SLN_STANDBY2 != null)
            {
                strSql.Append("SLN_STANDBY2='" + EscapeSql(model.SLN_STANDBY2) + "',");
            }
            else
            {
                strSql.Append("SLN_STANDBY2= null ,");
            }
            if (model.SLN_STANDBY3 != null)
            {
                strSql.Append("SLN_STANDBY3='" + EscapeSql(model.SLN_STANDBY3) + "',");
            }
            else
            {
                strSql.Append("SLN_STANDBY3= null ,");
            }
            if (model.SLN_STANDBY4 != null)
            {
                strSql.Append("SLN_STANDBY4='" + EscapeSql(model.SLN_STANDBY4) + "',");
            }
            else
            {
                strSql.Append("SLN_STANDBY4= null ,");
            }
            if (model.SLN_CLASS != null)
            {
                strSql.Append("SLN_CLASS='" + EscapeSql(model.SLN_CLASS) + "',");
            }
            else
            {
                strSql.Append("SLN_CLASS= null ,");
            }
            if (model.SLN_A_TSGW != null)
            {
                strSql.Append("SLN_A_TSGW=" + model.SLN_A_TSGW + ",");
            }
            else
            {
                strSql.Append("SLN_A_TSGW= null ,");
            }
            if (model.SLN_R_TSGW != null)
            {
                strSql.Append("SLN_R_TSGW=" + model.SLN_R_TSGW + ",");
            }
            else
            {
                strSql.Append("SLN_R_TSGW= null ,");
            }
            // Like JGSY_CODE, BNS_ID is written only when set. A null keeps the row's existing
            // BNS_ID instead of clearing it.
            if (model.BNS_ID != null)
            {
                strSql.Append("BNS_ID='" + EscapeSql(model.BNS_ID) + "',");
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql.Append("CHANGE_TYPE='" + EscapeSql(model.CHANGE_TYPE) + "',");
            }
            else
            {
                strSql.Append("CHANGE_TYPE= null ,");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql.Append("CHANGE_CONTENT='" + EscapeSql(model.CHANGE_CONTENT) + "',");
            }
            else
            {
                strSql.Append("CHANGE_CONTENT= null ,");
            }
            if (model.SLN_ZF_GA_BZRS != null)
            {
                strSql.Append("SLN_ZF_GA_BZRS=" + model.SLN_ZF_GA_BZRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_GA_BZRS= null ,");
            }
            if (model.SLN_ZF_JCY_BZRS != null)
            {
                strSql.Append("SLN_ZF_JCY_BZRS=" + model.SLN_ZF_JCY_BZRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_JCY_BZRS= null ,");
            }
            if (model.SLN_ZF_FY_BZRS != null)
            {
                strSql.Append("SLN_ZF_FY_BZRS=" + model.SLN_ZF_FY_BZRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_FY_BZRS= null ,");
            }
            if (model.SLN_ZF_SF_BZRS != null)
            {
                strSql.Append("SLN_ZF_SF_BZRS=" + model.SLN_ZF_SF_BZRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_SF_BZRS= null ,");
            }
            if (model.SLN_ZF_AQ_BZRS != null)
            {
                strSql.Append("SLN_ZF_AQ_BZRS=" + model.SLN_ZF_AQ_BZRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_AQ_BZRS= null ,");
            }
            if (model.SLN_ZF_GA_SYRS != null)
            {
                strSql.Append("SLN_ZF_GA_SYRS=" + model.SLN_ZF_GA_SYRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_GA_SYRS= null ,");
            }
            if (model.SLN_ZF_JCY_SYRS != null)
            {
                strSql.Append("SLN_ZF_JCY_SYRS=" + model.SLN_ZF_JCY_SYRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_JCY_SYRS= null ,");
            }
            if (model.SLN_ZF_FY_SYRS != null)
            {
                strSql.Append("SLN_ZF_FY_SYRS=" + model.SLN_ZF_FY_SYRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_FY_SYRS= null ,");
            }
            if (model.SLN_ZF_SF_SYRS != null)
            {
                strSql.Append("SLN_ZF_SF_SYRS=" + model.SLN_ZF_SF_SYRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_SF_SYRS= null ,");
            }
            // This last column appends a fragment ending in a comma in either branch. The final
            // comma of the text is therefore always the trailing separator and never a comma
            // inside a value.
            if (model.SLN_ZF_AQ_SYRS != null)
            {
                strSql.Append("SLN_ZF_AQ_SYRS=" + model.SLN_ZF_AQ_SYRS + ",");
            }
            else
            {
                strSql.Append("SLN_ZF_AQ_SYRS= null ,");
            }
            // Because every fragment ends with a comma and the last fragment is always appended,
            // LastIndexOf finds the trailing separator. For example, "...,SLN_ZF_AQ_SYRS=4,"
            // becomes "...,SLN_ZF_AQ_SYRS=4". A comma inside an earlier quoted value always comes
            // before it, so it is never the one removed.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // model.DSH_ID must identify the row to change, because it is the only filter. Every
            // row that shares that DSH_ID receives the same values.
            strSql.Append(" where DSH_ID='" + EscapeSql(model.DSH_ID) + "' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            // rows is the affected count reported by the helper. The method returns false when no
            // row has that DSH_ID.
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
            
            // Removes every row whose JGSY_CODE matches, whatever its BNS_ID. DeleteNsjg is the
            // method that removes a single JGSY_CODE and BNS_ID pair, and it also clears the
            // related pending tables.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from SY_NSJG_DSH ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            // The code is sent as an OleDb VarChar parameter with size 100 rather than spliced
            // into the text, so it needs no EscapeSql. OleDb matches parameters to placeholders by
            // position, so if more placeholders were added, the array order would have to follow
            // their order in the text.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)		};
            parameters[0].Value = JGSY_CODE;

            int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // Returns true when at least one row was deleted and false when the code had no rows.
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
        /// 删除待审机构及其相关待审数据
        /// </summary>
        public bool DeleteNsjg(string jgsy_code,string bns_id)
        {
            // Statements are collected as Hashtable keys, with the SQL text itself as the key and
            // null as the value. Each of the five strings names a different table, so no two keys
            // collide and Add does not throw for a duplicate. A Hashtable does not keep insertion
            // order, so this list does not fix the order in which the tables are cleared.
            System.Collections.Hashtable sqlList = new System.Collections.Hashtable();
            string sqlnsjg=string.Empty;

            // Every statement filters on both jgsy_code and bns_id. Pending rows that carry the
            // same code under another business are left in place.
            sqlnsjg= string.Format("delete from SY_NSJG_DSH  where jgsy_code='{0}' and bns_id='{1}'",EscapeSql(jgsy_code),EscapeSql(bns_id));

            sqlList.Add(sqlnsjg,null);
            sqlnsjg = string.Format("delete from JGSY_COMMON_DSH where  jgsy_code='{0}' and bns_id='{1}'",EscapeSql(jgsy_code),EscapeSql(bns_id));
            sqlList.Add(sqlnsjg,null);

            // LXFS_DSH, JGZN_DSH and BMLDZS_DSH are cleared for the same code and business pair,
            // with both values escaped and quoted exactly as in the first two statements.
            sqlnsjg = string.Format("delete from LXFS_DSH where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            sqlList.Add(sqlnsjg,null);

            sqlnsjg = string.Format("delete from JGZN_DSH where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            sqlList.Add(sqlnsjg,null);

            sqlnsjg = string.Format("delete from BMLDZS_DSH where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            sqlList.Add(sqlnsjg,null);

            // Nothing here checks row counts. The return value is whatever ExecuteSqlTran reports
            // for the whole batch of five statements.
            if (!DBHelperOleDb.ExecuteSqlTran(sqlList))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string JGSY_CODElist )
        {
            // JGSY_CODElist is placed inside IN ( ) exactly as given, with no escaping or quoting.
            // The caller must therefore pass a ready-made SQL list, for example 'A01','A02'. The
            // method returns true when at least one listed code had rows to delete.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from SY_NSJG_DSH ");
            strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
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
        public Mimeza.OrgCertificate.Model.SY_NSJG_DSH GetModel(string JGSY_CODE)
        {
            
            StringBuilder strSql=new StringBuilder();
            // Selects every column that Add can insert, in the same order as the model properties
            // are filled below, so one row maps onto one complete model.
            strSql.Append("select JGSY_CODE,SLN_NAME,SLN_NAME2,SLN_JGGG,SLN_JGBZWH,SLN_A_NSJGZS,SLN_R_NSJGZS,SLN_BZRS_ZJ,SLN_SYRY_ZJ,SLN_BZRS,SLN_SYRY,SLN_CZBKBZRS,SLN_CZBKSYRY,SLN_JFZLBZRS,SLN_JFZLSYRY,SLN_QYGLBZRS,SLN_QYHSYRY,SLN_QEBKBZRS,SLN_QEBKSYRY,SLN_CEBTBZRS,SLN_CEBTSYRY,SLN_A_GWFL,SLN_R_GWFL,SLN_A_XZGLRY,SLN_R_XZGLRY,SLN_A_ZYJSRY,SLN_R_ZYJSRY,SLN_A_SCGRS,SLN_R_SCGRS,SLN_A_HQGZRY,SLN_R_HQGZRY,SLN_A_QTRY,SLN_R_QTRY,SLN_GWYDJS,JGSY_STATES,SLN_STANDBY1,SLN_STANDBY2,SLN_STANDBY3,SLN_STANDBY4,SLN_CLASS,SLN_A_TSGW,SLN_R_TSGW,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,SLN_ZF_GA_BZRS,SLN_ZF_JCY_BZRS,SLN_ZF_FY_BZRS,SLN_ZF_SF_BZRS,SLN_ZF_AQ_BZRS,SLN_ZF_GA_SYRS,SLN_ZF_JCY_SYRS,SLN_ZF_FY_SYRS,SLN_ZF_SF_SYRS,SLN_ZF_AQ_SYRS  from SY_NSJG_DSH ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            // The code is bound as a parameter, as in Delete, so quotes in it need no escaping.
            parameters[0].Value = JGSY_CODE;

            Mimeza.OrgCertificate.Model.SY_NSJG_DSH model=new Mimeza.OrgCertificate.Model.SY_NSJG_DSH();
            DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
            // Several pending rows can share one JGSY_CODE under different BNS_ID values. Only the
            // first row the query returns is mapped, and there is no ORDER BY to fix which one
            // that is.
            if(ds.Tables[0].Rows.Count>0)
            {
                // A database NULL arrives as DBNull.Value, not null, so this test passes and
                // ToString yields an empty string. String properties therefore come back as "" for
                // NULL columns. If the model is passed back to Update, "" is written as '' rather
                // than NULL.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
                {
                    model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_NAME"]!=null)
                {
                    model.SLN_NAME=ds.Tables[0].Rows[0]["SLN_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_NAME2"]!=null)
                {
                    model.SLN_NAME2=ds.Tables[0].Rows[0]["SLN_NAME2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_JGGG"]!=null)
                {
                    model.SLN_JGGG=ds.Tables[0].Rows[0]["SLN_JGGG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_JGBZWH"]!=null)
                {
                    model.SLN_JGBZWH=ds.Tables[0].Rows[0]["SLN_JGBZWH"].ToString();
                }
                // Numeric columns use the empty-string test instead. A NULL column skips int.Parse
                // and leaves the property as the newly created model holds it. A stored 7 becomes
                // the text "7" and parses to 7. int.Parse throws on any text that is not a whole
                // number within int range.
                if(ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString()!="")
                {
                    model.SLN_A_NSJGZS=int.Parse(ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_NSJGZS"].ToString()!="")
                {
                    model.SLN_R_NSJGZS=int.Parse(ds.Tables[0].Rows[0]["SLN_R_NSJGZS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString()!="")
                {
                    model.SLN_BZRS_ZJ=int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_SYRY_ZJ"].ToString()!="")
                {
                    model.SLN_SYRY_ZJ=int.Parse(ds.Tables[0].Rows[0]["SLN_SYRY_ZJ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_BZRS"].ToString()!="")
                {
                    model.SLN_BZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_SYRY"].ToString()!="")
                {
                    model.SLN_SYRY=int.Parse(ds.Tables[0].Rows[0]["SLN_SYRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString()!="")
                {
                    model.SLN_CZBKBZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_CZBKSYRY"].ToString()!="")
                {
                    model.SLN_CZBKSYRY=int.Parse(ds.Tables[0].Rows[0]["SLN_CZBKSYRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString()!="")
                {
                    model.SLN_JFZLBZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_JFZLSYRY"].ToString()!="")
                {
                    model.SLN_JFZLSYRY=int.Parse(ds.Tables[0].Rows[0]["SLN_JFZLSYRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString()!="")
                {
                    model.SLN_QYGLBZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_QYHSYRY"].ToString()!="")
                {
                    model.SLN_QYHSYRY=int.Parse(ds.Tables[0].Rows[0]["SLN_QYHSYRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString()!="")
                {
                    model.SLN_QEBKBZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_QEBKSYRY"].ToString()!="")
                {
                    model.SLN_QEBKSYRY=int.Parse(ds.Tables[0].Rows[0]["SLN_QEBKSYRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString()!="")
                {
                    model.SLN_CEBTBZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_CEBTSYRY"].ToString()!="")
                {
                    model.SLN_CEBTSYRY=int.Parse(ds.Tables[0].Rows[0]["SLN_CEBTSYRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString()!="")
                {
                    model.SLN_A_GWFL=int.Parse(ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_GWFL"].ToString()!="")
                {
                    model.SLN_R_GWFL=int.Parse(ds.Tables[0].Rows[0]["SLN_R_GWFL"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString()!="")
                {
                    model.SLN_A_XZGLRY=int.Parse(ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_XZGLRY"].ToString()!="")
                {
                    model.SLN_R_XZGLRY=int.Parse(ds.Tables[0].Rows[0]["SLN_R_XZGLRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString()!="")
                {
                    model.SLN_A_ZYJSRY=int.Parse(ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_ZYJSRY"].ToString()!="")
                {
                    model.SLN_R_ZYJSRY=int.Parse(ds.Tables[0].Rows[0]["SLN_R_ZYJSRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString()!="")
                {
                    model.SLN_A_SCGRS=int.Parse(ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_SCGRS"].ToString()!="")
                {
                    model.SLN_R_SCGRS=int.Parse(ds.Tables[0].Rows[0]["SLN_R_SCGRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString()!="")
                {
                    model.SLN_A_HQGZRY=int.Parse(ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_HQGZRY"].ToString()!="")
                {
                    model.SLN_R_HQGZRY=int.Parse(ds.Tables[0].Rows[0]["SLN_R_HQGZRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString()!="")
                {
                    model.SLN_A_QTRY=int.Parse(ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_QTRY"].ToString()!="")
                {
                    model.SLN_R_QTRY=int.Parse(ds.Tables[0].Rows[0]["SLN_R_QTRY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_GWYDJS"].ToString()!="")
                {
                    model.SLN_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["SLN_GWYDJS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JGSY_STATES"]!=null)
                {
                    model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY1"]!=null)
                {
                    model.SLN_STANDBY1=ds.Tables[0].Rows[0]["SLN_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY2"]!=null)
                {
                    model.SLN_STANDBY2=ds.Tables[0].Rows[0]["SLN_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY3"]!=null)
                {
                    model.SLN_STANDBY3=ds.Tables[0].Rows[0]["SLN_STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY4"]!=null)
                {
                    model.SLN_STANDBY4=ds.Tables[0].Rows[0]["SLN_STANDBY4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_CLASS"]!=null)
                {
                    model.SLN_CLASS=ds.Tables[0].Rows[0]["SLN_CLASS"].ToString();
                }
                if(ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString()!="")
                {
                    model.SLN_A_TSGW=int.Parse(ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_R_TSGW"].ToString()!="")
                {
                    model.SLN_R_TSGW=int.Parse(ds.Tables[0].Rows[0]["SLN_R_TSGW"].ToString());
                }
                // The DSH_ID read here is the value Update needs for its WHERE clause, so a model
                // fetched with GetModel can be edited and passed to Update to change the same row.
                if (ds.Tables[0].Rows[0]["DSH_ID"]!=null)
                {
                    model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"]!=null)
                {
                    model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHANGE_TYPE"]!=null)
                {
                    model.CHANGE_TYPE=ds.Tables[0].Rows[0]["CHANGE_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHANGE_CONTENT"]!=null)
                {
                    model.CHANGE_CONTENT=ds.Tables[0].Rows[0]["CHANGE_CONTENT"].ToString();
                }
                // The SLN_ZF_ columns are mapped with the same empty-string guard and int.Parse as
                // the other numeric columns.
                if(ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString()!="")
                {
                    model.SLN_ZF_GA_BZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString()!="")
                {
                    model.SLN_ZF_JCY_BZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString()!="")
                {
                    model.SLN_ZF_FY_BZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString()!="")
                {
                    model.SLN_ZF_SF_BZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString()!="")
                {
                    model.SLN_ZF_AQ_BZRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_GA_SYRS"].ToString()!="")
                {
                    model.SLN_ZF_GA_SYRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_GA_SYRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_JCY_SYRS"].ToString()!="")
                {
                    model.SLN_ZF_JCY_SYRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_JCY_SYRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_FY_SYRS"].ToString()!="")
                {
                    model.SLN_ZF_FY_SYRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_FY_SYRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_SF_SYRS"].ToString()!="")
                {
                    model.SLN_ZF_SF_SYRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_SF_SYRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["SLN_ZF_AQ_SYRS"].ToString()!="")
                {
                    model.SLN_ZF_AQ_SYRS=int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_AQ_SYRS"].ToString());
                }
                // Returns the filled model. The else branch returns null when no row has the code,
                // so callers must check for null before using the result.
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据业务号得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.SY_NSJG_DSH GetModelbyDshId(string jgsy_code, string bns_id)
        {

            // Despite its name, matches on JGSY_CODE and BNS_ID rather than DSH_ID, and splices
            // both escaped values into the text instead of binding parameters. The mapping below
            // repeats GetModel's field by field, so a column added to one method has to be added
            // to the other as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JGSY_CODE,SLN_NAME,SLN_NAME2,SLN_JGGG,SLN_JGBZWH,SLN_A_NSJGZS,SLN_R_NSJGZS,SLN_BZRS_ZJ,SLN_SYRY_ZJ,SLN_BZRS,SLN_SYRY,SLN_CZBKBZRS,SLN_CZBKSYRY,SLN_JFZLBZRS,SLN_JFZLSYRY,SLN_QYGLBZRS,SLN_QYHSYRY,SLN_QEBKBZRS,SLN_QEBKSYRY,SLN_CEBTBZRS,SLN_CEBTSYRY,SLN_A_GWFL,SLN_R_GWFL,SLN_A_XZGLRY,SLN_R_XZGLRY,SLN_A_ZYJSRY,SLN_R_ZYJSRY,SLN_A_SCGRS,SLN_R_SCGRS,SLN_A_HQGZRY,SLN_R_HQGZRY,SLN_A_QTRY,SLN_R_QTRY,SLN_GWYDJS,JGSY_STATES,SLN_STANDBY1,SLN_STANDBY2,SLN_STANDBY3,SLN_STANDBY4,SLN_CLASS,SLN_A_TSGW,SLN_R_TSGW,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,SLN_ZF_GA_BZRS,SLN_ZF_JCY_BZRS,SLN_ZF_FY_BZRS,SLN_ZF_SF_BZRS,SLN_ZF_AQ_BZRS,SLN_ZF_GA_SYRS,SLN_ZF_JCY_SYRS,SLN_ZF_FY_SYRS,SLN_ZF_SF_SYRS,SLN_ZF_AQ_SYRS  from SY_NSJG_DSH ");
            strSql.AppendFormat(" where jgsy_code='{0}' and bns_id='{1}'",EscapeSql(jgsy_code),EscapeSql(bns_id));
            
            Mimeza.OrgCertificate.Model.SY_NSJG_DSH model = new Mimeza.OrgCertificate.Model.SY_NSJG_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // If the pair matches nothing the method returns null. If it matches several rows,
            // only the first is used.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // String columns follow GetModel's rule: a NULL column becomes an empty string,
                // not null.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_NAME"] != null)
                {
                    model.SLN_NAME = ds.Tables[0].Rows[0]["SLN_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_NAME2"] != null)
                {
                    model.SLN_NAME2 = ds.Tables[0].Rows[0]["SLN_NAME2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_JGGG"] != null)
                {
                    model.SLN_JGGG = ds.Tables[0].Rows[0]["SLN_JGGG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_JGBZWH"] != null)
                {
                    model.SLN_JGBZWH = ds.Tables[0].Rows[0]["SLN_JGBZWH"].ToString();
                }
                // Numeric columns follow GetModel's rule: NULL leaves the property unset, and any
                // other value must parse as an int or int.Parse throws.
                if (ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString() != "")
                {
                    model.SLN_A_NSJGZS = int.Parse(ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_NSJGZS"].ToString() != "")
                {
                    model.SLN_R_NSJGZS = int.Parse(ds.Tables[0].Rows[0]["SLN_R_NSJGZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString() != "")
                {
                    model.SLN_BZRS_ZJ = int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_SYRY_ZJ"].ToString() != "")
                {
                    model.SLN_SYRY_ZJ = int.Parse(ds.Tables[0].Rows[0]["SLN_SYRY_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_BZRS"].ToString() != "")
                {
                    model.SLN_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_SYRY"].ToString() != "")
                {
                    model.SLN_SYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_SYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString() != "")
                {
                    model.SLN_CZBKBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CZBKSYRY"].ToString() != "")
                {
                    model.SLN_CZBKSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_CZBKSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString() != "")
                {
                    model.SLN_JFZLBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_JFZLSYRY"].ToString() != "")
                {
                    model.SLN_JFZLSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_JFZLSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString() != "")
                {
                    model.SLN_QYGLBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QYHSYRY"].ToString() != "")
                {
                    model.SLN_QYHSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_QYHSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString() != "")
                {
                    model.SLN_QEBKBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QEBKSYRY"].ToString() != "")
                {
                    model.SLN_QEBKSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_QEBKSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString() != "")
                {
                    model.SLN_CEBTBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CEBTSYRY"].ToString() != "")
                {
                    model.SLN_CEBTSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_CEBTSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString() != "")
                {
                    model.SLN_A_GWFL = int.Parse(ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_GWFL"].ToString() != "")
                {
                    model.SLN_R_GWFL = int.Parse(ds.Tables[0].Rows[0]["SLN_R_GWFL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString() != "")
                {
                    model.SLN_A_XZGLRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_XZGLRY"].ToString() != "")
                {
                    model.SLN_R_XZGLRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_XZGLRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString() != "")
                {
                    model.SLN_A_ZYJSRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_ZYJSRY"].ToString() != "")
                {
                    model.SLN_R_ZYJSRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_ZYJSRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString() != "")
                {
                    model.SLN_A_SCGRS = int.Parse(ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_SCGRS"].ToString() != "")
                {
                    model.SLN_R_SCGRS = int.Parse(ds.Tables[0].Rows[0]["SLN_R_SCGRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString() != "")
                {
                    model.SLN_A_HQGZRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_HQGZRY"].ToString() != "")
                {
                    model.SLN_R_HQGZRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_HQGZRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString() != "")
                {
                    model.SLN_A_QTRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_QTRY"].ToString() != "")
                {
                    model.SLN_R_QTRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_QTRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_GWYDJS"].ToString() != "")
                {
                    model.SLN_GWYDJS = int.Parse(ds.Tables[0].Rows[0]["SLN_GWYDJS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JGSY_STATES"] != null)
                {
                    model.JGSY_STATES = ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY1"] != null)
                {
                    model.SLN_STANDBY1 = ds.Tables[0].Rows[0]["SLN_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY2"] != null)
                {
                    model.SLN_STANDBY2 = ds.Tables[0].Rows[0]["SLN_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY3"] != null)
                {
                    model.SLN_STANDBY3 = ds.Tables[0].Rows[0]["SLN_STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY4"] != null)
                {
                    model.SLN_STANDBY4 = ds.Tables[0].Rows[0]["SLN_STANDBY4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_CLASS"] != null)
                {
                    model.SLN_CLASS = ds.Tables[0].Rows[0]["SLN_CLASS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString() != "")
                {
                    model.SLN_A_TSGW = int.Parse(ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_TSGW"].ToString() != "")
                {
                    model.SLN_R_TSGW = int.Parse(ds.Tables[0].Rows[0]["SLN_R_TSGW"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null)
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHANGE_TYPE"] != null)
                {
                    model.CHANGE_TYPE = ds.Tables[0].Rows[0]["CHANGE_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHANGE_CONTENT"] != null)
                {
                    model.CHANGE_CONTENT = ds.Tables[0].Rows[0]["CHANGE_CONTENT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_GA_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_JCY_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_FY_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_SF_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_AQ_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_GA_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_GA_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_GA_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_JCY_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_JCY_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_JCY_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_FY_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_FY_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_FY_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_SF_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_SF_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_SF_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_AQ_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_AQ_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_AQ_SYRS"].ToString());
                }
                // The model is returned with every column of the first matching row applied.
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
            // Returns a raw DataSet and selects fewer columns than GetModel. CHANGE_TYPE,
            // CHANGE_CONTENT and the ten SLN_ZF_ columns are not in this list, so they are absent
            // from the returned table.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select JGSY_CODE,SLN_NAME,SLN_NAME2,SLN_JGGG,SLN_JGBZWH,SLN_A_NSJGZS,SLN_R_NSJGZS,SLN_BZRS_ZJ,SLN_SYRY_ZJ,SLN_BZRS,SLN_SYRY,SLN_CZBKBZRS,SLN_CZBKSYRY,SLN_JFZLBZRS,SLN_JFZLSYRY,SLN_QYGLBZRS,SLN_QYHSYRY,SLN_QEBKBZRS,SLN_QEBKSYRY,SLN_CEBTBZRS,SLN_CEBTSYRY,SLN_A_GWFL,SLN_R_GWFL,SLN_A_XZGLRY,SLN_R_XZGLRY,SLN_A_ZYJSRY,SLN_R_ZYJSRY,SLN_A_SCGRS,SLN_R_SCGRS,SLN_A_HQGZRY,SLN_R_HQGZRY,SLN_A_QTRY,SLN_R_QTRY,SLN_GWYDJS,JGSY_STATES,SLN_STANDBY1,SLN_STANDBY2,SLN_STANDBY3,SLN_STANDBY4,SLN_CLASS,SLN_A_TSGW,SLN_R_TSGW,DSH_ID,BNS_ID ");
            strSql.Append(" FROM SY_NSJG_DSH ");
            // strWhere is appended verbatim after where, so it must be a complete SQL condition,
            // such as JGSY_CODE='X01'. A blank or all-whitespace string returns every row, and a
            // null string makes Trim throw NullReferenceException.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The query result goes straight back to the caller with no mapping to models and no
            // row-count check.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
	}
}
