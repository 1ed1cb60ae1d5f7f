/*
 * Reads and writes rows of the BZSYHZ_BZ table, keyed by BZSYHZ_BZ_ID, through the static
 * DBHelperOleDb helper, and also reads and updates rows of the rybzsyk table. The basic methods
 * build SQL in a StringBuilder. Add and Update pick columns by which model properties are
 * non-null. GetModel maps one result row back onto a model, and Exists, Delete and DeleteList work
 * from IDs. The remaining methods either run SQL text fetched from SqlConfig by key, sometimes
 * narrowed by an appended "and" condition, or change selected NSQ_ columns from a Hashtable for
 * every row with a given JGSY_CODE. The class has no fields, so calls share no state and may come
 * in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.Model;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:BZSYHZ_BZ
    /// </summary>
    public class BZSYHZ_BZDAO
    {
        /// <summary>
        /// The class holds no fields, so one instance can be reused for any number of calls, or a
        /// new one can be made per call, with the same effect.
        /// </summary>
        public BZSYHZ_BZDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BZSYHZ_BZ_ID)
        {
            // A count(1) query keyed on the ID; the true or false answer comes from how
            // DBHelperOleDb.Exists reads that count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BZSYHZ_BZ");
            strSql.Append(" where BZSYHZ_BZ_ID=@BZSYHZ_BZ_ID ");
            // The ID is bound as a VarChar of size 50 instead of being written into the SQL text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_BZ_ID", OleDbType.VarChar,50)			};
            parameters[0].Value = BZSYHZ_BZ_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.Model.BZSYHZ_BZ model)
        {
            // The INSERT is built from two parallel lists. strSql1 collects column names and
            // strSql2 collects the matching values or placeholders. A column is named only when
            // its model property is non-null, so null properties are left out of the statement
            // entirely.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Only the string-typed properties add entries here. OLE DB binds parameters by
            // position, not by name, so this list must follow the order in which their @
            // placeholders appear in strSql2.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // When the ID is null, no BZSYHZ_BZ_ID column is named, and the table's own rules
            // decide what that column gets.
            if (model.BZSYHZ_BZ_ID != null)
            {
                strSql1.Append("BZSYHZ_BZ_ID,");
                strSql2.Append("@BZSYHZ_BZ_ID,");
                parameters.Add(new OleDbParameter("@BZSYHZ_BZ_ID", model.BZSYHZ_BZ_ID));
            }
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append("@BNS_ID,");
                parameters.Add(new OleDbParameter("@BNS_ID", model.BNS_ID));
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_CODE", model.JGSY_CODE));
            }
            // From here on, every numeric property except STANDBY1 and STANDBY2 is written into
            // the SQL text as its own string form, and no parameter is added. For example, BZ_XZ =
            // 12 appends "BZ_XZ," to the column list and "12," to the value list.
            if (model.BZ_XZ != null)
            {
                strSql1.Append("BZ_XZ,");
                strSql2.Append("" + model.BZ_XZ + ",");
            }
            if (model.BZ_ZF != null)
            {
                strSql1.Append("BZ_ZF,");
                strSql2.Append("" + model.BZ_ZF + ",");
            }
            if (model.BZ_JGSY != null)
            {
                strSql1.Append("BZ_JGSY,");
                strSql2.Append("" + model.BZ_JGSY + ",");
            }
            if (model.BZ_QTSY != null)
            {
                strSql1.Append("BZ_QTSY,");
                strSql2.Append("" + model.BZ_QTSY + ",");
            }
            if (model.BZ_LL != null)
            {
                strSql1.Append("BZ_LL,");
                strSql2.Append("" + model.BZ_LL + ",");
            }
            if (model.BZ_GQ != null)
            {
                strSql1.Append("BZ_GQ,");
                strSql2.Append("" + model.BZ_GQ + ",");
            }
            if (model.BZ_QEBK != null)
            {
                strSql1.Append("BZ_QEBK,");
                strSql2.Append("" + model.BZ_QEBK + ",");
            }
            if (model.BZ_CEBT != null)
            {
                strSql1.Append("BZ_CEBT,");
                strSql2.Append("" + model.BZ_CEBT + ",");
            }
            if (model.BZ_JFZL != null)
            {
                strSql1.Append("BZ_JFZL,");
                strSql2.Append("" + model.BZ_JFZL + ",");
            }
            // The SY_ group repeats the nine suffixes of the BZ_ group in the same order, and each
            // value is inlined as text.
            if (model.SY_XZ != null)
            {
                strSql1.Append("SY_XZ,");
                strSql2.Append("" + model.SY_XZ + ",");
            }
            if (model.SY_ZF != null)
            {
                strSql1.Append("SY_ZF,");
                strSql2.Append("" + model.SY_ZF + ",");
            }
            if (model.SY_JGSY != null)
            {
                strSql1.Append("SY_JGSY,");
                strSql2.Append("" + model.SY_JGSY + ",");
            }
            if (model.SY_QTSY != null)
            {
                strSql1.Append("SY_QTSY,");
                strSql2.Append("" + model.SY_QTSY + ",");
            }
            if (model.SY_LL != null)
            {
                strSql1.Append("SY_LL,");
                strSql2.Append("" + model.SY_LL + ",");
            }
            if (model.SY_GQ != null)
            {
                strSql1.Append("SY_GQ,");
                strSql2.Append("" + model.SY_GQ + ",");
            }
            if (model.SY_QEBK != null)
            {
                strSql1.Append("SY_QEBK,");
                strSql2.Append("" + model.SY_QEBK + ",");
            }
            if (model.SY_CEBT != null)
            {
                strSql1.Append("SY_CEBT,");
                strSql2.Append("" + model.SY_CEBT + ",");
            }
            if (model.SY_JFZL != null)
            {
                strSql1.Append("SY_JFZL,");
                strSql2.Append("" + model.SY_JFZL + ",");
            }
            // The NSQ_ group follows the same pattern: a column name and inlined value are added
            // only for non-null properties.
            if (model.NSQ_XZ != null)
            {
                strSql1.Append("NSQ_XZ,");
                strSql2.Append("" + model.NSQ_XZ + ",");
            }
            if (model.NSQ_ZF != null)
            {
                strSql1.Append("NSQ_ZF,");
                strSql2.Append("" + model.NSQ_ZF + ",");
            }
            if (model.NSQ_JGSY != null)
            {
                strSql1.Append("NSQ_JGSY,");
                strSql2.Append("" + model.NSQ_JGSY + ",");
            }
            if (model.NSQ_QTSY != null)
            {
                strSql1.Append("NSQ_QTSY,");
                strSql2.Append("" + model.NSQ_QTSY + ",");
            }
            if (model.NSQ_LL != null)
            {
                strSql1.Append("NSQ_LL,");
                strSql2.Append("" + model.NSQ_LL + ",");
            }
            if (model.NSQ_GQ != null)
            {
                strSql1.Append("NSQ_GQ,");
                strSql2.Append("" + model.NSQ_GQ + ",");
            }
            if (model.NSQ_QEBK != null)
            {
                strSql1.Append("NSQ_QEBK,");
                strSql2.Append("" + model.NSQ_QEBK + ",");
            }
            if (model.NSQ_CEBT != null)
            {
                strSql1.Append("NSQ_CEBT,");
                strSql2.Append("" + model.NSQ_CEBT + ",");
            }
            if (model.NSQ_JFZL != null)
            {
                strSql1.Append("NSQ_JFZL,");
                strSql2.Append("" + model.NSQ_JFZL + ",");
            }
            // The HZ_ block has the same shape. Only the column and value lists grow, so parameter
            // order is unaffected.
            if (model.HZ_XZ != null)
            {
                strSql1.Append("HZ_XZ,");
                strSql2.Append("" + model.HZ_XZ + ",");
            }
            if (model.HZ_ZF != null)
            {
                strSql1.Append("HZ_ZF,");
                strSql2.Append("" + model.HZ_ZF + ",");
            }
            if (model.HZ_JGSY != null)
            {
                strSql1.Append("HZ_JGSY,");
                strSql2.Append("" + model.HZ_JGSY + ",");
            }
            if (model.HZ_QTSY != null)
            {
                strSql1.Append("HZ_QTSY,");
                strSql2.Append("" + model.HZ_QTSY + ",");
            }
            if (model.HZ_LL != null)
            {
                strSql1.Append("HZ_LL,");
                strSql2.Append("" + model.HZ_LL + ",");
            }
            if (model.HZ_GQ != null)
            {
                strSql1.Append("HZ_GQ,");
                strSql2.Append("" + model.HZ_GQ + ",");
            }
            if (model.HZ_QEBK != null)
            {
                strSql1.Append("HZ_QEBK,");
                strSql2.Append("" + model.HZ_QEBK + ",");
            }
            if (model.HZ_CEBT != null)
            {
                strSql1.Append("HZ_CEBT,");
                strSql2.Append("" + model.HZ_CEBT + ",");
            }
            if (model.HZ_JFZL != null)
            {
                strSql1.Append("HZ_JFZL,");
                strSql2.Append("" + model.HZ_JFZL + ",");
            }
            // The WSY_ properties are handled like the groups above.
            if (model.WSY_XZ != null)
            {
                strSql1.Append("WSY_XZ,");
                strSql2.Append("" + model.WSY_XZ + ",");
            }
            if (model.WSY_ZF != null)
            {
                strSql1.Append("WSY_ZF,");
                strSql2.Append("" + model.WSY_ZF + ",");
            }
            if (model.WSY_JGSY != null)
            {
                strSql1.Append("WSY_JGSY,");
                strSql2.Append("" + model.WSY_JGSY + ",");
            }
            if (model.WSY_QTSY != null)
            {
                strSql1.Append("WSY_QTSY,");
                strSql2.Append("" + model.WSY_QTSY + ",");
            }
            if (model.WSY_LL != null)
            {
                strSql1.Append("WSY_LL,");
                strSql2.Append("" + model.WSY_LL + ",");
            }
            if (model.WSY_GQ != null)
            {
                strSql1.Append("WSY_GQ,");
                strSql2.Append("" + model.WSY_GQ + ",");
            }
            if (model.WSY_QEBK != null)
            {
                strSql1.Append("WSY_QEBK,");
                strSql2.Append("" + model.WSY_QEBK + ",");
            }
            if (model.WSY_CEBT != null)
            {
                strSql1.Append("WSY_CEBT,");
                strSql2.Append("" + model.WSY_CEBT + ",");
            }
            if (model.WSY_JFZL != null)
            {
                strSql1.Append("WSY_JFZL,");
                strSql2.Append("" + model.WSY_JFZL + ",");
            }
            // The SYXE_ properties are the last of the nine-suffix groups before the two STANDBY
            // strings.
            if (model.SYXE_XZ != null)
            {
                strSql1.Append("SYXE_XZ,");
                strSql2.Append("" + model.SYXE_XZ + ",");
            }
            if (model.SYXE_ZF != null)
            {
                strSql1.Append("SYXE_ZF,");
                strSql2.Append("" + model.SYXE_ZF + ",");
            }
            if (model.SYXE_JGSY != null)
            {
                strSql1.Append("SYXE_JGSY,");
                strSql2.Append("" + model.SYXE_JGSY + ",");
            }
            if (model.SYXE_QTSY != null)
            {
                strSql1.Append("SYXE_QTSY,");
                strSql2.Append("" + model.SYXE_QTSY + ",");
            }
            if (model.SYXE_LL != null)
            {
                strSql1.Append("SYXE_LL,");
                strSql2.Append("" + model.SYXE_LL + ",");
            }
            if (model.SYXE_GQ != null)
            {
                strSql1.Append("SYXE_GQ,");
                strSql2.Append("" + model.SYXE_GQ + ",");
            }
            if (model.SYXE_QEBK != null)
            {
                strSql1.Append("SYXE_QEBK,");
                strSql2.Append("" + model.SYXE_QEBK + ",");
            }
            if (model.SYXE_CEBT != null)
            {
                strSql1.Append("SYXE_CEBT,");
                strSql2.Append("" + model.SYXE_CEBT + ",");
            }
            if (model.SYXE_JFZL != null)
            {
                strSql1.Append("SYXE_JFZL,");
                strSql2.Append("" + model.SYXE_JFZL + ",");
            }
            // STANDBY1 is bound as a parameter. Its placeholder is appended to strSql2 at the same
            // moment its parameter goes into the list, which keeps placeholder order and parameter
            // order in step. With all string fields set, the order is BZSYHZ_BZ_ID, BNS_ID,
            // JGSY_CODE, STANDBY1, STANDBY2.
            if (model.STANDBY1 != null)
            {
                strSql1.Append("STANDBY1,");
                strSql2.Append("@STANDBY1,");
                parameters.Add(new OleDbParameter("@STANDBY1", model.STANDBY1));
            }
            // STANDBY2 is bound in the same way and always comes after STANDBY1 when both are
            // present.
            if (model.STANDBY2 != null)
            {
                strSql1.Append("STANDBY2,");
                strSql2.Append("@STANDBY2,");
                parameters.Add(new OleDbParameter("@STANDBY2", model.STANDBY2));
            }
            // The six _QYHGL columns are appended last. Names and values are added in pairs, so
            // their position in the lists does not affect which value lands in which column.
            if (model.BZ_QYHGL != null)
            {
                strSql1.Append("BZ_QYHGL,");
                strSql2.Append("" + model.BZ_QYHGL + ",");
            }
            if (model.SY_QYHGL != null)
            {
                strSql1.Append("SY_QYHGL,");
                strSql2.Append("" + model.SY_QYHGL + ",");
            }
            if (model.NSQ_QYHGL != null)
            {
                strSql1.Append("NSQ_QYHGL,");
                strSql2.Append("" + model.NSQ_QYHGL + ",");
            }
            if (model.HZ_QYHGL != null)
            {
                strSql1.Append("HZ_QYHGL,");
                strSql2.Append("" + model.HZ_QYHGL + ",");
            }
            if (model.WSY_QYHGL != null)
            {
                strSql1.Append("WSY_QYHGL,");
                strSql2.Append("" + model.WSY_QYHGL + ",");
            }
            if (model.SYXE_QYHGL != null)
            {
                strSql1.Append("SYXE_QYHGL,");
                strSql2.Append("" + model.SYXE_QYHGL + ",");
            }
            // The statement is assembled as insert into BZSYHZ_BZ(columns) values (values).
            strSql.Append("insert into BZSYHZ_BZ(");
            // Each list ends with a trailing comma, and Remove(Length - 1) strips it. For example,
            // "BZ_XZ,BZ_ZF," of length 12 becomes "BZ_XZ,BZ_ZF". If every property is null, the
            // length is 0 and Remove(-1) throws ArgumentOutOfRangeException, so at least one
            // property must be set.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            // The value list is trimmed the same way. It always has exactly as many entries as the
            // column list because the two are appended together.
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Success means the helper reported at least one affected row. Any other count,
            // including zero, returns false.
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
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.Model.BZSYHZ_BZ model)
        {
            // Unlike Add, Update writes every column except BNS_ID and the key on each call. A
            // null property becomes "= null", so a half-filled model clears the stored values it
            // does not carry. Loading the row with GetModel and changing only the wanted
            // properties preserves the rest.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update BZSYHZ_BZ set ");
            // BNS_ID is the only column with no else branch. A null BNS_ID leaves the stored value
            // unchanged instead of clearing it.
            if (model.BNS_ID != null)
            {
                strSql.Append("BNS_ID=@BNS_ID,");
                parameters.Add(new OleDbParameter("@BNS_ID", model.BNS_ID));
            }
            // JGSY_CODE always appends either an assignment or "= null ,". This guarantees at
            // least one comma in the SET list, so the LastIndexOf below never returns -1.
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE=@JGSY_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_CODE", model.JGSY_CODE));
            }
            else
            {
                strSql.Append("JGSY_CODE= null ,");
            }
            // Numeric columns are inlined as text when set and assigned SQL null when not. For
            // example, BZ_XZ = 5 writes "BZ_XZ=5,", and a null BZ_XZ writes "BZ_XZ= null ,".
            if (model.BZ_XZ != null)
            {
                strSql.Append("BZ_XZ=" + model.BZ_XZ + ",");
            }
            else
            {
                strSql.Append("BZ_XZ= null ,");
            }
            if (model.BZ_ZF != null)
            {
                strSql.Append("BZ_ZF=" + model.BZ_ZF + ",");
            }
            else
            {
                strSql.Append("BZ_ZF= null ,");
            }
            if (model.BZ_JGSY != null)
            {
                strSql.Append("BZ_JGSY=" + model.BZ_JGSY + ",");
            }
            else
            {
                strSql.Append("BZ_JGSY= null ,");
            }
            if (model.BZ_QTSY != null)
            {
                strSql.Append("BZ_QTSY=" + model.BZ_QTSY + ",");
            }
            else
            {
                strSql.Append("BZ_QTSY= null ,");
            }
            if (model.BZ_LL != null)
            {
                strSql.Append("BZ_LL=" + model.BZ_LL + ",");
            }
            else
            {
                strSql.Append("BZ_LL= null ,");
            }
            if (model.BZ_GQ != null)
            {
                strSql.Append("BZ_GQ=" + model.BZ_GQ + ",");
            }
            else
            {
                strSql.Append("BZ_GQ= null ,");
            }
            if (model.BZ_QEBK != null)
            {
                strSql.Append("BZ_QEBK=" + model.BZ_QEBK + ",");
            }
            else
            {
                strSql.Append("BZ_QEBK= null ,");
            }
            if (model.BZ_CEBT != null)
            {
                strSql.Append("BZ_CEBT=" + model.BZ_CEBT + ",");
            }
            else
            {
                strSql.Append("BZ_CEBT= null ,");
            }
            if (model.BZ_JFZL != null)
            {
                strSql.Append("BZ_JFZL=" + model.BZ_JFZL + ",");
            }
            else
            {
                strSql.Append("BZ_JFZL= null ,");
            }
            // The SY_ block follows the same set-or-null rule, one assignment per property.
            if (model.SY_XZ != null)
            {
                strSql.Append("SY_XZ=" + model.SY_XZ + ",");
            }
            else
            {
                strSql.Append("SY_XZ= null ,");
            }
            if (model.SY_ZF != null)
            {
                strSql.Append("SY_ZF=" + model.SY_ZF + ",");
            }
            else
            {
                strSql.Append("SY_ZF= null ,");
            }
            if (model.SY_JGSY != null)
            {
                strSql.Append("SY_JGSY=" + model.SY_JGSY + ",");
            }
            else
            {
                strSql.Append("SY_JGSY= null ,");
            }
            if (model.SY_QTSY != null)
            {
                strSql.Append("SY_QTSY=" + model.SY_QTSY + ",");
            }
            else
            {
                strSql.Append("SY_QTSY= null ,");
            }
            if (model.SY_LL != null)
            {
                strSql.Append("SY_LL=" + model.SY_LL + ",");
            }
            else
            {
                strSql.Append("SY_LL= null ,");
            }
            if (model.SY_GQ != null)
            {
                strSql.Append("SY_GQ=" + model.SY_GQ + ",");
            }
            else
            {
                strSql.Append("SY_GQ= null ,");
            }
            if (model.SY_QEBK != null)
            {
                strSql.Append("SY_QEBK=" + model.SY_QEBK + ",");
            }
            else
            {
                strSql.Append("SY_QEBK= null ,");
            }
            if (model.SY_CEBT != null)
            {
                strSql.Append("SY_CEBT=" + model.SY_CEBT + ",");
            }
            else
            {
                strSql.Append("SY_CEBT= null ,");
            }
            if (model.SY_JFZL != null)
            {
                strSql.Append("SY_JFZL=" + model.SY_JFZL + ",");
            }
            else
            {
                strSql.Append("SY_JFZL= null ,");
            }
            // The NSQ_ assignments here overwrite the same columns that UpdateSYDWInfo and
            // UpdateZGBMInfo change one code at a time.
            if (model.NSQ_XZ != null)
            {
                strSql.Append("NSQ_XZ=" + model.NSQ_XZ + ",");
            }
            else
            {
                strSql.Append("NSQ_XZ= null ,");
            }
            if (model.NSQ_ZF != null)
            {
                strSql.Append("NSQ_ZF=" + model.NSQ_ZF + ",");
            }
            else
            {
                strSql.Append("NSQ_ZF= null ,");
            }
            if (model.NSQ_JGSY != null)
            {
                strSql.Append("NSQ_JGSY=" + model.NSQ_JGSY + ",");
            }
            else
            {
                strSql.Append("NSQ_JGSY= null ,");
            }
            if (model.NSQ_QTSY != null)
            {
                strSql.Append("NSQ_QTSY=" + model.NSQ_QTSY + ",");
            }
            else
            {
                strSql.Append("NSQ_QTSY= null ,");
            }
            if (model.NSQ_LL != null)
            {
                strSql.Append("NSQ_LL=" + model.NSQ_LL + ",");
            }
            else
            {
                strSql.Append("NSQ_LL= null ,");
            }
            if (model.NSQ_GQ != null)
            {
                strSql.Append("NSQ_GQ=" + model.NSQ_GQ + ",");
            }
            else
            {
                strSql.Append("NSQ_GQ= null ,");
            }
            if (model.NSQ_QEBK != null)
            {
                strSql.Append("NSQ_QEBK=" + model.NSQ_QEBK + ",");
            }
            else
            {
                strSql.Append("NSQ_QEBK= null ,");
            }
            if (model.NSQ_CEBT != null)
            {
                strSql.Append("NSQ_CEBT=" + model.NSQ_CEBT + ",");
            }
            else
            {
                strSql.Append("NSQ_CEBT= null ,");
            }
            if (model.NSQ_JFZL != null)
            {
                strSql.Append("NSQ_JFZL=" + model.NSQ_JFZL + ",");
            }
            else
            {
                strSql.Append("NSQ_JFZL= null ,");
            }
            // The HZ_ block uses the same set-or-null rule.
            if (model.HZ_XZ != null)
            {
                strSql.Append("HZ_XZ=" + model.HZ_XZ + ",");
            }
            else
            {
                strSql.Append("HZ_XZ= null ,");
            }
            if (model.HZ_ZF != null)
            {
                strSql.Append("HZ_ZF=" + model.HZ_ZF + ",");
            }
            else
            {
                strSql.Append("HZ_ZF= null ,");
            }
            if (model.HZ_JGSY != null)
            {
                strSql.Append("HZ_JGSY=" + model.HZ_JGSY + ",");
            }
            else
            {
                strSql.Append("HZ_JGSY= null ,");
            }
            if (model.HZ_QTSY != null)
            {
                strSql.Append("HZ_QTSY=" + model.HZ_QTSY + ",");
            }
            else
            {
                strSql.Append("HZ_QTSY= null ,");
            }
            if (model.HZ_LL != null)
            {
                strSql.Append("HZ_LL=" + model.HZ_LL + ",");
            }
            else
            {
                strSql.Append("HZ_LL= null ,");
            }
            if (model.HZ_GQ != null)
            {
                strSql.Append("HZ_GQ=" + model.HZ_GQ + ",");
            }
            else
            {
                strSql.Append("HZ_GQ= null ,");
            }
            if (model.HZ_QEBK != null)
            {
                strSql.Append("HZ_QEBK=" + model.HZ_QEBK + ",");
            }
            else
            {
                strSql.Append("HZ_QEBK= null ,");
            }
            if (model.HZ_CEBT != null)
            {
                strSql.Append("HZ_CEBT=" + model.HZ_CEBT + ",");
            }
            else
            {
                strSql.Append("HZ_CEBT= null ,");
            }
            if (model.HZ_JFZL != null)
            {
                strSql.Append("HZ_JFZL=" + model.HZ_JFZL + ",");
            }
            else
            {
                strSql.Append("HZ_JFZL= null ,");
            }
            // The WSY_ block uses the same set-or-null rule.
            if (model.WSY_XZ != null)
            {
                strSql.Append("WSY_XZ=" + model.WSY_XZ + ",");
            }
            else
            {
                strSql.Append("WSY_XZ= null ,");
            }
            if (model.WSY_ZF != null)
            {
                strSql.Append("WSY_ZF=" + model.WSY_ZF + ",");
            }
            else
            {
                strSql.Append("WSY_ZF= null ,");
            }
            if (model.WSY_JGSY != null)
            {
                strSql.Append("WSY_JGSY=" + model.WSY_JGSY + ",");
            }
            else
            {
                strSql.Append("WSY_JGSY= null ,");
            }
            if (model.WSY_QTSY != null)
            {
                strSql.Append("WSY_QTSY=" + model.WSY_QTSY + ",");
            }
            else
            {
                strSql.Append("WSY_QTSY= null ,");
            }
            if (model.WSY_LL != null)
            {
                strSql.Append("WSY_LL=" + model.WSY_LL + ",");
            }
            else
            {
                strSql.Append("WSY_LL= null ,");
            }
            if (model.WSY_GQ != null)
            {
                strSql.Append("WSY_GQ=" + model.WSY_GQ + ",");
            }
            else
            {
                strSql.Append("WSY_GQ= null ,");
            }
            if (model.WSY_QEBK != null)
            {
                strSql.Append("WSY_QEBK=" + model.WSY_QEBK + ",");
            }
            else
            {
                strSql.Append("WSY_QEBK= null ,");
            }
            if (model.WSY_CEBT != null)
            {
                strSql.Append("WSY_CEBT=" + model.WSY_CEBT + ",");
            }
            else
            {
                strSql.Append("WSY_CEBT= null ,");
            }
            if (model.WSY_JFZL != null)
            {
                strSql.Append("WSY_JFZL=" + model.WSY_JFZL + ",");
            }
            else
            {
                strSql.Append("WSY_JFZL= null ,");
            }
            // The SYXE_ block uses the same set-or-null rule.
            if (model.SYXE_XZ != null)
            {
                strSql.Append("SYXE_XZ=" + model.SYXE_XZ + ",");
            }
            else
            {
                strSql.Append("SYXE_XZ= null ,");
            }
            if (model.SYXE_ZF != null)
            {
                strSql.Append("SYXE_ZF=" + model.SYXE_ZF + ",");
            }
            else
            {
                strSql.Append("SYXE_ZF= null ,");
            }
            if (model.SYXE_JGSY != null)
            {
                strSql.Append("SYXE_JGSY=" + model.SYXE_JGSY + ",");
            }
            else
            {
                strSql.Append("SYXE_JGSY= null ,");
            }
            if (model.SYXE_QTSY != null)
            {
                strSql.Append("SYXE_QTSY=" + model.SYXE_QTSY + ",");
            }
            else
            {
                strSql.Append("SYXE_QTSY= null ,");
            }
            if (model.SYXE_LL != null)
            {
                strSql.Append("SYXE_LL=" + model.SYXE_LL + ",");
            }
            else
            {
                strSql.Append("SYXE_LL= null ,");
            }
            if (model.SYXE_GQ != null)
            {
                strSql.Append("SYXE_GQ=" + model.SYXE_GQ + ",");
            }
            else
            {
                strSql.Append("SYXE_GQ= null ,");
            }
            if (model.SYXE_QEBK != null)
            {
                strSql.Append("SYXE_QEBK=" + model.SYXE_QEBK + ",");
            }
            else
            {
                strSql.Append("SYXE_QEBK= null ,");
            }
            if (model.SYXE_CEBT != null)
            {
                strSql.Append("SYXE_CEBT=" + model.SYXE_CEBT + ",");
            }
            else
            {
                strSql.Append("SYXE_CEBT= null ,");
            }
            if (model.SYXE_JFZL != null)
            {
                strSql.Append("SYXE_JFZL=" + model.SYXE_JFZL + ",");
            }
            else
            {
                strSql.Append("SYXE_JFZL= null ,");
            }
            // STANDBY1's placeholder follows those of BNS_ID and JGSY_CODE in the text, and its
            // parameter is added after theirs. This keeps positional binding aligned even when
            // earlier string fields are skipped or set to null.
            if (model.STANDBY1 != null)
            {
                strSql.Append("STANDBY1=@STANDBY1,");
                parameters.Add(new OleDbParameter("@STANDBY1", model.STANDBY1));
            }
            else
            {
                // A null STANDBY1 writes a literal null. GetModel turns a database null into "",
                // so a model loaded and saved back sends "" here rather than null.
                strSql.Append("STANDBY1= null ,");
            }
            if (model.STANDBY2 != null)
            {
                strSql.Append("STANDBY2=@STANDBY2,");
                parameters.Add(new OleDbParameter("@STANDBY2", model.STANDBY2));
            }
            else
            {
                strSql.Append("STANDBY2= null ,");
            }
            // The _QYHGL columns come last in the SET list, so the final trailing comma removed
            // below belongs to SYXE_QYHGL's assignment.
            if (model.BZ_QYHGL != null)
            {
                strSql.Append("BZ_QYHGL=" + model.BZ_QYHGL + ",");
            }
            else
            {
                strSql.Append("BZ_QYHGL= null ,");
            }
            if (model.SY_QYHGL != null)
            {
                strSql.Append("SY_QYHGL=" + model.SY_QYHGL + ",");
            }
            else
            {
                strSql.Append("SY_QYHGL= null ,");
            }
            if (model.NSQ_QYHGL != null)
            {
                strSql.Append("NSQ_QYHGL=" + model.NSQ_QYHGL + ",");
            }
            else
            {
                strSql.Append("NSQ_QYHGL= null ,");
            }
            if (model.HZ_QYHGL != null)
            {
                strSql.Append("HZ_QYHGL=" + model.HZ_QYHGL + ",");
            }
            else
            {
                strSql.Append("HZ_QYHGL= null ,");
            }
            if (model.WSY_QYHGL != null)
            {
                strSql.Append("WSY_QYHGL=" + model.WSY_QYHGL + ",");
            }
            else
            {
                strSql.Append("WSY_QYHGL= null ,");
            }
            if (model.SYXE_QYHGL != null)
            {
                strSql.Append("SYXE_QYHGL=" + model.SYXE_QYHGL + ",");
            }
            else
            {
                strSql.Append("SYXE_QYHGL= null ,");
            }
            // The last comma is always the trailing separator. String values travel as parameters
            // and the inlined numbers contain no commas. For example, "...SYXE_QYHGL= null ,"
            // loses that final comma and becomes "...SYXE_QYHGL= null ".
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The WHERE placeholder is the last one in the text, so the key parameter must be
            // added after all SET parameters.
            strSql.Append(" where BZSYHZ_BZ_ID=@BZSYHZ_BZ_ID ");
            // A null key is sent as an empty string. The statement then matches only a row whose
            // ID is empty, and usually returns false.
            parameters.Add(new OleDbParameter("@BZSYHZ_BZ_ID", model.BZSYHZ_BZ_ID ?? ""));
            // The result is true when at least one row was changed and false when no row had the
            // given ID.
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
        public bool Delete(string BZSYHZ_BZ_ID)
        {

            // Deletes by exact key and binds the ID as a VarChar(50) parameter, as Exists does.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BZSYHZ_BZ ");
            strSql.Append(" where BZSYHZ_BZ_ID=@BZSYHZ_BZ_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_BZ_ID", OleDbType.VarChar,50)			};
            parameters[0].Value = BZSYHZ_BZ_ID;

            // The result is true only when a row was removed. A missing ID gives false rather than
            // an error.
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
        public bool DeleteList(string BZSYHZ_BZ_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BZSYHZ_BZ ");
            // The argument is placed inside IN (...) exactly as given, so it must already be a
            // complete SQL list, for example 'a1','a2' with quotes for text keys. The result is
            // true when at least one row went, even if some listed IDs did not exist.
            strSql.Append(" where BZSYHZ_BZ_ID in (" + BZSYHZ_BZ_IDlist + ")  ");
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
        public Mimeza.Model.BZSYHZ_BZ GetModel(string BZSYHZ_BZ_ID)
        {

            // The query selects every column by name, including the six _QYHGL columns, for the
            // single row with the given key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BZSYHZ_BZ_ID,BNS_ID,JGSY_CODE,BZ_XZ,BZ_ZF,BZ_JGSY,BZ_QTSY,BZ_LL,BZ_GQ,BZ_QEBK,BZ_CEBT,BZ_JFZL,SY_XZ,SY_ZF,SY_JGSY,SY_QTSY,SY_LL,SY_GQ,SY_QEBK,SY_CEBT,SY_JFZL,NSQ_XZ,NSQ_ZF,NSQ_JGSY,NSQ_QTSY,NSQ_LL,NSQ_GQ,NSQ_QEBK,NSQ_CEBT,NSQ_JFZL,HZ_XZ,HZ_ZF,HZ_JGSY,HZ_QTSY,HZ_LL,HZ_GQ,HZ_QEBK,HZ_CEBT,HZ_JFZL,WSY_XZ,WSY_ZF,WSY_JGSY,WSY_QTSY,WSY_LL,WSY_GQ,WSY_QEBK,WSY_CEBT,WSY_JFZL,SYXE_XZ,SYXE_ZF,SYXE_JGSY,SYXE_QTSY,SYXE_LL,SYXE_GQ,SYXE_QEBK,SYXE_CEBT,SYXE_JFZL,STANDBY1,STANDBY2,BZ_QYHGL,SY_QYHGL,NSQ_QYHGL,HZ_QYHGL,WSY_QYHGL,SYXE_QYHGL from BZSYHZ_BZ ");
            strSql.Append(" where BZSYHZ_BZ_ID=@BZSYHZ_BZ_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_BZ_ID", OleDbType.VarChar,50)			};
            parameters[0].Value = BZSYHZ_BZ_ID;

            // The model is created before the query, but it is returned only when a row is found.
            Mimeza.Model.BZSYHZ_BZ model = new Mimeza.Model.BZSYHZ_BZ();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is read. If the key somehow matched several rows, the rest are
            // ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // String columns are copied with ToString(). A database null (DBNull) becomes ""
                // rather than null, which matters later when Update checks these properties
                // against null.
                model.BZSYHZ_BZ_ID = ds.Tables[0].Rows[0]["BZSYHZ_BZ_ID"].ToString();
                model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                // An empty string means the column was null, so the property is left unassigned
                // instead of being handed to int.Parse, which would throw on "".
                if (ds.Tables[0].Rows[0]["BZ_XZ"].ToString() != "")
                {
                    // int.Parse accepts only whole numbers that fit in an int. A stored value such
                    // as "3.5" or one beyond the int range throws, and no model is returned.
                    model.BZ_XZ = int.Parse(ds.Tables[0].Rows[0]["BZ_XZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_ZF"].ToString() != "")
                {
                    model.BZ_ZF = int.Parse(ds.Tables[0].Rows[0]["BZ_ZF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_JGSY"].ToString() != "")
                {
                    model.BZ_JGSY = int.Parse(ds.Tables[0].Rows[0]["BZ_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_QTSY"].ToString() != "")
                {
                    model.BZ_QTSY = int.Parse(ds.Tables[0].Rows[0]["BZ_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_LL"].ToString() != "")
                {
                    model.BZ_LL = int.Parse(ds.Tables[0].Rows[0]["BZ_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_GQ"].ToString() != "")
                {
                    model.BZ_GQ = int.Parse(ds.Tables[0].Rows[0]["BZ_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_QEBK"].ToString() != "")
                {
                    model.BZ_QEBK = int.Parse(ds.Tables[0].Rows[0]["BZ_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_CEBT"].ToString() != "")
                {
                    model.BZ_CEBT = int.Parse(ds.Tables[0].Rows[0]["BZ_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ_JFZL"].ToString() != "")
                {
                    model.BZ_JFZL = int.Parse(ds.Tables[0].Rows[0]["BZ_JFZL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_XZ"].ToString() != "")
                {
                    model.SY_XZ = int.Parse(ds.Tables[0].Rows[0]["SY_XZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_ZF"].ToString() != "")
                {
                    model.SY_ZF = int.Parse(ds.Tables[0].Rows[0]["SY_ZF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_JGSY"].ToString() != "")
                {
                    model.SY_JGSY = int.Parse(ds.Tables[0].Rows[0]["SY_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_QTSY"].ToString() != "")
                {
                    model.SY_QTSY = int.Parse(ds.Tables[0].Rows[0]["SY_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_LL"].ToString() != "")
                {
                    model.SY_LL = int.Parse(ds.Tables[0].Rows[0]["SY_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_GQ"].ToString() != "")
                {
                    model.SY_GQ = int.Parse(ds.Tables[0].Rows[0]["SY_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_QEBK"].ToString() != "")
                {
                    model.SY_QEBK = int.Parse(ds.Tables[0].Rows[0]["SY_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_CEBT"].ToString() != "")
                {
                    model.SY_CEBT = int.Parse(ds.Tables[0].Rows[0]["SY_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_JFZL"].ToString() != "")
                {
                    model.SY_JFZL = int.Parse(ds.Tables[0].Rows[0]["SY_JFZL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_XZ"].ToString() != "")
                {
                    model.NSQ_XZ = int.Parse(ds.Tables[0].Rows[0]["NSQ_XZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_ZF"].ToString() != "")
                {
                    model.NSQ_ZF = int.Parse(ds.Tables[0].Rows[0]["NSQ_ZF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_JGSY"].ToString() != "")
                {
                    model.NSQ_JGSY = int.Parse(ds.Tables[0].Rows[0]["NSQ_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_QTSY"].ToString() != "")
                {
                    model.NSQ_QTSY = int.Parse(ds.Tables[0].Rows[0]["NSQ_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_LL"].ToString() != "")
                {
                    model.NSQ_LL = int.Parse(ds.Tables[0].Rows[0]["NSQ_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_GQ"].ToString() != "")
                {
                    model.NSQ_GQ = int.Parse(ds.Tables[0].Rows[0]["NSQ_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_QEBK"].ToString() != "")
                {
                    model.NSQ_QEBK = int.Parse(ds.Tables[0].Rows[0]["NSQ_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_CEBT"].ToString() != "")
                {
                    model.NSQ_CEBT = int.Parse(ds.Tables[0].Rows[0]["NSQ_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_JFZL"].ToString() != "")
                {
                    model.NSQ_JFZL = int.Parse(ds.Tables[0].Rows[0]["NSQ_JFZL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_XZ"].ToString() != "")
                {
                    model.HZ_XZ = int.Parse(ds.Tables[0].Rows[0]["HZ_XZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_ZF"].ToString() != "")
                {
                    model.HZ_ZF = int.Parse(ds.Tables[0].Rows[0]["HZ_ZF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_JGSY"].ToString() != "")
                {
                    model.HZ_JGSY = int.Parse(ds.Tables[0].Rows[0]["HZ_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_QTSY"].ToString() != "")
                {
                    model.HZ_QTSY = int.Parse(ds.Tables[0].Rows[0]["HZ_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_LL"].ToString() != "")
                {
                    model.HZ_LL = int.Parse(ds.Tables[0].Rows[0]["HZ_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_GQ"].ToString() != "")
                {
                    model.HZ_GQ = int.Parse(ds.Tables[0].Rows[0]["HZ_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_QEBK"].ToString() != "")
                {
                    model.HZ_QEBK = int.Parse(ds.Tables[0].Rows[0]["HZ_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_CEBT"].ToString() != "")
                {
                    model.HZ_CEBT = int.Parse(ds.Tables[0].Rows[0]["HZ_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_JFZL"].ToString() != "")
                {
                    model.HZ_JFZL = int.Parse(ds.Tables[0].Rows[0]["HZ_JFZL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_XZ"].ToString() != "")
                {
                    model.WSY_XZ = int.Parse(ds.Tables[0].Rows[0]["WSY_XZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_ZF"].ToString() != "")
                {
                    model.WSY_ZF = int.Parse(ds.Tables[0].Rows[0]["WSY_ZF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_JGSY"].ToString() != "")
                {
                    model.WSY_JGSY = int.Parse(ds.Tables[0].Rows[0]["WSY_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_QTSY"].ToString() != "")
                {
                    model.WSY_QTSY = int.Parse(ds.Tables[0].Rows[0]["WSY_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_LL"].ToString() != "")
                {
                    model.WSY_LL = int.Parse(ds.Tables[0].Rows[0]["WSY_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_GQ"].ToString() != "")
                {
                    model.WSY_GQ = int.Parse(ds.Tables[0].Rows[0]["WSY_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_QEBK"].ToString() != "")
                {
                    model.WSY_QEBK = int.Parse(ds.Tables[0].Rows[0]["WSY_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_CEBT"].ToString() != "")
                {
                    model.WSY_CEBT = int.Parse(ds.Tables[0].Rows[0]["WSY_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_JFZL"].ToString() != "")
                {
                    model.WSY_JFZL = int.Parse(ds.Tables[0].Rows[0]["WSY_JFZL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_XZ"].ToString() != "")
                {
                    model.SYXE_XZ = int.Parse(ds.Tables[0].Rows[0]["SYXE_XZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_ZF"].ToString() != "")
                {
                    model.SYXE_ZF = int.Parse(ds.Tables[0].Rows[0]["SYXE_ZF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_JGSY"].ToString() != "")
                {
                    model.SYXE_JGSY = int.Parse(ds.Tables[0].Rows[0]["SYXE_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_QTSY"].ToString() != "")
                {
                    model.SYXE_QTSY = int.Parse(ds.Tables[0].Rows[0]["SYXE_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_LL"].ToString() != "")
                {
                    model.SYXE_LL = int.Parse(ds.Tables[0].Rows[0]["SYXE_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_GQ"].ToString() != "")
                {
                    model.SYXE_GQ = int.Parse(ds.Tables[0].Rows[0]["SYXE_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_QEBK"].ToString() != "")
                {
                    model.SYXE_QEBK = int.Parse(ds.Tables[0].Rows[0]["SYXE_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_CEBT"].ToString() != "")
                {
                    model.SYXE_CEBT = int.Parse(ds.Tables[0].Rows[0]["SYXE_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_JFZL"].ToString() != "")
                {
                    model.SYXE_JFZL = int.Parse(ds.Tables[0].Rows[0]["SYXE_JFZL"].ToString());
                }
                // The STANDBY strings get the same DBNull-to-"" handling as the ID, BNS_ID and
                // JGSY_CODE.
                model.STANDBY1 = ds.Tables[0].Rows[0]["STANDBY1"].ToString();
                model.STANDBY2 = ds.Tables[0].Rows[0]["STANDBY2"].ToString();
                // The _QYHGL columns are parsed last, with the same empty-string guard as the
                // other numeric fields.
                if (ds.Tables[0].Rows[0]["BZ_QYHGL"].ToString() != "")
                {
                    model.BZ_QYHGL = int.Parse(ds.Tables[0].Rows[0]["BZ_QYHGL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SY_QYHGL"].ToString() != "")
                {
                    model.SY_QYHGL = int.Parse(ds.Tables[0].Rows[0]["SY_QYHGL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSQ_QYHGL"].ToString() != "")
                {
                    model.NSQ_QYHGL = int.Parse(ds.Tables[0].Rows[0]["NSQ_QYHGL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HZ_QYHGL"].ToString() != "")
                {
                    model.HZ_QYHGL = int.Parse(ds.Tables[0].Rows[0]["HZ_QYHGL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WSY_QYHGL"].ToString() != "")
                {
                    model.WSY_QYHGL = int.Parse(ds.Tables[0].Rows[0]["WSY_QYHGL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SYXE_QYHGL"].ToString() != "")
                {
                    model.SYXE_QYHGL = int.Parse(ds.Tables[0].Rows[0]["SYXE_QYHGL"].ToString());
                }
                return model;
            }
            else
            {
                // A missing row gives null rather than an empty model, so callers must check
                // before using the result.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // This column list ends at STANDBY2 and leaves out the six _QYHGL columns that
            // GetModel reads. Rows from this DataSet therefore have no such columns.
            strSql.Append("select BZSYHZ_BZ_ID,BNS_ID,JGSY_CODE,BZ_XZ,BZ_ZF,BZ_JGSY,BZ_QTSY,BZ_LL,BZ_GQ,BZ_QEBK,BZ_CEBT,BZ_JFZL,SY_XZ,SY_ZF,SY_JGSY,SY_QTSY,SY_LL,SY_GQ,SY_QEBK,SY_CEBT,SY_JFZL,NSQ_XZ,NSQ_ZF,NSQ_JGSY,NSQ_QTSY,NSQ_LL,NSQ_GQ,NSQ_QEBK,NSQ_CEBT,NSQ_JFZL,HZ_XZ,HZ_ZF,HZ_JGSY,HZ_QTSY,HZ_LL,HZ_GQ,HZ_QEBK,HZ_CEBT,HZ_JFZL,WSY_XZ,WSY_ZF,WSY_JGSY,WSY_QTSY,WSY_LL,WSY_GQ,WSY_QEBK,WSY_CEBT,WSY_JFZL,SYXE_XZ,SYXE_ZF,SYXE_JGSY,SYXE_QTSY,SYXE_LL,SYXE_GQ,SYXE_QEBK,SYXE_CEBT,SYXE_JFZL,STANDBY1,STANDBY2 ");
            strSql.Append(" FROM BZSYHZ_BZ ");
            // strWhere is appended verbatim after "where" and must not be null, because Trim() is
            // called on it. An empty or all-space string returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere + "");
            }
            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod







        /// <summary>
        /// Runs the configured SQL stored under the key "DataManage.GetHBGLYWD" with no parameters
        /// and returns the helper's DataSet as is.
        /// </summary>
        public DataSet GetHZGL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetHBGLYWD"));
            DataSet dr = DBHelperOleDb.Query(strSql.ToString());
            return dr;
        }

        /// <summary>
        /// Filters the configured "DataManage.GetHBGLbyJgsyCode" query down to one JGSY_CODE.
        /// </summary>
        public DataSet GetHBGLbyJgsyCode(string jgsyCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetHBGLbyJgsyCode"));
            // The condition is added with "and", so the configured text must already end in a
            // WHERE clause that this can extend.
            strSql.Append(" and jgsy_code =@jgsy_code");
            // A null code is bound as "", which matches only rows whose code is an empty string.
            OleDbParameter[] parameters = {
					new OleDbParameter("@jgsy_code", (object)jgsyCode ?? "")			};
            DataSet dr = DBHelperOleDb.Query(strSql.ToString(), parameters);
            return dr;
        }

        /// <summary>
        /// Narrows the configured "DataManage.GetHBGLYWDbyID" query to one BZSYHZ_BZ_ID. The
        /// configured SQL must give a table the alias B and end in a WHERE clause for the appended
        /// "and" to be valid.
        /// </summary>
        public DataSet GetHZGLByHBDID(string hbdID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetHBGLYWDbyID"));
            strSql.Append(" and B.BZSYHZ_BZ_ID=@BZSYHZ_BZ_ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_BZ_ID", (object)hbdID ?? "")			};
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            return ds;
        }

        /// <summary>
        /// Returns the result of the configured "DataManage.GetHZBZSYQK" query unchanged, with no
        /// filter added.
        /// </summary>
        public DataSet GetHZBZSYQK()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetHZBZSYQK"));
            DataSet dr = DBHelperOleDb.Query(strSql.ToString());
            return dr;
        }

        public DataSet GetBZID(string strCode)
        {
            // Returns the IDs of every row with the given JGSY_CODE. The DataSet may hold zero,
            // one or several rows, since nothing here limits the count.
            string strSql = "SELECT A.BZSYHZ_BZ_ID FROM BZSYHZ_BZ AS A WHERE A.JGSY_CODE=@JGSY_CODE";
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", (object)strCode ?? "")			};
            DataSet dr = DBHelperOleDb.Query(strSql, parameters);
            return dr;
        }

        /// <summary>
        /// Overwrites three NSQ_ columns on every row that has the given code and returns the
        /// affected row count, which is 0 when no row matches.
        /// </summary>
        public int UpdateSYDWInfo(Hashtable htParam, string strCode)
        {
            string strSql = "UPDATE BZSYHZ_BZ AS A SET A.NSQ_QEBK=@NSQ_QEBK ,A.NSQ_CEBT=@NSQ_CEBT ,A.NSQ_JFZL=@NSQ_JFZL";
            strSql += " where a.JGSY_CODE=@JGSY_CODE";
            // htParam must contain all three keys. A missing key yields null from the Hashtable,
            // and ToString() then throws NullReferenceException before any SQL runs. Values are
            // sent as strings, and the parameter order matches the SET order followed by the
            // WHERE.
            OleDbParameter[] parameters = {
					new OleDbParameter("@NSQ_QEBK", htParam["NSQ_QEBK"].ToString()),
					new OleDbParameter("@NSQ_CEBT", htParam["NSQ_CEBT"].ToString()),
					new OleDbParameter("@NSQ_JFZL", htParam["NSQ_JFZL"].ToString()),
					new OleDbParameter("@JGSY_CODE", (object)strCode ?? "")			};
            int iRet = DBHelperOleDb.ExecuteSql(strSql, parameters);
            return iRet;
        }

        /// <summary>
        /// Works like UpdateSYDWInfo for the other six NSQ_ columns, so the two methods together
        /// can set all nine NSQ_ suffixes for one code.
        /// </summary>
        public int UpdateZGBMInfo(Hashtable htParam, string strCode)
        {
            string strSql = "UPDATE BZSYHZ_BZ AS A SET A.NSQ_XZ=@NSQ_XZ ,A.NSQ_ZF=@NSQ_ZF ,A.NSQ_JGSY=@NSQ_JGSY,A.NSQ_QTSY=@NSQ_QTSY ,A.NSQ_LL=@NSQ_LL ,A.NSQ_GQ=@NSQ_GQ";
            strSql += " where a.JGSY_CODE=@JGSY_CODE";
            // All six keys must be present in htParam for the same reason. The seven parameters
            // follow the placeholder order exactly, and JGSY_CODE comes last.
            OleDbParameter[] parameters = {
					new OleDbParameter("@NSQ_XZ", htParam["NSQ_XZ"].ToString()),
					new OleDbParameter("@NSQ_ZF", htParam["NSQ_ZF"].ToString()),
					new OleDbParameter("@NSQ_JGSY", htParam["NSQ_JGSY"].ToString()),
					new OleDbParameter("@NSQ_QTSY", htParam["NSQ_QTSY"].ToString()),
					new OleDbParameter("@NSQ_LL", htParam["NSQ_LL"].ToString()),
					new OleDbParameter("@NSQ_GQ", htParam["NSQ_GQ"].ToString()),
					new OleDbParameter("@JGSY_CODE", (object)strCode ?? "")			};
            int iRet = DBHelperOleDb.ExecuteSql(strSql, parameters);
            return iRet;
        }

        /// <summary>
        /// Deletes every row with the given code, not just one, and returns how many were removed.
        /// </summary>
        public int DeleteHGBLItem(string strCode)
        {
            string strSql = "DELETE FROM BZSYHZ_BZ as a  ";
            strSql += "where a.JGSY_CODE=@JGSY_CODE";
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", (object)strCode ?? "")			};
            int iRet = DBHelperOleDb.ExecuteSql(strSql, parameters);
            return iRet;
        }

        //根据机构代码和表证类型查询未使用记录中的投资单位号
        public List<string> GetTZDH(string bztype, string jgsyCode)
        {
            // Returns the distinct TZDH values of rybzsyk rows that match the type and code and
            // whose SY_STATE is '0'. When nothing matches, it returns an empty list rather than
            // null.
            List<string> list_tzdh = new List<string>();
            string sql_tzdh = "select DISTINCT TZDH from rybzsyk t where bz_type=@bz_type and SY_STATE='0' and JGSY_CODE=@JGSY_CODE ";
            // bz_type is listed before JGSY_CODE because that is the order of their placeholders
            // in the WHERE clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@bz_type", (object)bztype ?? ""),
					new OleDbParameter("@JGSY_CODE", (object)jgsyCode ?? "")			};
            // Only the first table of the DataSet is read, and each value is taken from column 0,
            // the TZDH column.
            DataTable dt = DBHelperOleDb.Query(sql_tzdh, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    list_tzdh.Add(dt.Rows[i][0].ToString());
                }
            }
            return list_tzdh;
        }

        //根据投资单位号获取该投资单位下的报编号
        public List<string> GetHBDH(string tzdh, string bztype)
        {
            // Lists RYBZSYKH values for one TZDH and type whose SY_STATE is '0'. The query has no
            // DISTINCT, so repeated values in the table appear repeatedly in the list.
            List<string> list_hbdh = new List<string>();
            string sql_hbdh = "select RYBZSYKH from rybzsyk t where TZDH=@TZDH and bz_type=@bz_type and SY_STATE='0' ";
            OleDbParameter[] parameters = {
					new OleDbParameter("@TZDH", (object)tzdh ?? ""),
					new OleDbParameter("@bz_type", (object)bztype ?? "")			};
            // An empty result gives an empty list, and each entry is the row's first column
            // converted with ToString().
            DataTable dt = DBHelperOleDb.Query(sql_hbdh, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    list_hbdh.Add(dt.Rows[i][0].ToString());
                }
            }
            return list_hbdh;
        }

        //修改使用状态
        public bool UpdataHBDHState(string hbdh, string yx_state)
        {
            // Sets SY_STATE on every rybzsyk row with the given RYBZSYKH. Writing a state other
            // than '0' removes those rows from the results of GetTZDH and GetHBDH.
            string sql_up = "update rybzsyk set SY_STATE=@SY_STATE where RYBZSYKH=@RYBZSYKH";
            // SY_STATE's parameter comes first because its placeholder precedes the WHERE
            // placeholder in the text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@SY_STATE", (object)yx_state ?? ""),
					new OleDbParameter("@RYBZSYKH", (object)hbdh ?? "")			};
            // The method returns true when at least one row was changed and false when no row has
            // that number.
            int flag = DBHelperOleDb.ExecuteSql(sql_up, parameters);
            if (flag > 0)
                return true;
            else
                return false;
        }
    }
}
