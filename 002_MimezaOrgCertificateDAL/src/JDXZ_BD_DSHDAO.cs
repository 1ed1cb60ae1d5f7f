/*
 * Builds SQL text for the JDXZ_BD_DSH table and passes it to DBHelperOleDb, which runs it and
 * returns a row count, a DataSet or a boolean. Add and Update build their statements by joining
 * strings, and each string property goes through SqlText so that embedded single quotes are
 * doubled. Numeric and date properties are appended as their ToString text. The fragments that
 * DeleteList and GetList accept are inserted exactly as given. GetModelByBdId turns the first
 * matching row back into a model, and DeleteTZ deletes matching rows here and in BMLDZS_BD_DSH
 * with one ExecuteSqlTran call.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:JDXZ_BD_DSH
    /// </summary>
    public class JDXZ_BD_DSHDAO
    {
        public JDXZ_BD_DSHDAO()
        { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each quote keeps a value inside its surrounding quoted literal, so it's
            // becomes it''s and the database stores it's. Null stays null, and when a null is
            // concatenated between two quotes nothing appears between them.
            return value == null ? null : value.Replace("'", "''");
        }

        #region BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // The count(1) query is built here, and DBHelperOleDb.Exists decides how that count
            // becomes the boolean returned. The key is escaped the same way as in the other
            // methods, so an id containing a quote still matches its stored value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JDXZ_BD_DSH");
            strSql.Append(" where DSH_ID='" + SqlText(DSH_ID) + "' ");
            return Mimeza.OrgCertificate.Tools.DBHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JDXZ_BD_DSH model)
        {
            // strSql1 collects column names and strSql2 collects the matching values. Both are
            // spliced into one INSERT at the end, so the column order in one must match the value
            // order in the other.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            int rows;
            // Each branch appends the column name and its value together, which keeps the two
            // lists aligned position by position. A new column must append to both builders inside
            // the same if, or every later value shifts into the wrong column. A null property is
            // left out of the INSERT entirely rather than written as NULL.
            if (model.BD_ID != null)
            {
                strSql1.Append("BD_ID,");
                strSql2.Append("'" + SqlText(model.BD_ID) + "',");
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("'" + SqlText(model.JGSY_CODE) + "',");
            }
            if (model.XH != null)
            {
                strSql1.Append("XH,");
                // Numeric properties are written without quotes, using the default ToString text
                // of the value. For example, 3 becomes the literal 3 in the values list.
                strSql2.Append("" + model.XH + ",");
            }
            if (model.GEOCODE != null)
            {
                strSql1.Append("GEOCODE,");
                strSql2.Append("'" + SqlText(model.GEOCODE) + "',");
            }
            if (model.MC != null)
            {
                strSql1.Append("MC,");
                strSql2.Append("'" + SqlText(model.MC) + "',");
            }
            if (model.PZWH != null)
            {
                strSql1.Append("PZWH,");
                strSql2.Append("'" + SqlText(model.PZWH) + "',");
            }
            if (model.SHIJIAN != null)
            {
                strSql1.Append("SHIJIAN,");
                // Date properties are quoted but not passed through SqlText. Their text comes from
                // DateTime's default ToString, so the literal's format follows the current thread
                // culture.
                strSql2.Append("'" + model.SHIJIAN + "',");
            }
            if (model.L_TOPICWORDS != null)
            {
                strSql1.Append("L_TOPICWORDS,");
                strSql2.Append("'" + SqlText(model.L_TOPICWORDS) + "',");
            }
            if (model.L_JGJB != null)
            {
                strSql1.Append("L_JGJB,");
                strSql2.Append("'" + SqlText(model.L_JGJB) + "',");
            }
            if (model.L_A_OG2 != null)
            {
                strSql1.Append("L_A_OG2,");
                strSql2.Append("" + model.L_A_OG2 + ",");
            }
            if (model.BEIZHU != null)
            {
                strSql1.Append("BEIZHU,");
                strSql2.Append("'" + SqlText(model.BEIZHU) + "',");
            }
            if (model.JD_A_L1_NU != null)
            {
                strSql1.Append("JD_A_L1_NU,");
                strSql2.Append("" + model.JD_A_L1_NU + ",");
            }
            if (model.JD_A_L2_NU != null)
            {
                strSql1.Append("JD_A_L2_NU,");
                strSql2.Append("" + model.JD_A_L2_NU + ",");
            }
            if (model.BZ_ST != null)
            {
                strSql1.Append("BZ_ST,");
                strSql2.Append("" + model.BZ_ST + ",");
            }
            if (model.XZ_BZ != null)
            {
                strSql1.Append("XZ_BZ,");
                strSql2.Append("" + model.XZ_BZ + ",");
            }
            if (model.ZG_BZ != null)
            {
                strSql1.Append("ZG_BZ,");
                strSql2.Append("" + model.ZG_BZ + ",");
            }
            if (model.RD_BZ != null)
            {
                strSql1.Append("RD_BZ,");
                strSql2.Append("" + model.RD_BZ + ",");
            }
            if (model.ZF_BZ != null)
            {
                strSql1.Append("ZF_BZ,");
                strSql2.Append("" + model.ZF_BZ + ",");
            }
            if (model.ZX_BZ != null)
            {
                strSql1.Append("ZX_BZ,");
                strSql2.Append("" + model.ZX_BZ + ",");
            }
            if (model.RT_BZ != null)
            {
                strSql1.Append("RT_BZ,");
                strSql2.Append("" + model.RT_BZ + ",");
            }
            if (model.DP_BZ != null)
            {
                strSql1.Append("DP_BZ,");
                strSql2.Append("" + model.DP_BZ + ",");
            }
            if (model.GQ_BZ != null)
            {
                strSql1.Append("GQ_BZ,");
                strSql2.Append("" + model.GQ_BZ + ",");
            }
            if (model.LT_BZ != null)
            {
                strSql1.Append("LT_BZ,");
                strSql2.Append("" + model.LT_BZ + ",");
            }
            if (model.ZD_BZ != null)
            {
                strSql1.Append("ZD_BZ,");
                strSql2.Append("" + model.ZD_BZ + ",");
            }
            if (model.XGRY != null)
            {
                strSql1.Append("XGRY,");
                strSql2.Append("'" + SqlText(model.XGRY) + "',");
            }
            if (model.XGSJ != null)
            {
                strSql1.Append("XGSJ,");
                strSql2.Append("'" + model.XGSJ + "',");
            }
            if (model.ZHAIYAO != null)
            {
                strSql1.Append("ZHAIYAO,");
                strSql2.Append("'" + SqlText(model.ZHAIYAO) + "',");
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
            // The key column is written only when the caller has set it. Nothing in this method
            // generates a DSH_ID.
            if (model.DSH_ID != null)
            {
                strSql1.Append("DSH_ID,");
                strSql2.Append("'" + SqlText(model.DSH_ID) + "',");
            }
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append("'" + SqlText(model.BNS_ID) + "',");
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql1.Append("CHANGE_TYPE,");
                strSql2.Append("'" + SqlText(model.CHANGE_TYPE) + "',");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql1.Append("CHANGE_CONTENT,");
                strSql2.Append("'" + SqlText(model.CHANGE_CONTENT) + "',");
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
            // Worked case: a model with only XH = 3 and DSH_ID = "a" set leaves strSql1 as
            // "XH,DSH_ID," and strSql2 as "3,'a',". The statement built is insert into
            // JDXZ_BD_DSH(XH,DSH_ID) values (3,'a').
            strSql.Append("insert into JDXZ_BD_DSH(");
            // Remove(Length - 1) drops the trailing comma that every branch leaves. At least one
            // property must be non-null: if none are, Length - 1 is -1 and Remove throws
            // ArgumentOutOfRangeException before any SQL runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Success means the helper reported at least one affected row. A result of zero rows
            // gives false.
            rows = Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        public bool Update(JDXZ_BD_DSH model)
        {
            // Unlike Add, Update writes every column except DSH_ID. Each column gets either the
            // property value or an explicit NULL, so the whole row is replaced by the model's
            // current state.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JDXZ_BD_DSH set ");
            int rows, index;
            if (model.BD_ID != null)
            {
                strSql.Append("BD_ID='" + SqlText(model.BD_ID) + "',");
            }
            else
            {
                // A null property becomes "= null", so a model loaded without some value clears
                // that column on save instead of leaving it as it was.
                strSql.Append("BD_ID= null ,");
            }
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + SqlText(model.JGSY_CODE) + "',");
            }
            else
            {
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
            if (model.GEOCODE != null)
            {
                strSql.Append("GEOCODE='" + SqlText(model.GEOCODE) + "',");
            }
            else
            {
                strSql.Append("GEOCODE= null ,");
            }
            if (model.MC != null)
            {
                strSql.Append("MC='" + SqlText(model.MC) + "',");
            }
            else
            {
                strSql.Append("MC= null ,");
            }
            if (model.PZWH != null)
            {
                strSql.Append("PZWH='" + SqlText(model.PZWH) + "',");
            }
            else
            {
                strSql.Append("PZWH= null ,");
            }
            if (model.SHIJIAN != null)
            {
                // This is the same unescaped, culture-dependent date text that Add uses, wrapped
                // in quotes.
                strSql.Append("SHIJIAN='" + model.SHIJIAN + "',");
            }
            else
            {
                strSql.Append("SHIJIAN= null ,");
            }
            if (model.L_TOPICWORDS != null)
            {
                strSql.Append("L_TOPICWORDS='" + SqlText(model.L_TOPICWORDS) + "',");
            }
            else
            {
                strSql.Append("L_TOPICWORDS= null ,");
            }
            if (model.L_JGJB != null)
            {
                strSql.Append("L_JGJB='" + SqlText(model.L_JGJB) + "',");
            }
            else
            {
                strSql.Append("L_JGJB= null ,");
            }
            if (model.L_A_OG2 != null)
            {
                strSql.Append("L_A_OG2=" + model.L_A_OG2 + ",");
            }
            else
            {
                strSql.Append("L_A_OG2= null ,");
            }
            if (model.BEIZHU != null)
            {
                strSql.Append("BEIZHU='" + SqlText(model.BEIZHU) + "',");
            }
            else
            {
                strSql.Append("BEIZHU= null ,");
            }
            if (model.JD_A_L1_NU != null)
            {
                strSql.Append("JD_A_L1_NU=" + model.JD_A_L1_NU + ",");
            }
            else
            {
                strSql.Append("JD_A_L1_NU= null ,");
            }
            if (model.JD_A_L2_NU != null)
            {
                strSql.Append("JD_A_L2_NU=" + model.JD_A_L2_NU + ",");
            }
            else
            {
                strSql.Append("JD_A_L2_NU= null ,");
            }
            if (model.BZ_ST != null)
            {
                strSql.Append("BZ_ST=" + model.BZ_ST + ",");
            }
            else
            {
                strSql.Append("BZ_ST= null ,");
            }
            if (model.XZ_BZ != null)
            {
                strSql.Append("XZ_BZ=" + model.XZ_BZ + ",");
            }
            else
            {
                strSql.Append("XZ_BZ= null ,");
            }
            if (model.ZG_BZ != null)
            {
                strSql.Append("ZG_BZ=" + model.ZG_BZ + ",");
            }
            else
            {
                strSql.Append("ZG_BZ= null ,");
            }
            if (model.RD_BZ != null)
            {
                strSql.Append("RD_BZ=" + model.RD_BZ + ",");
            }
            else
            {
                strSql.Append("RD_BZ= null ,");
            }
            if (model.ZF_BZ != null)
            {
                strSql.Append("ZF_BZ=" + model.ZF_BZ + ",");
            }
            else
            {
                strSql.Append("ZF_BZ= null ,");
            }
            if (model.ZX_BZ != null)
            {
                strSql.Append("ZX_BZ=" + model.ZX_BZ + ",");
            }
            else
            {
                strSql.Append("ZX_BZ= null ,");
            }
            if (model.RT_BZ != null)
            {
                strSql.Append("RT_BZ=" + model.RT_BZ + ",");
            }
            else
            {
                strSql.Append("RT_BZ= null ,");
            }
            if (model.DP_BZ != null)
            {
                strSql.Append("DP_BZ=" + model.DP_BZ + ",");
            }
            else
            {
                strSql.Append("DP_BZ= null ,");
            }
            if (model.GQ_BZ != null)
            {
                strSql.Append("GQ_BZ=" + model.GQ_BZ + ",");
            }
            else
            {
                strSql.Append("GQ_BZ= null ,");
            }
            if (model.LT_BZ != null)
            {
                strSql.Append("LT_BZ=" + model.LT_BZ + ",");
            }
            else
            {
                strSql.Append("LT_BZ= null ,");
            }
            if (model.ZD_BZ != null)
            {
                strSql.Append("ZD_BZ=" + model.ZD_BZ + ",");
            }
            else
            {
                strSql.Append("ZD_BZ= null ,");
            }
            if (model.XGRY != null)
            {
                strSql.Append("XGRY='" + SqlText(model.XGRY) + "',");
            }
            else
            {
                strSql.Append("XGRY= null ,");
            }
            if (model.XGSJ != null)
            {
                strSql.Append("XGSJ='" + model.XGSJ + "',");
            }
            else
            {
                strSql.Append("XGSJ= null ,");
            }
            if (model.ZHAIYAO != null)
            {
                strSql.Append("ZHAIYAO='" + SqlText(model.ZHAIYAO) + "',");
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
            // DSH_ID is skipped between QTGZJGS and BNS_ID because it serves only as the WHERE
            // key, so Update never changes a row's key.
            if (model.BNS_ID != null)
            {
                strSql.Append("BNS_ID='" + SqlText(model.BNS_ID) + "',");
            }
            else
            {
                strSql.Append("BNS_ID= null ,");
            }
            if (model.CHANGE_TYPE != null)
            {
                strSql.Append("CHANGE_TYPE='" + SqlText(model.CHANGE_TYPE) + "',");
            }
            else
            {
                strSql.Append("CHANGE_TYPE= null ,");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strSql.Append("CHANGE_CONTENT='" + SqlText(model.CHANGE_CONTENT) + "',");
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
            // Every branch ends its fragment with a comma, and the last one appended (ZF_AQ_BZ)
            // ends the string. LastIndexOf therefore finds exactly that trailing comma. For
            // example, "...ZF_AQ_BZ=1," becomes "...ZF_AQ_BZ=1" before the WHERE clause is added.
            index = strSql.ToString().LastIndexOf(",");
            strSql.Remove(index, 1);
            // The row is located by the model's DSH_ID. If DSH_ID is null, concatenation puts
            // nothing between the quotes.
            strSql.Append(" where DSH_ID='" + SqlText(model.DSH_ID) + "' ");
            rows = Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSql(strSql.ToString());
            // False means no row had that DSH_ID, or the helper reported no rows changed. No
            // insert is attempted in that case.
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
        /// 删除台账对象
        /// </summary>
        public bool DeleteTZ(string bd_id, string bns_id)
        {
            // Each SQL statement is stored as a Hashtable key with a null value, and the whole
            // table is handed to ExecuteSqlTran at once. Hashtable does not keep insertion order,
            // so nothing here fixes which delete is listed first.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            string sql = string.Empty;
            //--删除发布目录报审校准对象
            sql = string.Format("delete from JDXZ_BD_DSH  where bd_id='{0}' and bns_id='{1}'", SqlText(bd_id), SqlText(bns_id));
            ht.Add(sql, null);
            //--删除报部目录报审对象
            sql = string.Format("delete from BMLDZS_BD_DSH  where bd_id='{0}' and bns_id='{1}'", SqlText(bd_id), SqlText(bns_id));
            // Hashtable.Add throws ArgumentException on a duplicate key. The two statements differ
            // in their table name, so they never collide.
            ht.Add(sql, null);
            // The result comes straight from ExecuteSqlTran's boolean. This method adds no
            // row-count check of its own.
            if (Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSqlTran(ht) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除一批数据
        /// </summary>
        public bool DeleteList(string DSH_IDlist)
        {
            // DSH_IDlist is inserted verbatim between the parentheses. The caller must pass
            // comma-separated keys that are already quoted and escaped, such as 'a','b'.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JDXZ_BD_DSH ");
            strSql.Append(" where DSH_ID in (" + DSH_IDlist + ")  ");
            // True when at least one row was deleted, even if some of the listed keys matched
            // nothing.
            int rows = Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        ///  得到一个对象实体
        /// </summary>
        public JDXZ_BD_DSH GetModelByBdId(string BD_ID)
        {
            // The lookup is by BD_ID, not the DSH_ID key used by Exists and Update, so several
            // rows may match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_TOPICWORDS,L_JGJB,L_A_OG2,BEIZHU,JD_A_L1_NU,JD_A_L2_NU,BZ_ST,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,LT_BZ,ZD_BZ,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ  ");
            strSql.Append(" from JDXZ_BD_DSH ");
            strSql.Append(" where BD_ID='" + SqlText(BD_ID) + "' ");
            JDXZ_BD_DSH model = new JDXZ_BD_DSH();
            DataSet ds = Mimeza.OrgCertificate.Tools.DBHelperOleDb.Query(strSql.ToString());
            // Only Rows[0] is read, and any further matching rows are ignored. With no match the
            // method returns null rather than an empty model, so callers must check for null.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // A database NULL comes back from the DataRow indexer as DBNull.Value, which is
                // not null, so this test always passes. DBNull's ToString gives "", which means
                // string properties read from NULL columns hold the empty string, not null.
                if (ds.Tables[0].Rows[0]["BD_ID"] != null)
                {
                    model.BD_ID = ds.Tables[0].Rows[0]["BD_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                // Numeric columns are tested by their text instead, so DBNull ("") leaves the
                // nullable property unset. Any non-empty text must parse as an int or int.Parse
                // throws FormatException. For example, "5" gives 5, while "5.0" throws.
                if (ds.Tables[0].Rows[0]["XH"].ToString() != "")
                {
                    model.XH = int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GEOCODE"] != null)
                {
                    model.GEOCODE = ds.Tables[0].Rows[0]["GEOCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MC"] != null)
                {
                    model.MC = ds.Tables[0].Rows[0]["MC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["PZWH"] != null)
                {
                    model.PZWH = ds.Tables[0].Rows[0]["PZWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SHIJIAN"].ToString() != "")
                {
                    // The date is round-tripped through text, so DateTime.Parse reads it using the
                    // current culture's rules. Any value that fails to parse throws
                    // FormatException.
                    model.SHIJIAN = DateTime.Parse(ds.Tables[0].Rows[0]["SHIJIAN"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_TOPICWORDS"] != null)
                {
                    model.L_TOPICWORDS = ds.Tables[0].Rows[0]["L_TOPICWORDS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["L_JGJB"] != null)
                {
                    model.L_JGJB = ds.Tables[0].Rows[0]["L_JGJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["L_A_OG2"].ToString() != "")
                {
                    model.L_A_OG2 = int.Parse(ds.Tables[0].Rows[0]["L_A_OG2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BEIZHU"] != null)
                {
                    model.BEIZHU = ds.Tables[0].Rows[0]["BEIZHU"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JD_A_L1_NU"].ToString() != "")
                {
                    model.JD_A_L1_NU = int.Parse(ds.Tables[0].Rows[0]["JD_A_L1_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JD_A_L2_NU"].ToString() != "")
                {
                    model.JD_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["JD_A_L2_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_ST"].ToString() != "")
                {
                    model.BZ_ST = int.Parse(ds.Tables[0].Rows[0]["BZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XZ_BZ"].ToString() != "")
                {
                    model.XZ_BZ = int.Parse(ds.Tables[0].Rows[0]["XZ_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZG_BZ"].ToString() != "")
                {
                    model.ZG_BZ = int.Parse(ds.Tables[0].Rows[0]["ZG_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RD_BZ"].ToString() != "")
                {
                    model.RD_BZ = int.Parse(ds.Tables[0].Rows[0]["RD_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZF_BZ"].ToString() != "")
                {
                    model.ZF_BZ = int.Parse(ds.Tables[0].Rows[0]["ZF_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZX_BZ"].ToString() != "")
                {
                    model.ZX_BZ = int.Parse(ds.Tables[0].Rows[0]["ZX_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RT_BZ"].ToString() != "")
                {
                    model.RT_BZ = int.Parse(ds.Tables[0].Rows[0]["RT_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DP_BZ"].ToString() != "")
                {
                    model.DP_BZ = int.Parse(ds.Tables[0].Rows[0]["DP_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GQ_BZ"].ToString() != "")
                {
                    model.GQ_BZ = int.Parse(ds.Tables[0].Rows[0]["GQ_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LT_BZ"].ToString() != "")
                {
                    model.LT_BZ = int.Parse(ds.Tables[0].Rows[0]["LT_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZD_BZ"].ToString() != "")
                {
                    model.ZD_BZ = int.Parse(ds.Tables[0].Rows[0]["ZD_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XGRY"] != null)
                {
                    model.XGRY = ds.Tables[0].Rows[0]["XGRY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XGSJ"].ToString() != "")
                {
                    model.XGSJ = DateTime.Parse(ds.Tables[0].Rows[0]["XGSJ"].ToString());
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
                // ZHAIYAO is read out of select-list order. That is harmless, because each field
                // is looked up by column name rather than by position.
                if (ds.Tables[0].Rows[0]["ZHAIYAO"] != null)
                {
                    model.ZHAIYAO = ds.Tables[0].Rows[0]["ZHAIYAO"].ToString();
                }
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
                // The same model instance collects every column, and properties whose numeric or
                // date column was NULL keep their default values.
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
            // The returned DataSet has the same 39 columns that GetModelByBdId reads, but no
            // conversion to models is done here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_TOPICWORDS,L_JGJB,L_A_OG2,BEIZHU,JD_A_L1_NU,JD_A_L2_NU,BZ_ST,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,LT_BZ,ZD_BZ,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ  ");
            strSql.Append(" FROM JDXZ_BD_DSH ");
            // An empty or whitespace-only strWhere returns every row. A null strWhere throws
            // NullReferenceException at Trim, so callers pass "" to get all rows. A non-empty
            // condition is appended verbatim after where.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return Mimeza.OrgCertificate.Tools.DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
