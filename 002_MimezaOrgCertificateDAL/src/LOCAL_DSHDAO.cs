/*
 * Reads and writes rows of the LOCAL_DSH table through the DBHelperOleDb helper: an existence
 * check, an insert, single and batch deletes, a three-table delete run as one transaction, a
 * single-row fetch into a LOCAL_DSH model, and a filtered list query. Add turns the non-null
 * properties of a model into an INSERT column list and a matching value list, quoting string
 * properties after EscapeSql doubles their single quotes and writing numeric properties as bare
 * text. GetModel works the other way, copying the columns of the first returned row back into a
 * new model and parsing numeric columns with int.Parse. The class keeps no state between calls:
 * each method builds its own SQL text and hands it to DBHelperOleDb in a single call. Exists and
 * Delete pass the key as an OleDbParameter, while every other method writes its values straight
 * into the SQL text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Collections;

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:LOCAL_DSH
	/// </summary>
    public class LOCAL_DSHDAO
	{
		/// <summary>
		/// The class has no fields, so any instance behaves the same; each method works only from
		/// its arguments and the helper.
		/// </summary>
		public LOCAL_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [LOCAL_DSH]");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// One VarChar parameter of size 100 carries the code, so the value is not joined into
			// the SQL text and needs no EscapeSql call.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// The count(1) query and its parameter go to DBHelperOleDb.Exists, whose answer is
			// returned unchanged; this method adds no handling of its own.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.LOCAL_DSH model)
		{
			// strSql receives the final statement only after both lists below are complete,
			// because the column list and value list must be closed before they are joined.
			StringBuilder strSql=new StringBuilder();
			// strField and strValue grow in step: each non-null property adds its column name and
			// a comma to strField and its value and a comma to strValue, so the Nth name always
			// pairs with the Nth value.
			StringBuilder strField = new StringBuilder();
			StringBuilder strValue = new StringBuilder();
			// Only non-null properties become columns, so a column left null on the model is not
			// named in the INSERT at all and the database decides its stored value.
			if (model.JGSY_CODE != null)
			{
				strField.Append("JGSY_CODE,");
				// String values are wrapped in single quotes after EscapeSql doubles any quote
				// inside them; for example AB'C is written as 'AB''C', which the SQL parser reads
				// back as AB'C.
				strValue.Append("'"+EscapeSql(model.JGSY_CODE) + "',");
			}
			if (model.GEOCODE != null)
			{
				strField.Append("GEOCODE,");
				strValue.Append("'"+EscapeSql(model.GEOCODE) + "',");
			}
			if (model.L_NAME != null)
			{
				strField.Append("L_NAME,");
				strValue.Append("'"+EscapeSql(model.L_NAME) + "',");
			}
			if (model.L_NAME2 != null)
			{
				strField.Append("L_NAME2,");
				strValue.Append("'"+EscapeSql(model.L_NAME2) + "',");
			}
			if (model.L_NAME_GFJC != null)
			{
				strField.Append("L_NAME_GFJC,");
                strValue.Append("'" + EscapeSql(model.L_NAME_GFJC) + "',");
			}
			if (model.L_NAME_XGJC != null)
			{
				strField.Append("L_NAME_XGJC,");
				strValue.Append("'"+EscapeSql(model.L_NAME_XGJC) + "',");
			}
			if (model.L_GRADE != null)
			{
				strField.Append("L_GRADE,");
				strValue.Append("'"+EscapeSql(model.L_GRADE) + "',");
			}
			if (model.L_CLASS != null)
			{
				strField.Append("L_CLASS,");
				strValue.Append("'"+EscapeSql(model.L_CLASS) + "',");
			}
			if (model.L_TYPE != null)
			{
				strField.Append("L_TYPE,");
				strValue.Append("'"+EscapeSql(model.L_TYPE) + "',");
			}
			if (model.L_LEIBIE != null)
			{
				strField.Append("L_LEIBIE,");
				strValue.Append("'"+EscapeSql(model.L_LEIBIE) + "',");
			}
			if (model.L_JGBM != null)
			{
				strField.Append("L_JGBM,");
				strValue.Append("'"+EscapeSql(model.L_JGBM) + "',");
			}
			if (model.L_B_NAME != null)
			{
				strField.Append("L_B_NAME,");
				strValue.Append("'"+EscapeSql(model.L_B_NAME) + "',");
			}
			if (model.L_DOC_NO != null)
			{
				strField.Append("L_DOC_NO,");
				strValue.Append("'"+EscapeSql(model.L_DOC_NO) + "',");
			}
			if (model.L_DOC_NO_NEW != null)
			{
				strField.Append("L_DOC_NO_NEW,");
				strValue.Append("'"+EscapeSql(model.L_DOC_NO_NEW) + "',");
			}
			// From here the counts are written unquoted, using the value's default ToString; a
			// value of 12 appends "12," to strValue. Each of these blocks follows the same null
			// test and comma rule as the string blocks.
			if (model.L_A_OG2 != null)
			{
				strField.Append("L_A_OG2,");
				strValue.Append(""+model.L_A_OG2+",");
			}
			if (model.L_R_OG2 != null)
			{
				strField.Append("L_R_OG2,");
				strValue.Append(""+model.L_R_OG2+",");
			}
			if (model.L_A_XZ_ST != null)
			{
				strField.Append("L_A_XZ_ST,");
				strValue.Append(""+model.L_A_XZ_ST+",");
			}
			if (model.L_R_XZ_ST != null)
			{
				strField.Append("L_R_XZ_ST,");
				strValue.Append(""+model.L_R_XZ_ST+",");
			}
			if (model.L_A_PCHJG != null)
			{
				strField.Append("L_A_PCHJG,");
				strValue.Append(""+model.L_A_PCHJG+",");
			}
			if (model.L_R_PCHJG != null)
			{
				strField.Append("L_R_PCHJG,");
				strValue.Append(""+model.L_R_PCHJG+",");
			}
			if (model.L_A_ZFSY != null)
			{
				strField.Append("L_A_ZFSY,");
				strValue.Append(""+model.L_A_ZFSY+",");
			}
			if (model.L_R_ZFSY != null)
			{
				strField.Append("L_R_ZFSY,");
				strValue.Append(""+model.L_R_ZFSY+",");
			}
			if (model.L_A_ZFZS != null)
			{
				strField.Append("L_A_ZFZS,");
				strValue.Append(""+model.L_A_ZFZS+",");
			}
			if (model.L_R_ZFZS != null)
			{
				strField.Append("L_R_ZFZS,");
				strValue.Append(""+model.L_R_ZFZS+",");
			}
			if (model.L_A_QTXS != null)
			{
				strField.Append("L_A_QTXS,");
				strValue.Append(""+model.L_A_QTXS+",");
			}
			if (model.L_R_QTXS != null)
			{
				strField.Append("L_R_QTXS,");
				strValue.Append(""+model.L_R_QTXS+",");
			}
			if (model.L_A_LT_ST != null)
			{
				strField.Append("L_A_LT_ST,");
				strValue.Append(""+model.L_A_LT_ST+",");
			}
			if (model.L_R_LT_ST != null)
			{
				strField.Append("L_R_LT_ST,");
				strValue.Append(""+model.L_R_LT_ST+",");
			}
			if (model.L_A_L1_NU != null)
			{
				strField.Append("L_A_L1_NU,");
				strValue.Append(""+model.L_A_L1_NU+",");
			}
			if (model.L_R_L1_NU != null)
			{
				strField.Append("L_R_L1_NU,");
				strValue.Append(""+model.L_R_L1_NU+",");
			}
			if (model.L_A_L2_NU != null)
			{
				strField.Append("L_A_L2_NU,");
				strValue.Append(""+model.L_A_L2_NU+",");
			}
			if (model.L_R_L2_NU != null)
			{
				strField.Append("L_R_L2_NU,");
				strValue.Append(""+model.L_R_L2_NU+",");
			}
			if (model.L_A_FLD != null)
			{
				strField.Append("L_A_FLD,");
				strValue.Append(""+model.L_A_FLD+",");
			}
			if (model.L_R_FLD != null)
			{
				strField.Append("L_R_FLD,");
				strValue.Append(""+model.L_R_FLD+",");
			}
			if (model.L_A_JGQT != null)
			{
				strField.Append("L_A_JGQT,");
				strValue.Append(""+model.L_A_JGQT+",");
			}
			if (model.L_R_JGQT != null)
			{
				strField.Append("L_R_JGQT,");
				strValue.Append(""+model.L_R_JGQT+",");
			}
			if (model.L_A_GQ != null)
			{
				strField.Append("L_A_GQ,");
				strValue.Append(""+model.L_A_GQ+",");
			}
			if (model.L_R_GQ != null)
			{
				strField.Append("L_R_GQ,");
				strValue.Append(""+model.L_R_GQ+",");
			}
			if (model.L_LTXRS != null)
			{
				strField.Append("L_LTXRS,");
				strValue.Append(""+model.L_LTXRS+",");
			}
			if (model.L_A_JJZZ != null)
			{
				strField.Append("L_A_JJZZ,");
				strValue.Append(""+model.L_A_JJZZ+",");
			}
			if (model.L_R_JJZZ != null)
			{
				strField.Append("L_R_JJZZ,");
				strValue.Append(""+model.L_R_JJZZ+",");
			}
			if (model.L_A_SZS != null)
			{
				strField.Append("L_A_SZS,");
				strValue.Append(""+model.L_A_SZS+",");
			}
			if (model.L_R_SZS != null)
			{
				strField.Append("L_R_SZS,");
				strValue.Append(""+model.L_R_SZS+",");
			}
			// L_CBYY and L_ZZJGDM switch back to the quoted, escaped form between numeric groups;
			// when a property is added or its type changes, its block must use the form that
			// matches how the column is declared.
			if (model.L_CBYY != null)
			{
				strField.Append("L_CBYY,");
				strValue.Append("'"+EscapeSql(model.L_CBYY) + "',");
			}
			if (model.L_ZZJGDM != null)
			{
				strField.Append("L_ZZJGDM,");
				strValue.Append("'"+EscapeSql(model.L_ZZJGDM) + "',");
			}
			// Numeric again from L_JDRYS through L_R_GWYDJS, written without quotes.
			if (model.L_JDRYS != null)
			{
				strField.Append("L_JDRYS,");
				strValue.Append(""+model.L_JDRYS+",");
			}
			if (model.L_A_ZJ != null)
			{
				strField.Append("L_A_ZJ,");
				strValue.Append(""+model.L_A_ZJ+",");
			}
			if (model.L_R_ZJ != null)
			{
				strField.Append("L_R_ZJ,");
				strValue.Append(""+model.L_R_ZJ+",");
			}
			if (model.L_ZHOUZHUAN != null)
			{
				strField.Append("L_ZHOUZHUAN,");
				strValue.Append(""+model.L_ZHOUZHUAN+",");
			}
			if (model.L_JZBZ != null)
			{
				strField.Append("L_JZBZ,");
				strValue.Append(""+model.L_JZBZ+",");
			}
			if (model.L_JZRS != null)
			{
				strField.Append("L_JZRS,");
				strValue.Append(""+model.L_JZRS+",");
			}
			if (model.L_R_BZRY != null)
			{
				strField.Append("L_R_BZRY,");
				strValue.Append(""+model.L_R_BZRY+",");
			}
			if (model.L_R_BZBRYXJ != null)
			{
				strField.Append("L_R_BZBRYXJ,");
				strValue.Append(""+model.L_R_BZBRYXJ+",");
			}
			if (model.L_R_RDZX != null)
			{
				strField.Append("L_R_RDZX,");
				strValue.Append(""+model.L_R_RDZX+",");
			}
			if (model.L_R_ZXDCY != null)
			{
				strField.Append("L_R_ZXDCY,");
				strValue.Append(""+model.L_R_ZXDCY+",");
			}
			if (model.L_R_BZBRYQT != null)
			{
				strField.Append("L_R_BZBRYQT,");
				strValue.Append(""+model.L_R_BZBRYQT+",");
			}
			if (model.L_R_CBRY != null)
			{
				strField.Append("L_R_CBRY,");
				strValue.Append(""+model.L_R_CBRY+",");
			}
			if (model.L_R_CBXZRY != null)
			{
				strField.Append("L_R_CBXZRY,");
				strValue.Append(""+model.L_R_CBXZRY+",");
			}
			if (model.L_R_CBGQRY != null)
			{
				strField.Append("L_R_CBGQRY,");
				strValue.Append(""+model.L_R_CBGQRY+",");
			}
			if (model.L_R_WDBDRRY != null)
			{
				strField.Append("L_R_WDBDRRY,");
				strValue.Append(""+model.L_R_WDBDRRY+",");
			}
			if (model.L_R_GWYDJS != null)
			{
				strField.Append("L_R_GWYDJS,");
				strValue.Append(""+model.L_R_GWYDJS+",");
			}
			// JGSY_STATES, the four standby fields and L_FH are written as quoted, escaped
			// strings.
			if (model.JGSY_STATES != null)
			{
				strField.Append("JGSY_STATES,");
				strValue.Append("'"+EscapeSql(model.JGSY_STATES) + "',");
			}
			if (model.L_STANDBY1 != null)
			{
				strField.Append("L_STANDBY1,");
				strValue.Append("'"+EscapeSql(model.L_STANDBY1) + "',");
			}
			if (model.L_STANDBY2 != null)
			{
				strField.Append("L_STANDBY2,");
				strValue.Append("'"+EscapeSql(model.L_STANDBY2) + "',");
			}
			if (model.L_STANDBY3 != null)
			{
				strField.Append("L_STANDBY3,");
				strValue.Append("'"+EscapeSql(model.L_STANDBY3) + "',");
			}
			if (model.L_STANDBY4 != null)
			{
				strField.Append("L_STANDBY4,");
				strValue.Append("'"+EscapeSql(model.L_STANDBY4) + "',");
			}
			if (model.L_FH != null)
			{
				strField.Append("L_FH,");
				strValue.Append("'"+EscapeSql(model.L_FH) + "',");
			}
			// QTGZJGS and QTGZJGSYS are written as bare numbers, while INCORPORATOR below is
			// quoted.
			if (model.QTGZJGS != null)
			{
				strField.Append("QTGZJGS,");
				strValue.Append(""+model.QTGZJGS+",");
			}
			if (model.QTGZJGSYS != null)
			{
				strField.Append("QTGZJGSYS,");
				strValue.Append(""+model.QTGZJGSYS+",");
			}
			if (model.INCORPORATOR != null)
			{
				strField.Append("INCORPORATOR,");
				strValue.Append("'"+EscapeSql(model.INCORPORATOR) + "',");
			}
			// The L_A_LL through L_R_QTSY counts follow the unquoted numeric pattern.
			if (model.L_A_LL != null)
			{
				strField.Append("L_A_LL,");
				strValue.Append(""+model.L_A_LL+",");
			}
			if (model.L_R_LL != null)
			{
				strField.Append("L_R_LL,");
				strValue.Append(""+model.L_R_LL+",");
			}
			if (model.L_A_JGSY != null)
			{
				strField.Append("L_A_JGSY,");
				strValue.Append(""+model.L_A_JGSY+",");
			}
			if (model.L_R_JGSY != null)
			{
				strField.Append("L_R_JGSY,");
				strValue.Append(""+model.L_R_JGSY+",");
			}
			if (model.L_A_QTSY != null)
			{
				strField.Append("L_A_QTSY,");
				strValue.Append(""+model.L_A_QTSY+",");
			}
			if (model.L_R_QTSY != null)
			{
				strField.Append("L_R_QTSY,");
				strValue.Append(""+model.L_R_QTSY+",");
			}
            // DSH_ID, BNS_ID, CHANGE_TYPE and CHANGE_CONTENT are quoted strings; GetModel reads
            // all four back, but GetList selects only DSH_ID and BNS_ID of them.
            if (model.DSH_ID != null)
            {
                strField.Append("DSH_ID,");
                strValue.Append("'" + EscapeSql(model.DSH_ID) + "',");
            }
            if (model.BNS_ID != null)
            {
                strField.Append("BNS_ID,");
                strValue.Append("'" + EscapeSql(model.BNS_ID) + "',");
            }
            if (model.CHANGE_TYPE != null)
            {
                strField.Append("CHANGE_TYPE,");
                strValue.Append("'" + EscapeSql(model.CHANGE_TYPE) + "',");
            }
            if (model.CHANGE_CONTENT != null)
            {
                strField.Append("CHANGE_CONTENT,");
                strValue.Append("'" + EscapeSql(model.CHANGE_CONTENT) + "',");
            }
            // The ZF, QEBK, CEBT and JFZL counts that close the list are written unquoted, and
            // GetList does not select any of them.
            if (model.L_A_ZF_GA != null)
            {
                strField.Append("L_A_ZF_GA,");
                strValue.Append("" + model.L_A_ZF_GA + ",");
            }
            if (model.L_A_ZF_JCY != null)
            {
                strField.Append("L_A_ZF_JCY,");
                strValue.Append("" + model.L_A_ZF_JCY + ",");
            }
            if (model.L_A_ZF_FY != null)
            {
                strField.Append("L_A_ZF_FY,");
                strValue.Append("" + model.L_A_ZF_FY + ",");
            }
            if (model.L_A_ZF_SF != null)
            {
                strField.Append("L_A_ZF_SF,");
                strValue.Append("" + model.L_A_ZF_SF + ",");
            }
            if (model.L_A_ZF_AQ != null)
            {
                strField.Append("L_A_ZF_AQ,");
                strValue.Append("" + model.L_A_ZF_AQ + ",");
            }
            if (model.L_R_ZF_GA != null)
            {
                strField.Append("L_R_ZF_GA,");
                strValue.Append("" + model.L_R_ZF_GA + ",");
            }
            if (model.L_R_ZF_JCY != null)
            {
                strField.Append("L_R_ZF_JCY,");
                strValue.Append("" + model.L_R_ZF_JCY + ",");
            }
            if (model.L_R_ZF_FY != null)
            {
                strField.Append("L_R_ZF_FY,");
                strValue.Append("" + model.L_R_ZF_FY + ",");
            }
            if (model.L_R_ZF_SF != null)
            {
                strField.Append("L_R_ZF_SF,");
                strValue.Append("" + model.L_R_ZF_SF + ",");
            }
            if (model.L_R_ZF_AQ != null)
            {
                strField.Append("L_R_ZF_AQ,");
                strValue.Append("" + model.L_R_ZF_AQ + ",");
            }
            if (model.L_A_QEBK != null)
            {
                strField.Append("L_A_QEBK,");
                strValue.Append("" + model.L_A_QEBK + ",");
            }
            if (model.L_A_CEBT != null)
            {
                strField.Append("L_A_CEBT,");
                strValue.Append("" + model.L_A_CEBT + ",");
            }
            if (model.L_A_JFZL != null)
            {
                strField.Append("L_A_JFZL,");
                strValue.Append("" + model.L_A_JFZL + ",");
            }
            if (model.L_R_QEBK != null)
            {
                strField.Append("L_R_QEBK,");
                strValue.Append("" + model.L_R_QEBK + ",");
            }
            if (model.L_R_CEBT != null)
            {
                strField.Append("L_R_CEBT,");
                strValue.Append("" + model.L_R_CEBT + ",");
            }
            if (model.L_R_JFZL != null)
            {
                strField.Append("L_R_JFZL,");
                strValue.Append("" + model.L_R_JFZL + ",");
            }
		
			// The table name here is unbracketed, while the other statements in this class write
			// [LOCAL_DSH]; both refer to the same table.
			strSql.Append("insert into LOCAL_DSH(");
			// Remove(Length-1) strips the trailing comma; "JGSY_CODE,GEOCODE," becomes
			// "JGSY_CODE,GEOCODE". If every property is null, strField is empty, Remove(-1) throws
			// ArgumentOutOfRangeException and no SQL is sent.
			strSql.Append(strField.ToString().Remove(strField.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			// The value list is trimmed the same way; it always has the same number of entries as
			// the column list because each block appends to both.
			strSql.Append(strValue.ToString().Remove(strValue.Length-1));
			strSql.Append(")");
			// The statement is sent as plain text with no parameters, so all quoting comes from
			// the string building above.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			// Success means the helper reported at least one affected row; a count of zero gives
			// false rather than an exception.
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [LOCAL_DSH] ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			// The parameter is created with VarChar size 100, so the value is bound to the command
			// rather than placed in the SQL text.
			parameters[0].Value = JGSY_CODE;

			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns true when at least one row was removed and false when no row had this code,
			// so false does not by itself signal an error.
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
        /// 暂停歇业：删除相关记录
        /// </summary>
        public bool DeleteZtqk(string jgsy_code, string bns_id)
        {
            // The Hashtable maps each SQL statement to a null value, meaning no parameters, and
            // DBHelperOleDb.ExecuteSqlTran runs the whole set together as one transaction. Keys
            // must be unique, and the three statements differ by table name, so all three can be
            // added. A Hashtable does not keep insertion order, so these deletes must not depend
            // on running in a set order.
            Hashtable ht = new Hashtable();

            string strSql = string.Empty;
            // Both the code and the business id are escaped and quoted, and a row is removed only
            // when both match; a null argument passes through EscapeSql as null and is formatted
            // as an empty string.
            strSql = string.Format("delete from [LOCAL_DSH] where jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            ht.Add(strSql, null);

            // The same code and business-id pair selects the rows removed from JGSY_COMMON_DSH.
            strSql = string.Format("delete from JGSY_COMMON_DSH where jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            ht.Add(strSql, null);

            // The same pair selects the rows removed from LXFS_DSH, the third statement in the
            // transaction.
            strSql = string.Format("delete from LXFS_DSH where jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));
            ht.Add(strSql, null);

            // The method returns only the boolean from ExecuteSqlTran; the row counts of the
            // individual deletes are not reported to the caller.
            if (!DBHelperOleDb.ExecuteSqlTran(ht)) return false;
            return true;
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [LOCAL_DSH] ");
			// JGSY_CODElist goes into IN ( ) exactly as given, with no EscapeSql call, so the
			// caller must pass a comma-separated list that is already quoted; 'A01','A02' produces
			// where JGSY_CODE in ('A01','A02').
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			// True means at least one listed code matched a row; codes with no matching row are
			// not reported one by one.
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
		public Mimeza.OrgCertificate.Model.LOCAL_DSH GetModel(string JGSY_CODE, string bns_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// This column list is longer than the one in GetList: it also includes CHANGE_TYPE,
			// CHANGE_CONTENT and the ZF, QEBK, CEBT and JFZL counts, all of which are copied into
			// the model below.
			strSql.Append("select JGSY_CODE,GEOCODE,L_NAME,L_NAME2,L_NAME_GFJC,L_NAME_XGJC,L_GRADE,L_CLASS,L_TYPE,L_LEIBIE,L_JGBM,L_B_NAME,L_DOC_NO,L_DOC_NO_NEW,L_A_OG2,L_R_OG2,L_A_XZ_ST,L_R_XZ_ST,L_A_PCHJG,L_R_PCHJG,L_A_ZFSY,L_R_ZFSY,L_A_ZFZS,L_R_ZFZS,L_A_QTXS,L_R_QTXS,L_A_LT_ST,L_R_LT_ST,L_A_L1_NU,L_R_L1_NU,L_A_L2_NU,L_R_L2_NU,L_A_FLD,L_R_FLD,L_A_JGQT,L_R_JGQT,L_A_GQ,L_R_GQ,L_LTXRS,L_A_JJZZ,L_R_JJZZ,L_A_SZS,L_R_SZS,L_CBYY,L_ZZJGDM,L_JDRYS,L_A_ZJ,L_R_ZJ,L_ZHOUZHUAN,L_JZBZ,L_JZRS,L_R_BZRY,L_R_BZBRYXJ,L_R_RDZX,L_R_ZXDCY,L_R_BZBRYQT,L_R_CBRY,L_R_CBXZRY,L_R_CBGQRY,L_R_WDBDRRY,L_R_GWYDJS,JGSY_STATES,L_STANDBY1,L_STANDBY2,L_STANDBY3,L_STANDBY4,L_FH,QTGZJGS,QTGZJGSYS,INCORPORATOR,L_A_LL,L_R_LL,L_A_JGSY,L_R_JGSY,L_A_QTSY,L_R_QTSY,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,L_A_ZF_GA,L_A_ZF_JCY,L_A_ZF_FY,L_A_ZF_SF,L_A_ZF_AQ,L_R_ZF_GA,L_R_ZF_JCY,L_R_ZF_FY,L_R_ZF_SF,L_R_ZF_AQ,L_A_QEBK,L_A_CEBT,L_A_JFZL,L_R_QEBK,L_R_CEBT,L_R_JFZL ");
			strSql.Append(" from [LOCAL_DSH]");
            // The row is chosen by both the code and the business id, each escaped and quoted, so
            // the same code can have several rows that differ by BNS_ID.
            strSql.AppendFormat(" where JGSY_CODE='{0}' and BNS_ID='{1}' ", EscapeSql(JGSY_CODE), EscapeSql(bns_id));
			// The model is created before the query, but the caller receives it only when a row
			// exists; otherwise null is returned.
			Mimeza.OrgCertificate.Model.LOCAL_DSH model=new Mimeza.OrgCertificate.Model.LOCAL_DSH();
			// Only Tables[0] and its first row are read, so if several rows share the pair, the
			// rest are ignored.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// A SQL NULL in a string column arrives as DBNull.Value, whose ToString() is an
				// empty string, so the model receives "" for that property rather than null.
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GEOCODE"]!=null)
				{
					model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_NAME"]!=null)
				{
					model.L_NAME=ds.Tables[0].Rows[0]["L_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_NAME2"]!=null)
				{
					model.L_NAME2=ds.Tables[0].Rows[0]["L_NAME2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_NAME_GFJC"]!=null)
				{
                    model.L_NAME_GFJC = ds.Tables[0].Rows[0]["L_NAME_GFJC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_NAME_XGJC"]!=null)
				{
					model.L_NAME_XGJC=ds.Tables[0].Rows[0]["L_NAME_XGJC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_GRADE"]!=null)
				{
					model.L_GRADE=ds.Tables[0].Rows[0]["L_GRADE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_CLASS"]!=null)
				{
					model.L_CLASS=ds.Tables[0].Rows[0]["L_CLASS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_TYPE"]!=null)
				{
					model.L_TYPE=ds.Tables[0].Rows[0]["L_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_LEIBIE"]!=null)
				{
					model.L_LEIBIE=ds.Tables[0].Rows[0]["L_LEIBIE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_JGBM"]!=null)
				{
					model.L_JGBM=ds.Tables[0].Rows[0]["L_JGBM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_B_NAME"]!=null)
				{
					model.L_B_NAME=ds.Tables[0].Rows[0]["L_B_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_DOC_NO"]!=null)
				{
					model.L_DOC_NO=ds.Tables[0].Rows[0]["L_DOC_NO"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_DOC_NO_NEW"]!=null)
				{
					model.L_DOC_NO_NEW=ds.Tables[0].Rows[0]["L_DOC_NO_NEW"].ToString();
				}
				// Numeric columns are tested with ToString() != "": a NULL arrives as DBNull and
				// gives "", so the property keeps its default. A stored 7 gives "7" and int.Parse
				// sets 7, while any text int.Parse cannot read, such as a value with a decimal
				// point, throws FormatException.
				if(ds.Tables[0].Rows[0]["L_A_OG2"].ToString()!="")
				{
					model.L_A_OG2=int.Parse(ds.Tables[0].Rows[0]["L_A_OG2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_OG2"].ToString()!="")
				{
					model.L_R_OG2=int.Parse(ds.Tables[0].Rows[0]["L_R_OG2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString()!="")
				{
					model.L_A_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_XZ_ST"].ToString()!="")
				{
					model.L_R_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["L_R_XZ_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString()!="")
				{
					model.L_A_PCHJG=int.Parse(ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_PCHJG"].ToString()!="")
				{
					model.L_R_PCHJG=int.Parse(ds.Tables[0].Rows[0]["L_R_PCHJG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString()!="")
				{
					model.L_A_ZFSY=int.Parse(ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZFSY"].ToString()!="")
				{
					model.L_R_ZFSY=int.Parse(ds.Tables[0].Rows[0]["L_R_ZFSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString()!="")
				{
					model.L_A_ZFZS=int.Parse(ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZFZS"].ToString()!="")
				{
					model.L_R_ZFZS=int.Parse(ds.Tables[0].Rows[0]["L_R_ZFZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_QTXS"].ToString()!="")
				{
					model.L_A_QTXS=int.Parse(ds.Tables[0].Rows[0]["L_A_QTXS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_QTXS"].ToString()!="")
				{
					model.L_R_QTXS=int.Parse(ds.Tables[0].Rows[0]["L_R_QTXS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString()!="")
				{
					model.L_A_LT_ST=int.Parse(ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_LT_ST"].ToString()!="")
				{
					model.L_R_LT_ST=int.Parse(ds.Tables[0].Rows[0]["L_R_LT_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString()!="")
				{
					model.L_A_L1_NU=int.Parse(ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_L1_NU"].ToString()!="")
				{
					model.L_R_L1_NU=int.Parse(ds.Tables[0].Rows[0]["L_R_L1_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString()!="")
				{
					model.L_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_L2_NU"].ToString()!="")
				{
					model.L_R_L2_NU=int.Parse(ds.Tables[0].Rows[0]["L_R_L2_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_FLD"].ToString()!="")
				{
					model.L_A_FLD=int.Parse(ds.Tables[0].Rows[0]["L_A_FLD"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_FLD"].ToString()!="")
				{
					model.L_R_FLD=int.Parse(ds.Tables[0].Rows[0]["L_R_FLD"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_JGQT"].ToString()!="")
				{
					model.L_A_JGQT=int.Parse(ds.Tables[0].Rows[0]["L_A_JGQT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_JGQT"].ToString()!="")
				{
					model.L_R_JGQT=int.Parse(ds.Tables[0].Rows[0]["L_R_JGQT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_GQ"].ToString()!="")
				{
					model.L_A_GQ=int.Parse(ds.Tables[0].Rows[0]["L_A_GQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_GQ"].ToString()!="")
				{
					model.L_R_GQ=int.Parse(ds.Tables[0].Rows[0]["L_R_GQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_LTXRS"].ToString()!="")
				{
					model.L_LTXRS=int.Parse(ds.Tables[0].Rows[0]["L_LTXRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_JJZZ"].ToString()!="")
				{
					model.L_A_JJZZ=int.Parse(ds.Tables[0].Rows[0]["L_A_JJZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_JJZZ"].ToString()!="")
				{
					model.L_R_JJZZ=int.Parse(ds.Tables[0].Rows[0]["L_R_JJZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_SZS"].ToString()!="")
				{
					model.L_A_SZS=int.Parse(ds.Tables[0].Rows[0]["L_A_SZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_SZS"].ToString()!="")
				{
					model.L_R_SZS=int.Parse(ds.Tables[0].Rows[0]["L_R_SZS"].ToString());
				}
				// L_CBYY and L_ZZJGDM return to the string pattern, matching how Add quotes them.
				if(ds.Tables[0].Rows[0]["L_CBYY"]!=null)
				{
					model.L_CBYY=ds.Tables[0].Rows[0]["L_CBYY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_ZZJGDM"]!=null)
				{
					model.L_ZZJGDM=ds.Tables[0].Rows[0]["L_ZZJGDM"].ToString();
				}
				// The numeric pattern resumes from L_JDRYS through L_R_GWYDJS.
				if(ds.Tables[0].Rows[0]["L_JDRYS"].ToString()!="")
				{
					model.L_JDRYS=int.Parse(ds.Tables[0].Rows[0]["L_JDRYS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZJ"].ToString()!="")
				{
					model.L_A_ZJ=int.Parse(ds.Tables[0].Rows[0]["L_A_ZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZJ"].ToString()!="")
				{
					model.L_R_ZJ=int.Parse(ds.Tables[0].Rows[0]["L_R_ZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString()!="")
				{
					model.L_ZHOUZHUAN=int.Parse(ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_JZBZ"].ToString()!="")
				{
					model.L_JZBZ=int.Parse(ds.Tables[0].Rows[0]["L_JZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_JZRS"].ToString()!="")
				{
					model.L_JZRS=int.Parse(ds.Tables[0].Rows[0]["L_JZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_BZRY"].ToString()!="")
				{
					model.L_R_BZRY=int.Parse(ds.Tables[0].Rows[0]["L_R_BZRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_BZBRYXJ"].ToString()!="")
				{
					model.L_R_BZBRYXJ=int.Parse(ds.Tables[0].Rows[0]["L_R_BZBRYXJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_RDZX"].ToString()!="")
				{
					model.L_R_RDZX=int.Parse(ds.Tables[0].Rows[0]["L_R_RDZX"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZXDCY"].ToString()!="")
				{
					model.L_R_ZXDCY=int.Parse(ds.Tables[0].Rows[0]["L_R_ZXDCY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_BZBRYQT"].ToString()!="")
				{
					model.L_R_BZBRYQT=int.Parse(ds.Tables[0].Rows[0]["L_R_BZBRYQT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_CBRY"].ToString()!="")
				{
					model.L_R_CBRY=int.Parse(ds.Tables[0].Rows[0]["L_R_CBRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_CBXZRY"].ToString()!="")
				{
					model.L_R_CBXZRY=int.Parse(ds.Tables[0].Rows[0]["L_R_CBXZRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_CBGQRY"].ToString()!="")
				{
					model.L_R_CBGQRY=int.Parse(ds.Tables[0].Rows[0]["L_R_CBGQRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_WDBDRRY"].ToString()!="")
				{
					model.L_R_WDBDRRY=int.Parse(ds.Tables[0].Rows[0]["L_R_WDBDRRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_GWYDJS"].ToString()!="")
				{
					model.L_R_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["L_R_GWYDJS"].ToString());
				}
				// JGSY_STATES, the standby fields and L_FH are read as strings, so a NULL becomes
				// "".
				if(ds.Tables[0].Rows[0]["JGSY_STATES"]!=null)
				{
					model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_STANDBY1"]!=null)
				{
					model.L_STANDBY1=ds.Tables[0].Rows[0]["L_STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_STANDBY2"]!=null)
				{
					model.L_STANDBY2=ds.Tables[0].Rows[0]["L_STANDBY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_STANDBY3"]!=null)
				{
					model.L_STANDBY3=ds.Tables[0].Rows[0]["L_STANDBY3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_STANDBY4"]!=null)
				{
					model.L_STANDBY4=ds.Tables[0].Rows[0]["L_STANDBY4"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_FH"]!=null)
				{
					model.L_FH=ds.Tables[0].Rows[0]["L_FH"].ToString();
				}
				// QTGZJGS and QTGZJGSYS are parsed as integers, so an empty value leaves them at
				// their default.
				if(ds.Tables[0].Rows[0]["QTGZJGS"].ToString()!="")
				{
					model.QTGZJGS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString()!="")
				{
					model.QTGZJGSYS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["INCORPORATOR"]!=null)
				{
					model.INCORPORATOR=ds.Tables[0].Rows[0]["INCORPORATOR"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_A_LL"].ToString()!="")
				{
					model.L_A_LL=int.Parse(ds.Tables[0].Rows[0]["L_A_LL"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_LL"].ToString()!="")
				{
					model.L_R_LL=int.Parse(ds.Tables[0].Rows[0]["L_R_LL"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_JGSY"].ToString()!="")
				{
					model.L_A_JGSY=int.Parse(ds.Tables[0].Rows[0]["L_A_JGSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_JGSY"].ToString()!="")
				{
					model.L_R_JGSY=int.Parse(ds.Tables[0].Rows[0]["L_R_JGSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_QTSY"].ToString()!="")
				{
					model.L_A_QTSY=int.Parse(ds.Tables[0].Rows[0]["L_A_QTSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_QTSY"].ToString()!="")
				{
					model.L_R_QTSY=int.Parse(ds.Tables[0].Rows[0]["L_R_QTSY"].ToString());
				}
				// DSH_ID, BNS_ID, CHANGE_TYPE and CHANGE_CONTENT are copied as text, so BNS_ID in
				// the returned model is the stored value, not the argument.
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHANGE_TYPE"]!=null)
				{
					model.CHANGE_TYPE=ds.Tables[0].Rows[0]["CHANGE_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHANGE_CONTENT"]!=null)
				{
					model.CHANGE_CONTENT=ds.Tables[0].Rows[0]["CHANGE_CONTENT"].ToString();
				}
				// These last numeric columns add a null test before the empty-string test; a NULL
				// still arrives as DBNull, and the empty-string test is what skips it.
				if(ds.Tables[0].Rows[0]["L_A_ZF_GA"]!=null && ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString()!="")
				{
					model.L_A_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_JCY"]!=null && ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString()!="")
				{
					model.L_A_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_FY"]!=null && ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString()!="")
				{
					model.L_A_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_SF"]!=null && ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString()!="")
				{
					model.L_A_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_AQ"]!=null && ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString()!="")
				{
					model.L_A_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZF_GA"]!=null && ds.Tables[0].Rows[0]["L_R_ZF_GA"].ToString()!="")
				{
					model.L_R_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_GA"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZF_JCY"]!=null && ds.Tables[0].Rows[0]["L_R_ZF_JCY"].ToString()!="")
				{
					model.L_R_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_JCY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZF_FY"]!=null && ds.Tables[0].Rows[0]["L_R_ZF_FY"].ToString()!="")
				{
					model.L_R_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_FY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZF_SF"]!=null && ds.Tables[0].Rows[0]["L_R_ZF_SF"].ToString()!="")
				{
					model.L_R_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_SF"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_ZF_AQ"]!=null && ds.Tables[0].Rows[0]["L_R_ZF_AQ"].ToString()!="")
				{
					model.L_R_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_AQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_QEBK"]!=null && ds.Tables[0].Rows[0]["L_A_QEBK"].ToString()!="")
				{
					model.L_A_QEBK=int.Parse(ds.Tables[0].Rows[0]["L_A_QEBK"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_CEBT"]!=null && ds.Tables[0].Rows[0]["L_A_CEBT"].ToString()!="")
				{
					model.L_A_CEBT=int.Parse(ds.Tables[0].Rows[0]["L_A_CEBT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_JFZL"]!=null && ds.Tables[0].Rows[0]["L_A_JFZL"].ToString()!="")
				{
					model.L_A_JFZL=int.Parse(ds.Tables[0].Rows[0]["L_A_JFZL"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_QEBK"]!=null && ds.Tables[0].Rows[0]["L_R_QEBK"].ToString()!="")
				{
					model.L_R_QEBK=int.Parse(ds.Tables[0].Rows[0]["L_R_QEBK"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_CEBT"]!=null && ds.Tables[0].Rows[0]["L_R_CEBT"].ToString()!="")
				{
					model.L_R_CEBT=int.Parse(ds.Tables[0].Rows[0]["L_R_CEBT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_R_JFZL"]!=null && ds.Tables[0].Rows[0]["L_R_JFZL"].ToString()!="")
				{
					model.L_R_JFZL=int.Parse(ds.Tables[0].Rows[0]["L_R_JFZL"].ToString());
				}
				
				// When a row was found, the model holds every non-NULL numeric column and a string
				// for each text column.
				return model;
			}
			else
			{
				// No row for the code and business-id pair gives null, so callers must check for
				// null before using the result.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The column list stops at BNS_ID, so rows from this query lack CHANGE_TYPE,
			// CHANGE_CONTENT and the ZF, QEBK, CEBT and JFZL columns that Add writes and GetModel
			// reads.
			strSql.Append("select JGSY_CODE,GEOCODE,L_NAME,L_NAME2,L_NAME_GFJC,L_NAME_XGJC,L_GRADE,L_CLASS,L_TYPE,L_LEIBIE,L_JGBM,L_B_NAME,L_DOC_NO,L_DOC_NO_NEW,L_A_OG2,L_R_OG2,L_A_XZ_ST,L_R_XZ_ST,L_A_PCHJG,L_R_PCHJG,L_A_ZFSY,L_R_ZFSY,L_A_ZFZS,L_R_ZFZS,L_A_QTXS,L_R_QTXS,L_A_LT_ST,L_R_LT_ST,L_A_L1_NU,L_R_L1_NU,L_A_L2_NU,L_R_L2_NU,L_A_FLD,L_R_FLD,L_A_JGQT,L_R_JGQT,L_A_GQ,L_R_GQ,L_LTXRS,L_A_JJZZ,L_R_JJZZ,L_A_SZS,L_R_SZS,L_CBYY,L_ZZJGDM,L_JDRYS,L_A_ZJ,L_R_ZJ,L_ZHOUZHUAN,L_JZBZ,L_JZRS,L_R_BZRY,L_R_BZBRYXJ,L_R_RDZX,L_R_ZXDCY,L_R_BZBRYQT,L_R_CBRY,L_R_CBXZRY,L_R_CBGQRY,L_R_WDBDRRY,L_R_GWYDJS,JGSY_STATES,L_STANDBY1,L_STANDBY2,L_STANDBY3,L_STANDBY4,L_FH,QTGZJGS,QTGZJGSYS,INCORPORATOR,L_A_LL,L_R_LL,L_A_JGSY,L_R_JGSY,L_A_QTSY,L_R_QTSY,DSH_ID,BNS_ID ");
			strSql.Append(" FROM [LOCAL_DSH] ");
			// An empty or all-space filter returns every row; a null strWhere throws
			// NullReferenceException at Trim before any query is sent.
			if(strWhere.Trim()!="")
			{
				// strWhere is appended as given, so the caller writes the complete condition and
				// its own quoting, for example GEOCODE='110000' AND L_TYPE='1'.
				strSql.Append(" where "+strWhere);
			}
			// The DataSet comes straight from DBHelperOleDb.Query, and its rows are not converted
			// into models.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		/// <summary>
		/// 转义字符串中的单引号
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Null passes through as null, and every single quote becomes two, so a'b becomes
			// a''b. The callers wrap the result in quotes themselves; Add calls this only on
			// non-null values, while DeleteZtqk and GetModel may pass null, which string.Format
			// then writes as an empty string.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
