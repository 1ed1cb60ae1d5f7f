/*
 * Reads and writes rows of the JDXZ_NEXT_DSH table by building SQL text as strings and handing it
 * to the static DBHelperOleDb helper, which runs it and returns counts, row counts or a DataSet.
 * Every caller-supplied string that is placed inside quotes goes through EscapeSql first. Add and
 * Update turn a JDXZ_NEXT_DSH model into column/value text, GetModel and GetModelbyDshID map the
 * first result row back into a model, and GetList returns raw rows. DeleteNsjg clears one
 * JGSY_CODE/BNS_ID pair from JDXZ_NEXT_DSH and four sibling tables in one ExecuteSqlTran call. The
 * class keeps no state, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:JDXZ_NEXT_DSH
	/// </summary>
	public class JDXZ_NEXT_DSHDAO
	{
		public JDXZ_NEXT_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. a'b
			// becomes a''b and is stored as a'b. Null is returned as null; when that null is
			// concatenated into SQL it becomes an empty string, so a null key turns into the
			// literal ''.
			return value == null ? null : value.Replace("'", "''");
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE, string preJgsyCode)
        {
            // Counts JDXZ_NEXT_DSH rows for JGSY_CODE whose BNS_ID belongs to a business row in
            // state '1' under preJgsyCode. The two codes can differ, so this checks the pending
            // row against another unit's active business.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JDXZ_NEXT_DSH");
            strSql.Append(" where JGSY_CODE='" + EscapeSql(JGSY_CODE) + "' ");
            // The subquery limits the match to business rows with bns_state '1'. A pending row
            // linked to a business in any other state is not counted.
            strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1' AND jgsy_code='" + EscapeSql(preJgsyCode) + "')");
            // The boolean comes straight from DBHelperOleDb.Exists applied to this count(1) query.
            return DBHelperOleDb.Exists(strSql.ToString());
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH model)
		{
			// strSql1 collects the column names and strSql2 the matching values. Both get one
			// entry per non-null property in the same order, so position n in the column list
			// always pairs with position n in the value list.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Null properties are left out of the statement entirely, so those columns take
			// whatever the table supplies for an omitted column.
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("'"+EscapeSql(model.JGSY_CODE)+"',");
			}
			if (model.GEOCODE != null)
			{
				strSql1.Append("GEOCODE,");
				strSql2.Append("'"+EscapeSql(model.GEOCODE)+"',");
			}
			if (model.N_NAME != null)
			{
				strSql1.Append("N_NAME,");
				strSql2.Append("'"+EscapeSql(model.N_NAME)+"',");
			}
			if (model.N_NAME2 != null)
			{
				strSql1.Append("N_NAME2,");
				strSql2.Append("'"+EscapeSql(model.N_NAME2)+"',");
			}
			if (model.N_NAME_JC != null)
			{
				strSql1.Append("N_NAME_JC,");
				strSql2.Append("'"+EscapeSql(model.N_NAME_JC)+"',");
			}
			if (model.N_GRADE != null)
			{
				strSql1.Append("N_GRADE,");
				strSql2.Append("'"+EscapeSql(model.N_GRADE)+"',");
			}
			if (model.N_CLASS != null)
			{
				strSql1.Append("N_CLASS,");
				strSql2.Append("'"+EscapeSql(model.N_CLASS)+"',");
			}
			if (model.N_DOC_NO != null)
			{
				strSql1.Append("N_DOC_NO,");
				strSql2.Append("'"+EscapeSql(model.N_DOC_NO)+"',");
			}
			if (model.N_LEIBIE != null)
			{
				strSql1.Append("N_LEIBIE,");
				strSql2.Append("'"+EscapeSql(model.N_LEIBIE)+"',");
			}
			// From here the count fields are appended without quotes, so their text goes into SQL
			// as a number. For example, JGSY_CODE "X" and N_A_ST 3, with every other property
			// null, give insert into JDXZ_NEXT_DSH(JGSY_CODE,N_A_ST) values ('X',3).
			if (model.N_A_ST != null)
			{
				strSql1.Append("N_A_ST,");
				strSql2.Append(""+model.N_A_ST+",");
			}
			if (model.N_R_ST != null)
			{
				strSql1.Append("N_R_ST,");
				strSql2.Append(""+model.N_R_ST+",");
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
			if (model.N_A_QT != null)
			{
				strSql1.Append("N_A_QT,");
				strSql2.Append(""+model.N_A_QT+",");
			}
			if (model.N_R_QT != null)
			{
				strSql1.Append("N_R_QT,");
				strSql2.Append(""+model.N_R_QT+",");
			}
			if (model.N_GWYDJS != null)
			{
				strSql1.Append("N_GWYDJS,");
				strSql2.Append(""+model.N_GWYDJS+",");
			}
			if (model.N_BEIZHU != null)
			{
				strSql1.Append("N_BEIZHU,");
				strSql2.Append("'"+EscapeSql(model.N_BEIZHU)+"',");
			}
			if (model.JGSY_STATES != null)
			{
				strSql1.Append("JGSY_STATES,");
				strSql2.Append("'"+EscapeSql(model.JGSY_STATES)+"',");
			}
			if (model.N_STANDBY1 != null)
			{
				strSql1.Append("N_STANDBY1,");
				strSql2.Append("'"+model.N_STANDBY1+"',");
			}
			if (model.N_STANDBY2 != null)
			{
				strSql1.Append("N_STANDBY2,");
				strSql2.Append("'"+EscapeSql(model.N_STANDBY2)+"',");
			}
			if (model.N_STANDBY3 != null)
			{
				strSql1.Append("N_STANDBY3,");
				strSql2.Append("'"+EscapeSql(model.N_STANDBY3)+"',");
			}
			if (model.N_STANDBY4 != null)
			{
				strSql1.Append("N_STANDBY4,");
				strSql2.Append("'"+EscapeSql(model.N_STANDBY4)+"',");
			}
			// The key DSH_ID is taken from the model as given; nothing here generates it. The
			// caller must set it for the row to be found later by Update.
			if (model.DSH_ID != null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append("'"+EscapeSql(model.DSH_ID)+"',");
			}
			if (model.BNS_ID != null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append("'"+EscapeSql(model.BNS_ID)+"',");
			}
			if (model.CHANGE_TYPE != null)
			{
				strSql1.Append("CHANGE_TYPE,");
				strSql2.Append("'"+EscapeSql(model.CHANGE_TYPE)+"',");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql1.Append("CHANGE_CONTENT,");
				strSql2.Append("'"+EscapeSql(model.CHANGE_CONTENT)+"',");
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
			// Each entry ends with a comma, so the last character of both lists is dropped before
			// wrapping them in parentheses. If every property is null, strSql1 is empty and
			// Remove(-1) throws ArgumentOutOfRangeException before any SQL runs.
			strSql.Append("insert into JDXZ_NEXT_DSH(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");

			// Success means the database reported at least one affected row; zero rows gives false
			// rather than an exception.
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
		public bool Update(Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH model)
		{
			// Unlike Add, a null property here writes SQL null into its column. An Update with a
			// partly filled model therefore clears every column the model leaves empty, not just
			// the ones it sets. JGSY_CODE and DSH_ID are never assigned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JDXZ_NEXT_DSH set ");
			if (model.GEOCODE != null)
			{
				strSql.Append("GEOCODE='"+EscapeSql(model.GEOCODE)+"',");
			}
			else
			{
				strSql.Append("GEOCODE= null ,");
			}
			if (model.N_NAME != null)
			{
				strSql.Append("N_NAME='"+EscapeSql(model.N_NAME)+"',");
			}
			else
			{
				strSql.Append("N_NAME= null ,");
			}
			if (model.N_NAME2 != null)
			{
				strSql.Append("N_NAME2='"+EscapeSql(model.N_NAME2)+"',");
			}
			else
			{
				strSql.Append("N_NAME2= null ,");
			}
			if (model.N_NAME_JC != null)
			{
				strSql.Append("N_NAME_JC='"+EscapeSql(model.N_NAME_JC)+"',");
			}
			else
			{
				strSql.Append("N_NAME_JC= null ,");
			}
			if (model.N_GRADE != null)
			{
				strSql.Append("N_GRADE='"+EscapeSql(model.N_GRADE)+"',");
			}
			else
			{
				strSql.Append("N_GRADE= null ,");
			}
			if (model.N_CLASS != null)
			{
				strSql.Append("N_CLASS='"+EscapeSql(model.N_CLASS)+"',");
			}
			else
			{
				strSql.Append("N_CLASS= null ,");
			}
			if (model.N_DOC_NO != null)
			{
				strSql.Append("N_DOC_NO='"+EscapeSql(model.N_DOC_NO)+"',");
			}
			else
			{
				strSql.Append("N_DOC_NO= null ,");
			}
			if (model.N_LEIBIE != null)
			{
				strSql.Append("N_LEIBIE='"+EscapeSql(model.N_LEIBIE)+"',");
			}
			else
			{
				strSql.Append("N_LEIBIE= null ,");
			}
			// Count fields are written unquoted, e.g. N_A_ST=3, and a null count becomes N_A_ST=
			// null.
			if (model.N_A_ST != null)
			{
				strSql.Append("N_A_ST="+model.N_A_ST+",");
			}
			else
			{
				strSql.Append("N_A_ST= null ,");
			}
			if (model.N_R_ST != null)
			{
				strSql.Append("N_R_ST="+model.N_R_ST+",");
			}
			else
			{
				strSql.Append("N_R_ST= null ,");
			}
			if (model.N_A_XZ_ST != null)
			{
				strSql.Append("N_A_XZ_ST="+model.N_A_XZ_ST+",");
			}
			else
			{
				strSql.Append("N_A_XZ_ST= null ,");
			}
			if (model.N_R_XZ_ST != null)
			{
				strSql.Append("N_R_XZ_ST="+model.N_R_XZ_ST+",");
			}
			else
			{
				strSql.Append("N_R_XZ_ST= null ,");
			}
			if (model.N_A_GQ != null)
			{
				strSql.Append("N_A_GQ="+model.N_A_GQ+",");
			}
			else
			{
				strSql.Append("N_A_GQ= null ,");
			}
			if (model.N_R_GQ != null)
			{
				strSql.Append("N_R_GQ="+model.N_R_GQ+",");
			}
			else
			{
				strSql.Append("N_R_GQ= null ,");
			}
			if (model.N_A_LT_ST != null)
			{
				strSql.Append("N_A_LT_ST="+model.N_A_LT_ST+",");
			}
			else
			{
				strSql.Append("N_A_LT_ST= null ,");
			}
			if (model.N_R_LT_ST != null)
			{
				strSql.Append("N_R_LT_ST="+model.N_R_LT_ST+",");
			}
			else
			{
				strSql.Append("N_R_LT_ST= null ,");
			}
			if (model.N_A_L2_NU != null)
			{
				strSql.Append("N_A_L2_NU="+model.N_A_L2_NU+",");
			}
			else
			{
				strSql.Append("N_A_L2_NU= null ,");
			}
			if (model.N_R_L2_NU != null)
			{
				strSql.Append("N_R_L2_NU="+model.N_R_L2_NU+",");
			}
			else
			{
				strSql.Append("N_R_L2_NU= null ,");
			}
			if (model.N_A_QT != null)
			{
				strSql.Append("N_A_QT="+model.N_A_QT+",");
			}
			else
			{
				strSql.Append("N_A_QT= null ,");
			}
			if (model.N_R_QT != null)
			{
				strSql.Append("N_R_QT="+model.N_R_QT+",");
			}
			else
			{
				strSql.Append("N_R_QT= null ,");
			}
			if (model.N_GWYDJS != null)
			{
				strSql.Append("N_GWYDJS="+model.N_GWYDJS+",");
			}
			else
			{
				strSql.Append("N_GWYDJS= null ,");
			}
			if (model.N_BEIZHU != null)
			{
				strSql.Append("N_BEIZHU='"+EscapeSql(model.N_BEIZHU)+"',");
			}
			else
			{
				strSql.Append("N_BEIZHU= null ,");
			}
			if (model.JGSY_STATES != null)
			{
				strSql.Append("JGSY_STATES='"+EscapeSql(model.JGSY_STATES)+"',");
			}
			else
			{
				strSql.Append("JGSY_STATES= null ,");
			}
			if (model.N_STANDBY1 != null)
			{
				strSql.Append("N_STANDBY1='"+model.N_STANDBY1+"',");
			}
			else
			{
				strSql.Append("N_STANDBY1= null ,");
			}
			if (model.N_STANDBY2 != null)
			{
				strSql.Append("N_STANDBY2='"+EscapeSql(model.N_STANDBY2)+"',");
			}
			else
			{
				strSql.Append("N_STANDBY2= null ,");
			}
			if (model.N_STANDBY3 != null)
			{
				strSql.Append("N_STANDBY3='"+EscapeSql(model.N_STANDBY3)+"',");
			}
			else
			{
				strSql.Append("N_STANDBY3= null ,");
			}
			if (model.N_STANDBY4 != null)
			{
				strSql.Append("N_STANDBY4='"+EscapeSql(model.N_STANDBY4)+"',");
			}
			else
			{
				strSql.Append("N_STANDBY4= null ,");
			}
			// BNS_ID, CHANGE_TYPE and CHANGE_CONTENT are the exceptions to the clear-on-null rule.
			// When null they are left out of the set list, so the stored value stays as it was.
			if (model.BNS_ID != null)
			{
				strSql.Append("BNS_ID='"+EscapeSql(model.BNS_ID)+"',");
			}
			if (model.CHANGE_TYPE != null)
			{
				strSql.Append("CHANGE_TYPE='"+EscapeSql(model.CHANGE_TYPE)+"',");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql.Append("CHANGE_CONTENT='"+EscapeSql(model.CHANGE_CONTENT)+"',");
			}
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
			// The last append, N_R_ZF_AQ, ends with a comma in both of its branches, so the final
			// comma in the text is always the trailing separator. Removing it leaves a valid set
			// list even when the three optional columns above were skipped.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The row is chosen by DSH_ID alone. If DSH_ID is null, EscapeSql returns null and the
			// condition becomes DSH_ID='', which matches only a row whose key is the empty string.
			strSql.Append(" where DSH_ID='"+ EscapeSql(model.DSH_ID)+"' ");
			// A key that matches no row gives zero rows and a false result.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Removes every row with this JGSY_CODE, whatever its BNS_ID, so one call can delete
			// several pending records. It returns true when at least one row went.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JDXZ_NEXT_DSH ");
			strSql.Append(" where JGSY_CODE='"+EscapeSql(JGSY_CODE)+"' " );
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
        /// 删除一条审核数据
        /// </summary>
        public bool DeleteNsjg(string jgsy_code,string bns_id)
        {
            // The Hashtable holds each SQL statement as a key with a null value, meaning the
            // statement has no parameters. All five are passed to DBHelperOleDb.ExecuteSqlTran
            // together.
            Hashtable ht = new Hashtable();
            string strSql = string.Empty;
            strSql = string.Format("delete from JDXZ_NEXT_DSH  where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id) );

            // Hashtable.Add throws on a duplicate key. The five statements differ by table name,
            // so their keys never collide. Hashtable enumeration order does not follow insertion
            // order, so the statements are not guaranteed to run in the order written.
            ht.Add(strSql, null);
            strSql = string.Format("delete from JGSY_COMMON_DSH where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));

            ht.Add(strSql, null);
            strSql = string.Format("delete from LXFS_DSH where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));

            ht.Add(strSql, null);
            strSql = string.Format("delete from JGZN_DSH where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));

            ht.Add(strSql, null);
            strSql = string.Format("delete from BMLDZS_DSH where  jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code), EscapeSql(bns_id));

            ht.Add(strSql, null);
            // The method's result is exactly ExecuteSqlTran's boolean. A pair that matches no rows
            // is not treated as a failure by this method itself.
            if (!DBHelperOleDb.ExecuteSqlTran(ht))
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
			// Accepts a comma-separated list of codes and deletes all rows whose JGSY_CODE is in
			// it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JDXZ_NEXT_DSH ");
			StringBuilder codes=new StringBuilder();
			// Each piece is trimmed of spaces and then of surrounding single quotes before being
			// escaped and re-quoted, so both quoted and unquoted input work. For example, the list
			// A1, 'B2' becomes in ('A1','B2'). An empty list gives in (''), and a null list throws
			// NullReferenceException at Split.
			foreach (string code in JGSY_CODElist.Split(','))
			{
				codes.Append("'"+EscapeSql(code.Trim().Trim('\''))+"',");
			}
			// TrimEnd removes the comma left after the last code so the IN list is well formed.
			strSql.Append(" where JGSY_CODE in ("+codes.ToString().TrimEnd(',') + ")  ");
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
		public Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH GetModel(string JGSY_CODE)
		{
			
			// Only the first returned row is mapped, so if several rows share the JGSY_CODE, which
			// one comes back depends on the database's row order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// CHANGE_TYPE and CHANGE_CONTENT are not selected, so the returned model always leaves
			// them at the model's default values.
			strSql.Append(" JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_JC,N_GRADE,N_CLASS,N_DOC_NO,N_LEIBIE,N_A_ST,N_R_ST,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_LT_ST,N_R_LT_ST,N_A_L2_NU,N_R_L2_NU,N_A_QT,N_R_QT,N_GWYDJS,N_BEIZHU,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,DSH_ID,BNS_ID,N_A_ZF_GA,N_A_ZF_JCY,N_A_ZF_FY,N_A_ZF_SF,N_A_ZF_AQ,N_R_ZF_GA,N_R_ZF_JCY,N_R_ZF_FY,N_R_ZF_SF,N_R_ZF_AQ  ");
			strSql.Append(" from JDXZ_NEXT_DSH ");
			strSql.Append(" where JGSY_CODE='"+EscapeSql(JGSY_CODE)+"' " );
			Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH model=new Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH();
			// The query's result is expected in the first table of the DataSet; an empty table
			// means no match.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// The DataRow indexer returns DBNull.Value rather than null for a database NULL,
				// so these text checks always pass. A NULL text column ends up as an empty string
				// in the model, not as null.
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
				if(ds.Tables[0].Rows[0]["N_NAME_JC"]!=null)
				{
					model.N_NAME_JC=ds.Tables[0].Rows[0]["N_NAME_JC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_GRADE"]!=null)
				{
					model.N_GRADE=ds.Tables[0].Rows[0]["N_GRADE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_CLASS"]!=null)
				{
					model.N_CLASS=ds.Tables[0].Rows[0]["N_CLASS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_DOC_NO"]!=null)
				{
					model.N_DOC_NO=ds.Tables[0].Rows[0]["N_DOC_NO"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_LEIBIE"]!=null)
				{
					model.N_LEIBIE=ds.Tables[0].Rows[0]["N_LEIBIE"].ToString();
				}
				// For counts, DBNull.ToString() is the empty string, so this test is what keeps
				// NULL counts unset on the model. Any non-empty text is parsed with int.Parse,
				// which throws FormatException if the stored text is not a plain integer.
				if(ds.Tables[0].Rows[0]["N_A_ST"].ToString()!="")
				{
					model.N_A_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_ST"].ToString()!="")
				{
					model.N_R_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_ST"].ToString());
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
				if(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString()!="")
				{
					model.N_A_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString()!="")
				{
					model.N_R_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString()!="")
				{
					model.N_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString()!="")
				{
					model.N_R_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_A_QT"].ToString()!="")
				{
					model.N_A_QT=int.Parse(ds.Tables[0].Rows[0]["N_A_QT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_QT"].ToString()!="")
				{
					model.N_R_QT=int.Parse(ds.Tables[0].Rows[0]["N_R_QT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_GWYDJS"].ToString()!="")
				{
					model.N_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["N_GWYDJS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_BEIZHU"]!=null)
				{
					model.N_BEIZHU=ds.Tables[0].Rows[0]["N_BEIZHU"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STATES"]!=null)
				{
					model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
				// N_STANDBY1 is read as an integer here, not as text like the other standby
				// columns.
				if(ds.Tables[0].Rows[0]["N_STANDBY1"].ToString()!="")
				{
					model.N_STANDBY1=int.Parse(ds.Tables[0].Rows[0]["N_STANDBY1"].ToString());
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
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString()!="")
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
				// A fully mapped model is returned only when a row was found; otherwise the caller
				// gets null.
				return model;
			}
			else
			{
				return null;
			}
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH GetModelbyDshID(string jgsy_code,string bns_id)
        {

            // Despite its name, this lookup filters by jgsy_code and bns_id, not by DSH_ID. It
            // returns the pending row for one unit within one business.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_JC,N_GRADE,N_CLASS,N_DOC_NO,N_LEIBIE,N_A_ST,N_R_ST,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_LT_ST,N_R_LT_ST,N_A_L2_NU,N_R_L2_NU,N_A_QT,N_R_QT,N_GWYDJS,N_BEIZHU,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,DSH_ID,BNS_ID,N_A_ZF_GA,N_A_ZF_JCY,N_A_ZF_FY,N_A_ZF_SF,N_A_ZF_AQ,N_R_ZF_GA,N_R_ZF_JCY,N_R_ZF_FY,N_R_ZF_SF,N_R_ZF_AQ  ");
            strSql.Append(" from JDXZ_NEXT_DSH ");
            // Both values are escaped and placed into quoted literals through AppendFormat.
            strSql.AppendFormat(" where jgsy_code='{0}' and bns_id='{1}'", EscapeSql(jgsy_code),EscapeSql(bns_id));
            Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH model = new Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // The mapping below is the same as in GetModel. Text columns become empty strings when
            // NULL, counts stay unset when NULL, and CHANGE_TYPE and CHANGE_CONTENT are not
            // loaded.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GEOCODE"] != null)
                {
                    model.GEOCODE = ds.Tables[0].Rows[0]["GEOCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_NAME"] != null)
                {
                    model.N_NAME = ds.Tables[0].Rows[0]["N_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_NAME2"] != null)
                {
                    model.N_NAME2 = ds.Tables[0].Rows[0]["N_NAME2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_NAME_JC"] != null)
                {
                    model.N_NAME_JC = ds.Tables[0].Rows[0]["N_NAME_JC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_GRADE"] != null)
                {
                    model.N_GRADE = ds.Tables[0].Rows[0]["N_GRADE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_CLASS"] != null)
                {
                    model.N_CLASS = ds.Tables[0].Rows[0]["N_CLASS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_DOC_NO"] != null)
                {
                    model.N_DOC_NO = ds.Tables[0].Rows[0]["N_DOC_NO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_LEIBIE"] != null)
                {
                    model.N_LEIBIE = ds.Tables[0].Rows[0]["N_LEIBIE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_A_ST"].ToString() != "")
                {
                    model.N_A_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ST"].ToString() != "")
                {
                    model.N_R_ST = int.Parse(ds.Tables[0].Rows[0]["N_R_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString() != "")
                {
                    model.N_A_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString() != "")
                {
                    model.N_R_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_GQ"].ToString() != "")
                {
                    model.N_A_GQ = int.Parse(ds.Tables[0].Rows[0]["N_A_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_GQ"].ToString() != "")
                {
                    model.N_R_GQ = int.Parse(ds.Tables[0].Rows[0]["N_R_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString() != "")
                {
                    model.N_A_LT_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString() != "")
                {
                    model.N_R_LT_ST = int.Parse(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString() != "")
                {
                    model.N_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString() != "")
                {
                    model.N_R_L2_NU = int.Parse(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_QT"].ToString() != "")
                {
                    model.N_A_QT = int.Parse(ds.Tables[0].Rows[0]["N_A_QT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_QT"].ToString() != "")
                {
                    model.N_R_QT = int.Parse(ds.Tables[0].Rows[0]["N_R_QT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_GWYDJS"].ToString() != "")
                {
                    model.N_GWYDJS = int.Parse(ds.Tables[0].Rows[0]["N_GWYDJS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_BEIZHU"] != null)
                {
                    model.N_BEIZHU = ds.Tables[0].Rows[0]["N_BEIZHU"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STATES"] != null)
                {
                    model.JGSY_STATES = ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_STANDBY1"].ToString() != "")
                {
                    model.N_STANDBY1 = int.Parse(ds.Tables[0].Rows[0]["N_STANDBY1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_STANDBY2"] != null)
                {
                    model.N_STANDBY2 = ds.Tables[0].Rows[0]["N_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_STANDBY3"] != null)
                {
                    model.N_STANDBY3 = ds.Tables[0].Rows[0]["N_STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_STANDBY4"] != null)
                {
                    model.N_STANDBY4 = ds.Tables[0].Rows[0]["N_STANDBY4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null)
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString() != "")
                {
                    model.N_A_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString() != "")
                {
                    model.N_A_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString() != "")
                {
                    model.N_A_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString() != "")
                {
                    model.N_A_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString() != "")
                {
                    model.N_A_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString() != "")
                {
                    model.N_R_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString() != "")
                {
                    model.N_R_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString() != "")
                {
                    model.N_R_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString() != "")
                {
                    model.N_R_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString() != "")
                {
                    model.N_R_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString());
                }
                // Only the first matching row is used when more than one row has this jgsy_code
                // and bns_id.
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
			// strWhere is appended verbatim after where, so the caller must pass a complete SQL
			// condition with any literals already quoted and escaped. A null strWhere throws at
			// Trim.
			StringBuilder strSql=new StringBuilder();
			// This list stops at BNS_ID. The ten N_A_ZF_/N_R_ZF_ counts and the CHANGE_ columns
			// are not in the returned rows, so callers needing them must use GetModel or
			// GetModelbyDshID.
			strSql.Append("select JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_JC,N_GRADE,N_CLASS,N_DOC_NO,N_LEIBIE,N_A_ST,N_R_ST,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_LT_ST,N_R_LT_ST,N_A_L2_NU,N_R_L2_NU,N_A_QT,N_R_QT,N_GWYDJS,N_BEIZHU,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,DSH_ID,BNS_ID ");
			strSql.Append(" FROM JDXZ_NEXT_DSH ");
			// A blank or all-space condition returns every row of the table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The DataSet comes straight from DBHelperOleDb.Query, with no conversion into model
			// objects.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod

	}
}
