/*
 * Reads and writes rows of the ZGBM table through the static DBHelperOleDb helper. Each method
 * builds its SQL statement in a StringBuilder and passes values as OleDb parameters. Add and
 * Update only touch the JGSY_CODE column, which is also the key for Delete, DeleteList, Exists and
 * GetModel. GetList returns a fixed, wide column list filtered by text the caller supplies.
 * GetModel runs a query fetched from SqlConfig and copies the first result row into a ZGBM model.
 * The class holds no fields, so its methods can be called in any order.
 */
namespace Mimeza.OrgCertificate.DAL
{
    using Mimeza.OrgCertificate.Model;
    using Mimeza.OrgCertificate.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    public class ZGBMDAO
    {
        public void Add(ZGBM model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            // Parameters are added in the same order as their placeholders, which matters because
            // OleDb binds parameters by position.
            List<OleDbParameter> list = new List<OleDbParameter>();
            StringBuilder builder3 = new StringBuilder();
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                builder3.Append("@JGSY_CODE,");
                list.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                list[list.Count - 1].Value = model.JGSY_CODE;
            }
            // Drops the trailing comma left by the last appended column so the list can be wrapped
            // in parentheses.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (builder3.ToString().EndsWith(","))
            {
                builder3.Remove(builder3.ToString().Length - 1, 1);
            }
            strSql.Append("insert into ZGBM(");
            // The comma was already removed above, so in practice the else branch runs and appends
            // the list unchanged.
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
            if (builder3.ToString().EndsWith(","))
            {
                strSql.Append(builder3.Remove(builder3.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(builder3.ToString());
            }
            strSql.Append(")");
            // The affected-row count returned by ExecuteSql is discarded, so Add gives its caller
            // no result.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), list.ToArray());
        }

        /// <summary>
        /// Removes the row whose key equals JGSY_CODE. Returns true only when at least one row was
        /// affected, so deleting a key that is not present yields false rather than an error.
        /// </summary>
        public bool Delete(string JGSY_CODE)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from ZGBM ");
            builder.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] p = new OleDbParameter[] { new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100) };
            p[0].Value = JGSY_CODE;
            int num = DBHelperOleDb.ExecuteSql(builder.ToString(), p);
            if (num > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts a comma-separated key list, optionally quoted with single quotes. Each key
        /// becomes its own parameter instead of being spliced into the SQL text.
        /// </summary>
        public bool DeleteList(string JGSY_CODElist)
        {
            StringBuilder builder = new StringBuilder();
            StringBuilder names = new StringBuilder();
            List<OleDbParameter> list = new List<OleDbParameter>();
            foreach (string item in (JGSY_CODElist ?? string.Empty).Split(','))
            {
                // Trims spaces, then quotes, then spaces again, so an item such as " 'A' " becomes
                // A. For the input "'A', B,,'C'" the keys are A, B and C, and the empty item is
                // skipped.
                string code = item.Trim().Trim('\'').Trim();
                if (code == "")
                {
                    continue;
                }
                // Names are numbered from the current list size, giving @JGSY_CODE0, @JGSY_CODE1
                // and so on. Each placeholder is therefore distinct and lines up with its
                // parameter's position.
                string name = "@JGSY_CODE" + list.Count;
                if (names.Length > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
                list.Add(new OleDbParameter(name, OleDbType.VarChar, 100));
                list[list.Count - 1].Value = code;
            }
            // Null, empty or all-blank input yields no keys, and returning false here avoids
            // running an IN () clause with nothing inside it.
            if (list.Count == 0)
            {
                return false;
            }
            builder.Append("delete from ZGBM ");
            // With the three keys from the example above, the clause reads in
            // (@JGSY_CODE0,@JGSY_CODE1,@JGSY_CODE2).
            builder.Append(" where JGSY_CODE in (" + names.ToString() + ")  ");
            int num = DBHelperOleDb.ExecuteSql(builder.ToString(), list.ToArray());
            if (num > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts the rows that have the given key; DBHelperOleDb.Exists decides how that count
        /// becomes a bool.
        /// </summary>
        public bool Exists(string JGSY_CODE)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from ZGBM");
            builder.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] parameters = new OleDbParameter[] { new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100) };
            parameters[0].Value = JGSY_CODE;
            return DBHelperOleDb.Exists(builder.ToString(), parameters);
        }

        /// <summary>
        /// strWhere is appended verbatim after where 1=1, so it must be empty or begin with a
        /// connector such as and. For example, " and ZGBM_JGJB='1'" filters by that column.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            // The select list spans three Append calls. Every piece except the last ends in a
            // comma, so the pieces join into one continuous list.
            builder.Append("select JGSY_CODE,ZGBM_DEMC,ZGBM_DSMC,ZGBM_JGJB,ZGBM_PZWH,ZGBM_JGXZ,ZGBM_LSDW,ZGBM_JGLB,ZGBM_ZZJGDMZH,");
            builder.Append("ZGBM_NSJG_SUM,ZGBM_JGDWJG_SUM,ZGBM_JJJCJG_SUM,ZGBM_LGBJG_SUM,ZGBM_XSJG_SUM,ZGBM_JGBM,ZGBM_PCQH,");
            builder.Append("ZGBM_ISINCLUDEMAINTZ,ZGBM_BANK,ZGBM_BANKACCOUNTS,ZGBM_INCORPORATOR,ZGBM_BYZD1,ZGBM_XGJC,ZGBM_JDRYS,ZGBM_JZRS,ZHOUZHUAN");
            builder.Append(" FROM ZGBM ");
            builder.Append(" where 1=1 ");
            builder.Append(strWhere);
            return DBHelperOleDb.Query(builder.ToString());
        }

        public ZGBM GetModel(string JGSY_CODE)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetZGBMinfo"));
            // This constructor infers the parameter type from the value, rather than fixing
            // VarChar(100) as the other methods do.
            OleDbParameter parameter = new OleDbParameter("@JGSY_CODE", JGSY_CODE);
            DataSet set = DBHelperOleDb.Query(strSql.ToString(), new OleDbParameter[] { parameter });
            ZGBM zgbm = new ZGBM();
            // Only the first row is mapped. If the query returns no rows, the method returns null
            // rather than an empty model.
            if (set.Tables[0].Rows.Count > 0)
            {
                // A database null arrives as DBNull, whose ToString() is empty. The != "" test
                // therefore leaves the model property at its default for both null and blank
                // columns.
                if ((set.Tables[0].Rows[0]["JGSY_CODE"] != null) && (set.Tables[0].Rows[0]["JGSY_CODE"].ToString() != ""))
                {
                    zgbm.JGSY_CODE = set.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                // Result column names differ from the model property names; for example, l_name
                // fills ZGBM_JGQC and l_name2 fills ZGBM_QTJC.
                if ((set.Tables[0].Rows[0]["l_name"] != null) && (set.Tables[0].Rows[0]["l_name"].ToString() != ""))
                {
                    zgbm.ZGBM_JGQC = set.Tables[0].Rows[0]["l_name"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_name2"] != null) && (set.Tables[0].Rows[0]["l_name2"].ToString() != ""))
                {
                    zgbm.ZGBM_QTJC = set.Tables[0].Rows[0]["l_name2"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_name_gfjc"] != null) && (set.Tables[0].Rows[0]["l_name_gfjc"].ToString() != ""))
                {
                    zgbm.ZGBM_GFJC = set.Tables[0].Rows[0]["l_name_gfjc"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_name_xgjc"] != null) && (set.Tables[0].Rows[0]["l_name_xgjc"].ToString() != ""))
                {
                    zgbm.ZGBM_XGJC = set.Tables[0].Rows[0]["l_name_xgjc"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_grade"] != null) && (set.Tables[0].Rows[0]["l_grade"].ToString() != ""))
                {
                    zgbm.ZGBM_JGJB = set.Tables[0].Rows[0]["l_grade"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_type"] != null) && (set.Tables[0].Rows[0]["l_type"].ToString() != ""))
                {
                    zgbm.ZGBM_JGXZ = set.Tables[0].Rows[0]["l_type"].ToString();
                }
                if ((set.Tables[0].Rows[0]["L_ZZJGDM"] != null) && (set.Tables[0].Rows[0]["L_ZZJGDM"].ToString() != ""))
                {
                    zgbm.ZGBM_ZZJGDMZH = set.Tables[0].Rows[0]["L_ZZJGDM"].ToString();
                }
                if ((set.Tables[0].Rows[0]["INCORPORATOR"] != null) && (set.Tables[0].Rows[0]["INCORPORATOR"].ToString() != ""))
                {
                    zgbm.ZGBM_INCORPORATOR = set.Tables[0].Rows[0]["INCORPORATOR"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_Leibie"] != null) && (set.Tables[0].Rows[0]["l_Leibie"].ToString() != ""))
                {
                    zgbm.ZGBM_XTLB = set.Tables[0].Rows[0]["l_Leibie"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_class"] != null) && (set.Tables[0].Rows[0]["l_class"].ToString() != ""))
                {
                    zgbm.ZGBM_JGLB = set.Tables[0].Rows[0]["l_class"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_jgbm"] != null) && (set.Tables[0].Rows[0]["l_jgbm"].ToString() != ""))
                {
                    zgbm.ZGBM_JGBM = set.Tables[0].Rows[0]["l_jgbm"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_b_Name"] != null) && (set.Tables[0].Rows[0]["l_b_Name"].ToString() != ""))
                {
                    zgbm.ZGBM_LSDW = set.Tables[0].Rows[0]["l_b_Name"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_doc_no_new"] != null) && (set.Tables[0].Rows[0]["l_doc_no_new"].ToString() != ""))
                {
                    zgbm.zgbm_zxtzwh = set.Tables[0].Rows[0]["l_doc_no_new"].ToString();
                }
                if ((set.Tables[0].Rows[0]["l_doc_no"] != null) && (set.Tables[0].Rows[0]["l_doc_no"].ToString() != ""))
                {
                    zgbm.zgbm_pzwh = set.Tables[0].Rows[0]["l_doc_no"].ToString();
                }
                // The count columns go through int.Parse, so text such as "12" becomes 12, while
                // non-integer text such as "12.0" throws a FormatException.
                if ((set.Tables[0].Rows[0]["l_a_og2"] != null) && (set.Tables[0].Rows[0]["l_a_og2"].ToString() != ""))
                {
                    zgbm.ZGBM_JGDWJG_SUM = new int?(int.Parse(set.Tables[0].Rows[0]["l_a_og2"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["l_r_og2"] != null) && (set.Tables[0].Rows[0]["l_r_og2"].ToString() != ""))
                {
                    zgbm.ZGBM_NSJG_SUM = new int?(int.Parse(set.Tables[0].Rows[0]["l_r_og2"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["QTGZJGS"] != null) && (set.Tables[0].Rows[0]["QTGZJGS"].ToString() != ""))
                {
                    zgbm.Zgbm_pzqtgzjgs = new int?(int.Parse(set.Tables[0].Rows[0]["QTGZJGS"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["QTGZJGSYS"] != null) && (set.Tables[0].Rows[0]["QTGZJGSYS"].ToString() != ""))
                {
                    zgbm.Zgbm_syqtgzjgs = new int?(int.Parse(set.Tables[0].Rows[0]["QTGZJGSYS"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["l_a_l1_nu"] != null) && (set.Tables[0].Rows[0]["l_a_l1_nu"].ToString() != ""))
                {
                    zgbm.Zgbm_bmldzs = new int?(int.Parse(set.Tables[0].Rows[0]["l_a_l1_nu"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["L_R_L1_NU"] != null) && (set.Tables[0].Rows[0]["L_R_L1_NU"].ToString() != ""))
                {
                    zgbm.Zgbm_bmldzzs = new int?(int.Parse(set.Tables[0].Rows[0]["L_R_L1_NU"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["L_A_L2_NU"] != null) && (set.Tables[0].Rows[0]["L_A_L2_NU"].ToString() != ""))
                {
                    zgbm.Zgbm_nsjgldzs = new int?(int.Parse(set.Tables[0].Rows[0]["L_A_L2_NU"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["L_R_L2_NU"] != null) && (set.Tables[0].Rows[0]["L_R_L2_NU"].ToString() != ""))
                {
                    zgbm.Zgbm_nsjgldzzs = new int?(int.Parse(set.Tables[0].Rows[0]["L_R_L2_NU"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["L_A_XZ_ST"] != null) && (set.Tables[0].Rows[0]["L_A_XZ_ST"].ToString() != ""))
                {
                    zgbm.Zgbm_xzbz = new int?(int.Parse(set.Tables[0].Rows[0]["L_A_XZ_ST"].ToString()));
                }
                if ((set.Tables[0].Rows[0]["L_R_XZ_ST"] != null) && (set.Tables[0].Rows[0]["L_R_XZ_ST"].ToString() != ""))
                {
                    zgbm.Zgbm_xzzzrs = new int?(int.Parse(set.Tables[0].Rows[0]["L_R_XZ_ST"].ToString()));
                }
                return zgbm;
            }
            return null;
        }

        /// <summary>
        /// Builds a SET list from the non-null model properties and matches the row by its key.
        /// Returns true only when at least one row was updated.
        /// </summary>
        public bool Update(ZGBM model)
        {
            StringBuilder strSql = new StringBuilder();
            string str = string.Empty;
            List<OleDbParameter> list = new List<OleDbParameter>();
            if (model.JGSY_CODE != null)
            {
                str = str + "JGSY_CODE=@JGSY_CODE,";
                // The key parameter is added twice, once for the SET placeholder and once for the
                // WHERE placeholder, because OleDb binds parameters by position rather than by
                // name.
                list.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                list[list.Count - 1].Value = model.JGSY_CODE;
                list.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                list[list.Count - 1].Value = model.JGSY_CODE;
            }
            strSql.Append("update ZGBM set ");
            // Removes the trailing comma so the statement reads, for example, update ZGBM set
            // JGSY_CODE=@JGSY_CODE where JGSY_CODE=@JGSY_CODE.
            if (str.EndsWith(","))
            {
                strSql.Append(str.Remove(str.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(str.ToString());
            }
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
            int num = DBHelperOleDb.ExecuteSql(strSql.ToString(), list.ToArray());
            if (num > 0)
            {
                return true;
            }
            return false;
        }
    }
}
