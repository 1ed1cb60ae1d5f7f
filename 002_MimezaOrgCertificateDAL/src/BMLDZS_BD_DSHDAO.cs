/*
 * Builds SQL text for the BMLDZS_BD_DSH table and runs it through the static DBHelperOleDb helper,
 * offering existence checks, insert, update, single and batch delete, a single-row read into the
 * BMLDZS_BD_DSH model, and a filtered list query. Every public method assembles its statement in a
 * fresh StringBuilder, so the class holds no state and calls can come in any order. String values
 * are embedded between single quotes after EscapeSql doubles any quote inside them, while integer
 * fields are concatenated as bare numbers. The write methods report success as "more than zero
 * affected rows", and the read methods hand back either a populated model (or null) or the raw
 * DataSet from the helper.
 */
using System;
using System.Data;
using Mimeza.OrgCertificate.Tools;
using System.Text;
using Mimeza.OrgCertificate.Model;


namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类BMLDZS_BD_DSHDAO
	/// </summary>
    public class BMLDZS_BD_DSHDAO
    {
        /// <summary>
        /// The constructor does nothing and the class has no fields, so any instance behaves like
        /// any other and can be created per call or shared freely.
        /// </summary>
        public BMLDZS_BD_DSHDAO()
        { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Passing null through unchanged keeps the null for the caller; when that result is
            // concatenated into the SQL text, C# treats null as nothing, so the literal ends up as
            // two adjacent quotes.
            if (value == null)
            {
                return null;
            }
            // Doubling each single quote keeps the value inside its surrounding quotes in the
            // generated literal, e.g. O'Neil becomes O''Neil and the SQL text reads 'O''Neil'.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的ID列表转为带引号的IN列表
        /// </summary>
        private static string ToQuotedInList(string idList)
        {
            // Turns a comma separated id string into a list of quoted SQL literals for an IN
            // clause, accepting entries that are bare or already wrapped in single quotes and
            // producing the same output for both forms.
            StringBuilder inList = new StringBuilder();
            // Splitting a null string throws NullReferenceException here, so DeleteList needs a
            // non-null list; an empty string splits into one empty entry and yields a single pair
            // of quotes.
            foreach (string raw in idList.Split(','))
            {
                string id = raw.Trim();
                // An entry that is already quoted, such as 'b', has its outer quotes removed and
                // any inner doubled quotes collapsed back to one, so the value is not quoted twice
                // when it is wrapped again below; the length check keeps a lone quote character
                // from being treated as a wrapped value.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                // A separator is added only between entries, so the result has no leading or
                // trailing comma; empty entries from input such as "a,,b" still produce their own
                // empty literal.
                if (inList.Length > 0)
                {
                    inList.Append(",");
                }
                // Every entry is escaped and quoted the same way, e.g. the input "a, 'b' ,c'd"
                // trims and unwraps to a, b and c'd and comes out as 'a','b','c''d'.
                inList.Append("'" + EscapeSql(id) + "'");
            }
            return inList.ToString();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // Counts rows whose DSH_ID equals the given id and hands the count query to
            // DBHelperOleDb.Exists, returning whatever that helper decides.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BMLDZS_BD_DSH");
            strSql.Append(" where DSH_ID='" + EscapeSql(DSH_ID) + "' ");
            // The id is escaped before it is placed inside the quotes, so an id containing an
            // apostrophe still forms a single literal.
            return DBHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// Checks for a row that belongs to the given unit code and whose BNS_ID refers to a
        /// business record in state '1' for that same unit code; the code value is used in both
        /// conditions.
        /// </summary>
        public bool ExistsByJgsyCode(string JGSY_CODE)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [BMLDZS_BD_DSH]");
            // The same escaped code fills both placeholders, so a row only matches when its own
            // JGSY_CODE and the business record's jgsy_code agree with the argument.
            strSql.AppendFormat(" where JGSY_CODE='{0}' and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code='{1}')", EscapeSql(JGSY_CODE), EscapeSql(JGSY_CODE));
            return DBHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 是否实体表已经存在跟单位申报相关的自评自述,用于判断该申报是否是第一次申报
        /// </summary>
        /// <param name="BD_ID"></param>
        /// <returns></returns>
        public bool ExistsByBdID(string BD_ID)
        {

            // Checks for a row with the given BD_ID whose business id also points at a state '1'
            // business record for the unit code that BMLDZS_BD holds for that BD_ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BMLDZS_BD_DSH");
            strSql.Append(" where BD_ID='" + EscapeSql(BD_ID) + "' ");
            // The inner subquery looks up the unit code through BMLDZS_BD by the same BD_ID; if no
            // BMLDZS_BD row exists, the comparison with the missing code matches nothing and the
            // count stays zero.
            strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1' AND jgsy_code=(SELECT Jgsy_code FROM BMLDZS_BD WHERE BD_ID='" + EscapeSql(BD_ID) + "'))");
            return DBHelperOleDb.Exists(strSql.ToString());
        }



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH model)
        {
            // Builds the INSERT from two parallel buffers: strSql1 collects column names and
            // strSql2 collects the matching values, each entry followed by a comma, so both lists
            // always stay the same length and in the same order.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Each property is written only when it is not null, so null properties are left out
            // of the statement entirely and the columns get whatever the table supplies when no
            // value is given.
            if (model.BD_ID != null)
            {
                strSql1.Append("BD_ID,");
                strSql2.Append("'" + EscapeSql(model.BD_ID) + "',");
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("'" + EscapeSql(model.JGSY_CODE) + "',");
            }
            if (model.ZSZJ != null)
            {
                strSql1.Append("ZSZJ,");
                // Integer fields are appended as bare numbers through string concatenation, e.g. a
                // ZSZJ of 12 adds the text 12, so no quotes or escaping are involved for these
                // columns.
                strSql2.Append("" + model.ZSZJ + ",");
            }
            if (model.LDZSXJ != null)
            {
                strSql1.Append("LDZSXJ,");
                strSql2.Append("" + model.LDZSXJ + ",");
            }
            if (model.LDZS != null)
            {
                strSql1.Append("LDZS,");
                strSql2.Append("" + model.LDZS + ",");
            }
            if (model.BMLDZZBZ != null)
            {
                strSql1.Append("BMLDZZBZ,");
                strSql2.Append("" + model.BMLDZZBZ + ",");
            }
            if (model.BMLDFZBZ != null)
            {
                strSql1.Append("BMLDFZBZ,");
                strSql2.Append("" + model.BMLDFZBZ + ",");
            }
            if (model.BMQTLDBZ != null)
            {
                strSql1.Append("BMQTLDBZ,");
                strSql2.Append("" + model.BMQTLDBZ + ",");
            }
            if (model.SZSBZ != null)
            {
                strSql1.Append("SZSBZ,");
                strSql2.Append("" + model.SZSBZ + ",");
            }
            if (model.NSLDZZBZ != null)
            {
                strSql1.Append("NSLDZZBZ,");
                strSql2.Append("" + model.NSLDZZBZ + ",");
            }
            if (model.NSLDFZBZ != null)
            {
                strSql1.Append("NSLDFZBZ,");
                strSql2.Append("" + model.NSLDFZBZ + ",");
            }
            if (model.HDLDZSZJ != null)
            {
                strSql1.Append("HDLDZSZJ,");
                strSql2.Append("" + model.HDLDZSZJ + ",");
            }
            if (model.SBJZZBZ != null)
            {
                strSql1.Append("SBJZZBZ,");
                strSql2.Append("" + model.SBJZZBZ + ",");
            }
            if (model.SBJFZBZ != null)
            {
                strSql1.Append("SBJFZBZ,");
                strSql2.Append("" + model.SBJFZBZ + ",");
            }
            if (model.TJJZZBZ != null)
            {
                strSql1.Append("TJJZZBZ,");
                strSql2.Append("" + model.TJJZZBZ + ",");
            }
            if (model.TJJFZBZ != null)
            {
                strSql1.Append("TJJFZBZ,");
                strSql2.Append("" + model.TJJFZBZ + ",");
            }
            if (model.XCJZZBZ != null)
            {
                strSql1.Append("XCJZZBZ,");
                strSql2.Append("" + model.XCJZZBZ + ",");
            }
            if (model.XCJFZBZ != null)
            {
                strSql1.Append("XCJFZBZ,");
                strSql2.Append("" + model.XCJFZBZ + ",");
            }
            if (model.XKJZZBZ != null)
            {
                strSql1.Append("XKJZZBZ,");
                strSql2.Append("" + model.XKJZZBZ + ",");
            }
            if (model.XKJFZBZ != null)
            {
                strSql1.Append("XKJFZBZ,");
                strSql2.Append("" + model.XKJFZBZ + ",");
            }
            if (model.GJZZBZ != null)
            {
                strSql1.Append("GJZZBZ,");
                strSql2.Append("" + model.GJZZBZ + ",");
            }
            if (model.LDZSGPZJ != null)
            {
                strSql1.Append("LDZSGPZJ,");
                strSql2.Append("" + model.LDZSGPZJ + ",");
            }
            if (model.BMLDZSGPS != null)
            {
                strSql1.Append("BMLDZSGPS,");
                strSql2.Append("" + model.BMLDZSGPS + ",");
            }
            if (model.NSLDZSGPS != null)
            {
                strSql1.Append("NSLDZSGPS,");
                strSql2.Append("" + model.NSLDZSGPS + ",");
            }
            if (model.FLDZS != null)
            {
                strSql1.Append("FLDZS,");
                strSql2.Append("" + model.FLDZS + ",");
            }
            if (model.FLDZSZJ != null)
            {
                strSql1.Append("FLDZSZJ,");
                strSql2.Append("" + model.FLDZSZJ + ",");
            }
            if (model.XSYBZ != null)
            {
                strSql1.Append("XSYBZ,");
                strSql2.Append("" + model.XSYBZ + ",");
            }
            if (model.FXSYBZ != null)
            {
                strSql1.Append("FXSYBZ,");
                strSql2.Append("" + model.FXSYBZ + ",");
            }
            if (model.DYYBZ != null)
            {
                strSql1.Append("DYYBZ,");
                strSql2.Append("" + model.DYYBZ + ",");
            }
            if (model.FDYYBZ != null)
            {
                strSql1.Append("FDYYBZ,");
                strSql2.Append("" + model.FDYYBZ + ",");
            }
            if (model.ZRKYBZ != null)
            {
                strSql1.Append("ZRKYBZ,");
                strSql2.Append("" + model.ZRKYBZ + ",");
            }
            if (model.FZRKYBZ != null)
            {
                strSql1.Append("FZRKYBZ,");
                strSql2.Append("" + model.FZRKYBZ + ",");
            }
            if (model.KYBZ != null)
            {
                strSql1.Append("KYBZ,");
                strSql2.Append("" + model.KYBZ + ",");
            }
            if (model.BSYBZ != null)
            {
                strSql1.Append("BSYBZ,");
                strSql2.Append("" + model.BSYBZ + ",");
            }
            if (model.BDJBZ != null)
            {
                strSql1.Append("BDJBZ,");
                strSql2.Append("" + model.BDJBZ + ",");
            }
            if (model.GJFZBZ != null)
            {
                strSql1.Append("GJFZBZ,");
                strSql2.Append("" + model.GJFZBZ + ",");
            }
            if (model.NSLDZZBZ2 != null)
            {
                strSql1.Append("NSLDZZBZ2,");
                strSql2.Append("" + model.NSLDZZBZ2 + ",");
            }
            if (model.NSLDFZBZ2 != null)
            {
                strSql1.Append("NSLDFZBZ2,");
                strSql2.Append("" + model.NSLDFZBZ2 + ",");
            }
            if (model.GJJZZBZ != null)
            {
                strSql1.Append("GJJZZBZ,");
                strSql2.Append("" + model.GJJZZBZ + ",");
            }
            if (model.GJJFZBZ != null)
            {
                strSql1.Append("GJJFZBZ,");
                strSql2.Append("" + model.GJJFZBZ + ",");
            }
            if (model.QTLDZS != null)
            {
                strSql1.Append("QTLDZS,");
                strSql2.Append("" + model.QTLDZS + ",");
            }
            if (model.WDJBZS != null)
            {
                strSql1.Append("WDJBZS,");
                strSql2.Append("" + model.WDJBZS + ",");
            }
            if (model.QTBZS != null)
            {
                strSql1.Append("QTBZS,");
                strSql2.Append("" + model.QTBZS + ",");
            }
            if (model.FLDQTBZS != null)
            {
                strSql1.Append("FLDQTBZS,");
                strSql2.Append("" + model.FLDQTBZS + ",");
            }
            // DSH_ID and BNS_ID come last in both lists; their position only matters for keeping
            // the two buffers aligned, which holds because each branch appends to both buffers.
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                strSql2.Append("'" + EscapeSql(model.DSH_ID) + "',");
            }
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append("'" + EscapeSql(model.BNS_ID) + "',");
            }
            // STANDBY1, STANDBY2, CHANGE_TYPE and CHANGE_CONTENT are never included, so an insert
            // through this method never sets them.
            strSql.Append("insert into BMLDZS_BD_DSH(");
            // Remove strips the final trailing comma from each list; if every property were null
            // the buffers would be empty, Length - 1 would be -1, and Remove would throw
            // ArgumentOutOfRangeException before any SQL runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // ExecuteSql returns an affected row count, and the insert counts as successful only
            // when that count is above zero.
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
        public bool Update(Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH model)
        {
            // Unlike Add, this writes every column on each call: a null property sets the column
            // to SQL null rather than leaving it alone, so callers must pass a fully loaded model,
            // typically one read back through GetModel, to avoid wiping fields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BMLDZS_BD_DSH set ");
            // The else branch writes a literal null, so clearing a value and omitting it are the
            // same thing for this method.
            if (model.BD_ID != null)
            {
                strSql.Append("BD_ID='" + EscapeSql(model.BD_ID) + "',");
            }
            else
            {
                strSql.Append("BD_ID= null ,");
            }
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + EscapeSql(model.JGSY_CODE) + "',");
            }
            else
            {
                strSql.Append("JGSY_CODE= null ,");
            }
            if (model.ZSZJ != null)
            {
                // As in Add, integer values are inserted as bare numbers, e.g. ZSZJ=12, while the
                // string columns are quoted and escaped.
                strSql.Append("ZSZJ=" + model.ZSZJ + ",");
            }
            else
            {
                strSql.Append("ZSZJ= null ,");
            }
            if (model.LDZSXJ != null)
            {
                strSql.Append("LDZSXJ=" + model.LDZSXJ + ",");
            }
            else
            {
                strSql.Append("LDZSXJ= null ,");
            }
            if (model.LDZS != null)
            {
                strSql.Append("LDZS=" + model.LDZS + ",");
            }
            else
            {
                strSql.Append("LDZS= null ,");
            }
            if (model.BMLDZZBZ != null)
            {
                strSql.Append("BMLDZZBZ=" + model.BMLDZZBZ + ",");
            }
            else
            {
                strSql.Append("BMLDZZBZ= null ,");
            }
            if (model.BMLDFZBZ != null)
            {
                strSql.Append("BMLDFZBZ=" + model.BMLDFZBZ + ",");
            }
            else
            {
                strSql.Append("BMLDFZBZ= null ,");
            }
            if (model.BMQTLDBZ != null)
            {
                strSql.Append("BMQTLDBZ=" + model.BMQTLDBZ + ",");
            }
            else
            {
                strSql.Append("BMQTLDBZ= null ,");
            }
            if (model.SZSBZ != null)
            {
                strSql.Append("SZSBZ=" + model.SZSBZ + ",");
            }
            else
            {
                strSql.Append("SZSBZ= null ,");
            }
            if (model.NSLDZZBZ != null)
            {
                strSql.Append("NSLDZZBZ=" + model.NSLDZZBZ + ",");
            }
            else
            {
                strSql.Append("NSLDZZBZ= null ,");
            }
            if (model.NSLDFZBZ != null)
            {
                strSql.Append("NSLDFZBZ=" + model.NSLDFZBZ + ",");
            }
            else
            {
                strSql.Append("NSLDFZBZ= null ,");
            }
            if (model.HDLDZSZJ != null)
            {
                strSql.Append("HDLDZSZJ=" + model.HDLDZSZJ + ",");
            }
            else
            {
                strSql.Append("HDLDZSZJ= null ,");
            }
            if (model.SBJZZBZ != null)
            {
                strSql.Append("SBJZZBZ=" + model.SBJZZBZ + ",");
            }
            else
            {
                strSql.Append("SBJZZBZ= null ,");
            }
            if (model.SBJFZBZ != null)
            {
                strSql.Append("SBJFZBZ=" + model.SBJFZBZ + ",");
            }
            else
            {
                strSql.Append("SBJFZBZ= null ,");
            }
            if (model.TJJZZBZ != null)
            {
                strSql.Append("TJJZZBZ=" + model.TJJZZBZ + ",");
            }
            else
            {
                strSql.Append("TJJZZBZ= null ,");
            }
            if (model.TJJFZBZ != null)
            {
                strSql.Append("TJJFZBZ=" + model.TJJFZBZ + ",");
            }
            else
            {
                strSql.Append("TJJFZBZ= null ,");
            }
            if (model.XCJZZBZ != null)
            {
                strSql.Append("XCJZZBZ=" + model.XCJZZBZ + ",");
            }
            else
            {
                strSql.Append("XCJZZBZ= null ,");
            }
            if (model.XCJFZBZ != null)
            {
                strSql.Append("XCJFZBZ=" + model.XCJFZBZ + ",");
            }
            else
            {
                strSql.Append("XCJFZBZ= null ,");
            }
            if (model.XKJZZBZ != null)
            {
                strSql.Append("XKJZZBZ=" + model.XKJZZBZ + ",");
            }
            else
            {
                strSql.Append("XKJZZBZ= null ,");
            }
            if (model.XKJFZBZ != null)
            {
                strSql.Append("XKJFZBZ=" + model.XKJFZBZ + ",");
            }
            else
            {
                strSql.Append("XKJFZBZ= null ,");
            }
            if (model.GJZZBZ != null)
            {
                strSql.Append("GJZZBZ=" + model.GJZZBZ + ",");
            }
            else
            {
                strSql.Append("GJZZBZ= null ,");
            }
            if (model.LDZSGPZJ != null)
            {
                strSql.Append("LDZSGPZJ=" + model.LDZSGPZJ + ",");
            }
            else
            {
                strSql.Append("LDZSGPZJ= null ,");
            }
            if (model.BMLDZSGPS != null)
            {
                strSql.Append("BMLDZSGPS=" + model.BMLDZSGPS + ",");
            }
            else
            {
                strSql.Append("BMLDZSGPS= null ,");
            }
            if (model.NSLDZSGPS != null)
            {
                strSql.Append("NSLDZSGPS=" + model.NSLDZSGPS + ",");
            }
            else
            {
                strSql.Append("NSLDZSGPS= null ,");
            }
            if (model.FLDZS != null)
            {
                strSql.Append("FLDZS=" + model.FLDZS + ",");
            }
            else
            {
                strSql.Append("FLDZS= null ,");
            }
            if (model.FLDZSZJ != null)
            {
                strSql.Append("FLDZSZJ=" + model.FLDZSZJ + ",");
            }
            else
            {
                strSql.Append("FLDZSZJ= null ,");
            }
            if (model.XSYBZ != null)
            {
                strSql.Append("XSYBZ=" + model.XSYBZ + ",");
            }
            else
            {
                strSql.Append("XSYBZ= null ,");
            }
            if (model.FXSYBZ != null)
            {
                strSql.Append("FXSYBZ=" + model.FXSYBZ + ",");
            }
            else
            {
                strSql.Append("FXSYBZ= null ,");
            }
            if (model.DYYBZ != null)
            {
                strSql.Append("DYYBZ=" + model.DYYBZ + ",");
            }
            else
            {
                strSql.Append("DYYBZ= null ,");
            }
            if (model.FDYYBZ != null)
            {
                strSql.Append("FDYYBZ=" + model.FDYYBZ + ",");
            }
            else
            {
                strSql.Append("FDYYBZ= null ,");
            }
            if (model.ZRKYBZ != null)
            {
                strSql.Append("ZRKYBZ=" + model.ZRKYBZ + ",");
            }
            else
            {
                strSql.Append("ZRKYBZ= null ,");
            }
            if (model.FZRKYBZ != null)
            {
                strSql.Append("FZRKYBZ=" + model.FZRKYBZ + ",");
            }
            else
            {
                strSql.Append("FZRKYBZ= null ,");
            }
            if (model.KYBZ != null)
            {
                strSql.Append("KYBZ=" + model.KYBZ + ",");
            }
            else
            {
                strSql.Append("KYBZ= null ,");
            }
            if (model.BSYBZ != null)
            {
                strSql.Append("BSYBZ=" + model.BSYBZ + ",");
            }
            else
            {
                strSql.Append("BSYBZ= null ,");
            }
            if (model.BDJBZ != null)
            {
                strSql.Append("BDJBZ=" + model.BDJBZ + ",");
            }
            else
            {
                strSql.Append("BDJBZ= null ,");
            }
            if (model.GJFZBZ != null)
            {
                strSql.Append("GJFZBZ=" + model.GJFZBZ + ",");
            }
            else
            {
                strSql.Append("GJFZBZ= null ,");
            }
            if (model.NSLDZZBZ2 != null)
            {
                strSql.Append("NSLDZZBZ2=" + model.NSLDZZBZ2 + ",");
            }
            else
            {
                strSql.Append("NSLDZZBZ2= null ,");
            }
            if (model.NSLDFZBZ2 != null)
            {
                strSql.Append("NSLDFZBZ2=" + model.NSLDFZBZ2 + ",");
            }
            else
            {
                strSql.Append("NSLDFZBZ2= null ,");
            }
            if (model.GJJZZBZ != null)
            {
                strSql.Append("GJJZZBZ=" + model.GJJZZBZ + ",");
            }
            else
            {
                strSql.Append("GJJZZBZ= null ,");
            }
            if (model.GJJFZBZ != null)
            {
                strSql.Append("GJJFZBZ=" + model.GJJFZBZ + ",");
            }
            else
            {
                strSql.Append("GJJFZBZ= null ,");
            }
            if (model.QTLDZS != null)
            {
                strSql.Append("QTLDZS=" + model.QTLDZS + ",");
            }
            else
            {
                strSql.Append("QTLDZS= null ,");
            }
            if (model.WDJBZS != null)
            {
                strSql.Append("WDJBZS=" + model.WDJBZS + ",");
            }
            else
            {
                strSql.Append("WDJBZS= null ,");
            }
            if (model.QTBZS != null)
            {
                strSql.Append("QTBZS=" + model.QTBZS + ",");
            }
            else
            {
                strSql.Append("QTBZS= null ,");
            }
            if (model.FLDQTBZS != null)
            {
                strSql.Append("FLDQTBZS=" + model.FLDQTBZS + ",");
            }
            else
            {
                strSql.Append("FLDQTBZS= null ,");
            }
            // BNS_ID is always the last assignment, and both of its branches end with a comma,
            // which the LastIndexOf step below relies on.
            if (model.BNS_ID != null)
            {
                strSql.Append("BNS_ID='" + EscapeSql(model.BNS_ID) + "',");
            }
            else
            {
                strSql.Append("BNS_ID= null ,");
            }
            // Because the final BNS_ID assignment always ends in a comma, the last comma in the
            // text is that trailing separator, even when an escaped string value earlier in the
            // statement contains commas.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // DSH_ID is only used to pick the row and is never part of the SET list, so the key
            // itself cannot be changed through Update; zero matching rows makes the method return
            // false.
            strSql.Append(" where DSH_ID='" + EscapeSql(model.DSH_ID) + "' ");
            // True means at least one row was updated; a DSH_ID that matches nothing gives zero
            // rows and false, without raising an error here.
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DSH_ID)
        {

            // Deletes rows whose DSH_ID equals the given id and reports true when the delete
            // removed at least one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BMLDZS_BD_DSH ");
            strSql.Append(" where DSH_ID='" + EscapeSql(DSH_ID) + "' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            // An id that matches nothing yields zero affected rows and false, so callers can tell
            // an absent record from a completed delete.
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
        public bool DeleteList(string DSH_IDlist)
        {
            // Deletes all rows whose DSH_ID appears in the comma separated list, accepting ids
            // with or without surrounding single quotes through ToQuotedInList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BMLDZS_BD_DSH ");
            // The IN clause always contains at least one literal because ToQuotedInList yields one
            // entry per split piece, so the statement is never an empty IN ().
            strSql.Append(" where DSH_ID in (" + ToQuotedInList(DSH_IDlist) + ")  ");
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
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH GetModel(string BD_ID)
        {

            // Despite the DSH_ID key used elsewhere, this looks the record up by BD_ID and fills a
            // new model from the first returned row; it returns null when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BD_ID,JGSY_CODE,ZSZJ,LDZSXJ,LDZS,BMLDZZBZ,BMLDFZBZ,BMQTLDBZ,SZSBZ,NSLDZZBZ,NSLDFZBZ,HDLDZSZJ,SBJZZBZ,SBJFZBZ,TJJZZBZ,TJJFZBZ,XCJZZBZ,XCJFZBZ,XKJZZBZ,XKJFZBZ,GJZZBZ,LDZSGPZJ,BMLDZSGPS,NSLDZSGPS,FLDZS,FLDZSZJ,XSYBZ,FXSYBZ,DYYBZ,FDYYBZ,ZRKYBZ,FZRKYBZ,KYBZ,BSYBZ,BDJBZ,STANDBY1,STANDBY2,GJFZBZ,NSLDZZBZ2,NSLDFZBZ2,GJJZZBZ,GJJFZBZ,QTLDZS,WDJBZS,QTBZS,FLDQTBZS,DSH_ID,BNS_ID ");
            strSql.Append(" from BMLDZS_BD_DSH ");
            // If several rows share the BD_ID, the query returns them all but only Rows[0] is read
            // below, so which row is chosen depends on the order the database returns.
            strSql.Append(" where BD_ID='" + EscapeSql(BD_ID) + "' ");
            Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH model = new Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH();
            // The code reads Tables[0] directly, so it relies on DBHelperOleDb.Query returning a
            // DataSet with at least one table.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DataRow indexer gives DBNull.Value, not null, for a database NULL, so this
                // check always passes; DBNull.ToString() returns an empty string, so a NULL column
                // arrives as "" rather than null in the string properties.
                if (ds.Tables[0].Rows[0]["BD_ID"] != null)
                {
                    model.BD_ID = ds.Tables[0].Rows[0]["BD_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                // Integer columns are tested through their text: a database NULL becomes "" and is
                // skipped, leaving the property at its default, while any other value is parsed.
                if (ds.Tables[0].Rows[0]["ZSZJ"].ToString() != "")
                {
                    // int.Parse needs the column text to be a plain integer such as 12; text such
                    // as 12.5 would throw FormatException and abort the whole read.
                    model.ZSZJ = int.Parse(ds.Tables[0].Rows[0]["ZSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDZSXJ"].ToString() != "")
                {
                    model.LDZSXJ = int.Parse(ds.Tables[0].Rows[0]["LDZSXJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDZS"].ToString() != "")
                {
                    model.LDZS = int.Parse(ds.Tables[0].Rows[0]["LDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString() != "")
                {
                    model.BMLDZZBZ = int.Parse(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString() != "")
                {
                    model.BMLDFZBZ = int.Parse(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString() != "")
                {
                    model.BMQTLDBZ = int.Parse(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SZSBZ"].ToString() != "")
                {
                    model.SZSBZ = int.Parse(ds.Tables[0].Rows[0]["SZSBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString() != "")
                {
                    model.NSLDZZBZ = int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString() != "")
                {
                    model.NSLDFZBZ = int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString() != "")
                {
                    model.HDLDZSZJ = int.Parse(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SBJZZBZ"].ToString() != "")
                {
                    model.SBJZZBZ = int.Parse(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SBJFZBZ"].ToString() != "")
                {
                    model.SBJFZBZ = int.Parse(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TJJZZBZ"].ToString() != "")
                {
                    model.TJJZZBZ = int.Parse(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TJJFZBZ"].ToString() != "")
                {
                    model.TJJFZBZ = int.Parse(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XCJZZBZ"].ToString() != "")
                {
                    model.XCJZZBZ = int.Parse(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XCJFZBZ"].ToString() != "")
                {
                    model.XCJFZBZ = int.Parse(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XKJZZBZ"].ToString() != "")
                {
                    model.XKJZZBZ = int.Parse(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XKJFZBZ"].ToString() != "")
                {
                    model.XKJFZBZ = int.Parse(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJZZBZ"].ToString() != "")
                {
                    model.GJZZBZ = int.Parse(ds.Tables[0].Rows[0]["GJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString() != "")
                {
                    model.LDZSGPZJ = int.Parse(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString() != "")
                {
                    model.BMLDZSGPS = int.Parse(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString() != "")
                {
                    model.NSLDZSGPS = int.Parse(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDZS"].ToString() != "")
                {
                    model.FLDZS = int.Parse(ds.Tables[0].Rows[0]["FLDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDZSZJ"].ToString() != "")
                {
                    model.FLDZSZJ = int.Parse(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XSYBZ"].ToString() != "")
                {
                    model.XSYBZ = int.Parse(ds.Tables[0].Rows[0]["XSYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FXSYBZ"].ToString() != "")
                {
                    model.FXSYBZ = int.Parse(ds.Tables[0].Rows[0]["FXSYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DYYBZ"].ToString() != "")
                {
                    model.DYYBZ = int.Parse(ds.Tables[0].Rows[0]["DYYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FDYYBZ"].ToString() != "")
                {
                    model.FDYYBZ = int.Parse(ds.Tables[0].Rows[0]["FDYYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZRKYBZ"].ToString() != "")
                {
                    model.ZRKYBZ = int.Parse(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FZRKYBZ"].ToString() != "")
                {
                    model.FZRKYBZ = int.Parse(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["KYBZ"].ToString() != "")
                {
                    model.KYBZ = int.Parse(ds.Tables[0].Rows[0]["KYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BSYBZ"].ToString() != "")
                {
                    model.BSYBZ = int.Parse(ds.Tables[0].Rows[0]["BSYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BDJBZ"].ToString() != "")
                {
                    model.BDJBZ = int.Parse(ds.Tables[0].Rows[0]["BDJBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJFZBZ"].ToString() != "")
                {
                    model.GJFZBZ = int.Parse(ds.Tables[0].Rows[0]["GJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString() != "")
                {
                    model.NSLDZZBZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString() != "")
                {
                    model.NSLDFZBZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJJZZBZ"].ToString() != "")
                {
                    model.GJJZZBZ = int.Parse(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJJFZBZ"].ToString() != "")
                {
                    model.GJJFZBZ = int.Parse(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTLDZS"].ToString() != "")
                {
                    model.QTLDZS = int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WDJBZS"].ToString() != "")
                {
                    model.WDJBZS = int.Parse(ds.Tables[0].Rows[0]["WDJBZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTBZS"].ToString() != "")
                {
                    model.QTBZS = int.Parse(ds.Tables[0].Rows[0]["QTBZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDQTBZS"].ToString() != "")
                {
                    model.FLDQTBZS = int.Parse(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString());
                }
                // DSH_ID and BNS_ID are string columns and follow the same DBNull rule as BD_ID,
                // ending up as "" when the column is NULL.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null)
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                // STANDBY1 and STANDBY2 are selected but never copied into the model, so they are
                // lost on a round trip through GetModel and Update.
                return model;
            }
            else
            {
                // Returning null instead of an empty model lets callers tell a missing record
                // apart from one whose fields are all empty.
                return null;
            }
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns the raw DataSet from the helper, selecting the same columns as GetModel plus
            // CHANGE_TYPE and CHANGE_CONTENT, which the model mapping in this class does not use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BD_ID,JGSY_CODE,ZSZJ,LDZSXJ,LDZS,BMLDZZBZ,BMLDFZBZ,BMQTLDBZ,SZSBZ,NSLDZZBZ,NSLDFZBZ,HDLDZSZJ,SBJZZBZ,SBJFZBZ,TJJZZBZ,TJJFZBZ,XCJZZBZ,XCJFZBZ,XKJZZBZ,XKJFZBZ,GJZZBZ,LDZSGPZJ,BMLDZSGPS,NSLDZSGPS,FLDZS,FLDZSZJ,XSYBZ,FXSYBZ,DYYBZ,FDYYBZ,ZRKYBZ,FZRKYBZ,KYBZ,BSYBZ,BDJBZ,STANDBY1,STANDBY2,GJFZBZ,NSLDZZBZ2,NSLDFZBZ2,GJJZZBZ,GJJFZBZ,QTLDZS,WDJBZS,QTBZS,FLDQTBZS,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT ");
            strSql.Append(" FROM BMLDZS_BD_DSH ");
            // Trim on a null strWhere throws NullReferenceException, so callers pass an empty
            // string when they want every row; whitespace-only input also counts as empty and adds
            // no filter.
            if (strWhere.Trim() != "")
            {
                // The condition text is appended exactly as given, with no escaping, so the caller
                // is responsible for its quoting, e.g. passing JGSY_CODE='A1' yields where
                // JGSY_CODE='A1'.
                strSql.Append(" where " + strWhere);
            }
            // All matching rows are returned in a single DataSet, with no paging or ordering
            // applied here.
            return DBHelperOleDb.Query(strSql.ToString());
        }
    }
}
