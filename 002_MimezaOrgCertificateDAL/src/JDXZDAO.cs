/*
 * Reads and writes rows of the JDXZ table through the static DBHelperOleDb helper, keying every
 * single-row operation on JGSY_CODE and building each statement as SQL text. Text values are
 * wrapped in single quotes after SafeText doubles any quote inside them, while the nullable
 * numeric fields are written bare as number literals. Add inserts only the model fields that are
 * non-null, whereas Update writes the whole column set and turns null fields into SQL null.
 * GetModel maps the first matching row back onto a model, and GetList hands back a DataSet
 * filtered by a caller-written where clause. The class keeps no state between calls, and each
 * method issues exactly one statement.
 */
using System;
using System.Text;
using System.Data;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:JDXZ
	/// </summary>
	public class JDXZDAO
	{
		/// <summary>
		/// Has nothing to set up, because every method works only through static DBHelperOleDb
		/// calls and local builders.
		/// </summary>
		public JDXZDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SafeText(string value)
		{
			// Doubles each single quote so the value stays inside a quoted SQL literal, so O'Neil
			// becomes O''Neil. Null is passed through as null, and C# concatenation then treats it
			// as empty, so a null key ends up in the SQL as JGSY_CODE=''.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 将逗号分隔的编码列表转为带引号的SQL值列表
		/// </summary>
		private static string QuotedList(string list)
		{
			// Turns a comma-separated code list into a quoted SQL IN list. Each item is trimmed
			// and has one outer pair of quotes removed, which undoes any quoting already done by
			// the caller, and is then escaped and quoted again. For example, the input A01,
			// 'B''02' yields 'A01','B''02'.
			StringBuilder sb = new StringBuilder();
			// An empty string still splits into one empty item and so produces the single literal
			// ''. A null list throws here, before any SQL is built.
			foreach (string item in list.Split(','))
			{
				string code = item.Trim();
				// The length check keeps a lone quote from being taken as both its own opening and
				// its own closing quote. Such an item is left as it is and comes out as ''''.
				if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
				{
					// Quotes that were doubled inside a caller-quoted item are first turned back
					// into single quotes, so SafeText does not double them a second time.
					code = code.Substring(1, code.Length - 2).Replace("''", "'");
				}
				// Puts a comma only between items, so the result has neither a leading nor a
				// trailing separator.
				if (sb.Length > 0)
				{
					sb.Append(",");
				}
				sb.Append("'").Append(SafeText(code)).Append("'");
			}
			return sb.ToString();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Issues a count(1) query on the key and passes DBHelperOleDb.Exists's answer straight
			// back, without any interpretation of its own.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JDXZ");
			strSql.Append(" where JGSY_CODE='"+SafeText(JGSY_CODE)+"' ");
			return DBHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JDXZ model)
		{
			// strSql1 collects the column names and strSql2 collects the matching values in the
			// same order. Each entry is followed by a comma, and the last comma is cut off before
			// the statement is assembled.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
            int rows;
            // Even the key column is included only when it is non-null. A model without JGSY_CODE
            // therefore inserts with no key value given, and whatever the table does with that is
            // left to the database.
            if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("'"+SafeText(model.JGSY_CODE)+"',");
			}
			if (model.MC != null)
			{
				strSql1.Append("MC,");
				strSql2.Append("'"+SafeText(model.MC)+"',");
			}
			if (model.MC_2 != null)
			{
				strSql1.Append("MC_2,");
				strSql2.Append("'"+SafeText(model.MC_2)+"',");
			}
			if (model.MC_3 != null)
			{
				strSql1.Append("MC_3,");
				strSql2.Append("'"+SafeText(model.MC_3)+"',");
			}
			if (model.MC_4 != null)
			{
				strSql1.Append("MC_4,");
				strSql2.Append("'"+SafeText(model.MC_4)+"',");
			}
			if (model.JDXZ_JGJB != null)
			{
				strSql1.Append("JDXZ_JGJB,");
				strSql2.Append("'"+SafeText(model.JDXZ_JGJB)+"',");
			}
			if (model.DOC_NO != null)
			{
				strSql1.Append("DOC_NO,");
				strSql2.Append("'"+SafeText(model.DOC_NO)+"',");
			}
			if (model.ZZJGDM != null)
			{
				strSql1.Append("ZZJGDM,");
				strSql2.Append("'"+SafeText(model.ZZJGDM)+"',");
			}
			// Numeric fields are appended without quotes and without SafeText, so their text form
			// goes in as a number literal. For example, A_NSJGS = 12 appends 12, to the values
			// list.
			if (model.A_NSJGS != null)
			{
				strSql1.Append("A_NSJGS,");
				strSql2.Append(""+model.A_NSJGS+",");
			}
			if (model.R_NSJGS != null)
			{
				strSql1.Append("R_NSJGS,");
				strSql2.Append(""+model.R_NSJGS+",");
			}
			if (model.JB != null)
			{
				strSql1.Append("JB,");
				strSql2.Append("'"+SafeText(model.JB)+"',");
			}
			if (model.GEO_CODE != null)
			{
				strSql1.Append("GEO_CODE,");
				strSql2.Append("'"+SafeText(model.GEO_CODE)+"',");
			}
			if (model.BZ_ST != null)
			{
				strSql1.Append("BZ_ST,");
				strSql2.Append(""+model.BZ_ST+",");
			}
			if (model.ZZ_ST != null)
			{
				strSql1.Append("ZZ_ST,");
				strSql2.Append(""+model.ZZ_ST+",");
			}
			if (model.XZ_BZ != null)
			{
				strSql1.Append("XZ_BZ,");
				strSql2.Append(""+model.XZ_BZ+",");
			}
			if (model.XZ_ZZ != null)
			{
				strSql1.Append("XZ_ZZ,");
				strSql2.Append(""+model.XZ_ZZ+",");
			}
			if (model.ZG_BZ != null)
			{
				strSql1.Append("ZG_BZ,");
				strSql2.Append(""+model.ZG_BZ+",");
			}
			if (model.ZG_ZZ != null)
			{
				strSql1.Append("ZG_ZZ,");
				strSql2.Append(""+model.ZG_ZZ+",");
			}
			if (model.RD_BZ != null)
			{
				strSql1.Append("RD_BZ,");
				strSql2.Append(""+model.RD_BZ+",");
			}
			if (model.RD_ZZ != null)
			{
				strSql1.Append("RD_ZZ,");
				strSql2.Append(""+model.RD_ZZ+",");
			}
			if (model.ZF_BZ != null)
			{
				strSql1.Append("ZF_BZ,");
				strSql2.Append(""+model.ZF_BZ+",");
			}
			if (model.ZF_ZZ != null)
			{
				strSql1.Append("ZF_ZZ,");
				strSql2.Append(""+model.ZF_ZZ+",");
			}
			if (model.ZX_BZ != null)
			{
				strSql1.Append("ZX_BZ,");
				strSql2.Append(""+model.ZX_BZ+",");
			}
			if (model.ZX_ZZ != null)
			{
				strSql1.Append("ZX_ZZ,");
				strSql2.Append(""+model.ZX_ZZ+",");
			}
			if (model.RT_BZ != null)
			{
				strSql1.Append("RT_BZ,");
				strSql2.Append(""+model.RT_BZ+",");
			}
			if (model.RT_ZZ != null)
			{
				strSql1.Append("RT_ZZ,");
				strSql2.Append(""+model.RT_ZZ+",");
			}
			if (model.DP_BZ != null)
			{
				strSql1.Append("DP_BZ,");
				strSql2.Append(""+model.DP_BZ+",");
			}
			if (model.DP_ZZ != null)
			{
				strSql1.Append("DP_ZZ,");
				strSql2.Append(""+model.DP_ZZ+",");
			}
			if (model.GQ_BZ != null)
			{
				strSql1.Append("GQ_BZ,");
				strSql2.Append(""+model.GQ_BZ+",");
			}
			if (model.GQ_ZZ != null)
			{
				strSql1.Append("GQ_ZZ,");
				strSql2.Append(""+model.GQ_ZZ+",");
			}
			if (model.LT_BZ != null)
			{
				strSql1.Append("LT_BZ,");
				strSql2.Append(""+model.LT_BZ+",");
			}
			if (model.LT_ZZ != null)
			{
				strSql1.Append("LT_ZZ,");
				strSql2.Append(""+model.LT_ZZ+",");
			}
			if (model.ZD_BZ != null)
			{
				strSql1.Append("ZD_BZ,");
				strSql2.Append(""+model.ZD_BZ+",");
			}
			if (model.ZD_ZZ != null)
			{
				strSql1.Append("ZD_ZZ,");
				strSql2.Append(""+model.ZD_ZZ+",");
			}
			if (model.JD_A_L1_NU != null)
			{
				strSql1.Append("JD_A_L1_NU,");
				strSql2.Append(""+model.JD_A_L1_NU+",");
			}
			if (model.JD_R_L1_NU != null)
			{
				strSql1.Append("JD_R_L1_NU,");
				strSql2.Append(""+model.JD_R_L1_NU+",");
			}
			if (model.JD_A_L2_NU != null)
			{
				strSql1.Append("JD_A_L2_NU,");
				strSql2.Append(""+model.JD_A_L2_NU+",");
			}
			if (model.JD_R_L2_NU != null)
			{
				strSql1.Append("JD_R_L2_NU,");
				strSql2.Append(""+model.JD_R_L2_NU+",");
			}
			if (model.DFP != null)
			{
				strSql1.Append("DFP,");
				strSql2.Append(""+model.DFP+",");
			}
			if (model.LJ_GWYDJS != null)
			{
				strSql1.Append("LJ_GWYDJS,");
				strSql2.Append(""+model.LJ_GWYDJS+",");
			}
			// From here on the fields are text again, so they return to the quoted, escaped form.
			if (model.JGSY_STATES != null)
			{
				strSql1.Append("JGSY_STATES,");
				strSql2.Append("'"+SafeText(model.JGSY_STATES)+"',");
			}
			if (model.STANDBY1 != null)
			{
				strSql1.Append("STANDBY1,");
				strSql2.Append("'"+SafeText(model.STANDBY1)+"',");
			}
			if (model.JD_STANDBY2 != null)
			{
				strSql1.Append("JD_STANDBY2,");
				strSql2.Append("'"+SafeText(model.JD_STANDBY2)+"',");
			}
			if (model.JD_STANDBY3 != null)
			{
				strSql1.Append("JD_STANDBY3,");
				strSql2.Append("'"+SafeText(model.JD_STANDBY3)+"',");
			}
			if (model.JD_STANDBY4 != null)
			{
				strSql1.Append("JD_STANDBY4,");
				strSql2.Append("'"+SafeText(model.JD_STANDBY4)+"',");
			}
			if (model.INCORPORATOR != null)
			{
				strSql1.Append("INCORPORATOR,");
				strSql2.Append("'"+SafeText(model.INCORPORATOR)+"',");
			}
			// Assembled as insert into JDXZ(cols) values (vals), which keeps columns and values
			// paired by position. If every field is null, both builders are empty and Remove(-1)
			// throws ArgumentOutOfRangeException.
			strSql.Append("insert into JDXZ(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            // The affected-row count from ExecuteSql is the only success signal. Any count above
            // zero returns true.
            rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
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
		public bool Update(Mimeza.OrgCertificate.Model.JDXZ model)
		{
			// Unlike Add, each field writes a clause whether it is null or not, and a null field
			// stores SQL null. A partly filled model therefore clears the columns it leaves null.
			// JGSY_CODE is not in the set list; it only picks the row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JDXZ set ");
			// A text field set on the model becomes MC='value', and a null one becomes MC= null.
			// Each clause ends in a comma, which the removal after the list relies on.
			if (model.MC != null)
			{
				strSql.Append("MC='"+SafeText(model.MC)+"',");
			}
			else
			{
				strSql.Append("MC= null ,");
			}
			if (model.MC_2 != null)
			{
				strSql.Append("MC_2='"+SafeText(model.MC_2)+"',");
			}
			else
			{
				strSql.Append("MC_2= null ,");
			}
			if (model.MC_3 != null)
			{
				strSql.Append("MC_3='"+SafeText(model.MC_3)+"',");
			}
			else
			{
				strSql.Append("MC_3= null ,");
			}
			if (model.MC_4 != null)
			{
				strSql.Append("MC_4='"+SafeText(model.MC_4)+"',");
			}
			else
			{
				strSql.Append("MC_4= null ,");
			}
			if (model.JDXZ_JGJB != null)
			{
				strSql.Append("JDXZ_JGJB='"+SafeText(model.JDXZ_JGJB)+"',");
			}
			else
			{
				strSql.Append("JDXZ_JGJB= null ,");
			}
			if (model.DOC_NO != null)
			{
				strSql.Append("DOC_NO='"+SafeText(model.DOC_NO)+"',");
			}
			else
			{
				strSql.Append("DOC_NO= null ,");
			}
			if (model.ZZJGDM != null)
			{
				strSql.Append("ZZJGDM='"+SafeText(model.ZZJGDM)+"',");
			}
			else
			{
				strSql.Append("ZZJGDM= null ,");
			}
			// Numeric columns are set to a bare number, for example A_NSJGS=12, or to null when
			// the model value is null.
			if (model.A_NSJGS != null)
			{
				strSql.Append("A_NSJGS="+model.A_NSJGS+",");
			}
			else
			{
				strSql.Append("A_NSJGS= null ,");
			}
			if (model.R_NSJGS != null)
			{
				strSql.Append("R_NSJGS="+model.R_NSJGS+",");
			}
			else
			{
				strSql.Append("R_NSJGS= null ,");
			}
			if (model.JB != null)
			{
				strSql.Append("JB='"+SafeText(model.JB)+"',");
			}
			else
			{
				strSql.Append("JB= null ,");
			}
			if (model.GEO_CODE != null)
			{
				strSql.Append("GEO_CODE='"+SafeText(model.GEO_CODE)+"',");
			}
			else
			{
				strSql.Append("GEO_CODE= null ,");
			}
			if (model.BZ_ST != null)
			{
				strSql.Append("BZ_ST="+model.BZ_ST+",");
			}
			else
			{
				strSql.Append("BZ_ST= null ,");
			}
			if (model.ZZ_ST != null)
			{
				strSql.Append("ZZ_ST="+model.ZZ_ST+",");
			}
			else
			{
				strSql.Append("ZZ_ST= null ,");
			}
			if (model.XZ_BZ != null)
			{
				strSql.Append("XZ_BZ="+model.XZ_BZ+",");
			}
			else
			{
				strSql.Append("XZ_BZ= null ,");
			}
			if (model.XZ_ZZ != null)
			{
				strSql.Append("XZ_ZZ="+model.XZ_ZZ+",");
			}
			else
			{
				strSql.Append("XZ_ZZ= null ,");
			}
			if (model.ZG_BZ != null)
			{
				strSql.Append("ZG_BZ="+model.ZG_BZ+",");
			}
			else
			{
				strSql.Append("ZG_BZ= null ,");
			}
			if (model.ZG_ZZ != null)
			{
				strSql.Append("ZG_ZZ="+model.ZG_ZZ+",");
			}
			else
			{
				strSql.Append("ZG_ZZ= null ,");
			}
			if (model.RD_BZ != null)
			{
				strSql.Append("RD_BZ="+model.RD_BZ+",");
			}
			else
			{
				strSql.Append("RD_BZ= null ,");
			}
			if (model.RD_ZZ != null)
			{
				strSql.Append("RD_ZZ="+model.RD_ZZ+",");
			}
			else
			{
				strSql.Append("RD_ZZ= null ,");
			}
			if (model.ZF_BZ != null)
			{
				strSql.Append("ZF_BZ="+model.ZF_BZ+",");
			}
			else
			{
				strSql.Append("ZF_BZ= null ,");
			}
			if (model.ZF_ZZ != null)
			{
				strSql.Append("ZF_ZZ="+model.ZF_ZZ+",");
			}
			else
			{
				strSql.Append("ZF_ZZ= null ,");
			}
			if (model.ZX_BZ != null)
			{
				strSql.Append("ZX_BZ="+model.ZX_BZ+",");
			}
			else
			{
				strSql.Append("ZX_BZ= null ,");
			}
			if (model.ZX_ZZ != null)
			{
				strSql.Append("ZX_ZZ="+model.ZX_ZZ+",");
			}
			else
			{
				strSql.Append("ZX_ZZ= null ,");
			}
			if (model.RT_BZ != null)
			{
				strSql.Append("RT_BZ="+model.RT_BZ+",");
			}
			else
			{
				strSql.Append("RT_BZ= null ,");
			}
			if (model.RT_ZZ != null)
			{
				strSql.Append("RT_ZZ="+model.RT_ZZ+",");
			}
			else
			{
				strSql.Append("RT_ZZ= null ,");
			}
			if (model.DP_BZ != null)
			{
				strSql.Append("DP_BZ="+model.DP_BZ+",");
			}
			else
			{
				strSql.Append("DP_BZ= null ,");
			}
			if (model.DP_ZZ != null)
			{
				strSql.Append("DP_ZZ="+model.DP_ZZ+",");
			}
			else
			{
				strSql.Append("DP_ZZ= null ,");
			}
			if (model.GQ_BZ != null)
			{
				strSql.Append("GQ_BZ="+model.GQ_BZ+",");
			}
			else
			{
				strSql.Append("GQ_BZ= null ,");
			}
			if (model.GQ_ZZ != null)
			{
				strSql.Append("GQ_ZZ="+model.GQ_ZZ+",");
			}
			else
			{
				strSql.Append("GQ_ZZ= null ,");
			}
			if (model.LT_BZ != null)
			{
				strSql.Append("LT_BZ="+model.LT_BZ+",");
			}
			else
			{
				strSql.Append("LT_BZ= null ,");
			}
			if (model.LT_ZZ != null)
			{
				strSql.Append("LT_ZZ="+model.LT_ZZ+",");
			}
			else
			{
				strSql.Append("LT_ZZ= null ,");
			}
			if (model.ZD_BZ != null)
			{
				strSql.Append("ZD_BZ="+model.ZD_BZ+",");
			}
			else
			{
				strSql.Append("ZD_BZ= null ,");
			}
			if (model.ZD_ZZ != null)
			{
				strSql.Append("ZD_ZZ="+model.ZD_ZZ+",");
			}
			else
			{
				strSql.Append("ZD_ZZ= null ,");
			}
			if (model.JD_A_L1_NU != null)
			{
				strSql.Append("JD_A_L1_NU="+model.JD_A_L1_NU+",");
			}
			else
			{
				strSql.Append("JD_A_L1_NU= null ,");
			}
			if (model.JD_R_L1_NU != null)
			{
				strSql.Append("JD_R_L1_NU="+model.JD_R_L1_NU+",");
			}
			else
			{
				strSql.Append("JD_R_L1_NU= null ,");
			}
			if (model.JD_A_L2_NU != null)
			{
				strSql.Append("JD_A_L2_NU="+model.JD_A_L2_NU+",");
			}
			else
			{
				strSql.Append("JD_A_L2_NU= null ,");
			}
			if (model.JD_R_L2_NU != null)
			{
				strSql.Append("JD_R_L2_NU="+model.JD_R_L2_NU+",");
			}
			else
			{
				strSql.Append("JD_R_L2_NU= null ,");
			}
			if (model.DFP != null)
			{
				strSql.Append("DFP="+model.DFP+",");
			}
			else
			{
				strSql.Append("DFP= null ,");
			}
			if (model.LJ_GWYDJS != null)
			{
				strSql.Append("LJ_GWYDJS="+model.LJ_GWYDJS+",");
			}
			else
			{
				strSql.Append("LJ_GWYDJS= null ,");
			}
			if (model.JGSY_STATES != null)
			{
				strSql.Append("JGSY_STATES='"+SafeText(model.JGSY_STATES)+"',");
			}
			else
			{
				strSql.Append("JGSY_STATES= null ,");
			}
			if (model.STANDBY1 != null)
			{
				strSql.Append("STANDBY1='"+SafeText(model.STANDBY1)+"',");
			}
			else
			{
				strSql.Append("STANDBY1= null ,");
			}
			if (model.JD_STANDBY2 != null)
			{
				strSql.Append("JD_STANDBY2='"+SafeText(model.JD_STANDBY2)+"',");
			}
			else
			{
				strSql.Append("JD_STANDBY2= null ,");
			}
			if (model.JD_STANDBY3 != null)
			{
				strSql.Append("JD_STANDBY3='"+SafeText(model.JD_STANDBY3)+"',");
			}
			else
			{
				strSql.Append("JD_STANDBY3= null ,");
			}
			if (model.JD_STANDBY4 != null)
			{
				strSql.Append("JD_STANDBY4='"+SafeText(model.JD_STANDBY4)+"',");
			}
			else
			{
				strSql.Append("JD_STANDBY4= null ,");
			}
			if (model.INCORPORATOR != null)
			{
				strSql.Append("INCORPORATOR='"+SafeText(model.INCORPORATOR)+"',");
			}
			else
			{
				strSql.Append("INCORPORATOR= null ,");
			}
			// INCORPORATOR is always the last clause appended, so the last comma in the text is
			// always its trailing comma. Commas inside earlier quoted values come before it and
			// are never touched.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The key goes into the where clause through SafeText. A null key becomes
			// JGSY_CODE='', which matches no normal row and so makes the method return false.
			strSql.Append(" where JGSY_CODE='"+SafeText(model.JGSY_CODE)+"' ");
            // Returns false when no row matched the key, so the caller cannot tell a missing row
            // from an update that changed nothing.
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
			
			// Removes the row with this key and returns true only if ExecuteSql reports at least
			// one row deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JDXZ ");
			strSql.Append(" where JGSY_CODE='"+SafeText(JGSY_CODE)+"' ");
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JDXZ ");
			// The list passes through QuotedList, so codes can be given either bare or already
			// quoted. For example, A01,A02 becomes in ('A01','A02'). Returns true if at least one
			// of the listed codes was deleted.
			strSql.Append(" where JGSY_CODE in ("+QuotedList(JGSY_CODElist) + ")  ");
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
		public Mimeza.OrgCertificate.Model.JDXZ GetModel(string JGSY_CODE)
		{
			// Uses select *, so the row can carry columns beyond those written by Add and Update.
			// The lookups further down depend on those extra columns existing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" from JDXZ ");
			strSql.Append(" where JGSY_CODE='"+SafeText(JGSY_CODE)+"' ");
			// The model is created before the query runs, but it is returned only when a row was
			// found.
			Mimeza.OrgCertificate.Model.JDXZ model=new Mimeza.OrgCertificate.Model.JDXZ();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// No matching row returns null. If several rows match, only the first is mapped.
			if(ds.Tables[0].Rows.Count>0)
			{
                // A SQL NULL arrives from a DataRow as DBNull.Value rather than null, so this
                // check passes for it. DBNull's ToString then sets the text field to an empty
                // string instead of leaving it null.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
                if (ds.Tables[0].Rows[0]["MC"] != null)
				{
					model.MC=ds.Tables[0].Rows[0]["MC"].ToString();
				}
                if (ds.Tables[0].Rows[0]["MC_2"] != null)
				{
					model.MC_2=ds.Tables[0].Rows[0]["MC_2"].ToString();
				}
                if (ds.Tables[0].Rows[0]["MC_3"] != null)
				{
					model.MC_3=ds.Tables[0].Rows[0]["MC_3"].ToString();
				}
                if (ds.Tables[0].Rows[0]["MC_4"] != null)
				{
					model.MC_4=ds.Tables[0].Rows[0]["MC_4"].ToString();
				}
                if (ds.Tables[0].Rows[0]["JDXZ_JGJB"] != null)
				{
					model.JDXZ_JGJB=ds.Tables[0].Rows[0]["JDXZ_JGJB"].ToString();
				}
                if (ds.Tables[0].Rows[0]["DOC_NO"] != null)
				{
					model.DOC_NO=ds.Tables[0].Rows[0]["DOC_NO"].ToString();
				}
                if (ds.Tables[0].Rows[0]["ZZJGDM"] != null)
				{
					model.ZZJGDM=ds.Tables[0].Rows[0]["ZZJGDM"].ToString();
				}
                // Numeric columns are tested through their text instead: DBNull gives "" and
                // leaves the model field unset. Any other text goes to int.Parse, which throws
                // FormatException if the value is not in integer form.
                if (ds.Tables[0].Rows[0]["A_NSJGS"].ToString() != "")
				{
					model.A_NSJGS=int.Parse(ds.Tables[0].Rows[0]["A_NSJGS"].ToString());
				}
                if (ds.Tables[0].Rows[0]["R_NSJGS"].ToString() != "")
				{
					model.R_NSJGS=int.Parse(ds.Tables[0].Rows[0]["R_NSJGS"].ToString());
				}
                if (ds.Tables[0].Rows[0]["JB"] != null)
				{
					model.JB=ds.Tables[0].Rows[0]["JB"].ToString();
				}
                if (ds.Tables[0].Rows[0]["GEO_CODE"] != null)
				{
					model.GEO_CODE=ds.Tables[0].Rows[0]["GEO_CODE"].ToString();
				}
                if (ds.Tables[0].Rows[0]["BZ_ST"].ToString() != "")
				{
					model.BZ_ST=int.Parse(ds.Tables[0].Rows[0]["BZ_ST"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZZ_ST"].ToString() != "")
				{
					model.ZZ_ST=int.Parse(ds.Tables[0].Rows[0]["ZZ_ST"].ToString());
				}
                if (ds.Tables[0].Rows[0]["XZ_BZ"].ToString() != "")
				{
					model.XZ_BZ=int.Parse(ds.Tables[0].Rows[0]["XZ_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["XZ_ZZ"].ToString() != "")
				{
					model.XZ_ZZ=int.Parse(ds.Tables[0].Rows[0]["XZ_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZG_BZ"].ToString() != "")
				{
					model.ZG_BZ=int.Parse(ds.Tables[0].Rows[0]["ZG_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZG_ZZ"].ToString() != "")
				{
					model.ZG_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZG_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["RD_BZ"].ToString() != "")
				{
					model.RD_BZ=int.Parse(ds.Tables[0].Rows[0]["RD_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["RD_ZZ"].ToString() != "")
				{
					model.RD_ZZ=int.Parse(ds.Tables[0].Rows[0]["RD_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_BZ"].ToString() != "")
				{
					model.ZF_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_ZZ"].ToString() != "")
				{
					model.ZF_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZX_BZ"].ToString() != "")
				{
					model.ZX_BZ=int.Parse(ds.Tables[0].Rows[0]["ZX_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZX_ZZ"].ToString() != "")
				{
					model.ZX_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZX_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["RT_BZ"].ToString() != "")
				{
					model.RT_BZ=int.Parse(ds.Tables[0].Rows[0]["RT_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["RT_ZZ"].ToString() != "")
				{
					model.RT_ZZ=int.Parse(ds.Tables[0].Rows[0]["RT_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["DP_BZ"].ToString() != "")
				{
					model.DP_BZ=int.Parse(ds.Tables[0].Rows[0]["DP_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["DP_ZZ"].ToString() != "")
				{
					model.DP_ZZ=int.Parse(ds.Tables[0].Rows[0]["DP_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["GQ_BZ"].ToString() != "")
				{
					model.GQ_BZ=int.Parse(ds.Tables[0].Rows[0]["GQ_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["GQ_ZZ"].ToString() != "")
				{
					model.GQ_ZZ=int.Parse(ds.Tables[0].Rows[0]["GQ_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["LT_BZ"].ToString() != "")
				{
					model.LT_BZ=int.Parse(ds.Tables[0].Rows[0]["LT_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["LT_ZZ"].ToString() != "")
				{
					model.LT_ZZ=int.Parse(ds.Tables[0].Rows[0]["LT_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZD_BZ"].ToString() != "")
				{
					model.ZD_BZ=int.Parse(ds.Tables[0].Rows[0]["ZD_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZD_ZZ"].ToString() != "")
				{
					model.ZD_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZD_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["JD_A_L1_NU"].ToString() != "")
				{
					model.JD_A_L1_NU=int.Parse(ds.Tables[0].Rows[0]["JD_A_L1_NU"].ToString());
				}
                if (ds.Tables[0].Rows[0]["JD_R_L1_NU"].ToString() != "")
				{
					model.JD_R_L1_NU=int.Parse(ds.Tables[0].Rows[0]["JD_R_L1_NU"].ToString());
				}
                if (ds.Tables[0].Rows[0]["JD_A_L2_NU"].ToString() != "")
				{
					model.JD_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["JD_A_L2_NU"].ToString());
				}
                if (ds.Tables[0].Rows[0]["JD_R_L2_NU"].ToString() != "")
				{
					model.JD_R_L2_NU=int.Parse(ds.Tables[0].Rows[0]["JD_R_L2_NU"].ToString());
				}
                if (ds.Tables[0].Rows[0]["DFP"].ToString() != "")
				{
					model.DFP=int.Parse(ds.Tables[0].Rows[0]["DFP"].ToString());
				}
                if (ds.Tables[0].Rows[0]["LJ_GWYDJS"].ToString() != "")
				{
					model.LJ_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["LJ_GWYDJS"].ToString());
				}
                if (ds.Tables[0].Rows[0]["JGSY_STATES"] != null)
				{
					model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
                if (ds.Tables[0].Rows[0]["STANDBY1"] != null)
				{
					model.STANDBY1=ds.Tables[0].Rows[0]["STANDBY1"].ToString();
				}
                if (ds.Tables[0].Rows[0]["JD_STANDBY2"] != null)
				{
					model.JD_STANDBY2=ds.Tables[0].Rows[0]["JD_STANDBY2"].ToString();
				}
                if (ds.Tables[0].Rows[0]["JD_STANDBY3"] != null)
				{
					model.JD_STANDBY3=ds.Tables[0].Rows[0]["JD_STANDBY3"].ToString();
				}
                if (ds.Tables[0].Rows[0]["JD_STANDBY4"] != null)
				{
					model.JD_STANDBY4=ds.Tables[0].Rows[0]["JD_STANDBY4"].ToString();
				}
                if (ds.Tables[0].Rows[0]["INCORPORATOR"] != null)
				{
					model.INCORPORATOR=ds.Tables[0].Rows[0]["INCORPORATOR"].ToString();
				}
                // The ten ZF_*_BZ and ZF_*_ZZ columns are read only here, through select *. Add
                // and Update never write them, and GetList does not select them. If a column is
                // absent from the result, the DataRow indexer throws ArgumentException.
                if (ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString() != "")
				{
					model.ZF_GA_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString() != "")
				{
					model.ZF_JCY_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString() != "")
				{
					model.ZF_FY_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString() != "")
				{
					model.ZF_SF_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString() != "")
				{
					model.ZF_AQ_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_GA_ZZ"].ToString() != "")
				{
					model.ZF_GA_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_GA_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_JCY_ZZ"].ToString() != "")
				{
					model.ZF_JCY_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_JCY_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_FY_ZZ"].ToString() != "")
				{
					model.ZF_FY_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_FY_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_SF_ZZ"].ToString() != "")
				{
					model.ZF_SF_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_SF_ZZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["ZF_AQ_ZZ"].ToString() != "")
				{
					model.ZF_AQ_ZZ=int.Parse(ds.Tables[0].Rows[0]["ZF_AQ_ZZ"].ToString());
				}
				// All mapping happens on the first row. The model goes back with any column that
				// was NULL still holding its default, or an empty string for text fields.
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
			StringBuilder strSql=new StringBuilder();
			// Lists the columns explicitly, matching the set that Add and Update write, so rows
			// returned here lack the ZF_*_BZ and ZF_*_ZZ columns that GetModel reads.
			strSql.Append("select JGSY_CODE,MC,MC_2,MC_3,MC_4,JDXZ_JGJB,DOC_NO,ZZJGDM,A_NSJGS,R_NSJGS,JB,GEO_CODE,BZ_ST,ZZ_ST,XZ_BZ,XZ_ZZ,ZG_BZ,ZG_ZZ,RD_BZ,RD_ZZ,ZF_BZ,ZF_ZZ,ZX_BZ,ZX_ZZ,RT_BZ,RT_ZZ,DP_BZ,DP_ZZ,GQ_BZ,GQ_ZZ,LT_BZ,LT_ZZ,ZD_BZ,ZD_ZZ,JD_A_L1_NU,JD_R_L1_NU,JD_A_L2_NU,JD_R_L2_NU,DFP,LJ_GWYDJS,JGSY_STATES,STANDBY1,JD_STANDBY2,JD_STANDBY3,JD_STANDBY4,INCORPORATOR ");
			strSql.Append(" FROM JDXZ ");
			// strWhere is appended exactly as given, without SafeText, so the caller must write
			// valid SQL and quote or escape any values in it. A blank or whitespace-only string
			// returns every row, and a null string throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Returns the DataSet from DBHelperOleDb.Query unchanged, and the selected rows are
			// expected in its Tables[0].
			return DBHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
