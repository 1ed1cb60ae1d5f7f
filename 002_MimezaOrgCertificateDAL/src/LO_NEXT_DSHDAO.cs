/*
 * Reads and writes rows of the LO_NEXT_DSH table through the static DBHelperOleDb helper. Most SQL
 * is built by joining strings, and text values pass through SafeSql to double their single quotes.
 * Add and Update turn a LO_NEXT_DSH model into an insert, or into an update keyed by DSH_ID,
 * writing the columns that have values; Update also writes null to many string columns. GetModel
 * and GetModelbyDSHID copy the first row found for a jgsy_code and bns_id pair back into a model.
 * DeleteZtqk and DeleteNsjg clear one pair from several tables in a single ExecuteSqlTran call,
 * and the class keeps no state between calls.
 */
using System;
using  Mimeza.OrgCertificate.Model;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.DAL
{
	 	//LO_NEXT_DSH
		public class LO_NEXT_DSHDAO
	{
	   	public LO_NEXT_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SafeSql(string value)
		{
			// Doubling each single quote lets a value sit inside a '...' SQL literal: O'Neil
			// becomes O''Neil, which the database reads back as O'Neil. Only apostrophes change,
			// so the caller must still wrap the result in quotes itself. A null value is returned
			// as null, which is why Add and Update test each property before calling this.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE,string preJgsyCode)
		{
			  
			  // Counts the LO_NEXT_DSH rows for JGSY_CODE whose BNS_ID also appears in the
			  // business table with bns_state '1' under preJgsyCode. The two codes are separate
			  // parameters: the subquery filters business by preJgsyCode, while the outer query
			  // filters LO_NEXT_DSH by JGSY_CODE.
			  StringBuilder strSql=new StringBuilder();
			  strSql.Append("select count(1) from [LO_NEXT_DSH]");
			  strSql.AppendFormat(" where JGSY_CODE='{0}'",SafeSql(JGSY_CODE));
              // The subquery is an IN list, so several business rows for preJgsyCode with state
              // '1' are all accepted; a BNS_ID that matches any of them counts.
              strSql.AppendFormat(" and BNS_ID in (select bns_id from business where bns_state='1' AND jgsy_code='{0}')",SafeSql(preJgsyCode));
			  // The boolean comes straight from DBHelperOleDb.Exists run on the count query; no
			  // row data is read here.
			  return DBHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(LO_NEXT_DSH model)
		{
			// Builds the column list in strSql1 and the value list in strSql2 in step, one pair
			// per non-null model property. A null property is left out of the insert, so the
			// column gets whatever the table supplies. For a model with only JGSY_CODE "A01" and
			// N_A_OG2 5 set, the result is insert into LO_NEXT_DSH(JGSY_CODE,N_A_OG2) values
			// ('A01',5).
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Each column name must be appended to strSql1 in the same branch as its value in
			// strSql2; splitting a pair apart would shift every later value onto the wrong column.
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("'"+SafeSql(model.JGSY_CODE)+"',");
			}
			if (model.GEOCODE != null)
			{
				strSql1.Append("GEOCODE,");
				strSql2.Append("'"+SafeSql(model.GEOCODE)+"',");
			}
			if (model.N_NAME != null)
			{
				strSql1.Append("N_NAME,");
				strSql2.Append("'"+SafeSql(model.N_NAME)+"',");
			}
			if (model.N_NAME2 != null)
			{
				strSql1.Append("N_NAME2,");
				strSql2.Append("'"+SafeSql(model.N_NAME2)+"',");
			}
			if (model.N_NAME_GFJC != null)
			{
				strSql1.Append("N_NAME_GFJC,");
				strSql2.Append("'"+SafeSql(model.N_NAME_GFJC)+"',");
			}
			if (model.N_NAME_XGJC != null)
			{
				strSql1.Append("N_NAME_XGJC,");
				strSql2.Append("'"+SafeSql(model.N_NAME_XGJC)+"',");
			}
			if (model.N_B_NAME != null)
			{
				strSql1.Append("N_B_NAME,");
				strSql2.Append("'"+SafeSql(model.N_B_NAME)+"',");
			}
			if (model.N_XTLB != null)
			{
				strSql1.Append("N_XTLB,");
				strSql2.Append("'"+SafeSql(model.N_XTLB)+"',");
			}
			if (model.N_GRADE != null)
			{
				strSql1.Append("N_GRADE,");
				strSql2.Append("'"+SafeSql(model.N_GRADE)+"',");
			}
			if (model.N_CLASS != null)
			{
				strSql1.Append("N_CLASS,");
				strSql2.Append("'"+SafeSql(model.N_CLASS)+"',");
			}
			if (model.N_TYPE != null)
			{
				strSql1.Append("N_TYPE,");
				strSql2.Append("'"+SafeSql(model.N_TYPE)+"',");
			}
			if (model.N_DOC_NO != null)
			{
				strSql1.Append("N_DOC_NO,");
				strSql2.Append("'"+SafeSql(model.N_DOC_NO)+"',");
			}
			if (model.N_ZZJGDM != null)
			{
				strSql1.Append("N_ZZJGDM,");
				strSql2.Append("'"+SafeSql(model.N_ZZJGDM)+"',");
			}
			// Integer properties are written bare, with no quotes and no SafeSql, using the
			// number's own text, so 12 appears as 12 in the values list. String properties are
			// quoted after SafeSql.
			if (model.N_A_OG2 != null)
			{
				strSql1.Append("N_A_OG2,");
				strSql2.Append(""+model.N_A_OG2+",");
			}
			if (model.N_R_OG2 != null)
			{
				strSql1.Append("N_R_OG2,");
				strSql2.Append(""+model.N_R_OG2+",");
			}
			if (model.N_A_XZ_ST != null)
			{
				strSql1.Append("N_A_XZ_ST,");
				strSql2.Append(""+model.N_A_XZ_ST+",");
			}
			if (model.N_R_XZ_ST != null)
			{
				strSql1.Append("N_R_XZ_ST,");
				strSql2.Append(""+model.N_R_XZ_ST+",");
			}
			if (model.N_A_GQ != null)
			{
				strSql1.Append("N_A_GQ,");
				strSql2.Append(""+model.N_A_GQ+",");
			}
			if (model.N_R_GQ != null)
			{
				strSql1.Append("N_R_GQ,");
				strSql2.Append(""+model.N_R_GQ+",");
			}
			if (model.N_A_JGQT != null)
			{
				strSql1.Append("N_A_JGQT,");
				strSql2.Append(""+model.N_A_JGQT+",");
			}
			if (model.N_R_JGQT != null)
			{
				strSql1.Append("N_R_JGQT,");
				strSql2.Append(""+model.N_R_JGQT+",");
			}
			if (model.N_A_LT_ST != null)
			{
				strSql1.Append("N_A_LT_ST,");
				strSql2.Append(""+model.N_A_LT_ST+",");
			}
			if (model.N_R_LT_ST != null)
			{
				strSql1.Append("N_R_LT_ST,");
				strSql2.Append(""+model.N_R_LT_ST+",");
			}
			if (model.N_A_L1_NU != null)
			{
				strSql1.Append("N_A_L1_NU,");
				strSql2.Append(""+model.N_A_L1_NU+",");
			}
			if (model.N_R_L1_NU != null)
			{
				strSql1.Append("N_R_L1_NU,");
				strSql2.Append(""+model.N_R_L1_NU+",");
			}
			if (model.N_A_L2_NU != null)
			{
				strSql1.Append("N_A_L2_NU,");
				strSql2.Append(""+model.N_A_L2_NU+",");
			}
			if (model.N_R_L2_NU != null)
			{
				strSql1.Append("N_R_L2_NU,");
				strSql2.Append(""+model.N_R_L2_NU+",");
			}
			// N_BEIZHU sits among the integer columns but is text, so it takes the quoted SafeSql
			// form.
			if (model.N_BEIZHU != null)
			{
				strSql1.Append("N_BEIZHU,");
				strSql2.Append("'"+SafeSql(model.N_BEIZHU)+"',");
			}
			if (model.N_A_ZJ != null)
			{
				strSql1.Append("N_A_ZJ,");
				strSql2.Append(""+model.N_A_ZJ+",");
			}
			if (model.N_R_ZJ != null)
			{
				strSql1.Append("N_R_ZJ,");
				strSql2.Append(""+model.N_R_ZJ+",");
			}
			if (model.N_ZHOUZHUAN != null)
			{
				strSql1.Append("N_ZHOUZHUAN,");
				strSql2.Append(""+model.N_ZHOUZHUAN+",");
			}
			if (model.N_JZBZ != null)
			{
				strSql1.Append("N_JZBZ,");
				strSql2.Append(""+model.N_JZBZ+",");
			}
			if (model.N_JZRS != null)
			{
				strSql1.Append("N_JZRS,");
				strSql2.Append(""+model.N_JZRS+",");
			}
			if (model.N_R_GWYDJS != null)
			{
				strSql1.Append("N_R_GWYDJS,");
				strSql2.Append(""+model.N_R_GWYDJS+",");
			}
			if (model.JGSY_STATES != null)
			{
				strSql1.Append("JGSY_STATES,");
				strSql2.Append("'"+SafeSql(model.JGSY_STATES)+"',");
			}
			if (model.N_STANDBY1 != null)
			{
				strSql1.Append("N_STANDBY1,");
				strSql2.Append("'"+SafeSql(model.N_STANDBY1)+"',");
			}
			if (model.N_STANDBY2 != null)
			{
				strSql1.Append("N_STANDBY2,");
				strSql2.Append("'"+SafeSql(model.N_STANDBY2)+"',");
			}
			if (model.N_STANDBY3 != null)
			{
				strSql1.Append("N_STANDBY3,");
				strSql2.Append("'"+SafeSql(model.N_STANDBY3)+"',");
			}
			if (model.N_STANDBY4 != null)
			{
				strSql1.Append("N_STANDBY4,");
				strSql2.Append("'"+SafeSql(model.N_STANDBY4)+"',");
			}
			if (model.N_ZFNSJGLB != null)
			{
				strSql1.Append("N_ZFNSJGLB,");
				strSql2.Append("'"+SafeSql(model.N_ZFNSJGLB)+"',");
			}
			if (model.QTGZJGS != null)
			{
				strSql1.Append("QTGZJGS,");
				strSql2.Append(""+model.QTGZJGS+",");
			}
			if (model.QTGZJGSYS != null)
			{
				strSql1.Append("QTGZJGSYS,");
				strSql2.Append(""+model.QTGZJGSYS+",");
			}
			if (model.INCORPORATOR != null)
			{
				strSql1.Append("INCORPORATOR,");
				strSql2.Append("'"+SafeSql(model.INCORPORATOR)+"',");
			}
			if (model.N_A_LL != null)
			{
				strSql1.Append("N_A_LL,");
				strSql2.Append(""+model.N_A_LL+",");
			}
			if (model.N_R_LL != null)
			{
				strSql1.Append("N_R_LL,");
				strSql2.Append(""+model.N_R_LL+",");
			}
			if (model.N_A_JGSY != null)
			{
				strSql1.Append("N_A_JGSY,");
				strSql2.Append(""+model.N_A_JGSY+",");
			}
			if (model.N_R_JGSY != null)
			{
				strSql1.Append("N_R_JGSY,");
				strSql2.Append(""+model.N_R_JGSY+",");
			}
			if (model.N_A_QTSY != null)
			{
				strSql1.Append("N_A_QTSY,");
				strSql2.Append(""+model.N_A_QTSY+",");
			}
			if (model.N_R_QTSY != null)
			{
				strSql1.Append("N_R_QTSY,");
				strSql2.Append(""+model.N_R_QTSY+",");
			}
			// Update later finds rows by DSH_ID alone, so the DSH_ID written here is the value
			// that Update must be given to reach this row.
			if (model.DSH_ID != null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append("'"+SafeSql(model.DSH_ID)+"',");
			}
			if (model.BNS_ID != null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append("'"+SafeSql(model.BNS_ID)+"',");
			}
			if (model.CHANGE_TYPE != null)
			{
				strSql1.Append("CHANGE_TYPE,");
				strSql2.Append("'"+SafeSql(model.CHANGE_TYPE)+"',");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql1.Append("CHANGE_CONTENT,");
				strSql2.Append("'"+SafeSql(model.CHANGE_CONTENT)+"',");
			}
			if (model.N_A_ZF_GA != null)
			{
				strSql1.Append("N_A_ZF_GA,");
				strSql2.Append(""+model.N_A_ZF_GA+",");
			}
			if (model.N_A_ZF_JCY != null)
			{
				strSql1.Append("N_A_ZF_JCY,");
				strSql2.Append(""+model.N_A_ZF_JCY+",");
			}
			if (model.N_A_ZF_FY != null)
			{
				strSql1.Append("N_A_ZF_FY,");
				strSql2.Append(""+model.N_A_ZF_FY+",");
			}
			if (model.N_A_ZF_SF != null)
			{
				strSql1.Append("N_A_ZF_SF,");
				strSql2.Append(""+model.N_A_ZF_SF+",");
			}
			if (model.N_A_ZF_AQ != null)
			{
				strSql1.Append("N_A_ZF_AQ,");
				strSql2.Append(""+model.N_A_ZF_AQ+",");
			}
			if (model.N_R_ZF_GA != null)
			{
				strSql1.Append("N_R_ZF_GA,");
				strSql2.Append(""+model.N_R_ZF_GA+",");
			}
			if (model.N_R_ZF_JCY != null)
			{
				strSql1.Append("N_R_ZF_JCY,");
				strSql2.Append(""+model.N_R_ZF_JCY+",");
			}
			if (model.N_R_ZF_FY != null)
			{
				strSql1.Append("N_R_ZF_FY,");
				strSql2.Append(""+model.N_R_ZF_FY+",");
			}
			if (model.N_R_ZF_SF != null)
			{
				strSql1.Append("N_R_ZF_SF,");
				strSql2.Append(""+model.N_R_ZF_SF+",");
			}
			if (model.N_R_ZF_AQ != null)
			{
				strSql1.Append("N_R_ZF_AQ,");
				strSql2.Append(""+model.N_R_ZF_AQ+",");
			}
			if (model.N_A_QEBK != null)
			{
				strSql1.Append("N_A_QEBK,");
				strSql2.Append(""+model.N_A_QEBK+",");
			}
			if (model.N_A_CEBT != null)
			{
				strSql1.Append("N_A_CEBT,");
				strSql2.Append(""+model.N_A_CEBT+",");
			}
			if (model.N_A_JFZL != null)
			{
				strSql1.Append("N_A_JFZL,");
				strSql2.Append(""+model.N_A_JFZL+",");
			}
			if (model.N_R_QEBK != null)
			{
				strSql1.Append("N_R_QEBK,");
				strSql2.Append(""+model.N_R_QEBK+",");
			}
			if (model.N_R_CEBT != null)
			{
				strSql1.Append("N_R_CEBT,");
				strSql2.Append(""+model.N_R_CEBT+",");
			}
			if (model.N_R_JFZL != null)
			{
				strSql1.Append("N_R_JFZL,");
				strSql2.Append(""+model.N_R_JFZL+",");
			}
			strSql.Append("insert into LO_NEXT_DSH(");
			// Remove(Length - 1) drops the comma left after the last item in each list. If every
			// property is null, both builders are empty, Length - 1 is -1, and Remove throws
			// ArgumentOutOfRangeException before any SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			// The insert counts as done only when ExecuteSql returns a count above zero; any other
			// count gives false.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(LO_NEXT_DSH model)
		{
			// Updates the row whose DSH_ID matches model.DSH_ID, treating null properties in three
			// ways. JGSY_CODE, JGSY_STATES, BNS_ID and the earlier integer columns are skipped and
			// keep their stored value. The other string columns and the later integer columns are
			// set to SQL null. Integers are written bare, while strings are quoted after SafeSql.
			// The set list always holds at least the GEOCODE assignment, because that branch
			// appends in both cases.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update LO_NEXT_DSH set ");
            int len;
            // JGSY_CODE has no else branch, so a null JGSY_CODE leaves the stored code as it is
            // rather than clearing it.
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + SafeSql(model.JGSY_CODE) + "',");
            }
			if (model.GEOCODE != null)
			{
			    strSql.Append("GEOCODE='"+SafeSql(model.GEOCODE)+"',");
			}
			else
			{
			    // For this string column and every other one with an else branch, a null property
			    // clears the column to null. A caller that changes one field should therefore pass
			    // a fully loaded model, for example from GetModel, or the fields left null are
			    // wiped.
			    strSql.Append("GEOCODE= null ,");
			}
			if (model.N_NAME != null)
			{
			    strSql.Append("N_NAME='"+SafeSql(model.N_NAME)+"',");
			}
			else
			{
			    strSql.Append("N_NAME= null ,");
			}
			if (model.N_NAME2 != null)
			{
			    strSql.Append("N_NAME2='"+SafeSql(model.N_NAME2)+"',");
			}
			else
			{
			    strSql.Append("N_NAME2= null ,");
			}
			if (model.N_NAME_GFJC != null)
			{
			    strSql.Append("N_NAME_GFJC='"+SafeSql(model.N_NAME_GFJC)+"',");
			}
			else
			{
			    strSql.Append("N_NAME_GFJC= null ,");
			}
			if (model.N_NAME_XGJC != null)
			{
			    strSql.Append("N_NAME_XGJC='"+SafeSql(model.N_NAME_XGJC)+"',");
			}
			else
			{
			    strSql.Append("N_NAME_XGJC= null ,");
			}
			if (model.N_B_NAME != null)
			{
			    strSql.Append("N_B_NAME='"+SafeSql(model.N_B_NAME)+"',");
			}
			else
			{
			    strSql.Append("N_B_NAME= null ,");
			}
			if (model.N_XTLB != null)
			{
			    strSql.Append("N_XTLB='"+SafeSql(model.N_XTLB)+"',");
			}
			else
			{
			    strSql.Append("N_XTLB= null ,");
			}
			if (model.N_GRADE != null)
			{
			    strSql.Append("N_GRADE='"+SafeSql(model.N_GRADE)+"',");
			}
			else
			{
			    strSql.Append("N_GRADE= null ,");
			}
			if (model.N_CLASS != null)
			{
			    strSql.Append("N_CLASS='"+SafeSql(model.N_CLASS)+"',");
			}
			else
			{
			    strSql.Append("N_CLASS= null ,");
			}
			if (model.N_TYPE != null)
			{
			    strSql.Append("N_TYPE='"+SafeSql(model.N_TYPE)+"',");
			}
			else
			{
			    strSql.Append("N_TYPE= null ,");
			}
			if (model.N_DOC_NO != null)
			{
			    strSql.Append("N_DOC_NO='"+SafeSql(model.N_DOC_NO)+"',");
			}
			else
			{
			    strSql.Append("N_DOC_NO= null ,");
			}
			if (model.N_ZZJGDM != null)
			{
			    strSql.Append("N_ZZJGDM='"+SafeSql(model.N_ZZJGDM)+"',");
			}
			else
			{
			    strSql.Append("N_ZZJGDM= null ,");
			}
			// This integer column, and the later integer columns up to N_R_QTSY, have no else
			// branch: a null property is skipped and the stored number is kept.
			if (model.N_A_OG2 != null)
			{
			    strSql.Append("N_A_OG2="+model.N_A_OG2+",");
			}
		
			if (model.N_R_OG2 != null)
			{
			    strSql.Append("N_R_OG2="+model.N_R_OG2+",");
			}
		
			if (model.N_A_XZ_ST != null)
			{
			    strSql.Append("N_A_XZ_ST="+model.N_A_XZ_ST+",");
			}
		
			if (model.N_R_XZ_ST != null)
			{
			    strSql.Append("N_R_XZ_ST="+model.N_R_XZ_ST+",");
			}
		
			if (model.N_A_GQ != null)
			{
			    strSql.Append("N_A_GQ="+model.N_A_GQ+",");
			}
		
			if (model.N_R_GQ != null)
			{
			    strSql.Append("N_R_GQ="+model.N_R_GQ+",");
			}
		
			if (model.N_A_JGQT != null)
			{
			    strSql.Append("N_A_JGQT="+model.N_A_JGQT+",");
			}
		
			if (model.N_R_JGQT != null)
			{
			    strSql.Append("N_R_JGQT="+model.N_R_JGQT+",");
			}
		
			if (model.N_A_LT_ST != null)
			{
			    strSql.Append("N_A_LT_ST="+model.N_A_LT_ST+",");
			}
		
			if (model.N_R_LT_ST != null)
			{
			    strSql.Append("N_R_LT_ST="+model.N_R_LT_ST+",");
			}
		
			if (model.N_A_L1_NU != null)
			{
			    strSql.Append("N_A_L1_NU="+model.N_A_L1_NU+",");
			}
		
			if (model.N_R_L1_NU != null)
			{
			    strSql.Append("N_R_L1_NU="+model.N_R_L1_NU+",");
			}
		
			if (model.N_A_L2_NU != null)
			{
			    strSql.Append("N_A_L2_NU="+model.N_A_L2_NU+",");
			}
		
			if (model.N_R_L2_NU != null)
			{
			    strSql.Append("N_R_L2_NU="+model.N_R_L2_NU+",");
			}
		
			// N_BEIZHU is text among the integer columns and, unlike them, is cleared to null when
			// the property is null.
			if (model.N_BEIZHU != null)
			{
			    strSql.Append("N_BEIZHU='"+SafeSql(model.N_BEIZHU)+"',");
			}
			else
			{
			    strSql.Append("N_BEIZHU= null ,");
			}
			if (model.N_A_ZJ != null)
			{
			    strSql.Append("N_A_ZJ="+model.N_A_ZJ+",");
			}
		
			if (model.N_R_ZJ != null)
			{
			    strSql.Append("N_R_ZJ="+model.N_R_ZJ+",");
			}
		
			if (model.N_ZHOUZHUAN != null)
			{
			    strSql.Append("N_ZHOUZHUAN="+model.N_ZHOUZHUAN+",");
			}
		
			if (model.N_JZBZ != null)
			{
			    strSql.Append("N_JZBZ="+model.N_JZBZ+",");
			}
		
			if (model.N_JZRS != null)
			{
			    strSql.Append("N_JZRS="+model.N_JZRS+",");
			}
		
			if (model.N_R_GWYDJS != null)
			{
			    strSql.Append("N_R_GWYDJS="+model.N_R_GWYDJS+",");
			}
		
			// JGSY_STATES, like JGSY_CODE and BNS_ID, is written only when non-null; unlike the
			// nearby string columns, this method never clears it.
			if (model.JGSY_STATES != null)
			{
			    strSql.Append("JGSY_STATES='"+SafeSql(model.JGSY_STATES)+"',");
			}
			if (model.N_STANDBY1 != null)
			{
			    strSql.Append("N_STANDBY1='"+SafeSql(model.N_STANDBY1)+"',");
			}
			else
			{
			    strSql.Append("N_STANDBY1= null ,");
			}
			if (model.N_STANDBY2 != null)
			{
			    strSql.Append("N_STANDBY2='"+SafeSql(model.N_STANDBY2)+"',");
			}
			else
			{
			    strSql.Append("N_STANDBY2= null ,");
			}
			if (model.N_STANDBY3 != null)
			{
			    strSql.Append("N_STANDBY3='"+SafeSql(model.N_STANDBY3)+"',");
			}
			else
			{
			    strSql.Append("N_STANDBY3= null ,");
			}
			if (model.N_STANDBY4 != null)
			{
			    strSql.Append("N_STANDBY4='"+SafeSql(model.N_STANDBY4)+"',");
			}
			else
			{
			    strSql.Append("N_STANDBY4= null ,");
			}
			if (model.N_ZFNSJGLB != null)
			{
			    strSql.Append("N_ZFNSJGLB='"+SafeSql(model.N_ZFNSJGLB)+"',");
			}
			else
			{
			    strSql.Append("N_ZFNSJGLB= null ,");
			}
			if (model.QTGZJGS != null)
			{
			    strSql.Append("QTGZJGS="+model.QTGZJGS+",");
			}
		
			if (model.QTGZJGSYS != null)
			{
			    strSql.Append("QTGZJGSYS="+model.QTGZJGSYS+",");
			}
		
			if (model.INCORPORATOR != null)
			{
			    strSql.Append("INCORPORATOR='"+SafeSql(model.INCORPORATOR)+"',");
			}
			else
			{
			    strSql.Append("INCORPORATOR= null ,");
			}
			if (model.N_A_LL != null)
			{
			    strSql.Append("N_A_LL="+model.N_A_LL+",");
			}
		
			if (model.N_R_LL != null)
			{
			    strSql.Append("N_R_LL="+model.N_R_LL+",");
			}
		
			if (model.N_A_JGSY != null)
			{
			    strSql.Append("N_A_JGSY="+model.N_A_JGSY+",");
			}
		
			if (model.N_R_JGSY != null)
			{
			    strSql.Append("N_R_JGSY="+model.N_R_JGSY+",");
			}
		
			if (model.N_A_QTSY != null)
			{
			    strSql.Append("N_A_QTSY="+model.N_A_QTSY+",");
			}
		
			if (model.N_R_QTSY != null)
			{
			    strSql.Append("N_R_QTSY="+model.N_R_QTSY+",");
			}
		
			// BNS_ID is changed only when supplied, so a model without it keeps the stored BNS_ID.
			if (model.BNS_ID != null)
			{
			    strSql.Append("BNS_ID='"+SafeSql(model.BNS_ID)+"',");
			}
			if (model.CHANGE_TYPE != null)
			{
			    strSql.Append("CHANGE_TYPE='"+SafeSql(model.CHANGE_TYPE)+"',");
			}
			else
			{
			    strSql.Append("CHANGE_TYPE= null ,");
			}
			if (model.CHANGE_CONTENT != null)
			{
			    strSql.Append("CHANGE_CONTENT='"+SafeSql(model.CHANGE_CONTENT)+"',");
			}
			else
			{
			    strSql.Append("CHANGE_CONTENT= null ,");
			}
			// From N_A_ZF_GA to the end, the integer columns do have an else branch. Unlike
			// N_A_OG2 and the earlier integers, a null property here writes SQL null over the
			// stored number.
			if (model.N_A_ZF_GA != null)
			{
			    strSql.Append("N_A_ZF_GA="+model.N_A_ZF_GA+",");
			}
			else
			{
			    strSql.Append("N_A_ZF_GA= null ,");
			}
			if (model.N_A_ZF_JCY != null)
			{
			    strSql.Append("N_A_ZF_JCY="+model.N_A_ZF_JCY+",");
			}
			else
			{
			    strSql.Append("N_A_ZF_JCY= null ,");
			}
			if (model.N_A_ZF_FY != null)
			{
			    strSql.Append("N_A_ZF_FY="+model.N_A_ZF_FY+",");
			}
			else
			{
			    strSql.Append("N_A_ZF_FY= null ,");
			}
			if (model.N_A_ZF_SF != null)
			{
			    strSql.Append("N_A_ZF_SF="+model.N_A_ZF_SF+",");
			}
			else
			{
			    strSql.Append("N_A_ZF_SF= null ,");
			}
			if (model.N_A_ZF_AQ != null)
			{
			    strSql.Append("N_A_ZF_AQ="+model.N_A_ZF_AQ+",");
			}
			else
			{
			    strSql.Append("N_A_ZF_AQ= null ,");
			}
			if (model.N_R_ZF_GA != null)
			{
			    strSql.Append("N_R_ZF_GA="+model.N_R_ZF_GA+",");
			}
			else
			{
			    strSql.Append("N_R_ZF_GA= null ,");
			}
			if (model.N_R_ZF_JCY != null)
			{
			    strSql.Append("N_R_ZF_JCY="+model.N_R_ZF_JCY+",");
			}
			else
			{
			    strSql.Append("N_R_ZF_JCY= null ,");
			}
			if (model.N_R_ZF_FY != null)
			{
			    strSql.Append("N_R_ZF_FY="+model.N_R_ZF_FY+",");
			}
			else
			{
			    strSql.Append("N_R_ZF_FY= null ,");
			}
			if (model.N_R_ZF_SF != null)
			{
			    strSql.Append("N_R_ZF_SF="+model.N_R_ZF_SF+",");
			}
			else
			{
			    strSql.Append("N_R_ZF_SF= null ,");
			}
			if (model.N_R_ZF_AQ != null)
			{
			    strSql.Append("N_R_ZF_AQ="+model.N_R_ZF_AQ+",");
			}
			else
			{
			    strSql.Append("N_R_ZF_AQ= null ,");
			}
			if (model.N_A_QEBK != null)
			{
			    strSql.Append("N_A_QEBK="+model.N_A_QEBK+",");
			}
			else
			{
			    strSql.Append("N_A_QEBK= null ,");
			}
			if (model.N_A_CEBT != null)
			{
			    strSql.Append("N_A_CEBT="+model.N_A_CEBT+",");
			}
			else
			{
			    strSql.Append("N_A_CEBT= null ,");
			}
			if (model.N_A_JFZL != null)
			{
			    strSql.Append("N_A_JFZL="+model.N_A_JFZL+",");
			}
			else
			{
			    strSql.Append("N_A_JFZL= null ,");
			}
			if (model.N_R_QEBK != null)
			{
			    strSql.Append("N_R_QEBK="+model.N_R_QEBK+",");
			}
			else
			{
			    strSql.Append("N_R_QEBK= null ,");
			}
			if (model.N_R_CEBT != null)
			{
			    strSql.Append("N_R_CEBT="+model.N_R_CEBT+",");
			}
			else
			{
			    strSql.Append("N_R_CEBT= null ,");
			}
			if (model.N_R_JFZL != null)
			{
			    strSql.Append("N_R_JFZL="+model.N_R_JFZL+",");
			}
			else
			{
			    strSql.Append("N_R_JFZL= null ,");
			}
            // The last branch, N_R_JFZL, appends in both cases and always ends in a comma, so
            // LastIndexOf finds that trailing comma and Remove deletes that one character. With
            // N_R_JFZL null, the tail N_R_JFZL= null , becomes N_R_JFZL= null before the where
            // clause is added.
            len = strSql.ToString().LastIndexOf(",");
            strSql.Remove(len, 1);
			// Only DSH_ID picks the row, so the JGSY_CODE and BNS_ID in the model do not narrow
			// the update; every row that shares this DSH_ID is changed.
			strSql.Append(" where DSH_ID='"+SafeSql(model.DSH_ID)+"' ");
			 
			// Returns true only when at least one row matched DSH_ID; an unknown DSH_ID yields
			// false.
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
		public bool Delete(string JGSY_CODE)
		{
			
			// Removes the LO_NEXT_DSH rows with this JGSY_CODE for every BNS_ID, unlike DeleteZtqk
			// and DeleteNsjg, which also filter by bns_id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [LO_NEXT_DSH] ");
			// Unlike the other methods here, the code is passed as an OleDbParameter of type
			// VarChar with size 100 instead of being joined into the SQL text.
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// True when at least one row was removed; a code with no rows gives false.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
        public bool DeleteZtqk(string jgsy_code, string bns_id)
        {
            // Deletes the rows for one jgsy_code and bns_id pair from LO_NEXT_DSH, JGSY_COMMON_DSH
            // and LXFS_DSH. All three statements go to DBHelperOleDb.ExecuteSqlTran in one call,
            // with each SQL text as a Hashtable key and the value left null. A Hashtable does not
            // keep insertion order, so the statements may be enumerated in any order, and nothing
            // here may rely on one delete running before another.
            Hashtable htSQL = new Hashtable();
            string strSQL = string.Empty;
            strSQL = string.Format("delete from [LO_NEXT_DSH] where  jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            // Each statement names a different table, so the keys never collide; a repeated key
            // would make Hashtable.Add throw ArgumentException.
            htSQL.Add(strSQL, null);
            strSQL = string.Format("delete from JGSY_COMMON_DSH where jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            htSQL.Add(strSQL, null);
            strSQL = string.Format("delete from LXFS_DSH where jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            htSQL.Add(strSQL, null);
            // The result follows ExecuteSqlTran: false when it returns false, true otherwise.
            if (!DBHelperOleDb.ExecuteSqlTran(htSQL))
            {
                return false;
            }
            return true;
        }
        public bool DeleteNsjg(string jgsy_code, string bns_id)
        {
            // Follows the DeleteZtqk pattern for the same pair and adds JGSY_ZN_DSH-style cleanup
            // of JGZN_DSH and BMLDZS_DSH, so five deletes go to ExecuteSqlTran together in one
            // Hashtable. The same point about order holds: the Hashtable decides the enumeration
            // order, not the order of the Add calls.
            Hashtable htSQL = new Hashtable();
            string strSQL = string.Empty;
            strSQL = string.Format("delete from [LO_NEXT_DSH] where jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            htSQL.Add(strSQL, null);
            strSQL = string.Format("delete from JGSY_COMMON_DSH where  jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            htSQL.Add(strSQL, null);
            strSQL = string.Format("delete from LXFS_DSH where  jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            htSQL.Add(strSQL, null);
            strSQL = string.Format("delete from JGZN_DSH where  jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            htSQL.Add(strSQL, null);
            strSQL = string.Format("delete from BMLDZS_DSH where  jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            htSQL.Add(strSQL, null);
            // As in DeleteZtqk, the boolean mirrors what ExecuteSqlTran returns for the five
            // statements.
            if (!DBHelperOleDb.ExecuteSqlTran(htSQL))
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
			// Takes a comma-separated list of codes, bare or already in single quotes, and
			// rebuilds it as a quoted IN list. Each item is trimmed and stripped of one pair of
			// outer quotes, with doubled quotes turned back into single ones. It is then escaped
			// again by SafeSql, so both input forms give the same SQL: 'A01', B'02 becomes in
			// ('A01','B''02'). A null list throws NullReferenceException at Split, and a code that
			// contains a comma is split in two.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from [LO_NEXT_DSH] ");
			StringBuilder inList=new StringBuilder();
			foreach (string item in JGSY_CODElist.Split(','))
			{
				string code = item.Trim();
				// Length >= 2 stops a lone quote character from being treated as both the opening
				// and the closing quote; without it, Substring(1, -1) would throw.
				if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
				{
					code = code.Substring(1, code.Length - 2).Replace("''", "'");
				}
				// A separator goes in before every item except the first, so no trailing comma has
				// to be removed afterwards.
				if (inList.Length > 0)
				{
					inList.Append(",");
				}
				inList.Append("'").Append(SafeSql(code)).Append("'");
			}
			strSql.Append(" where JGSY_CODE in ("+inList.ToString() + ")  ");
			// True when at least one listed code matched; for each code, rows are removed across
			// all BNS_ID values.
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
		public LO_NEXT_DSH GetModel(string JGSY_CODE,string bns_id)
		{
			
			// Copies the first LO_NEXT_DSH row for the jgsy_code and bns_id pair into a new model,
			// or returns null when no row matches. If several rows match, only Rows[0] is read and
			// the rest are ignored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_GFJC,N_NAME_XGJC,N_B_NAME,N_XTLB,N_GRADE,N_CLASS,N_TYPE,N_DOC_NO,N_ZZJGDM,N_A_OG2,N_R_OG2,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_JGQT,N_R_JGQT,N_A_LT_ST,N_R_LT_ST,N_A_L1_NU,N_R_L1_NU,N_A_L2_NU,N_R_L2_NU,N_BEIZHU,N_A_ZJ,N_R_ZJ,N_ZHOUZHUAN,N_JZBZ,N_JZRS,N_R_GWYDJS,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,N_ZFNSJGLB,QTGZJGS,QTGZJGSYS,INCORPORATOR,N_A_LL,N_R_LL,N_A_JGSY,N_R_JGSY,N_A_QTSY,N_R_QTSY,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT,N_A_ZF_GA,N_A_ZF_JCY,N_A_ZF_FY,N_A_ZF_SF,N_A_ZF_AQ,N_R_ZF_GA,N_R_ZF_JCY,N_R_ZF_FY,N_R_ZF_SF,N_R_ZF_AQ,N_A_QEBK,N_A_CEBT,N_A_JFZL,N_R_QEBK,N_R_CEBT,N_R_JFZL from [LO_NEXT_DSH] ");
			strSql.AppendFormat(" where jgsy_code='{0}' and bns_id='{1}'",SafeSql(JGSY_CODE),SafeSql(bns_id));
            LO_NEXT_DSH model = new LO_NEXT_DSH();
            // The result is read through Tables[0], so DBHelperOleDb.Query must return a DataSet
            // with at least one table, or the next line throws.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				 					// A DataRow indexer returns DBNull.Value, not null, for a
				 					// database null, so these null checks always pass.
				 					// DBNull.ToString() then gives an empty string, which is what
				 					// a string property holds for a null column.
				 					if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["GEOCODE"]!=null)
				{
					model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME"]!=null)
				{
					model.N_NAME=ds.Tables[0].Rows[0]["N_NAME"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME2"]!=null)
				{
					model.N_NAME2=ds.Tables[0].Rows[0]["N_NAME2"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME_GFJC"]!=null)
				{
					model.N_NAME_GFJC=ds.Tables[0].Rows[0]["N_NAME_GFJC"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME_XGJC"]!=null)
				{
					model.N_NAME_XGJC=ds.Tables[0].Rows[0]["N_NAME_XGJC"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_B_NAME"]!=null)
				{
					model.N_B_NAME=ds.Tables[0].Rows[0]["N_B_NAME"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_XTLB"]!=null)
				{
					model.N_XTLB=ds.Tables[0].Rows[0]["N_XTLB"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_GRADE"]!=null)
				{
					model.N_GRADE=ds.Tables[0].Rows[0]["N_GRADE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_CLASS"]!=null)
				{
					model.N_CLASS=ds.Tables[0].Rows[0]["N_CLASS"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_TYPE"]!=null)
				{
					model.N_TYPE=ds.Tables[0].Rows[0]["N_TYPE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_DOC_NO"]!=null)
				{
					model.N_DOC_NO=ds.Tables[0].Rows[0]["N_DOC_NO"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_ZZJGDM"]!=null)
				{
					model.N_ZZJGDM=ds.Tables[0].Rows[0]["N_ZZJGDM"].ToString();
				}
																// Integer columns use a different test: empty text,
																// as from a database null, leaves the property at
																// its default, and anything else goes through
																// int.Parse. Text that is not a whole number, such
																// as 3.5, throws FormatException, and a value
																// outside the int range throws OverflowException,
																// which ends the whole load.
																if(ds.Tables[0].Rows[0]["N_A_OG2"].ToString()!="")
				{
					model.N_A_OG2=int.Parse(ds.Tables[0].Rows[0]["N_A_OG2"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_OG2"].ToString()!="")
				{
					model.N_R_OG2=int.Parse(ds.Tables[0].Rows[0]["N_R_OG2"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString()!="")
				{
					model.N_A_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString()!="")
				{
					model.N_R_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_GQ"].ToString()!="")
				{
					model.N_A_GQ=int.Parse(ds.Tables[0].Rows[0]["N_A_GQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_GQ"].ToString()!="")
				{
					model.N_R_GQ=int.Parse(ds.Tables[0].Rows[0]["N_R_GQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_JGQT"].ToString()!="")
				{
					model.N_A_JGQT=int.Parse(ds.Tables[0].Rows[0]["N_A_JGQT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_JGQT"].ToString()!="")
				{
					model.N_R_JGQT=int.Parse(ds.Tables[0].Rows[0]["N_R_JGQT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString()!="")
				{
					model.N_A_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString()!="")
				{
					model.N_R_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString()!="")
				{
					model.N_A_L1_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_L1_NU"].ToString()!="")
				{
					model.N_R_L1_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L1_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString()!="")
				{
					model.N_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString()!="")
				{
					model.N_R_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_BEIZHU"]!=null)
				{
					model.N_BEIZHU=ds.Tables[0].Rows[0]["N_BEIZHU"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_A_ZJ"].ToString()!="")
				{
					model.N_A_ZJ=int.Parse(ds.Tables[0].Rows[0]["N_A_ZJ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZJ"].ToString()!="")
				{
					model.N_R_ZJ=int.Parse(ds.Tables[0].Rows[0]["N_R_ZJ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString()!="")
				{
					model.N_ZHOUZHUAN=int.Parse(ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_JZBZ"].ToString()!="")
				{
					model.N_JZBZ=int.Parse(ds.Tables[0].Rows[0]["N_JZBZ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_JZRS"].ToString()!="")
				{
					model.N_JZRS=int.Parse(ds.Tables[0].Rows[0]["N_JZRS"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_GWYDJS"].ToString()!="")
				{
					model.N_R_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["N_R_GWYDJS"].ToString());
				}
																if(ds.Tables[0].Rows[0]["JGSY_STATES"]!=null)
				{
					model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY1"]!=null)
				{
					model.N_STANDBY1=ds.Tables[0].Rows[0]["N_STANDBY1"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY2"]!=null)
				{
					model.N_STANDBY2=ds.Tables[0].Rows[0]["N_STANDBY2"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY3"]!=null)
				{
					model.N_STANDBY3=ds.Tables[0].Rows[0]["N_STANDBY3"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY4"]!=null)
				{
					model.N_STANDBY4=ds.Tables[0].Rows[0]["N_STANDBY4"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_ZFNSJGLB"]!=null)
				{
					model.N_ZFNSJGLB=ds.Tables[0].Rows[0]["N_ZFNSJGLB"].ToString();
				}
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
																if(ds.Tables[0].Rows[0]["N_A_LL"].ToString()!="")
				{
					model.N_A_LL=int.Parse(ds.Tables[0].Rows[0]["N_A_LL"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_LL"].ToString()!="")
				{
					model.N_R_LL=int.Parse(ds.Tables[0].Rows[0]["N_R_LL"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_JGSY"].ToString()!="")
				{
					model.N_A_JGSY=int.Parse(ds.Tables[0].Rows[0]["N_A_JGSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_JGSY"].ToString()!="")
				{
					model.N_R_JGSY=int.Parse(ds.Tables[0].Rows[0]["N_R_JGSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_QTSY"].ToString()!="")
				{
					model.N_A_QTSY=int.Parse(ds.Tables[0].Rows[0]["N_A_QTSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_QTSY"].ToString()!="")
				{
					model.N_R_QTSY=int.Parse(ds.Tables[0].Rows[0]["N_R_QTSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
																if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				// CHANGE_TYPE and CHANGE_CONTENT are read only in GetModel; GetModelbyDSHID does
				// not select them.
				if(ds.Tables[0].Rows[0]["CHANGE_TYPE"]!=null)
				{
					model.CHANGE_TYPE=ds.Tables[0].Rows[0]["CHANGE_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHANGE_CONTENT"]!=null)
				{
					model.CHANGE_CONTENT=ds.Tables[0].Rows[0]["CHANGE_CONTENT"].ToString();
				}
                				if (ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString() != "")
				{
					model.N_A_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString()!="")
				{
					model.N_A_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString()!="")
				{
					model.N_A_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString()!="")
				{
					model.N_A_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString()!="")
				{
					model.N_A_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString()!="")
				{
					model.N_R_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString()!="")
				{
					model.N_R_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString()!="")
				{
					model.N_R_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString()!="")
				{
					model.N_R_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString()!="")
				{
					model.N_R_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_QEBK"].ToString()!="")
				{
					model.N_A_QEBK=int.Parse(ds.Tables[0].Rows[0]["N_A_QEBK"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_CEBT"].ToString()!="")
				{
					model.N_A_CEBT=int.Parse(ds.Tables[0].Rows[0]["N_A_CEBT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_JFZL"].ToString()!="")
				{
					model.N_A_JFZL=int.Parse(ds.Tables[0].Rows[0]["N_A_JFZL"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_QEBK"].ToString()!="")
				{
					model.N_R_QEBK=int.Parse(ds.Tables[0].Rows[0]["N_R_QEBK"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_CEBT"].ToString()!="")
				{
					model.N_R_CEBT=int.Parse(ds.Tables[0].Rows[0]["N_R_CEBT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_JFZL"].ToString()!="")
				{
					model.N_R_JFZL=int.Parse(ds.Tables[0].Rows[0]["N_R_JFZL"].ToString());
				}
						
				// The model is returned only after every selected column has been copied, so a
				// parse failure on any integer column returns no partial model.
				return model;
			}
			else
			{
				// A missing row gives null, so callers must check the result before using it.
				return null;
			}
		}
        /// <summary>
        /// Filters on jgsy_code and bns_id, as GetModel does, not on DSH_ID. The select leaves out
        /// CHANGE_TYPE and CHANGE_CONTENT, so those two properties keep whatever the LO_NEXT_DSH
        /// constructor set. If that value is null, passing this model to Update writes null over
        /// both columns.
        /// </summary>
        public LO_NEXT_DSH GetModelbyDSHID(string jgsy_code,string bns_id)
        {
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_GFJC,N_NAME_XGJC,N_B_NAME,N_XTLB,N_GRADE,N_CLASS,N_TYPE,N_DOC_NO,N_ZZJGDM,N_A_OG2,N_R_OG2,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_JGQT,N_R_JGQT,N_A_LT_ST,N_R_LT_ST,N_A_L1_NU,N_R_L1_NU,N_A_L2_NU,N_R_L2_NU,N_BEIZHU,N_A_ZJ,N_R_ZJ,N_ZHOUZHUAN,N_JZBZ,N_JZRS,N_R_GWYDJS,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,N_ZFNSJGLB,QTGZJGS,QTGZJGSYS,INCORPORATOR,N_A_LL,N_R_LL,N_A_JGSY,N_R_JGSY,N_A_QTSY,N_R_QTSY,DSH_ID,BNS_ID ,N_A_ZF_GA,N_A_ZF_JCY,N_A_ZF_FY,N_A_ZF_SF,N_A_ZF_AQ,N_R_ZF_GA,N_R_ZF_JCY,N_R_ZF_FY,N_R_ZF_SF,N_R_ZF_AQ,N_A_QEBK,N_A_CEBT,N_A_JFZL,N_R_QEBK,N_R_CEBT,N_R_JFZL from [LO_NEXT_DSH] ");
            strSql.AppendFormat(" where jgsy_code='{0}' and bns_id='{1}'", SafeSql(jgsy_code), SafeSql(bns_id));
            // The model is created before the query but is returned only when a row exists;
            // otherwise it is discarded and null comes back.
            LO_NEXT_DSH model = new LO_NEXT_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				 					// The same DBNull rule as in GetModel applies: these checks
				 					// always pass, and a null column becomes an empty string.
				 					if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["GEOCODE"]!=null)
				{
					model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME"]!=null)
				{
					model.N_NAME=ds.Tables[0].Rows[0]["N_NAME"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME2"]!=null)
				{
					model.N_NAME2=ds.Tables[0].Rows[0]["N_NAME2"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME_GFJC"]!=null)
				{
					model.N_NAME_GFJC=ds.Tables[0].Rows[0]["N_NAME_GFJC"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_NAME_XGJC"]!=null)
				{
					model.N_NAME_XGJC=ds.Tables[0].Rows[0]["N_NAME_XGJC"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_B_NAME"]!=null)
				{
					model.N_B_NAME=ds.Tables[0].Rows[0]["N_B_NAME"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_XTLB"]!=null)
				{
					model.N_XTLB=ds.Tables[0].Rows[0]["N_XTLB"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_GRADE"]!=null)
				{
					model.N_GRADE=ds.Tables[0].Rows[0]["N_GRADE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_CLASS"]!=null)
				{
					model.N_CLASS=ds.Tables[0].Rows[0]["N_CLASS"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_TYPE"]!=null)
				{
					model.N_TYPE=ds.Tables[0].Rows[0]["N_TYPE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_DOC_NO"]!=null)
				{
					model.N_DOC_NO=ds.Tables[0].Rows[0]["N_DOC_NO"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_ZZJGDM"]!=null)
				{
					model.N_ZZJGDM=ds.Tables[0].Rows[0]["N_ZZJGDM"].ToString();
				}
																// As in GetModel, empty text skips the property, and
																// anything that int.Parse cannot read as an int
																// throws.
																if(ds.Tables[0].Rows[0]["N_A_OG2"].ToString()!="")
				{
					model.N_A_OG2=int.Parse(ds.Tables[0].Rows[0]["N_A_OG2"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_OG2"].ToString()!="")
				{
					model.N_R_OG2=int.Parse(ds.Tables[0].Rows[0]["N_R_OG2"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString()!="")
				{
					model.N_A_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString()!="")
				{
					model.N_R_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_GQ"].ToString()!="")
				{
					model.N_A_GQ=int.Parse(ds.Tables[0].Rows[0]["N_A_GQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_GQ"].ToString()!="")
				{
					model.N_R_GQ=int.Parse(ds.Tables[0].Rows[0]["N_R_GQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_JGQT"].ToString()!="")
				{
					model.N_A_JGQT=int.Parse(ds.Tables[0].Rows[0]["N_A_JGQT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_JGQT"].ToString()!="")
				{
					model.N_R_JGQT=int.Parse(ds.Tables[0].Rows[0]["N_R_JGQT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString()!="")
				{
					model.N_A_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString()!="")
				{
					model.N_R_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString()!="")
				{
					model.N_A_L1_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_L1_NU"].ToString()!="")
				{
					model.N_R_L1_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L1_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString()!="")
				{
					model.N_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString()!="")
				{
					model.N_R_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_BEIZHU"]!=null)
				{
					model.N_BEIZHU=ds.Tables[0].Rows[0]["N_BEIZHU"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_A_ZJ"].ToString()!="")
				{
					model.N_A_ZJ=int.Parse(ds.Tables[0].Rows[0]["N_A_ZJ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZJ"].ToString()!="")
				{
					model.N_R_ZJ=int.Parse(ds.Tables[0].Rows[0]["N_R_ZJ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString()!="")
				{
					model.N_ZHOUZHUAN=int.Parse(ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_JZBZ"].ToString()!="")
				{
					model.N_JZBZ=int.Parse(ds.Tables[0].Rows[0]["N_JZBZ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_JZRS"].ToString()!="")
				{
					model.N_JZRS=int.Parse(ds.Tables[0].Rows[0]["N_JZRS"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_GWYDJS"].ToString()!="")
				{
					model.N_R_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["N_R_GWYDJS"].ToString());
				}
																if(ds.Tables[0].Rows[0]["JGSY_STATES"]!=null)
				{
					model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY1"]!=null)
				{
					model.N_STANDBY1=ds.Tables[0].Rows[0]["N_STANDBY1"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY2"]!=null)
				{
					model.N_STANDBY2=ds.Tables[0].Rows[0]["N_STANDBY2"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY3"]!=null)
				{
					model.N_STANDBY3=ds.Tables[0].Rows[0]["N_STANDBY3"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_STANDBY4"]!=null)
				{
					model.N_STANDBY4=ds.Tables[0].Rows[0]["N_STANDBY4"].ToString();
				}
																if(ds.Tables[0].Rows[0]["N_ZFNSJGLB"]!=null)
				{
					model.N_ZFNSJGLB=ds.Tables[0].Rows[0]["N_ZFNSJGLB"].ToString();
				}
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
																if(ds.Tables[0].Rows[0]["N_A_LL"].ToString()!="")
				{
					model.N_A_LL=int.Parse(ds.Tables[0].Rows[0]["N_A_LL"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_LL"].ToString()!="")
				{
					model.N_R_LL=int.Parse(ds.Tables[0].Rows[0]["N_R_LL"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_JGSY"].ToString()!="")
				{
					model.N_A_JGSY=int.Parse(ds.Tables[0].Rows[0]["N_A_JGSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_JGSY"].ToString()!="")
				{
					model.N_R_JGSY=int.Parse(ds.Tables[0].Rows[0]["N_R_JGSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_QTSY"].ToString()!="")
				{
					model.N_A_QTSY=int.Parse(ds.Tables[0].Rows[0]["N_A_QTSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_QTSY"].ToString()!="")
				{
					model.N_R_QTSY=int.Parse(ds.Tables[0].Rows[0]["N_R_QTSY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
																if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
                                if (ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString() != "")
				{
					model.N_A_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString()!="")
				{
					model.N_A_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString()!="")
				{
					model.N_A_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString()!="")
				{
					model.N_A_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString()!="")
				{
					model.N_A_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString()!="")
				{
					model.N_R_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString()!="")
				{
					model.N_R_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString()!="")
				{
					model.N_R_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString()!="")
				{
					model.N_R_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString()!="")
				{
					model.N_R_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_QEBK"].ToString()!="")
				{
					model.N_A_QEBK=int.Parse(ds.Tables[0].Rows[0]["N_A_QEBK"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_CEBT"].ToString()!="")
				{
					model.N_A_CEBT=int.Parse(ds.Tables[0].Rows[0]["N_A_CEBT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_A_JFZL"].ToString()!="")
				{
					model.N_A_JFZL=int.Parse(ds.Tables[0].Rows[0]["N_A_JFZL"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_QEBK"].ToString()!="")
				{
					model.N_R_QEBK=int.Parse(ds.Tables[0].Rows[0]["N_R_QEBK"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_CEBT"].ToString()!="")
				{
					model.N_R_CEBT=int.Parse(ds.Tables[0].Rows[0]["N_R_CEBT"].ToString());
				}
																if(ds.Tables[0].Rows[0]["N_R_JFZL"].ToString()!="")
				{
					model.N_R_JFZL=int.Parse(ds.Tables[0].Rows[0]["N_R_JFZL"].ToString());
				}
						
				// Returns the filled model; CHANGE_TYPE and CHANGE_CONTENT were never touched
				// here.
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
			// Returns every matching row as a DataSet with the columns up to BNS_ID. CHANGE_TYPE,
			// CHANGE_CONTENT and the N_A_ZF_GA through N_R_JFZL integers are not selected, so a
			// consumer expecting the full column set from GetModel will not find them here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_GFJC,N_NAME_XGJC,N_B_NAME,N_XTLB,N_GRADE,N_CLASS,N_TYPE,N_DOC_NO,N_ZZJGDM,N_A_OG2,N_R_OG2,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_JGQT,N_R_JGQT,N_A_LT_ST,N_R_LT_ST,N_A_L1_NU,N_R_L1_NU,N_A_L2_NU,N_R_L2_NU,N_BEIZHU,N_A_ZJ,N_R_ZJ,N_ZHOUZHUAN,N_JZBZ,N_JZRS,N_R_GWYDJS,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,N_ZFNSJGLB,QTGZJGS,QTGZJGSYS,INCORPORATOR,N_A_LL,N_R_LL,N_A_JGSY,N_R_JGSY,N_A_QTSY,N_R_QTSY,DSH_ID,BNS_ID ");
			strSql.Append(" FROM [LO_NEXT_DSH] ");
			// strWhere is used as raw SQL after where, without SafeSql, so callers pass a complete
			// condition with their own quoting, such as jgsy_code='A01'. A blank or
			// whitespace-only string returns the whole table, and null throws
			// NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The DataSet comes straight from DBHelperOleDb.Query with no mapping into models.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
