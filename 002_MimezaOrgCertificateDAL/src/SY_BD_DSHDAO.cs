/*
 * Builds SQL text for the SY_BD_DSH table by string concatenation and hands it to DBHelperOleDb to
 * run, covering an existence count, insert, update, a two-table delete keyed by BD_ID and BNS_ID,
 * a list delete by DSH_ID, a single-row load by BD_ID, and a filtered list query. Text values are
 * embedded between single quotes after Quote doubles any quote inside them, while numeric and date
 * values are appended as the text their ToString gives. QuoteList takes a comma-separated ID
 * string apart and rebuilds it as a list of quoted literals for an IN clause. No fields are kept,
 * so each call builds its own SQL and returns either the helper's result or a bool derived from an
 * affected-row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using System.Collections;


namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// Holds no instance state, so any instance behaves the same as any other and the empty
    /// constructor sets nothing up.
    /// </summary>
    public class SY_BD_DSHDAO
    {
        public SY_BD_DSHDAO()
        {}
        #region  BasicMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Quote(string value)
        {
            // A null value comes back unchanged instead of throwing, so callers can pass optional
            // IDs straight through.
            if (value == null)
            {
                return value;
            }
            // Doubling each quote keeps the value inside its enclosing quotes when the SQL is
            // parsed, e.g. O'Neil becomes O''Neil and is read back as O'Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的ID列表重新组织为转义后的字符串常量列表
        /// </summary>
        private static string QuoteList(string list)
        {
            // Null is handed back as is; a non-null empty string never enters the loop and also
            // yields an empty result.
            if (list == null)
            {
                return list;
            }
            // Collects the rebuilt items, each wrapped in quotes and separated by commas.
            StringBuilder result = new StringBuilder();
            int i = 0;
            // Each pass consumes exactly one item plus the comma after it, so i always sits at the
            // start of an item or past the end. Example: " 1, 'a''b' ,c" becomes '1','a''b','c'.
            while (i < list.Length)
            {
                // Leading blanks are skipped so that both quoted and unquoted items are recognised
                // after a space following the comma.
                while (i < list.Length && char.IsWhiteSpace(list[i]))
                {
                    i++;
                }
                // Holds the item's raw text with no surrounding quotes; the quotes are added again
                // when it is appended to the result.
                StringBuilder item = new StringBuilder();
                // An item that opens with a quote is read as a quoted literal, so a comma inside
                // the quotes stays part of the value instead of splitting it.
                if (i < list.Length && list[i] == '\'')
                {
                    i++;
                    while (i < list.Length)
                    {
                        // Inside a quoted item, two quotes in a row stand for one literal quote
                        // and a single quote ends the item. In 'a''b' the pair at positions 6–7
                        // appends one quote and the quote at 9 closes it.
                        if (list[i] == '\'')
                        {
                            if (i + 1 < list.Length && list[i + 1] == '\'')
                            {
                                item.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            // If no closing quote is found, the loop runs to the end of the string
                            // and everything read so far becomes the item.
                            break;
                        }
                        item.Append(list[i]);
                        i++;
                    }
                    // Anything between the closing quote and the next comma, such as trailing
                    // blanks, is discarded, leaving i on the comma or at the end.
                    while (i < list.Length && list[i] != ',')
                    {
                        i++;
                    }
                }
                else
                {
                    // An unquoted item runs to the next comma, or to the end of the string when
                    // there is none, and is trimmed. Two commas in a row therefore produce an
                    // empty item, written as ''.
                    int end = list.IndexOf(',', i);
                    if (end < 0)
                    {
                        end = list.Length;
                    }
                    item.Append(list.Substring(i, end - i).Trim());
                    i = end;
                }
                // The separator is written before every item except the first, so the result never
                // starts or ends with a comma.
                if (result.Length > 0)
                {
                    result.Append(",");
                }
                // The unescaped item text goes back through Quote, so a quote that was written
                // doubled in the input is doubled again in the output.
                result.Append("'" + Quote(item.ToString()) + "'");
                // Steps over the comma that ended the item. When i is already at the end it moves
                // one past and the loop stops, so a trailing comma adds no empty item.
                i++;
            }
            return result.ToString();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // The DSH_ID value is escaped and compared as a string literal. How the count is
            // turned into the bool is left to DBHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from SY_BD_DSH");
            strSql.Append(" where DSH_ID='" + Quote(DSH_ID) + "' ");
            return DBHelperOleDb.Exists(strSql.ToString());
        }



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.SY_BD_DSH model)
        {
            // The column list and the value list are built in lockstep. Every non-null property
            // adds its column name to strSql1 and its value to strSql2, each with a trailing
            // comma, so the two lists stay the same length and order. Columns whose property is
            // null are left out of the statement entirely, and the table fills them in.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            int result;
            if (model.BD_ID != null)
            {
                strSql1.Append("BD_ID,");
                // Text columns are quoted and passed through Quote. Numeric columns such as XH are
                // appended as their plain ToString text with no quotes, e.g. 5 becomes 5,.
                strSql2.Append("'" + Quote(model.BD_ID) + "',");
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("'" + Quote(model.JGSY_CODE) + "',");
            }
            if (model.XH != null)
            {
                strSql1.Append("XH,");
                strSql2.Append("" + model.XH + ",");
            }
            if (model.MC != null)
            {
                strSql1.Append("MC,");
                strSql2.Append("'" + Quote(model.MC) + "',");
            }
            if (model.TOPICWORDS != null)
            {
                strSql1.Append("TOPICWORDS,");
                strSql2.Append("'" + Quote(model.TOPICWORDS) + "',");
            }
            if (model.JGGG != null)
            {
                strSql1.Append("JGGG,");
                strSql2.Append("'" + Quote(model.JGGG) + "',");
            }
            if (model.BZRS_ZJ != null)
            {
                strSql1.Append("BZRS_ZJ,");
                strSql2.Append("" + model.BZRS_ZJ + ",");
            }
            if (model.BZRS != null)
            {
                strSql1.Append("BZRS,");
                strSql2.Append("" + model.BZRS + ",");
            }
            if (model.CZBKBZRS != null)
            {
                strSql1.Append("CZBKBZRS,");
                strSql2.Append("" + model.CZBKBZRS + ",");
            }
            if (model.JFZLBZRS != null)
            {
                strSql1.Append("JFZLBZRS,");
                strSql2.Append("" + model.JFZLBZRS + ",");
            }
            if (model.QYHGLBZRS != null)
            {
                strSql1.Append("QYHGLBZRS,");
                strSql2.Append("" + model.QYHGLBZRS + ",");
            }
            if (model.QEBKBZRS != null)
            {
                strSql1.Append("QEBKBZRS,");
                strSql2.Append("" + model.QEBKBZRS + ",");
            }
            if (model.CEBTBZRS != null)
            {
                strSql1.Append("CEBTBZRS,");
                strSql2.Append("" + model.CEBTBZRS + ",");
            }
            if (model.JGBZWH != null)
            {
                strSql1.Append("JGBZWH,");
                strSql2.Append("'" + Quote(model.JGBZWH) + "',");
            }
            if (model.SHIJIAN != null)
            {
                strSql1.Append("SHIJIAN,");
                // SHIJIAN is wrapped in # delimiters as a date literal, using the DateTime's
                // ToString text in the current culture.
                strSql2.Append("#" + model.SHIJIAN + "#,");
            }
            if (model.BEIZHU != null)
            {
                strSql1.Append("BEIZHU,");
                strSql2.Append("'" + Quote(model.BEIZHU) + "',");
            }
            if (model.S_A_GWFL != null)
            {
                strSql1.Append("S_A_GWFL,");
                strSql2.Append("" + model.S_A_GWFL + ",");
            }
            if (model.S_A_XZGLRY != null)
            {
                strSql1.Append("S_A_XZGLRY,");
                strSql2.Append("" + model.S_A_XZGLRY + ",");
            }
            if (model.S_A_ZYJSRY != null)
            {
                strSql1.Append("S_A_ZYJSRY,");
                strSql2.Append("" + model.S_A_ZYJSRY + ",");
            }
            if (model.S_A_SCGRS != null)
            {
                strSql1.Append("S_A_SCGRS,");
                strSql2.Append("" + model.S_A_SCGRS + ",");
            }
            if (model.S_A_HQGZRY != null)
            {
                strSql1.Append("S_A_HQGZRY,");
                strSql2.Append("" + model.S_A_HQGZRY + ",");
            }
            if (model.S_A_QTRY != null)
            {
                strSql1.Append("S_A_QTRY,");
                strSql2.Append("" + model.S_A_QTRY + ",");
            }
            if (model.NSJGS != null)
            {
                strSql1.Append("NSJGS,");
                strSql2.Append("" + model.NSJGS + ",");
            }
            if (model.BMLDZS != null)
            {
                strSql1.Append("BMLDZS,");
                strSql2.Append("" + model.BMLDZS + ",");
            }
            if (model.NSJGLDZS != null)
            {
                strSql1.Append("NSJGLDZS,");
                strSql2.Append("" + model.NSJGLDZS + ",");
            }
            if (model.YPBZRS != null)
            {
                strSql1.Append("YPBZRS,");
                strSql2.Append("" + model.YPBZRS + ",");
            }
            if (model.PCDFBZRS != null)
            {
                strSql1.Append("PCDFBZRS,");
                strSql2.Append("" + model.PCDFBZRS + ",");
            }
            if (model.PZJJBZRS != null)
            {
                strSql1.Append("PZJJBZRS,");
                strSql2.Append("" + model.PZJJBZRS + ",");
            }
            if (model.LTJJBZRS != null)
            {
                strSql1.Append("LTJJBZRS,");
                strSql2.Append("" + model.LTJJBZRS + ",");
            }
            if (model.XGRY != null)
            {
                strSql1.Append("XGRY,");
                strSql2.Append("'" + Quote(model.XGRY) + "',");
            }
            if (model.XGSJ != null)
            {
                strSql1.Append("XGSJ,");
                // XGSJ is written between single quotes using its ToString text and does not pass
                // through Quote.
                strSql2.Append("'" + model.XGSJ + "',");
            }
            if (model.ZHAIYAO != null)
            {
                strSql1.Append("ZHAIYAO,");
                strSql2.Append("'" + Quote(model.ZHAIYAO) + "',");
            }
            if (model.STANDBY1 != null)
            {
                strSql1.Append("STANDBY1,");
                strSql2.Append("" + model.STANDBY1 + ",");
            }
            if (model.STANDBY2 != null)
            {
                strSql1.Append("STANDBY2,");
                strSql2.Append("" + model.STANDBY2 + ",");
            }
            if (model.QTGZJGS != null)
            {
                strSql1.Append("QTGZJGS,");
                strSql2.Append("" + model.QTGZJGS + ",");
            }
            if (model.S_A_TSGW != null)
            {
                strSql1.Append("S_A_TSGW,");
                strSql2.Append("" + model.S_A_TSGW + ",");
            }
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                // DSH_ID is inserted like any other column, so the caller must fill it in the
                // model beforehand for later calls to Exists, Update or DeleteList to find the
                // row.
                strSql2.Append("'" + Quote(model.DSH_ID) + "',");
            }
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append("'" + Quote(model.BNS_ID) + "',");
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql1.Append("CHANGE_TYPE,");
                strSql2.Append("'" + Quote(model.CHANGE_TYPE) + "',");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql1.Append("CHANGE_CONTENT,");
                strSql2.Append("'" + Quote(model.CHANGE_CONTENT) + "',");
            }
            if (model.ZF_GA_BZ != null)
            {
                strSql1.Append("ZF_GA_BZ,");
                strSql2.Append("" + model.ZF_GA_BZ + ",");
            }
            if (model.ZF_JCY_BZ != null)
            {
                strSql1.Append("ZF_JCY_BZ,");
                strSql2.Append("" + model.ZF_JCY_BZ + ",");
            }
            if (model.ZF_FY_BZ != null)
            {
                strSql1.Append("ZF_FY_BZ,");
                strSql2.Append("" + model.ZF_FY_BZ + ",");
            }
            if (model.ZF_SF_BZ != null)
            {
                strSql1.Append("ZF_SF_BZ,");
                strSql2.Append("" + model.ZF_SF_BZ + ",");
            }
            if (model.ZF_AQ_BZ != null)
            {
                strSql1.Append("ZF_AQ_BZ,");
                strSql2.Append("" + model.ZF_AQ_BZ + ",");
            }
            strSql.Append("insert into SY_BD_DSH(");
            // Remove drops the final trailing comma from each list. At least one property must be
            // non-null: with none, Length - 1 is -1 and Remove throws ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Success means the helper reported at least one affected row; a count of zero or less
            // yields false.
            result = DBHelperOleDb.ExecuteSql(strSql.ToString());
            if (result > 0)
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
        public bool Update(Mimeza.OrgCertificate.Model.SY_BD_DSH model)
        {
            // Unlike Add, this writes nearly every column each time. A null property sets its
            // column to null, so the row is overwritten from the whole model rather than merged.
            // The model should therefore be loaded in full before it is changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update SY_BD_DSH set ");
            // BD_ID is the one column left untouched when its property is null, since it has no
            // else branch. DSH_ID never appears in the set list because it is the key in the where
            // clause.
            if (model.BD_ID != null)
            {
                strSql.Append("BD_ID='" + Quote(model.BD_ID) + "',");
            }
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + Quote(model.JGSY_CODE) + "',");
            }
            else
            {
                // Writing null here clears a value that was stored before, which is how a cleared
                // model field reaches the database.
                strSql.Append("JGSY_CODE= null ,");
            }
            if (model.XH != null)
            {
                strSql.Append("XH=" + model.XH + ",");
            }
            else
            {
                strSql.Append("XH= null ,");
            }
            if (model.MC != null)
            {
                strSql.Append("MC='" + Quote(model.MC) + "',");
            }
            else
            {
                strSql.Append("MC= null ,");
            }
            if (model.TOPICWORDS != null)
            {
                strSql.Append("TOPICWORDS='" + Quote(model.TOPICWORDS) + "',");
            }
            else
            {
                strSql.Append("TOPICWORDS= null ,");
            }
            if (model.JGGG != null)
            {
                strSql.Append("JGGG='" + Quote(model.JGGG) + "',");
            }
            else
            {
                strSql.Append("JGGG= null ,");
            }
            if (model.BZRS_ZJ != null)
            {
                strSql.Append("BZRS_ZJ=" + model.BZRS_ZJ + ",");
            }
            else
            {
                strSql.Append("BZRS_ZJ= null ,");
            }
            if (model.BZRS != null)
            {
                strSql.Append("BZRS=" + model.BZRS + ",");
            }
            else
            {
                strSql.Append("BZRS= null ,");
            }
            if (model.CZBKBZRS != null)
            {
                strSql.Append("CZBKBZRS=" + model.CZBKBZRS + ",");
            }
            else
            {
                strSql.Append("CZBKBZRS= null ,");
            }
            if (model.JFZLBZRS != null)
            {
                strSql.Append("JFZLBZRS=" + model.JFZLBZRS + ",");
            }
            else
            {
                strSql.Append("JFZLBZRS= null ,");
            }
            if (model.QYHGLBZRS != null)
            {
                strSql.Append("QYHGLBZRS=" + model.QYHGLBZRS + ",");
            }
            else
            {
                strSql.Append("QYHGLBZRS= null ,");
            }
            if (model.QEBKBZRS != null)
            {
                strSql.Append("QEBKBZRS=" + model.QEBKBZRS + ",");
            }
            else
            {
                strSql.Append("QEBKBZRS= null ,");
            }
            if (model.CEBTBZRS != null)
            {
                strSql.Append("CEBTBZRS=" + model.CEBTBZRS + ",");
            }
            else
            {
                strSql.Append("CEBTBZRS= null ,");
            }
            if (model.JGBZWH != null)
            {
                strSql.Append("JGBZWH='" + Quote(model.JGBZWH) + "',");
            }
            else
            {
                strSql.Append("JGBZWH= null ,");
            }
            // SHIJIAN is written between single quotes here, with its ToString text, whereas Add
            // uses # delimiters.
            if (model.SHIJIAN != null)
            {
                strSql.Append("SHIJIAN='" + model.SHIJIAN + "',");
            }
            else
            {
                strSql.Append("SHIJIAN= null ,");
            }
            if (model.BEIZHU != null)
            {
                strSql.Append("BEIZHU='" + Quote(model.BEIZHU) + "',");
            }
            else
            {
                strSql.Append("BEIZHU= null ,");
            }
            if (model.S_A_GWFL != null)
            {
                strSql.Append("S_A_GWFL=" + model.S_A_GWFL + ",");
            }
            else
            {
                strSql.Append("S_A_GWFL= null ,");
            }
            if (model.S_A_XZGLRY != null)
            {
                strSql.Append("S_A_XZGLRY=" + model.S_A_XZGLRY + ",");
            }
            else
            {
                strSql.Append("S_A_XZGLRY= null ,");
            }
            if (model.S_A_ZYJSRY != null)
            {
                strSql.Append("S_A_ZYJSRY=" + model.S_A_ZYJSRY + ",");
            }
            else
            {
                strSql.Append("S_A_ZYJSRY= null ,");
            }
            if (model.S_A_SCGRS != null)
            {
                strSql.Append("S_A_SCGRS=" + model.S_A_SCGRS + ",");
            }
            else
            {
                strSql.Append("S_A_SCGRS= null ,");
            }
            if (model.S_A_HQGZRY != null)
            {
                strSql.Append("S_A_HQGZRY=" + model.S_A_HQGZRY + ",");
            }
            else
            {
                strSql.Append("S_A_HQGZRY= null ,");
            }
            if (model.S_A_QTRY != null)
            {
                strSql.Append("S_A_QTRY=" + model.S_A_QTRY + ",");
            }
            else
            {
                strSql.Append("S_A_QTRY= null ,");
            }
            if (model.NSJGS != null)
            {
                strSql.Append("NSJGS=" + model.NSJGS + ",");
            }
            else
            {
                strSql.Append("NSJGS= null ,");
            }
            if (model.BMLDZS != null)
            {
                strSql.Append("BMLDZS=" + model.BMLDZS + ",");
            }
            else
            {
                strSql.Append("BMLDZS= null ,");
            }
            if (model.NSJGLDZS != null)
            {
                strSql.Append("NSJGLDZS=" + model.NSJGLDZS + ",");
            }
            else
            {
                strSql.Append("NSJGLDZS= null ,");
            }
            if (model.YPBZRS != null)
            {
                strSql.Append("YPBZRS=" + model.YPBZRS + ",");
            }
            else
            {
                strSql.Append("YPBZRS= null ,");
            }
            if (model.PCDFBZRS != null)
            {
                strSql.Append("PCDFBZRS=" + model.PCDFBZRS + ",");
            }
            else
            {
                strSql.Append("PCDFBZRS= null ,");
            }
            if (model.PZJJBZRS != null)
            {
                strSql.Append("PZJJBZRS=" + model.PZJJBZRS + ",");
            }
            else
            {
                strSql.Append("PZJJBZRS= null ,");
            }
            if (model.LTJJBZRS != null)
            {
                strSql.Append("LTJJBZRS=" + model.LTJJBZRS + ",");
            }
            else
            {
                strSql.Append("LTJJBZRS= null ,");
            }
            if (model.XGRY != null)
            {
                strSql.Append("XGRY='" + Quote(model.XGRY) + "',");
            }
            else
            {
                strSql.Append("XGRY= null ,");
            }
            if (model.XGSJ != null)
            {
                // XGSJ is embedded through its ToString text and not passed through Quote, the
                // same as in Add.
                strSql.Append("XGSJ='" + model.XGSJ + "',");
            }
            else
            {
                strSql.Append("XGSJ= null ,");
            }
            if (model.ZHAIYAO != null)
            {
                strSql.Append("ZHAIYAO='" + Quote(model.ZHAIYAO) + "',");
            }
            else
            {
                strSql.Append("ZHAIYAO= null ,");
            }
            if (model.STANDBY1 != null)
            {
                strSql.Append("STANDBY1=" + model.STANDBY1 + ",");
            }
            else
            {
                strSql.Append("STANDBY1= null ,");
            }
            if (model.STANDBY2 != null)
            {
                strSql.Append("STANDBY2=" + model.STANDBY2 + ",");
            }
            else
            {
                strSql.Append("STANDBY2= null ,");
            }
            if (model.QTGZJGS != null)
            {
                strSql.Append("QTGZJGS=" + model.QTGZJGS + ",");
            }
            else
            {
                strSql.Append("QTGZJGS= null ,");
            }
            if (model.S_A_TSGW != null)
            {
                strSql.Append("S_A_TSGW=" + model.S_A_TSGW + ",");
            }
            else
            {
                strSql.Append("S_A_TSGW= null ,");
            }

            if (model.BNS_ID != null)
            {
                strSql.Append("BNS_ID='" + Quote(model.BNS_ID) + "',");
            }
            else
            {
                strSql.Append("BNS_ID= null ,");
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql.Append("CHANGE_TYPE='" + Quote(model.CHANGE_TYPE) + "',");
            }
            else
            {
                strSql.Append("CHANGE_TYPE= null ,");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql.Append("CHANGE_CONTENT='" + Quote(model.CHANGE_CONTENT) + "',");
            }
            else
            {
                strSql.Append("CHANGE_CONTENT= null ,");
            }
            if (model.ZF_GA_BZ != null)
            {
                strSql.Append("ZF_GA_BZ=" + model.ZF_GA_BZ + ",");
            }
            else
            {
                strSql.Append("ZF_GA_BZ= null ,");
            }
            if (model.ZF_JCY_BZ != null)
            {
                strSql.Append("ZF_JCY_BZ=" + model.ZF_JCY_BZ + ",");
            }
            else
            {
                strSql.Append("ZF_JCY_BZ= null ,");
            }
            if (model.ZF_FY_BZ != null)
            {
                strSql.Append("ZF_FY_BZ=" + model.ZF_FY_BZ + ",");
            }
            else
            {
                strSql.Append("ZF_FY_BZ= null ,");
            }
            if (model.ZF_SF_BZ != null)
            {
                strSql.Append("ZF_SF_BZ=" + model.ZF_SF_BZ + ",");
            }
            else
            {
                strSql.Append("ZF_SF_BZ= null ,");
            }
            if (model.ZF_AQ_BZ != null)
            {
                strSql.Append("ZF_AQ_BZ=" + model.ZF_AQ_BZ + ",");
            }
            else
            {
                strSql.Append("ZF_AQ_BZ= null ,");
            }
            // Every branch ends its fragment with a comma and the ZF_AQ_BZ branch always runs
            // last, so the last comma in the text is always the trailing separator. Commas inside
            // quoted values come earlier and are not touched.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row to change is chosen only by DSH_ID, so the model must carry the key of an
            // existing row.
            strSql.Append(" where DSH_ID='" + Quote(model.DSH_ID) + "' ");
            // When no row has that DSH_ID, the count is zero and the method reports false rather
            // than throwing.
            int rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        /// 删除一条特征点数据
        /// </summary>
        public bool DeleteTZ(string bd_id, string bns_id)
        {
            // The two delete statements are stored as Hashtable keys with null values and passed
            // to DBHelperOleDb.ExecuteSqlTran together. They differ in table name, so the second
            // Add never hits a duplicate key.
            Hashtable ht = new Hashtable();
            string strSql = string.Empty;

            // Rows are matched on the pair bd_id and bns_id together, both escaped with Quote, in
            // SY_BD_DSH first and then in BMLDZS_BD_DSH with the same pair.
            strSql = string.Format("delete from SY_BD_DSH  where bd_id='{0}' and bns_id='{1}'", Quote(bd_id), Quote(bns_id));
            ht.Add(strSql, null);

            strSql = string.Format("delete from BMLDZS_BD_DSH  where bd_id='{0}' and bns_id='{1}'", Quote(bd_id), Quote(bns_id));
            ht.Add(strSql, null);

            // The result depends only on the helper's bool for the batch, not on how many rows
            // either statement removed.
            bool result = DBHelperOleDb.ExecuteSqlTran(ht);
            if (result == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DSH_IDlist)
        {
            // DSH_IDlist is a comma-separated string that QuoteList rewrites into quoted literals,
            // e.g. a, b becomes 'a','b', before it is placed in the IN clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SY_BD_DSH ");
            strSql.Append(" where DSH_ID in (" + QuoteList(DSH_IDlist) + ")  ");
            // True when at least one listed row was removed, even if other IDs in the list matched
            // nothing.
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
        /// 根据BD_ID得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.SY_BD_DSH GetModelByBdId(string BD_ID)
        {
            // Selects the same columns as GetList, filtered by the escaped BD_ID. When several
            // rows share that BD_ID, only the first row of the result is read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BD_ID,JGSY_CODE,XH,MC,TOPICWORDS,JGGG,BZRS_ZJ,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,QEBKBZRS,CEBTBZRS,JGBZWH,SHIJIAN,BEIZHU,S_A_GWFL,S_A_XZGLRY,S_A_ZYJSRY,S_A_SCGRS,S_A_HQGZRY,S_A_QTRY,NSJGS,BMLDZS,NSJGLDZS,YPBZRS,PCDFBZRS,PZJJBZRS,LTJJBZRS,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,S_A_TSGW,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ ");
            strSql.Append(" from SY_BD_DSH ");
            strSql.Append(" where BD_ID='" + Quote(BD_ID) + "' ");
            // The model is created before the query but is returned only when a row is found;
            // otherwise the caller gets null.
            Mimeza.OrgCertificate.Model.SY_BD_DSH model = new Mimeza.OrgCertificate.Model.SY_BD_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // Relies on DBHelperOleDb.Query returning a DataSet whose first table holds the
            // result.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The DataRow indexer returns DBNull.Value rather than null for a database NULL,
                // so this check passes. DBNull.ToString() gives an empty string, which means NULL
                // text columns come back as "" and not null.
                if (ds.Tables[0].Rows[0]["BD_ID"] != null)
                {
                    model.BD_ID = ds.Tables[0].Rows[0]["BD_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                // Numeric and date columns are tested through their string form instead, so a
                // NULL, which prints as empty, leaves the property as the new model had it. Any
                // other text must parse as an int, or int.Parse throws FormatException.
                if (ds.Tables[0].Rows[0]["XH"].ToString() != "")
                {
                    model.XH = int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
                }
                if (ds.Tables[0].Rows[0]["MC"] != null)
                {
                    model.MC = ds.Tables[0].Rows[0]["MC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["TOPICWORDS"] != null)
                {
                    model.TOPICWORDS = ds.Tables[0].Rows[0]["TOPICWORDS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGGG"] != null)
                {
                    model.JGGG = ds.Tables[0].Rows[0]["JGGG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString() != "")
                {
                    model.BZRS_ZJ = int.Parse(ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZRS"].ToString() != "")
                {
                    model.BZRS = int.Parse(ds.Tables[0].Rows[0]["BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CZBKBZRS"].ToString() != "")
                {
                    model.CZBKBZRS = int.Parse(ds.Tables[0].Rows[0]["CZBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JFZLBZRS"].ToString() != "")
                {
                    model.JFZLBZRS = int.Parse(ds.Tables[0].Rows[0]["JFZLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString() != "")
                {
                    model.QYHGLBZRS = int.Parse(ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QEBKBZRS"].ToString() != "")
                {
                    model.QEBKBZRS = int.Parse(ds.Tables[0].Rows[0]["QEBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CEBTBZRS"].ToString() != "")
                {
                    model.CEBTBZRS = int.Parse(ds.Tables[0].Rows[0]["CEBTBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JGBZWH"] != null)
                {
                    model.JGBZWH = ds.Tables[0].Rows[0]["JGBZWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SHIJIAN"].ToString() != "")
                {
                    // The stored date is turned into text and parsed back with DateTime.Parse, so
                    // both steps use the current culture's date format.
                    model.SHIJIAN = DateTime.Parse(ds.Tables[0].Rows[0]["SHIJIAN"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BEIZHU"] != null)
                {
                    model.BEIZHU = ds.Tables[0].Rows[0]["BEIZHU"].ToString();
                }
                if (ds.Tables[0].Rows[0]["S_A_GWFL"].ToString() != "")
                {
                    model.S_A_GWFL = int.Parse(ds.Tables[0].Rows[0]["S_A_GWFL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString() != "")
                {
                    model.S_A_XZGLRY = int.Parse(ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString() != "")
                {
                    model.S_A_ZYJSRY = int.Parse(ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString() != "")
                {
                    model.S_A_SCGRS = int.Parse(ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString() != "")
                {
                    model.S_A_HQGZRY = int.Parse(ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["S_A_QTRY"].ToString() != "")
                {
                    model.S_A_QTRY = int.Parse(ds.Tables[0].Rows[0]["S_A_QTRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSJGS"].ToString() != "")
                {
                    model.NSJGS = int.Parse(ds.Tables[0].Rows[0]["NSJGS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDZS"].ToString() != "")
                {
                    model.BMLDZS = int.Parse(ds.Tables[0].Rows[0]["BMLDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSJGLDZS"].ToString() != "")
                {
                    model.NSJGLDZS = int.Parse(ds.Tables[0].Rows[0]["NSJGLDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["YPBZRS"].ToString() != "")
                {
                    model.YPBZRS = int.Parse(ds.Tables[0].Rows[0]["YPBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PCDFBZRS"].ToString() != "")
                {
                    model.PCDFBZRS = int.Parse(ds.Tables[0].Rows[0]["PCDFBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PZJJBZRS"].ToString() != "")
                {
                    model.PZJJBZRS = int.Parse(ds.Tables[0].Rows[0]["PZJJBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LTJJBZRS"].ToString() != "")
                {
                    model.LTJJBZRS = int.Parse(ds.Tables[0].Rows[0]["LTJJBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XGRY"] != null)
                {
                    model.XGRY = ds.Tables[0].Rows[0]["XGRY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XGSJ"].ToString() != "")
                {
                    model.XGSJ = DateTime.Parse(ds.Tables[0].Rows[0]["XGSJ"].ToString());
                }
                // ZHAIYAO uses the empty-string test, so a NULL value leaves the property unset
                // rather than setting it to "", unlike the other text columns.
                if (ds.Tables[0].Rows[0]["ZHAIYAO"].ToString() != "")
                {
                    model.ZHAIYAO = ds.Tables[0].Rows[0]["ZHAIYAO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["STANDBY1"].ToString() != "")
                {
                    model.STANDBY1 = int.Parse(ds.Tables[0].Rows[0]["STANDBY1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["STANDBY2"].ToString() != "")
                {
                    model.STANDBY2 = int.Parse(ds.Tables[0].Rows[0]["STANDBY2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTGZJGS"].ToString() != "")
                {
                    model.QTGZJGS = int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["S_A_TSGW"].ToString() != "")
                {
                    model.S_A_TSGW = int.Parse(ds.Tables[0].Rows[0]["S_A_TSGW"].ToString());
                }
                // DSH_ID is copied onto the model so that the model can be handed straight to
                // Update, which locates the row by this key.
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
                // The ZF_*_BZ columns follow the same numeric rule, with empty text skipped and
                // anything else parsed by int.Parse.
                if (ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString() != "")
                {
                    model.ZF_GA_BZ = int.Parse(ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString() != "")
                {
                    model.ZF_JCY_BZ = int.Parse(ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString() != "")
                {
                    model.ZF_FY_BZ = int.Parse(ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString() != "")
                {
                    model.ZF_SF_BZ = int.Parse(ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString() != "")
                {
                    model.ZF_AQ_BZ = int.Parse(ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString());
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
            // strWhere is appended verbatim after where, so the caller supplies a complete
            // condition, including its own quoting of values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BD_ID,JGSY_CODE,XH,MC,TOPICWORDS,JGGG,BZRS_ZJ,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,QEBKBZRS,CEBTBZRS,JGBZWH,SHIJIAN,BEIZHU,S_A_GWFL,S_A_XZGLRY,S_A_ZYJSRY,S_A_SCGRS,S_A_HQGZRY,S_A_QTRY,NSJGS,BMLDZS,NSJGLDZS,YPBZRS,PCDFBZRS,PZJJBZRS,LTJJBZRS,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,S_A_TSGW,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ ");
            strSql.Append(" FROM SY_BD_DSH ");
            // An empty or whitespace-only filter leaves out the where clause and returns every
            // row. A null filter throws NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The DataSet comes straight from the helper, with columns in the order of the select
            // list above.
            return DBHelperOleDb.Query(strSql.ToString());
        }


        #endregion  BasicMethod
    }
}
