/*
 * Builds SQL text for the JDXZ_BD table by string concatenation and passes each statement to
 * DBHelperOleDb, returning either a success flag, a single JDXZ_BD model or a raw DataSet. Text
 * values are wrapped in single quotes after EscapeSql doubles any quote inside them, numbers are
 * written bare, and DateTime values are quoted as they stand. Add and Update map each nullable
 * model property to a column: Add leaves null properties out of the insert, while Update sets
 * their columns to SQL NULL. GetModel and GetTotalNumber turn the first row of a query into a
 * model, and GetList and GetJDXZMergerList hand back the DataSet unchanged. The methods share no
 * state; each builds its own StringBuilder, so calls can come in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:JDXZ_BDDAO
	/// </summary>
    public class JDXZ_BDDAO
    {
        public JDXZ_BDDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. O'Neil
            // becomes O''Neil. A null input stays null, and when the caller concatenates that null
            // into the statement C# treats it as an empty string, so a null key becomes the
            // literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BD_ID)
        {
            // Builds a count(1) query on the key. For BD_ID a'b the text is "select count(1) from
            // JDXZ_BD where BD_ID='a''b' ", and for a null BD_ID the condition becomes BD_ID=''.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JDXZ_BD");
            strSql.Append(" where BD_ID='" + EscapeSql(BD_ID) + "' ");
            // The answer comes straight from DBHelperOleDb.Exists; nothing here reads the count
            // itself.
            return DBHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.JDXZ_BD model)
        {
            // strSql1 collects column names and strSql2 collects the matching values, both
            // appended in the same order with a trailing comma each. The two lists must stay in
            // step, so a column added to one block has to be added to the other in the same place.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            int rows;
            // A null property is left out of the insert entirely rather than written as NULL, so
            // that column gets whatever the table supplies for omitted columns.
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
            if (model.XH != null)
            {
                strSql1.Append("XH,");
                // Numeric properties are written without quotes, using their default ToString
                // text; e.g. XH = 3 appends "3,".
                strSql2.Append("" + model.XH + ",");
            }
            if (model.GEOCODE != null)
            {
                strSql1.Append("GEOCODE,");
                strSql2.Append("'" + EscapeSql(model.GEOCODE) + "',");
            }
            if (model.MC != null)
            {
                strSql1.Append("MC,");
                strSql2.Append("'" + EscapeSql(model.MC) + "',");
            }
            if (model.PZWH != null)
            {
                strSql1.Append("PZWH,");
                strSql2.Append("'" + EscapeSql(model.PZWH) + "',");
            }
            if (model.SHIJIAN != null)
            {
                strSql1.Append("SHIJIAN,");
                // SHIJIAN is quoted but not passed through EscapeSql, and its text follows the
                // current culture's default DateTime format, so the database must be able to read
                // that format as a date.
                strSql2.Append("'" + model.SHIJIAN + "',");
            }
            if (model.L_TOPICWORDS != null)
            {
                strSql1.Append("L_TOPICWORDS,");
                strSql2.Append("'" + EscapeSql(model.L_TOPICWORDS) + "',");
            }
            if (model.L_JGJB != null)
            {
                strSql1.Append("L_JGJB,");
                strSql2.Append("'" + EscapeSql(model.L_JGJB) + "',");
            }
            if (model.L_A_OG2 != null)
            {
                strSql1.Append("L_A_OG2,");
                strSql2.Append("" + model.L_A_OG2 + ",");
            }
            if (model.BEIZHU != null)
            {
                strSql1.Append("BEIZHU,");
                strSql2.Append("'" + EscapeSql(model.BEIZHU) + "',");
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
                strSql2.Append("'" + EscapeSql(model.XGRY) + "',");
            }
            if (model.XGSJ != null)
            {
                strSql1.Append("XGSJ,");
                // Same handling as SHIJIAN: quoted, not escaped, formatted by the current culture.
                strSql2.Append("'" + model.XGSJ + "',");
            }
            if (model.ZHAIYAO != null)
            {
                strSql1.Append("ZHAIYAO,");
                strSql2.Append("'" + EscapeSql(model.ZHAIYAO) + "',");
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
            // Trace with only BD_ID "7" and XH 3 set: strSql1 is "BD_ID,XH," and strSql2 is
            // "'7',3,", and after each last comma is cut the statement is "insert into
            // JDXZ_BD(BD_ID,XH) values ('7',3)".
            strSql.Append("insert into JDXZ_BD(");
            // Remove(Length - 1) drops the final comma. If every property is null the builder is
            // empty and Remove(-1) throws ArgumentOutOfRangeException, so at least one property
            // must be set.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            // True only if DBHelperOleDb reports at least one affected row; any exception from the
            // helper is not caught and reaches the caller.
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
        public bool Update(Mimeza.OrgCertificate.Model.JDXZ_BD model)
        {
            // Unlike Add, every column except BD_ID is assigned on every call. Each fragment ends
            // with a comma, and one trailing comma is removed after the last column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JDXZ_BD set ");
            int pos;
            int rows;
            // A null property becomes "col= null", so updating from a partly filled model clears
            // every column the model leaves unset. Load the full row first, e.g. with GetModel,
            // when only some fields should change.
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + EscapeSql(model.JGSY_CODE) + "',");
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
                strSql.Append("GEOCODE='" + EscapeSql(model.GEOCODE) + "',");
            }
            else
            {
                strSql.Append("GEOCODE= null ,");
            }
            if (model.MC != null)
            {
                strSql.Append("MC='" + EscapeSql(model.MC) + "',");
            }
            else
            {
                strSql.Append("MC= null ,");
            }
            if (model.PZWH != null)
            {
                strSql.Append("PZWH='" + EscapeSql(model.PZWH) + "',");
            }
            else
            {
                strSql.Append("PZWH= null ,");
            }
            if (model.SHIJIAN != null)
            {
                // The date goes in quoted and unescaped, as text in the current culture's default
                // format, the same as in Add.
                strSql.Append("SHIJIAN='" + model.SHIJIAN + "',");
            }
            else
            {
                strSql.Append("SHIJIAN= null ,");
            }
            if (model.L_TOPICWORDS != null)
            {
                strSql.Append("L_TOPICWORDS='" + EscapeSql(model.L_TOPICWORDS) + "',");
            }
            else
            {
                strSql.Append("L_TOPICWORDS= null ,");
            }
            if (model.L_JGJB != null)
            {
                strSql.Append("L_JGJB='" + EscapeSql(model.L_JGJB) + "',");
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
                strSql.Append("BEIZHU='" + EscapeSql(model.BEIZHU) + "',");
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
                strSql.Append("XGRY='" + EscapeSql(model.XGRY) + "',");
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
                strSql.Append("ZHAIYAO='" + EscapeSql(model.ZHAIYAO) + "',");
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
            // The last fragment appended, for QTGZJGS, always ends with a comma and holds no comma
            // of its own, so the last comma in the text is that trailing one. Removing it leaves
            // valid "set a=..,b=.." syntax before the where clause.
            pos = strSql.ToString().LastIndexOf(",");
            strSql.Remove(pos, 1);
            // BD_ID is the only key used, so the model must carry the key of an existing row; a
            // null BD_ID matches on ''.
            strSql.Append(" where BD_ID='" + EscapeSql(model.BD_ID) + "' ");
            rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            // False when no row has that BD_ID, since then zero rows are affected.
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
        public bool Delete(string BD_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JDXZ_BD ");
            // Deletes on the escaped key; a null BD_ID matches on ''.
            strSql.Append(" where BD_ID='" + EscapeSql(BD_ID) + "' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            // Returns false when nothing matched, so a second delete of the same key returns
            // false.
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
        public bool DeleteList(string BD_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JDXZ_BD ");
            // BD_IDlist is placed inside in(...) verbatim with no escaping or quoting. The caller
            // must pass a ready comma-separated list such as '1','2', and an empty string yields
            // "in ()".
            strSql.Append(" where BD_ID in (" + BD_IDlist + ")  ");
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
        public Mimeza.OrgCertificate.Model.JDXZ_BD GetModel(string BD_ID)
        {
            // Selects the columns Add and Update write plus the five ZF_*_BZ columns after
            // QTGZJGS. Every name listed must exist in the table, or the query and the row
            // indexers below fail.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_TOPICWORDS,L_JGJB,L_A_OG2,BEIZHU,JD_A_L1_NU,JD_A_L2_NU,BZ_ST,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,LT_BZ,ZD_BZ,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ ");
            strSql.Append(" from JDXZ_BD ");
            strSql.Append(" where BD_ID='" + EscapeSql(BD_ID) + "' ");
            Mimeza.OrgCertificate.Model.JDXZ_BD model = new Mimeza.OrgCertificate.Model.JDXZ_BD();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // Only the first row is read, even if several rows share the key. No row at all gives
            // null rather than an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DataRow indexer returns DBNull.Value for a SQL NULL, never null, so this check
                // always passes, and DBNull's ToString gives "". A NULL text column therefore
                // reaches the model as an empty string rather than null.
                if (ds.Tables[0].Rows[0]["BD_ID"] != null)
                {
                    model.BD_ID = ds.Tables[0].Rows[0]["BD_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                // Numeric and date columns are filtered on the text instead. DBNull turns into ""
                // and is skipped, leaving the property at its default; otherwise the text is
                // parsed, e.g. "12" becomes 12. Text that int.Parse cannot read throws
                // FormatException.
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
                    // The value is turned into text and parsed back with DateTime.Parse, which
                    // uses the current culture on both steps.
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
                // ZHAIYAO uses the empty-text check, unlike the other text columns, so a NULL here
                // leaves the property at its default instead of setting "".
                if (ds.Tables[0].Rows[0]["ZHAIYAO"].ToString() != "")
                {
                    model.ZHAIYAO = ds.Tables[0].Rows[0]["ZHAIYAO"].ToString();
                }
                // The five ZF_*_BZ values read from here on are filled only by GetModel and
                // GetTotalNumber; Add and Update never write them, so their stored values come
                // from elsewhere.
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
        /// 得到一个对象实体总数
        /// </summary>
        public Mimeza.OrgCertificate.Model.JDXZ_BD GetTotalNumber(string JGSY_CODE,string BNS_ID)
        {
            StringBuilder strSql = new StringBuilder();
            // The statement comes from SqlConfig under the key DataManage.GetJDXZTotalNumber and
            // is filled by AppendFormat with four escaped arguments: {0} and {2} get JGSY_CODE,
            // {1} and {3} get BNS_ID. The template may use only indices 0 to 3, and any literal
            // brace in it must be doubled, or FormatException is thrown.
            strSql.AppendFormat(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataManage.GetJDXZTotalNumber"), EscapeSql(JGSY_CODE), EscapeSql(BNS_ID), EscapeSql(JGSY_CODE), EscapeSql(BNS_ID));
            // The model serves only as a holder for the numbers read below; its key and text
            // fields stay unset.
            Mimeza.OrgCertificate.Model.JDXZ_BD model = new Mimeza.OrgCertificate.Model.JDXZ_BD();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // Null when the query returns no row; otherwise only the first row is read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The result must contain every column read here by name, or the DataRow indexer
                // throws ArgumentException. An empty or NULL value leaves its property at the
                // default.
                if (ds.Tables[0].Rows[0]["BZ_ST"].ToString() != "")
                {
                    model.BZ_ST = int.Parse(ds.Tables[0].Rows[0]["BZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XZ_BZ"].ToString() != "")
                {
                    model.XZ_BZ = int.Parse(ds.Tables[0].Rows[0]["XZ_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GQ_BZ"].ToString() != "")
                {
                    model.GQ_BZ = int.Parse(ds.Tables[0].Rows[0]["GQ_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LT_BZ"].ToString() != "")
                {
                    model.LT_BZ = int.Parse(ds.Tables[0].Rows[0]["LT_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RD_BZ"].ToString() != "")
                {
                    model.RD_BZ = int.Parse(ds.Tables[0].Rows[0]["RD_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZG_BZ"].ToString() != "")
                {
                    model.ZG_BZ = int.Parse(ds.Tables[0].Rows[0]["ZG_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZF_BZ"].ToString() != "")
                {
                    model.ZF_BZ = int.Parse(ds.Tables[0].Rows[0]["ZF_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZX_BZ"].ToString() != "")
                {
                    model.ZX_BZ = int.Parse(ds.Tables[0].Rows[0]["ZX_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZD_BZ"].ToString() != "")
                {
                    model.ZD_BZ = int.Parse(ds.Tables[0].Rows[0]["ZD_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DP_BZ"].ToString() != "")
                {
                    model.DP_BZ = int.Parse(ds.Tables[0].Rows[0]["DP_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RT_BZ"].ToString() != "")
                {
                    model.RT_BZ = int.Parse(ds.Tables[0].Rows[0]["RT_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JD_A_L2_NU"].ToString() != "")
                {
                    model.JD_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["JD_A_L2_NU"].ToString());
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
            StringBuilder strSql = new StringBuilder();
            // Returns the columns Add and Update write but not the five ZF_*_BZ columns that
            // GetModel reads.
            strSql.Append("select BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_TOPICWORDS,L_JGJB,L_A_OG2,BEIZHU,JD_A_L1_NU,JD_A_L2_NU,BZ_ST,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,LT_BZ,ZD_BZ,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS ");
            strSql.Append(" FROM JDXZ_BD ");
            // The word where is added here, so strWhere must be a bare condition. An empty or
            // whitespace-only string returns every row, and a null strWhere throws
            // NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DBHelperOleDb.Query(strSql.ToString());
        }
        public DataSet GetJDXZMergerList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Summary half: BD_ID, MC and PZWH are empty strings, L_TOPICWORDS holds a fixed
            // label, SHIJIAN is NULL and the numeric columns are sums. An aggregate with no group
            // by always returns one row, so this row appears even when nothing matches, with NULL
            // sums.
            strSql.Append("(select ''as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,   null as SHIJIAN,sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,sum(XZ_BZ) as XZ_BZ,sum(ZG_BZ) as ZG_BZ,sum(RD_BZ) as RD_BZ,sum(ZF_BZ) as ZF_BZ,sum(ZX_BZ) as ZX_BZ,sum(RT_BZ) as RT_BZ,sum(DP_BZ) as DP_BZ,sum(GQ_BZ) as GQ_BZ,sum(ZD_BZ) as ZD_BZ,sum(JD_A_L1_NU) as JD_A_L1_NU,sum(STANDBY1)as STANDBY1 FROM jdxz_bd ");
            // strWhere is appended as raw text to both halves and no where is added here, so
            // unlike GetList it must start with "where" itself, or be empty for no filter.
            strSql.Append(strWhere);
            strSql.Append(") union all ");
            // Detail half: L_TOPICWORDS is replaced by the CODE_CHIN_NAME of the DICT_CODE_LIB
            // entry whose CODE_VALUE matches it and whose CODE_TYPE_NO is '60'. The lookup must
            // give at most one row per code; when none matches the column comes back NULL.
            strSql.Append("(select BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =jdxz_bd.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,SHIJIAN,L_A_OG2,QTGZJGS,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,ZD_BZ,JD_A_L1_NU,STANDBY1 FROM jdxz_bd ");
            strSql.Append(strWhere);
            // The order by sorts the whole union by SHIJIAN. The summary row has a NULL SHIJIAN,
            // so whether it ends up first or last depends on how the database orders NULL.
            strSql.Append("  )order by shijian ");
            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
