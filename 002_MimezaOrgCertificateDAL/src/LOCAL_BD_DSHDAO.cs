/*
 * Reads and writes rows of the LOCAL_BD_DSH table through the static DBHelperOleDb helper,
 * building every statement as plain SQL text with the values written straight into it. String
 * values pass through Quote, which doubles single quotes. Numeric values and dates are written
 * with their default ToString form. Add inserts only the non-null properties of a model, and
 * Update rewrites every column it lists for the row matching DSH_ID. GetModelbyBdId maps the first
 * row matching BD_ID back into a model, and DeleteTZ removes matching rows from this table and
 * from BMLDZS_BD_DSH in one call to ExecuteSqlTran. The class has no fields, so instances hold no
 * state and the methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:LOCAL_BD_DSH
    /// </summary>
	public class LOCAL_BD_DSHDAO
	{
		/// <summary>
		/// Holds nothing, because each method builds its statement from its arguments alone.
		/// </summary>
		public LOCAL_BD_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义字符串中的单引号
		/// </summary>
		private static string Quote(string value)
		{
			// Doubles each single quote so a value can sit inside a '...' literal, for example
			// O'Neil becomes O''Neil. A null input gives null, and concatenating null into the SQL
			// adds nothing, so a null key ends up as an empty literal ''.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			// Builds a count query on DSH_ID and returns whatever DBHelperOleDb.Exists reports for
			// it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from LOCAL_BD_DSH");
			// A null DSH_ID yields where DSH_ID='' here, so the query checks for an empty key, not
			// for a NULL one.
			strSql.Append(" where DSH_ID='"+Quote(DSH_ID)+"' ");
			return DBHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.LOCAL_BD_DSH model)
		{
			// strSql1 collects the column names and strSql2 collects the matching values, both in
			// the same order. Each is followed by a trailing comma that is cut off once all
			// properties have been visited.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Only non-null properties are included, so the columns that are left out get whatever
			// value the database supplies for an omitted column.
			if (model.BD_ID != null)
			{
				strSql1.Append("BD_ID,");
				strSql2.Append("'"+Quote(model.BD_ID)+"',");
			}
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("'"+Quote(model.JGSY_CODE)+"',");
			}
			// Numeric properties are appended without quotes and without Quote. The value's
			// ToString text becomes the SQL literal, for example 12 gives 12,.
			if (model.XH != null)
			{
				strSql1.Append("XH,");
				strSql2.Append(""+model.XH+",");
			}
			if (model.GEOCODE != null)
			{
				strSql1.Append("GEOCODE,");
				strSql2.Append("'"+Quote(model.GEOCODE)+"',");
			}
			if (model.MC != null)
			{
				strSql1.Append("MC,");
				strSql2.Append("'"+Quote(model.MC)+"',");
			}
			if (model.PZWH != null)
			{
				strSql1.Append("PZWH,");
				strSql2.Append("'"+Quote(model.PZWH)+"',");
			}
			// Date values are quoted but not passed through Quote. Their text comes from
			// DateTime.ToString under the current culture, so the database must accept that
			// format.
			if (model.SHIJIAN != null)
			{
				strSql1.Append("SHIJIAN,");
				strSql2.Append("'"+model.SHIJIAN+"',");
			}
			if (model.L_A_OG2 != null)
			{
				strSql1.Append("L_A_OG2,");
				strSql2.Append(""+model.L_A_OG2+",");
			}
			if (model.L_A_ZJ != null)
			{
				strSql1.Append("L_A_ZJ,");
				strSql2.Append(""+model.L_A_ZJ+",");
			}
			if (model.L_A_XZ_ST != null)
			{
				strSql1.Append("L_A_XZ_ST,");
				strSql2.Append(""+model.L_A_XZ_ST+",");
			}
			if (model.L_A_L1_NU != null)
			{
				strSql1.Append("L_A_L1_NU,");
				strSql2.Append(""+model.L_A_L1_NU+",");
			}
			if (model.L_A_L2_NU != null)
			{
				strSql1.Append("L_A_L2_NU,");
				strSql2.Append(""+model.L_A_L2_NU+",");
			}
			if (model.L_A_JGQT != null)
			{
				strSql1.Append("L_A_JGQT,");
				strSql2.Append(""+model.L_A_JGQT+",");
			}
			if (model.L_A_LT_ST != null)
			{
				strSql1.Append("L_A_LT_ST,");
				strSql2.Append(""+model.L_A_LT_ST+",");
			}
			if (model.L_A_GQ != null)
			{
				strSql1.Append("L_A_GQ,");
				strSql2.Append(""+model.L_A_GQ+",");
			}
			if (model.L_A_PCHJG != null)
			{
				strSql1.Append("L_A_PCHJG,");
				strSql2.Append(""+model.L_A_PCHJG+",");
			}
			if (model.L_A_ZFSY != null)
			{
				strSql1.Append("L_A_ZFSY,");
				strSql2.Append(""+model.L_A_ZFSY+",");
			}
			if (model.L_A_ZFZS != null)
			{
				strSql1.Append("L_A_ZFZS,");
				strSql2.Append(""+model.L_A_ZFZS+",");
			}
			if (model.L_A_QTXS != null)
			{
				strSql1.Append("L_A_QTXS,");
				strSql2.Append(""+model.L_A_QTXS+",");
			}
			if (model.L_ZHOUZHUAN != null)
			{
				strSql1.Append("L_ZHOUZHUAN,");
				strSql2.Append(""+model.L_ZHOUZHUAN+",");
			}
			if (model.L_JZBZ != null)
			{
				strSql1.Append("L_JZBZ,");
				strSql2.Append(""+model.L_JZBZ+",");
			}
			if (model.L_TOPICWORDS != null)
			{
				strSql1.Append("L_TOPICWORDS,");
				strSql2.Append("'"+Quote(model.L_TOPICWORDS)+"',");
			}
			if (model.L_JGJB != null)
			{
				strSql1.Append("L_JGJB,");
				strSql2.Append("'"+Quote(model.L_JGJB)+"',");
			}
			if (model.ZHAIYAO != null)
			{
				strSql1.Append("ZHAIYAO,");
				strSql2.Append("'"+Quote(model.ZHAIYAO)+"',");
			}
			if (model.BEIZHU != null)
			{
				strSql1.Append("BEIZHU,");
				strSql2.Append("'"+Quote(model.BEIZHU)+"',");
			}
			if (model.XGRY != null)
			{
				strSql1.Append("XGRY,");
				strSql2.Append("'"+Quote(model.XGRY)+"',");
			}
			if (model.XGSJ != null)
			{
				strSql1.Append("XGSJ,");
				strSql2.Append("'"+model.XGSJ+"',");
			}
			if (model.STANDBY1 != null)
			{
				strSql1.Append("STANDBY1,");
				strSql2.Append(""+model.STANDBY1+",");
			}
			if (model.STANDBY2 != null)
			{
				strSql1.Append("STANDBY2,");
				strSql2.Append(""+model.STANDBY2+",");
			}
			if (model.L_A_XZJJJC_ST != null)
			{
				strSql1.Append("L_A_XZJJJC_ST,");
				strSql2.Append(""+model.L_A_XZJJJC_ST+",");
			}
			if (model.L_A_XZZX_ST != null)
			{
				strSql1.Append("L_A_XZZX_ST,");
				strSql2.Append(""+model.L_A_XZZX_ST+",");
			}
			if (model.QTGZJGS != null)
			{
				strSql1.Append("QTGZJGS,");
				strSql2.Append(""+model.QTGZJGS+",");
			}
			if (model.L_A_LL != null)
			{
				strSql1.Append("L_A_LL,");
				strSql2.Append(""+model.L_A_LL+",");
			}
			if (model.L_A_JGSY != null)
			{
				strSql1.Append("L_A_JGSY,");
				strSql2.Append(""+model.L_A_JGSY+",");
			}
			if (model.L_A_QTSY != null)
			{
				strSql1.Append("L_A_QTSY,");
				strSql2.Append(""+model.L_A_QTSY+",");
			}
			// Unlike Update, Add writes DSH_ID as an ordinary column when it is set, so the caller
			// must fill it for later Update and Exists calls to find the row.
			if (model.DSH_ID != null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append("'"+Quote(model.DSH_ID)+"',");
			}
			if (model.BNS_ID != null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append("'"+Quote(model.BNS_ID)+"',");
			}
			// CHANGE_TYPE and CHANGE_CONTENT are written only by Add. Update does not set them,
			// and GetModelbyBdId does not read them.
			if (model.CHANGE_TYPE != null)
			{
				strSql1.Append("CHANGE_TYPE,");
				strSql2.Append("'"+Quote(model.CHANGE_TYPE)+"',");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql1.Append("CHANGE_CONTENT,");
				strSql2.Append("'"+Quote(model.CHANGE_CONTENT)+"',");
			}
			if (model.L_A_ZF_GA != null)
			{
				strSql1.Append("L_A_ZF_GA,");
				strSql2.Append(""+model.L_A_ZF_GA+",");
			}
			if (model.L_A_ZF_JCY != null)
			{
				strSql1.Append("L_A_ZF_JCY,");
				strSql2.Append(""+model.L_A_ZF_JCY+",");
			}
			if (model.L_A_ZF_FY != null)
			{
				strSql1.Append("L_A_ZF_FY,");
				strSql2.Append(""+model.L_A_ZF_FY+",");
			}
			if (model.L_A_ZF_SF != null)
			{
				strSql1.Append("L_A_ZF_SF,");
				strSql2.Append(""+model.L_A_ZF_SF+",");
			}
			if (model.L_A_ZF_AQ != null)
			{
				strSql1.Append("L_A_ZF_AQ,");
				strSql2.Append(""+model.L_A_ZF_AQ+",");
			}
			if (model.L_A_QEBK != null)
			{
				strSql1.Append("L_A_QEBK,");
				strSql2.Append(""+model.L_A_QEBK+",");
			}
			if (model.L_A_CEBT != null)
			{
				strSql1.Append("L_A_CEBT,");
				strSql2.Append(""+model.L_A_CEBT+",");
			}
			if (model.L_A_JFZL != null)
			{
				strSql1.Append("L_A_JFZL,");
				strSql2.Append(""+model.L_A_JFZL+",");
			}
			strSql.Append("insert into LOCAL_BD_DSH(");
			// Remove(Length - 1) strips the final comma. If every property is null, Length is 0,
			// Remove(-1) throws ArgumentOutOfRangeException, and so at least one property must be
			// non-null.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			// Reports success only when the helper returns a positive affected-row count.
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
		public bool Update(Mimeza.OrgCertificate.Model.LOCAL_BD_DSH model)
		{
			// Writes every listed column for the row whose DSH_ID matches the model. A null
			// property becomes SQL NULL rather than being skipped, so a partly filled model clears
			// the columns it leaves null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update LOCAL_BD_DSH set ");
			if (model.BD_ID != null)
			{
				strSql.Append("BD_ID='"+Quote(model.BD_ID)+"',");
			}
			else
			{
				// Each null branch still appends a comma, so every branch ends in exactly one
				// trailing separator.
				strSql.Append("BD_ID= null ,");
			}
			if (model.JGSY_CODE != null)
			{
				strSql.Append("JGSY_CODE='"+Quote(model.JGSY_CODE)+"',");
			}
			else
			{
				strSql.Append("JGSY_CODE= null ,");
			}
			if (model.XH != null)
			{
				strSql.Append("XH="+model.XH+",");
			}
			else
			{
				strSql.Append("XH= null ,");
			}
			if (model.GEOCODE != null)
			{
				strSql.Append("GEOCODE='"+Quote(model.GEOCODE)+"',");
			}
			else
			{
				strSql.Append("GEOCODE= null ,");
			}
			if (model.MC != null)
			{
				strSql.Append("MC='"+Quote(model.MC)+"',");
			}
			else
			{
				strSql.Append("MC= null ,");
			}
			if (model.PZWH != null)
			{
				strSql.Append("PZWH='"+Quote(model.PZWH)+"',");
			}
			else
			{
				strSql.Append("PZWH= null ,");
			}
			// Dates are quoted using DateTime.ToString's current-culture text, the same way Add
			// writes them.
			if (model.SHIJIAN != null)
			{
				strSql.Append("SHIJIAN='"+model.SHIJIAN+"',");
			}
			else
			{
				strSql.Append("SHIJIAN= null ,");
			}
			if (model.L_A_OG2 != null)
			{
				strSql.Append("L_A_OG2="+model.L_A_OG2+",");
			}
			else
			{
				strSql.Append("L_A_OG2= null ,");
			}
			if (model.L_A_ZJ != null)
			{
				strSql.Append("L_A_ZJ="+model.L_A_ZJ+",");
			}
			else
			{
				strSql.Append("L_A_ZJ= null ,");
			}
			if (model.L_A_XZ_ST != null)
			{
				strSql.Append("L_A_XZ_ST="+model.L_A_XZ_ST+",");
			}
			else
			{
				strSql.Append("L_A_XZ_ST= null ,");
			}
			if (model.L_A_L1_NU != null)
			{
				strSql.Append("L_A_L1_NU="+model.L_A_L1_NU+",");
			}
			else
			{
				strSql.Append("L_A_L1_NU= null ,");
			}
			if (model.L_A_L2_NU != null)
			{
				strSql.Append("L_A_L2_NU="+model.L_A_L2_NU+",");
			}
			else
			{
				strSql.Append("L_A_L2_NU= null ,");
			}
			if (model.L_A_JGQT != null)
			{
				strSql.Append("L_A_JGQT="+model.L_A_JGQT+",");
			}
			else
			{
				strSql.Append("L_A_JGQT= null ,");
			}
			if (model.L_A_LT_ST != null)
			{
				strSql.Append("L_A_LT_ST="+model.L_A_LT_ST+",");
			}
			else
			{
				strSql.Append("L_A_LT_ST= null ,");
			}
			if (model.L_A_GQ != null)
			{
				strSql.Append("L_A_GQ="+model.L_A_GQ+",");
			}
			else
			{
				strSql.Append("L_A_GQ= null ,");
			}
			if (model.L_A_PCHJG != null)
			{
				strSql.Append("L_A_PCHJG="+model.L_A_PCHJG+",");
			}
			else
			{
				strSql.Append("L_A_PCHJG= null ,");
			}
			if (model.L_A_ZFSY != null)
			{
				strSql.Append("L_A_ZFSY="+model.L_A_ZFSY+",");
			}
			else
			{
				strSql.Append("L_A_ZFSY= null ,");
			}
			if (model.L_A_ZFZS != null)
			{
				strSql.Append("L_A_ZFZS="+model.L_A_ZFZS+",");
			}
			else
			{
				strSql.Append("L_A_ZFZS= null ,");
			}
			if (model.L_A_QTXS != null)
			{
				strSql.Append("L_A_QTXS="+model.L_A_QTXS+",");
			}
			else
			{
				strSql.Append("L_A_QTXS= null ,");
			}
			if (model.L_ZHOUZHUAN != null)
			{
				strSql.Append("L_ZHOUZHUAN="+model.L_ZHOUZHUAN+",");
			}
			else
			{
				strSql.Append("L_ZHOUZHUAN= null ,");
			}
			if (model.L_JZBZ != null)
			{
				strSql.Append("L_JZBZ="+model.L_JZBZ+",");
			}
			else
			{
				strSql.Append("L_JZBZ= null ,");
			}
			if (model.L_TOPICWORDS != null)
			{
				strSql.Append("L_TOPICWORDS='"+Quote(model.L_TOPICWORDS)+"',");
			}
			else
			{
				strSql.Append("L_TOPICWORDS= null ,");
			}
			if (model.L_JGJB != null)
			{
				strSql.Append("L_JGJB='"+Quote(model.L_JGJB)+"',");
			}
			else
			{
				strSql.Append("L_JGJB= null ,");
			}
			if (model.ZHAIYAO != null)
			{
				strSql.Append("ZHAIYAO='"+Quote(model.ZHAIYAO)+"',");
			}
			else
			{
				strSql.Append("ZHAIYAO= null ,");
			}
			if (model.BEIZHU != null)
			{
				strSql.Append("BEIZHU='"+Quote(model.BEIZHU)+"',");
			}
			else
			{
				strSql.Append("BEIZHU= null ,");
			}
			if (model.XGRY != null)
			{
				strSql.Append("XGRY='"+Quote(model.XGRY)+"',");
			}
			else
			{
				strSql.Append("XGRY= null ,");
			}
			if (model.XGSJ != null)
			{
				strSql.Append("XGSJ='"+model.XGSJ+"',");
			}
			else
			{
				strSql.Append("XGSJ= null ,");
			}
			if (model.STANDBY1 != null)
			{
				strSql.Append("STANDBY1="+model.STANDBY1+",");
			}
			else
			{
				strSql.Append("STANDBY1= null ,");
			}
			if (model.STANDBY2 != null)
			{
				strSql.Append("STANDBY2="+model.STANDBY2+",");
			}
			else
			{
				strSql.Append("STANDBY2= null ,");
			}
			if (model.L_A_XZJJJC_ST != null)
			{
				strSql.Append("L_A_XZJJJC_ST="+model.L_A_XZJJJC_ST+",");
			}
			else
			{
				strSql.Append("L_A_XZJJJC_ST= null ,");
			}
			if (model.L_A_XZZX_ST != null)
			{
				strSql.Append("L_A_XZZX_ST="+model.L_A_XZZX_ST+",");
			}
			else
			{
				strSql.Append("L_A_XZZX_ST= null ,");
			}
			if (model.QTGZJGS != null)
			{
				strSql.Append("QTGZJGS="+model.QTGZJGS+",");
			}
			else
			{
				strSql.Append("QTGZJGS= null ,");
			}
			if (model.L_A_LL != null)
			{
				strSql.Append("L_A_LL="+model.L_A_LL+",");
			}
			else
			{
				strSql.Append("L_A_LL= null ,");
			}
			if (model.L_A_JGSY != null)
			{
				strSql.Append("L_A_JGSY="+model.L_A_JGSY+",");
			}
			else
			{
				strSql.Append("L_A_JGSY= null ,");
			}
			if (model.L_A_QTSY != null)
			{
				strSql.Append("L_A_QTSY="+model.L_A_QTSY+",");
			}
			else
			{
				strSql.Append("L_A_QTSY= null ,");
			}
			// DSH_ID is not in the set list because it is the key used by the where clause below,
			// and CHANGE_TYPE and CHANGE_CONTENT are never touched here.
			if (model.BNS_ID != null)
			{
				strSql.Append("BNS_ID='"+Quote(model.BNS_ID)+"',");
			}
			else
			{
				strSql.Append("BNS_ID= null ,");
			}
			if (model.L_A_ZF_GA != null)
			{
				strSql.Append("L_A_ZF_GA="+model.L_A_ZF_GA+",");
			}
			else
			{
				strSql.Append("L_A_ZF_GA= null ,");
			}
			if (model.L_A_ZF_JCY != null)
			{
				strSql.Append("L_A_ZF_JCY="+model.L_A_ZF_JCY+",");
			}
			else
			{
				strSql.Append("L_A_ZF_JCY= null ,");
			}
			if (model.L_A_ZF_FY != null)
			{
				strSql.Append("L_A_ZF_FY="+model.L_A_ZF_FY+",");
			}
			else
			{
				strSql.Append("L_A_ZF_FY= null ,");
			}
			if (model.L_A_ZF_SF != null)
			{
				strSql.Append("L_A_ZF_SF="+model.L_A_ZF_SF+",");
			}
			else
			{
				strSql.Append("L_A_ZF_SF= null ,");
			}
			if (model.L_A_ZF_AQ != null)
			{
				strSql.Append("L_A_ZF_AQ="+model.L_A_ZF_AQ+",");
			}
			else
			{
				strSql.Append("L_A_ZF_AQ= null ,");
			}
			if (model.L_A_QEBK != null)
			{
				strSql.Append("L_A_QEBK="+model.L_A_QEBK+",");
			}
			else
			{
				strSql.Append("L_A_QEBK= null ,");
			}
			if (model.L_A_CEBT != null)
			{
				strSql.Append("L_A_CEBT="+model.L_A_CEBT+",");
			}
			else
			{
				strSql.Append("L_A_CEBT= null ,");
			}
			if (model.L_A_JFZL != null)
			{
				strSql.Append("L_A_JFZL="+model.L_A_JFZL+",");
			}
			else
			{
				strSql.Append("L_A_JFZL= null ,");
			}
			// The last branch always appends either a number or null followed by a comma, and
			// neither contains a comma of its own. LastIndexOf therefore always finds that
			// trailing separator, even when earlier string values contain commas.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// A null DSH_ID produces where DSH_ID='' and so updates only rows whose key is an
			// empty string. When no row matches, the method returns false.
			strSql.Append(" where DSH_ID='"+Quote(model.DSH_ID)+"' ");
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
        /// 删除数据
        /// </summary>
        public bool DeleteTZ(string bd_id, string bns_id)
        {
            // Deletes rows matching both bd_id and bns_id from LOCAL_BD_DSH and from
            // BMLDZS_BD_DSH, handing both statements to ExecuteSqlTran in one Hashtable.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            string strsql = string.Empty;
            strsql = string.Format("delete from LOCAL_BD_DSH  where bd_id='{0}' and bns_id='{1}'", Quote(bd_id), Quote(bns_id));
            // The SQL text is the Hashtable key and the value is null. The two statements differ
            // by table name, so Add does not throw for a duplicate key, and Hashtable does not
            // guarantee the order in which they are enumerated.
            ht.Add(strsql, null);
            strsql = string.Format("delete from BMLDZS_BD_DSH  where bd_id='{0}' and bns_id='{1}'", Quote(bd_id), Quote(bns_id));
            ht.Add(strsql, null);
            // Returns exactly the helper's boolean. It does not check how many rows each delete
            // removed.
            if (!DBHelperOleDb.ExecuteSqlTran(ht))
            {
                return false;
            }
            else return true;
        }
		public bool DeleteList(string DSH_IDlist )
		{
			// Deletes every row whose DSH_ID appears in the caller's list.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from LOCAL_BD_DSH ");
			// The list is placed inside IN (...) verbatim, so the caller must pass already quoted,
			// comma-separated literals such as 'a','b'.
			strSql.Append(" where DSH_ID in ("+DSH_IDlist + ")  ");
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
		public Mimeza.OrgCertificate.Model.LOCAL_BD_DSH GetModelbyBdId(string BD_ID)
		{
			// Selects by BD_ID rather than DSH_ID and maps only the first returned row into a new
			// model. When nothing matches, it returns null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_A_OG2,L_A_ZJ,L_A_XZ_ST,L_A_L1_NU,L_A_L2_NU,L_A_JGQT,L_A_LT_ST,L_A_GQ,L_A_PCHJG,L_A_ZFSY,L_A_ZFZS,L_A_QTXS,L_ZHOUZHUAN,L_JZBZ,L_TOPICWORDS,L_JGJB,ZHAIYAO,BEIZHU,XGRY,XGSJ,STANDBY1,STANDBY2,L_A_XZJJJC_ST,L_A_XZZX_ST,QTGZJGS,L_A_LL,L_A_JGSY,L_A_QTSY,DSH_ID,BNS_ID,L_A_ZF_GA,L_A_ZF_JCY,L_A_ZF_FY,L_A_ZF_SF,L_A_ZF_AQ,L_A_QEBK,L_A_CEBT,L_A_JFZL  ");
			strSql.Append(" from LOCAL_BD_DSH ");
			strSql.Append(" where BD_ID='"+Quote(BD_ID)+"' ");
			Mimeza.OrgCertificate.Model.LOCAL_BD_DSH model=new Mimeza.OrgCertificate.Model.LOCAL_BD_DSH();
			// Assumes the helper's DataSet has at least one table, because Tables[0] is read
			// without a check.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// If several rows share the BD_ID, all but the first are ignored, and which row comes
			// first depends on the database's result order.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DataRow returns DBNull.Value rather than null for a NULL column, so this test
				// is always true. DBNull.ToString() is empty, so a NULL string column becomes ""
				// in the model rather than null.
				if(ds.Tables[0].Rows[0]["BD_ID"]!=null )
				{
					model.BD_ID=ds.Tables[0].Rows[0]["BD_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null )
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				// Numeric and date columns are instead skipped when their text is empty, which is
				// how a DBNull shows up. For example, a NULL XH leaves model.XH at its default,
				// while "7" is parsed to 7.
				if(ds.Tables[0].Rows[0]["XH"].ToString()!="")
				{
					model.XH=int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GEOCODE"]!=null )
				{
					model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MC"]!=null )
				{
					model.MC=ds.Tables[0].Rows[0]["MC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["PZWH"]!=null )
				{
					model.PZWH=ds.Tables[0].Rows[0]["PZWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SHIJIAN"].ToString()!="")
				{
					// DateTime.Parse reads the provider's text form of the date under the current
					// culture, so it depends on that culture matching the one that produced the
					// text.
					model.SHIJIAN=DateTime.Parse(ds.Tables[0].Rows[0]["SHIJIAN"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_OG2"].ToString()!="")
				{
					model.L_A_OG2=int.Parse(ds.Tables[0].Rows[0]["L_A_OG2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZJ"].ToString()!="")
				{
					model.L_A_ZJ=int.Parse(ds.Tables[0].Rows[0]["L_A_ZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString()!="")
				{
					model.L_A_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString()!="")
				{
					model.L_A_L1_NU=int.Parse(ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString()!="")
				{
					model.L_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_JGQT"].ToString()!="")
				{
					model.L_A_JGQT=int.Parse(ds.Tables[0].Rows[0]["L_A_JGQT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString()!="")
				{
					model.L_A_LT_ST=int.Parse(ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_GQ"].ToString()!="")
				{
					model.L_A_GQ=int.Parse(ds.Tables[0].Rows[0]["L_A_GQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString()!="")
				{
					model.L_A_PCHJG=int.Parse(ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString()!="")
				{
					model.L_A_ZFSY=int.Parse(ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString()!="")
				{
					model.L_A_ZFZS=int.Parse(ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_QTXS"].ToString()!="")
				{
					model.L_A_QTXS=int.Parse(ds.Tables[0].Rows[0]["L_A_QTXS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString()!="")
				{
					model.L_ZHOUZHUAN=int.Parse(ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_JZBZ"].ToString()!="")
				{
					model.L_JZBZ=int.Parse(ds.Tables[0].Rows[0]["L_JZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_TOPICWORDS"]!=null )
				{
					model.L_TOPICWORDS=ds.Tables[0].Rows[0]["L_TOPICWORDS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["L_JGJB"]!=null )
				{
					model.L_JGJB=ds.Tables[0].Rows[0]["L_JGJB"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BEIZHU"]!=null )
				{
					model.BEIZHU=ds.Tables[0].Rows[0]["BEIZHU"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XGRY"]!=null )
				{
					model.XGRY=ds.Tables[0].Rows[0]["XGRY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XGSJ"].ToString()!="")
				{
					model.XGSJ=DateTime.Parse(ds.Tables[0].Rows[0]["XGSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["STANDBY1"].ToString()!="")
				{
					model.STANDBY1=int.Parse(ds.Tables[0].Rows[0]["STANDBY1"].ToString());
				}
				if(ds.Tables[0].Rows[0]["STANDBY2"].ToString()!="")
				{
					model.STANDBY2=int.Parse(ds.Tables[0].Rows[0]["STANDBY2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_XZJJJC_ST"].ToString()!="")
				{
					model.L_A_XZJJJC_ST=int.Parse(ds.Tables[0].Rows[0]["L_A_XZJJJC_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_XZZX_ST"].ToString()!="")
				{
					model.L_A_XZZX_ST=int.Parse(ds.Tables[0].Rows[0]["L_A_XZZX_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTGZJGS"].ToString()!="")
				{
					model.QTGZJGS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_LL"].ToString()!="")
				{
					model.L_A_LL=int.Parse(ds.Tables[0].Rows[0]["L_A_LL"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_JGSY"].ToString()!="")
				{
					model.L_A_JGSY=int.Parse(ds.Tables[0].Rows[0]["L_A_JGSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_QTSY"].ToString()!="")
				{
					model.L_A_QTSY=int.Parse(ds.Tables[0].Rows[0]["L_A_QTSY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null )
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null )
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
                // ZHAIYAO is mapped after BNS_ID. The order does not matter, because each column
                // is read by name.
                if (ds.Tables[0].Rows[0]["ZHAIYAO"] != null)
                {
                    model.ZHAIYAO = ds.Tables[0].Rows[0]["ZHAIYAO"].ToString();
                }
				if(ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString()!="")
				{
					model.L_A_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString()!="")
				{
					model.L_A_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString()!="")
				{
					model.L_A_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString()!="")
				{
					model.L_A_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString()!="")
				{
					model.L_A_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_QEBK"].ToString()!="")
				{
					model.L_A_QEBK=int.Parse(ds.Tables[0].Rows[0]["L_A_QEBK"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_CEBT"].ToString()!="")
				{
					model.L_A_CEBT=int.Parse(ds.Tables[0].Rows[0]["L_A_CEBT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["L_A_JFZL"].ToString()!="")
				{
					model.L_A_JFZL=int.Parse(ds.Tables[0].Rows[0]["L_A_JFZL"].ToString());
				}
				// Columns not named in the select, CHANGE_TYPE and CHANGE_CONTENT among them, keep
				// the new model's defaults.
				return model;
			}
			else
			{
				// Callers must test for null, since no row matching BD_ID is not reported in any
				// other way.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns the raw DataSet rather than models. A non-blank strWhere is appended as the
			// full condition text after where, and a blank one returns all rows.
			StringBuilder strSql=new StringBuilder();
			// This column list includes CHANGE_TYPE and CHANGE_CONTENT but none of L_A_ZF_GA
			// through L_A_JFZL, so it differs from the list GetModelbyBdId selects.
			strSql.Append("select BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_A_OG2,L_A_ZJ,L_A_XZ_ST,L_A_L1_NU,L_A_L2_NU,L_A_JGQT,L_A_LT_ST,L_A_GQ,L_A_PCHJG,L_A_ZFSY,L_A_ZFZS,L_A_QTXS,L_ZHOUZHUAN,L_JZBZ,L_TOPICWORDS,L_JGJB,ZHAIYAO,BEIZHU,XGRY,XGSJ,STANDBY1,STANDBY2,L_A_XZJJJC_ST,L_A_XZZX_ST,QTGZJGS,L_A_LL,L_A_JGSY,L_A_QTSY,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT ");
			strSql.Append(" FROM LOCAL_BD_DSH ");
			// strWhere must not be null, because calling Trim on null throws
			// NullReferenceException before any query runs.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod

	}
}
