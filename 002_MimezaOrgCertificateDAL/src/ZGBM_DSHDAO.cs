/*
 * Reads and writes rows of the ZGBM_DSH table through the DBHelperOleDb helper, mapping each row
 * to and from a ZGBM_DSH model. Every method builds its SQL text in a StringBuilder and, except
 * GetList, passes values as OleDbParameter objects rather than placing them in the text. Add and
 * Update build their column lists from whichever model properties are non-null, appending each SQL
 * fragment and its parameter together so the two stay in the same order. GetModel goes the other
 * way, copying the non-empty columns of the first matching row onto a new model. The class has no
 * fields, so its methods share no state and can be called in any order on any instance.
 */
using System;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Model;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据层
    /// 描述：ZGBM_DSH数据访问类
    /// </summary>
    public class ZGBM_DSHDAO
    {
        /// <summary>
        /// Has nothing to initialise, so one instance can serve every call.
        /// </summary>
        public ZGBM_DSHDAO()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // Counts the rows whose key equals DSH_ID; turning that count into a bool is left to
            // DBHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ZGBM_DSH");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            // The key is bound as VarChar of size 200, the type and size used for DSH_ID
            // throughout this class.
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            // The value travels as a parameter, so a quote inside DSH_ID is matched literally and
            // does not change the statement.
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ZGBM_DSH model)
        {
            // Column names go into Coure_type and placeholders into Coure_value, while the
            // matching parameter goes into the list, so the i-th column, i-th placeholder and i-th
            // parameter describe the same field.
            StringBuilder strSql = new StringBuilder();
            StringBuilder Coure_type = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder Coure_value = new StringBuilder();

            // A null property is left out of the insert entirely, so its column gets whatever the
            // table gives an omitted column; for example, a model with only DSH_ID "D1", JGSY_CODE
            // "C1" and ZGBM_NSJG_SUM 5 set yields insert into
            // ZGBM_DSH(DSH_ID,JGSY_CODE,ZGBM_NSJG_SUM) values (@DSH_ID,@JGSY_CODE,@ZGBM_NSJG_SUM)
            // with three parameters in that order.
            if (model.DSH_ID != null)
            {
                Coure_type.Append("DSH_ID,");
                Coure_value.Append("@DSH_ID,");
                parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                // The value is set through the last list entry, which is the parameter just added.
                parameters[parameters.Count - 1].Value = model.DSH_ID;
            }
            // Every following block repeats this pattern; a new column needs all three appends in
            // one block, or the lists fall out of step.
            if (model.JGSY_CODE != null)
            {
                Coure_type.Append("JGSY_CODE,");
                Coure_value.Append("@JGSY_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.ZGBM_DEMC != null)
            {
                Coure_type.Append("ZGBM_DEMC,");
                Coure_value.Append("@ZGBM_DEMC,");
                parameters.Add(new OleDbParameter("@ZGBM_DEMC", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_DEMC;
            }
            if (model.ZGBM_DSMC != null)
            {
                Coure_type.Append("ZGBM_DSMC,");
                Coure_value.Append("@ZGBM_DSMC,");
                parameters.Add(new OleDbParameter("@ZGBM_DSMC", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_DSMC;
            }
            if (model.ZGBM_JGJB != null)
            {
                Coure_type.Append("ZGBM_JGJB,");
                Coure_value.Append("@ZGBM_JGJB,");
                parameters.Add(new OleDbParameter("@ZGBM_JGJB", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGJB;
            }
            if (model.ZGBM_PZWH != null)
            {
                Coure_type.Append("ZGBM_PZWH,");
                Coure_value.Append("@ZGBM_PZWH,");
                parameters.Add(new OleDbParameter("@ZGBM_PZWH", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_PZWH;
            }
            if (model.ZGBM_JGXZ != null)
            {
                Coure_type.Append("ZGBM_JGXZ,");
                Coure_value.Append("@ZGBM_JGXZ,");
                parameters.Add(new OleDbParameter("@ZGBM_JGXZ", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGXZ;
            }
            if (model.ZGBM_LSDW != null)
            {
                Coure_type.Append("ZGBM_LSDW,");
                Coure_value.Append("@ZGBM_LSDW,");
                parameters.Add(new OleDbParameter("@ZGBM_LSDW", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_LSDW;
            }
            if (model.ZGBM_JGLB != null)
            {
                Coure_type.Append("ZGBM_JGLB,");
                Coure_value.Append("@ZGBM_JGLB,");
                parameters.Add(new OleDbParameter("@ZGBM_JGLB", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGLB;
            }
            if (model.ZGBM_ZZJGDMZH != null)
            {
                Coure_type.Append("ZGBM_ZZJGDMZH,");
                Coure_value.Append("@ZGBM_ZZJGDMZH,");
                parameters.Add(new OleDbParameter("@ZGBM_ZZJGDMZH", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_ZZJGDMZH;
            }
            // The count fields are compared with null, so the model holds them as nullable
            // integers; they are bound as 4-byte OleDbType.Integer rather than VarChar.
            if (model.ZGBM_NSJG_SUM != null)
            {
                Coure_type.Append("ZGBM_NSJG_SUM,");
                Coure_value.Append("@ZGBM_NSJG_SUM,");
                parameters.Add(new OleDbParameter("@ZGBM_NSJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_NSJG_SUM;
            }
            if (model.ZGBM_JGDWJG_SUM != null)
            {
                Coure_type.Append("ZGBM_JGDWJG_SUM,");
                Coure_value.Append("@ZGBM_JGDWJG_SUM,");
                parameters.Add(new OleDbParameter("@ZGBM_JGDWJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGDWJG_SUM;
            }
            if (model.ZGBM_JJJCJG_SUM != null)
            {
                Coure_type.Append("ZGBM_JJJCJG_SUM,");
                Coure_value.Append("@ZGBM_JJJCJG_SUM,");
                parameters.Add(new OleDbParameter("@ZGBM_JJJCJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_JJJCJG_SUM;
            }
            if (model.ZGBM_LGBJG_SUM != null)
            {
                Coure_type.Append("ZGBM_LGBJG_SUM,");
                Coure_value.Append("@ZGBM_LGBJG_SUM,");
                parameters.Add(new OleDbParameter("@ZGBM_LGBJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_LGBJG_SUM;
            }
            if (model.ZGBM_XSJG_SUM != null)
            {
                Coure_type.Append("ZGBM_XSJG_SUM,");
                Coure_value.Append("@ZGBM_XSJG_SUM,");
                parameters.Add(new OleDbParameter("@ZGBM_XSJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_XSJG_SUM;
            }
            if (model.ZGBM_JGBM != null)
            {
                Coure_type.Append("ZGBM_JGBM,");
                Coure_value.Append("@ZGBM_JGBM,");
                parameters.Add(new OleDbParameter("@ZGBM_JGBM", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGBM;
            }
            if (model.ZGBM_PCQH != null)
            {
                Coure_type.Append("ZGBM_PCQH,");
                Coure_value.Append("@ZGBM_PCQH,");
                parameters.Add(new OleDbParameter("@ZGBM_PCQH", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_PCQH;
            }
            // Bound with a size of 2, the narrowest parameter in this insert.
            if (model.ZGBM_ISINCLUDEMAINTZ != null)
            {
                Coure_type.Append("ZGBM_ISINCLUDEMAINTZ,");
                Coure_value.Append("@ZGBM_ISINCLUDEMAINTZ,");
                parameters.Add(new OleDbParameter("@ZGBM_ISINCLUDEMAINTZ", OleDbType.VarChar, 2));
                parameters[parameters.Count - 1].Value = model.ZGBM_ISINCLUDEMAINTZ;
            }
            if (model.ZGBM_BANK != null)
            {
                Coure_type.Append("ZGBM_BANK,");
                Coure_value.Append("@ZGBM_BANK,");
                parameters.Add(new OleDbParameter("@ZGBM_BANK", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZGBM_BANK;
            }
            if (model.ZGBM_BANKACCOUNTS != null)
            {
                Coure_type.Append("ZGBM_BANKACCOUNTS,");
                Coure_value.Append("@ZGBM_BANKACCOUNTS,");
                parameters.Add(new OleDbParameter("@ZGBM_BANKACCOUNTS", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZGBM_BANKACCOUNTS;
            }
            if (model.ZGBM_INCORPORATOR != null)
            {
                Coure_type.Append("ZGBM_INCORPORATOR,");
                Coure_value.Append("@ZGBM_INCORPORATOR,");
                parameters.Add(new OleDbParameter("@ZGBM_INCORPORATOR", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZGBM_INCORPORATOR;
            }
            if (model.ZGBM_BYZD1 != null)
            {
                Coure_type.Append("ZGBM_BYZD1,");
                Coure_value.Append("@ZGBM_BYZD1,");
                parameters.Add(new OleDbParameter("@ZGBM_BYZD1", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZGBM_BYZD1;
            }
            if (model.ZGBM_XGJC != null)
            {
                Coure_type.Append("ZGBM_XGJC,");
                Coure_value.Append("@ZGBM_XGJC,");
                parameters.Add(new OleDbParameter("@ZGBM_XGJC", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_XGJC;
            }
            if (model.ZGBM_JDRYS != null)
            {
                Coure_type.Append("ZGBM_JDRYS,");
                Coure_value.Append("@ZGBM_JDRYS,");
                parameters.Add(new OleDbParameter("@ZGBM_JDRYS", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZGBM_JDRYS;
            }
            if (model.ZGBM_JZRS != null)
            {
                Coure_type.Append("ZGBM_JZRS,");
                Coure_value.Append("@ZGBM_JZRS,");
                parameters.Add(new OleDbParameter("@ZGBM_JZRS", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZGBM_JZRS;
            }
            // Unlike its neighbours this column name has no ZGBM_ prefix; the placeholder and
            // parameter name follow the column name exactly.
            if (model.ZHOUZHUAN != null)
            {
                Coure_type.Append("ZHOUZHUAN,");
                Coure_value.Append("@ZHOUZHUAN,");
                parameters.Add(new OleDbParameter("@ZHOUZHUAN", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZHOUZHUAN;
            }
            if (model.ZGBM_QTJC != null)
            {
                Coure_type.Append("ZGBM_QTJC,");
                Coure_value.Append("@ZGBM_QTJC,");
                parameters.Add(new OleDbParameter("@ZGBM_QTJC", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZGBM_QTJC;
            }
            if (model.ZGBM_JGBZTZBM != null)
            {
                Coure_type.Append("ZGBM_JGBZTZBM,");
                Coure_value.Append("@ZGBM_JGBZTZBM,");
                parameters.Add(new OleDbParameter("@ZGBM_JGBZTZBM", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGBZTZBM;
            }
            // Each block leaves a trailing comma, so the last one is cut off before the lists are
            // wrapped in parentheses; for example, "DSH_ID,JGSY_CODE," becomes "DSH_ID,JGSY_CODE".
            if (Coure_type.ToString().EndsWith(","))
            {
                Coure_type.Remove(Coure_type.ToString().Length - 1, 1);
            }
            if (Coure_value.ToString().EndsWith(","))
            {
                Coure_value.Remove(Coure_value.ToString().Length - 1, 1);
            }
            // The statement is assembled only after every block has run, since the column list is
            // not known until then.
            strSql.Append("insert into ZGBM_DSH(");
            if (Coure_type.ToString().EndsWith(","))
            {
                strSql.Append(Coure_type.Remove(Coure_type.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(Coure_type.ToString());
            }
            // The column list and value list each go inside their own parentheses, giving insert
            // into ZGBM_DSH(cols) values (placeholders).
            strSql.Append(")");
            strSql.Append(" values (");
            if (Coure_value.ToString().EndsWith(","))
            {
                strSql.Append(Coure_value.Remove(Coure_value.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(Coure_value.ToString());
            }
            strSql.Append(")");

            // Parameters are passed in the order they were built, which is the order of the
            // placeholders in the values clause.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());

        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ZGBM_DSH model)
        {

            // Builds a SET list from the non-null properties other than DSH_ID, which is used only
            // in the WHERE clause; a null property leaves its stored column as it is, so this
            // method cannot write NULL into a column.
            StringBuilder strSql = new StringBuilder();
            // The SET list is built as a plain string, growing by one "COLUMN = @COLUMN," clause
            // per non-null property.
            string key = string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // Each block appends the clause and its parameter together, so the parameters follow
            // the clause order; for example, JGSY_CODE "C1" and ZGBM_JGJB "2" with DSH_ID "D1"
            // give set JGSY_CODE = @JGSY_CODE,ZGBM_JGJB = @ZGBM_JGJB where DSH_ID=@DSH_ID with
            // parameters in that same order.
            if (model.JGSY_CODE != null)
            {
                key += "JGSY_CODE = @JGSY_CODE,";

                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.ZGBM_DEMC != null)
            {
                key += "ZGBM_DEMC = @ZGBM_DEMC,";

                parameters.Add(new OleDbParameter("@ZGBM_DEMC", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_DEMC;
            }
            if (model.ZGBM_DSMC != null)
            {
                key += "ZGBM_DSMC = @ZGBM_DSMC,";

                parameters.Add(new OleDbParameter("@ZGBM_DSMC", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_DSMC;
            }
            // Here ZGBM_QTJC and ZGBM_JGBZTZBM come ahead of ZGBM_JGJB, a different sequence from
            // Add; any reordering must move a clause and its parameter together.
            if (model.ZGBM_QTJC != null)
            {
                key += "ZGBM_QTJC = @ZGBM_QTJC,";

                parameters.Add(new OleDbParameter("@ZGBM_QTJC", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_QTJC;
            }
            if (model.ZGBM_JGBZTZBM != null)
            {
                key += "ZGBM_JGBZTZBM = @ZGBM_JGBZTZBM,";

                parameters.Add(new OleDbParameter("@ZGBM_JGBZTZBM", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGBZTZBM;
            }
            if (model.ZGBM_JGJB != null)
            {
                key += "ZGBM_JGJB = @ZGBM_JGJB,";

                parameters.Add(new OleDbParameter("@ZGBM_JGJB", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGJB;
            }
            if (model.ZGBM_PZWH != null)
            {
                key += "ZGBM_PZWH = @ZGBM_PZWH,";

                parameters.Add(new OleDbParameter("@ZGBM_PZWH", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_PZWH;
            }
            if (model.ZGBM_JGXZ != null)
            {
                key += "ZGBM_JGXZ = @ZGBM_JGXZ,";

                parameters.Add(new OleDbParameter("@ZGBM_JGXZ", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGXZ;
            }
            if (model.ZGBM_LSDW != null)
            {
                key += "ZGBM_LSDW = @ZGBM_LSDW,";

                parameters.Add(new OleDbParameter("@ZGBM_LSDW", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_LSDW;
            }
            if (model.ZGBM_JGLB != null)
            {
                key += "ZGBM_JGLB = @ZGBM_JGLB,";

                parameters.Add(new OleDbParameter("@ZGBM_JGLB", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGLB;
            }
            if (model.ZGBM_ZZJGDMZH != null)
            {
                key += "ZGBM_ZZJGDMZH = @ZGBM_ZZJGDMZH,";

                parameters.Add(new OleDbParameter("@ZGBM_ZZJGDMZH", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_ZZJGDMZH;
            }
            // Integer counts are bound as 4-byte Integer parameters, as in Add.
            if (model.ZGBM_NSJG_SUM != null)
            {
                key += "ZGBM_NSJG_SUM = @ZGBM_NSJG_SUM,";

                parameters.Add(new OleDbParameter("@ZGBM_NSJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_NSJG_SUM;
            }
            if (model.ZGBM_JGDWJG_SUM != null)
            {
                key += "ZGBM_JGDWJG_SUM = @ZGBM_JGDWJG_SUM,";

                parameters.Add(new OleDbParameter("@ZGBM_JGDWJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGDWJG_SUM;
            }
            if (model.ZGBM_JJJCJG_SUM != null)
            {
                key += "ZGBM_JJJCJG_SUM = @ZGBM_JJJCJG_SUM,";

                parameters.Add(new OleDbParameter("@ZGBM_JJJCJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_JJJCJG_SUM;
            }
            if (model.ZGBM_LGBJG_SUM != null)
            {
                key += "ZGBM_LGBJG_SUM = @ZGBM_LGBJG_SUM,";

                parameters.Add(new OleDbParameter("@ZGBM_LGBJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_LGBJG_SUM;
            }
            if (model.ZGBM_XSJG_SUM != null)
            {
                key += "ZGBM_XSJG_SUM = @ZGBM_XSJG_SUM,";

                parameters.Add(new OleDbParameter("@ZGBM_XSJG_SUM", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZGBM_XSJG_SUM;
            }
            if (model.ZGBM_JGBM != null)
            {
                key += "ZGBM_JGBM = @ZGBM_JGBM,";

                parameters.Add(new OleDbParameter("@ZGBM_JGBM", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_JGBM;
            }
            if (model.ZGBM_PCQH != null)
            {
                key += "ZGBM_PCQH = @ZGBM_PCQH,";

                parameters.Add(new OleDbParameter("@ZGBM_PCQH", OleDbType.VarChar, 10));
                parameters[parameters.Count - 1].Value = model.ZGBM_PCQH;
            }
            if (model.ZGBM_ISINCLUDEMAINTZ != null)
            {
                key += "ZGBM_ISINCLUDEMAINTZ = @ZGBM_ISINCLUDEMAINTZ,";

                parameters.Add(new OleDbParameter("@ZGBM_ISINCLUDEMAINTZ", OleDbType.VarChar, 2));
                parameters[parameters.Count - 1].Value = model.ZGBM_ISINCLUDEMAINTZ;
            }
            if (model.ZGBM_BANK != null)
            {
                key += "ZGBM_BANK = @ZGBM_BANK,";

                parameters.Add(new OleDbParameter("@ZGBM_BANK", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZGBM_BANK;
            }
            if (model.ZGBM_BANKACCOUNTS != null)
            {
                key += "ZGBM_BANKACCOUNTS = @ZGBM_BANKACCOUNTS,";

                parameters.Add(new OleDbParameter("@ZGBM_BANKACCOUNTS", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZGBM_BANKACCOUNTS;
            }
            if (model.ZGBM_INCORPORATOR != null)
            {
                key += "ZGBM_INCORPORATOR = @ZGBM_INCORPORATOR,";

                parameters.Add(new OleDbParameter("@ZGBM_INCORPORATOR", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZGBM_INCORPORATOR;
            }
            if (model.ZGBM_BYZD1 != null)
            {
                key += "ZGBM_BYZD1 = @ZGBM_BYZD1,";

                parameters.Add(new OleDbParameter("@ZGBM_BYZD1", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZGBM_BYZD1;
            }
            if (model.ZGBM_XGJC != null)
            {
                key += "ZGBM_XGJC = @ZGBM_XGJC,";

                parameters.Add(new OleDbParameter("@ZGBM_XGJC", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.ZGBM_XGJC;
            }
            if (model.ZGBM_JDRYS != null)
            {
                key += "ZGBM_JDRYS = @ZGBM_JDRYS,";

                parameters.Add(new OleDbParameter("@ZGBM_JDRYS", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZGBM_JDRYS;
            }
            if (model.ZGBM_JZRS != null)
            {
                key += "ZGBM_JZRS = @ZGBM_JZRS,";

                parameters.Add(new OleDbParameter("@ZGBM_JZRS", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZGBM_JZRS;
            }
            if (model.ZHOUZHUAN != null)
            {
                key += "ZHOUZHUAN = @ZHOUZHUAN,";

                parameters.Add(new OleDbParameter("@ZHOUZHUAN", OleDbType.VarChar, 20));
                parameters[parameters.Count - 1].Value = model.ZHOUZHUAN;
            }
            // The key parameter is added after all SET parameters because its placeholder comes
            // last in the statement; OleDb binds parameters by position, so moving this block
            // above the others would pair values with the wrong placeholders.
            if (model.DSH_ID != null)
            {

                parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = model.DSH_ID;
            }

            strSql.Append("update ZGBM_DSH set ");
            // Drops the trailing comma left by the last SET clause, so "A = @A,B = @B," becomes "A
            // = @A,B = @B".
            if (key.EndsWith(","))
            {
                strSql.Append(key.Remove(key.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(key.ToString());
            }
            // Restricts the update to the single key carried by the model.
            strSql.Append(" where DSH_ID=@DSH_ID ");

            // Returns true when at least one row matched DSH_ID, and false when the key is not in
            // the table.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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

            // Removes the row with this key and reports whether any row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZGBM_DSH ");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            // A zero count, as for a key not in the table, returns false.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
            // A null or empty list deletes nothing and returns false without reaching the
            // database.
            if (string.IsNullOrEmpty(DSH_IDlist))
            {
                return false;
            }
            // Each ID gets its own parameter, so the IN list is made only of placeholders and no
            // ID text enters the SQL.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder names = new StringBuilder();
            // The input is split on commas, and each item has surrounding spaces and then single
            // quotes stripped, so plain and quoted lists both work; for example, "'A1', 'B2'"
            // yields @DSH_ID0 = A1 and @DSH_ID1 = B2.
            foreach (string item in DSH_IDlist.Split(','))
            {
                string id = item.Trim().Trim('\'');
                // The suffix is the current parameter count, so names run 0, 1, 2 in item order
                // and never repeat within one call.
                string name = "@DSH_ID" + parameters.Count;
                names.Append(name + ",");
                parameters.Add(new OleDbParameter(name, OleDbType.VarChar, 200));
                parameters[parameters.Count - 1].Value = id;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZGBM_DSH ");
            // TrimEnd removes the comma after the last name, giving, for two items, in
            // (@DSH_ID0,@DSH_ID1).
            strSql.Append(" where DSH_ID in (" + names.ToString().TrimEnd(',') + ")  ");
            // Returns true if at least one listed ID matched a row; listed IDs that match nothing
            // simply remove nothing.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
        public ZGBM_DSH GetModel(string DSH_ID)
        {

            // Selects all 28 columns of the row with the given key and copies them onto a new
            // model.
            StringBuilder strSql = new StringBuilder();
            // Every column read below must appear in this list, since indexing a DataRow by a
            // column name that is not in the result throws.
            strSql.Append("select DSH_ID,JGSY_CODE,ZGBM_DEMC,ZGBM_DSMC,ZGBM_JGJB,ZGBM_PZWH,ZGBM_JGXZ,ZGBM_LSDW,ZGBM_JGLB,ZGBM_ZZJGDMZH,ZGBM_NSJG_SUM,ZGBM_JGDWJG_SUM,ZGBM_JJJCJG_SUM,ZGBM_LGBJG_SUM,ZGBM_XSJG_SUM,ZGBM_JGBM,ZGBM_PCQH,ZGBM_ISINCLUDEMAINTZ,ZGBM_BANK,ZGBM_BANKACCOUNTS,ZGBM_INCORPORATOR,ZGBM_BYZD1,ZGBM_XGJC,ZGBM_QTJC,ZGBM_JGBZTZBM,ZGBM_JDRYS,ZGBM_JZRS,ZHOUZHUAN from ZGBM_DSH ");
            strSql.Append(" where DSH_ID=@DSH_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            parameters[0].Value = DSH_ID;

            // The model is created before the query but returned only if a row came back;
            // otherwise the method returns null.
            ZGBM_DSH model = new ZGBM_DSH();
            // The rows are read from the first table of the returned DataSet.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is read; if the key matched more than one row, the rest are
            // ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL arrives as DBNull.Value, not null, and its ToString() is empty,
                // so the comparison with "" is what skips NULL columns along with empty strings; a
                // skipped column leaves the model property at its default.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_DEMC"] != null && ds.Tables[0].Rows[0]["ZGBM_DEMC"].ToString() != "")
                {
                    model.ZGBM_DEMC = ds.Tables[0].Rows[0]["ZGBM_DEMC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_DSMC"] != null && ds.Tables[0].Rows[0]["ZGBM_DSMC"].ToString() != "")
                {
                    model.ZGBM_DSMC = ds.Tables[0].Rows[0]["ZGBM_DSMC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JGJB"] != null && ds.Tables[0].Rows[0]["ZGBM_JGJB"].ToString() != "")
                {
                    model.ZGBM_JGJB = ds.Tables[0].Rows[0]["ZGBM_JGJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_PZWH"] != null && ds.Tables[0].Rows[0]["ZGBM_PZWH"].ToString() != "")
                {
                    model.ZGBM_PZWH = ds.Tables[0].Rows[0]["ZGBM_PZWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JGXZ"] != null && ds.Tables[0].Rows[0]["ZGBM_JGXZ"].ToString() != "")
                {
                    model.ZGBM_JGXZ = ds.Tables[0].Rows[0]["ZGBM_JGXZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_LSDW"] != null && ds.Tables[0].Rows[0]["ZGBM_LSDW"].ToString() != "")
                {
                    model.ZGBM_LSDW = ds.Tables[0].Rows[0]["ZGBM_LSDW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JGLB"] != null && ds.Tables[0].Rows[0]["ZGBM_JGLB"].ToString() != "")
                {
                    model.ZGBM_JGLB = ds.Tables[0].Rows[0]["ZGBM_JGLB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_ZZJGDMZH"] != null && ds.Tables[0].Rows[0]["ZGBM_ZZJGDMZH"].ToString() != "")
                {
                    model.ZGBM_ZZJGDMZH = ds.Tables[0].Rows[0]["ZGBM_ZZJGDMZH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_NSJG_SUM"] != null && ds.Tables[0].Rows[0]["ZGBM_NSJG_SUM"].ToString() != "")
                {
                    // Integer columns are read back by parsing their text form, so a stored 12
                    // becomes the string "12" and then the int 12; a NULL count is caught by the
                    // check above and stays unset on the model.
                    model.ZGBM_NSJG_SUM = int.Parse(ds.Tables[0].Rows[0]["ZGBM_NSJG_SUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JGDWJG_SUM"] != null && ds.Tables[0].Rows[0]["ZGBM_JGDWJG_SUM"].ToString() != "")
                {
                    model.ZGBM_JGDWJG_SUM = int.Parse(ds.Tables[0].Rows[0]["ZGBM_JGDWJG_SUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JJJCJG_SUM"] != null && ds.Tables[0].Rows[0]["ZGBM_JJJCJG_SUM"].ToString() != "")
                {
                    model.ZGBM_JJJCJG_SUM = int.Parse(ds.Tables[0].Rows[0]["ZGBM_JJJCJG_SUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZGBM_LGBJG_SUM"] != null && ds.Tables[0].Rows[0]["ZGBM_LGBJG_SUM"].ToString() != "")
                {
                    model.ZGBM_LGBJG_SUM = int.Parse(ds.Tables[0].Rows[0]["ZGBM_LGBJG_SUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZGBM_XSJG_SUM"] != null && ds.Tables[0].Rows[0]["ZGBM_XSJG_SUM"].ToString() != "")
                {
                    model.ZGBM_XSJG_SUM = int.Parse(ds.Tables[0].Rows[0]["ZGBM_XSJG_SUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JGBM"] != null && ds.Tables[0].Rows[0]["ZGBM_JGBM"].ToString() != "")
                {
                    model.ZGBM_JGBM = ds.Tables[0].Rows[0]["ZGBM_JGBM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_PCQH"] != null && ds.Tables[0].Rows[0]["ZGBM_PCQH"].ToString() != "")
                {
                    model.ZGBM_PCQH = ds.Tables[0].Rows[0]["ZGBM_PCQH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_ISINCLUDEMAINTZ"] != null && ds.Tables[0].Rows[0]["ZGBM_ISINCLUDEMAINTZ"].ToString() != "")
                {
                    model.ZGBM_ISINCLUDEMAINTZ = ds.Tables[0].Rows[0]["ZGBM_ISINCLUDEMAINTZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_BANK"] != null && ds.Tables[0].Rows[0]["ZGBM_BANK"].ToString() != "")
                {
                    model.ZGBM_BANK = ds.Tables[0].Rows[0]["ZGBM_BANK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_BANKACCOUNTS"] != null && ds.Tables[0].Rows[0]["ZGBM_BANKACCOUNTS"].ToString() != "")
                {
                    model.ZGBM_BANKACCOUNTS = ds.Tables[0].Rows[0]["ZGBM_BANKACCOUNTS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_INCORPORATOR"] != null && ds.Tables[0].Rows[0]["ZGBM_INCORPORATOR"].ToString() != "")
                {
                    model.ZGBM_INCORPORATOR = ds.Tables[0].Rows[0]["ZGBM_INCORPORATOR"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_BYZD1"] != null && ds.Tables[0].Rows[0]["ZGBM_BYZD1"].ToString() != "")
                {
                    model.ZGBM_BYZD1 = ds.Tables[0].Rows[0]["ZGBM_BYZD1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_XGJC"] != null && ds.Tables[0].Rows[0]["ZGBM_XGJC"].ToString() != "")
                {
                    model.ZGBM_XGJC = ds.Tables[0].Rows[0]["ZGBM_XGJC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JDRYS"] != null && ds.Tables[0].Rows[0]["ZGBM_JDRYS"].ToString() != "")
                {
                    model.ZGBM_JDRYS = ds.Tables[0].Rows[0]["ZGBM_JDRYS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JZRS"] != null && ds.Tables[0].Rows[0]["ZGBM_JZRS"].ToString() != "")
                {
                    model.ZGBM_JZRS = ds.Tables[0].Rows[0]["ZGBM_JZRS"].ToString();
                }
                // The columns are copied in a different order from the select list; the order
                // makes no difference here because each is looked up by name.
                if (ds.Tables[0].Rows[0]["ZHOUZHUAN"] != null && ds.Tables[0].Rows[0]["ZHOUZHUAN"].ToString() != "")
                {
                    model.ZHOUZHUAN = ds.Tables[0].Rows[0]["ZHOUZHUAN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_QTJC"] != null && ds.Tables[0].Rows[0]["ZGBM_QTJC"].ToString() != "")
                {
                    model.ZGBM_QTJC = ds.Tables[0].Rows[0]["ZGBM_QTJC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZGBM_JGBZTZBM"] != null && ds.Tables[0].Rows[0]["ZGBM_JGBZTZBM"].ToString() != "")
                {
                    model.ZGBM_JGBZTZBM = ds.Tables[0].Rows[0]["ZGBM_JGBZTZBM"].ToString();
                }
                return model;
            }
            else
            {
                // A key with no matching row gives null, so callers must check before using the
                // result.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column of every row that satisfies strWhere, as a DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DSH_ID,JGSY_CODE,ZGBM_DEMC,ZGBM_DSMC,ZGBM_JGJB,ZGBM_PZWH,ZGBM_JGXZ,ZGBM_LSDW,ZGBM_JGLB,ZGBM_ZZJGDMZH,ZGBM_NSJG_SUM,ZGBM_JGDWJG_SUM,ZGBM_JJJCJG_SUM,ZGBM_LGBJG_SUM,ZGBM_XSJG_SUM,ZGBM_JGBM,ZGBM_PCQH,ZGBM_ISINCLUDEMAINTZ,ZGBM_BANK,ZGBM_BANKACCOUNTS,ZGBM_INCORPORATOR,ZGBM_BYZD1,ZGBM_XGJC,ZGBM_QTJC,ZGBM_JGBZTZBM,ZGBM_JDRYS,ZGBM_JZRS,ZHOUZHUAN ");
            strSql.Append(" FROM ZGBM_DSH ");
            // The constant condition lets strWhere be appended directly, so it must begin with a
            // connective, as in " and JGSY_CODE = 'C1'"; an empty strWhere returns the whole
            // table.
            strSql.Append(" where 1=1 ");
            // strWhere is placed into the SQL text verbatim and no parameters are bound, so any
            // values inside it must already be written as SQL literals.
            strSql.Append(strWhere);
            // The only query in this class sent without a parameter array.
            return DBHelperOleDb.Query(strSql.ToString());
        }
    }
}
