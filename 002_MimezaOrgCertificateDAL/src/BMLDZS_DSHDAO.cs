/*
 * Reads and writes rows of the BMLDZS_DSH table through the static DBHelperOleDb helper, mapping
 * each row to and from a Mimeza.OrgCertificate.Model.BMLDZS_DSH object. The class holds no fields,
 * so every method builds its own SQL text and parameter set and the methods can be called in any
 * order. Exists, Delete, DeleteList and GetModel find rows by JGSY_CODE, Update finds them by
 * DSH_ID, and GetModelbyDshId matches JGSY_CODE together with BNS_ID. Add and Update send a
 * model's values in, GetModel and GetModelbyDshId copy the first matching row into a new model,
 * and GetList returns the raw DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using System.Data.OleDb;


namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:BMLDZS_DSH
	/// </summary>
	public class BMLDZS_DSHDAO
	{
		/// <summary>
		/// There is nothing to initialise, because the class has no fields and each method opens
		/// its own work through DBHelperOleDb. A new instance therefore behaves exactly like a
		/// reused one, and one instance can serve any number of calls.
		/// </summary>
		public BMLDZS_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Exists asks the database to count the rows with the given JGSY_CODE instead of
			// fetching them. DBHelperOleDb.Exists receives the count query and turns its result
			// into the boolean that this method returns unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from BMLDZS_DSH");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// The placeholder is bound as a VarChar of size 100. OleDb binds parameters to
			// placeholders by their position in the command, so this single entry fills the single
			// :JGSY_CODE in the where clause.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)
};
parameters[0].Value = JGSY_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.BMLDZS_DSH model)
		{
			// strSql1 collects the column list and strSql2 the matching value list. They are built
			// side by side, so the nth column always pairs with the nth value. strSql receives the
			// final statement only after both lists are complete.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Only the string-valued properties become OleDb parameters. The list grows in the
			// same order in which their placeholders are appended to strSql2, and that order
			// matters because OleDb binds by position, not by name.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Each property is included only when it is non-null, so a null property leaves its
			// column out of the insert and the table's own default or NULL applies to that column.
			// Example: a model with only JGSY_CODE and ZSZJ = 5 set gives the columns
			// "JGSY_CODE,ZSZJ," and the values ":JGSY_CODE,5," before the trailing commas are
			// trimmed.
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append(":JGSY_CODE,");
				// This VarChar parameter is given no size, unlike the sized parameters in Exists
				// and Update, so the provider takes the length from the value itself.
				parameters.Add(new OleDbParameter(":JGSY_CODE", OleDbType.VarChar) { Value = model.JGSY_CODE });
			}
			// DWLX follows the JGSY_CODE pattern: a named placeholder goes into the values list
			// and the matching parameter is appended right after it, which keeps the list order
			// aligned with the placeholder order.
			if (model.DWLX != null)
			{
				strSql1.Append("DWLX,");
				strSql2.Append(":DWLX,");
				parameters.Add(new OleDbParameter(":DWLX", OleDbType.VarChar) { Value = model.DWLX });
			}
			// From here on the numeric properties are written into the values list as literal text
			// instead of through parameters. Each adds its column name and its value, both
			// followed by a comma, so the parameter list never holds more than the four
			// string-valued columns JGSY_CODE, DWLX, DSH_ID and BNS_ID.
			if (model.ZSZJ != null)
			{
				strSql1.Append("ZSZJ,");
				// Concatenating with the empty string calls the value's ToString, so ZSZJ = 12 is
				// appended as "12,". No placeholder is involved, which means this value needs no
				// entry in the parameters list.
				strSql2.Append(""+model.ZSZJ+",");
			}
			if (model.RSZJ != null)
			{
				strSql1.Append("RSZJ,");
				strSql2.Append(""+model.RSZJ+",");
			}
			if (model.LDZSXJ != null)
			{
				strSql1.Append("LDZSXJ,");
				strSql2.Append(""+model.LDZSXJ+",");
			}
			if (model.LDRSXJ != null)
			{
				strSql1.Append("LDRSXJ,");
				strSql2.Append(""+model.LDRSXJ+",");
			}
			if (model.LDZS != null)
			{
				strSql1.Append("LDZS,");
				strSql2.Append(""+model.LDZS+",");
			}
			if (model.LDRS != null)
			{
				strSql1.Append("LDRS,");
				strSql2.Append(""+model.LDRS+",");
			}
			if (model.BMLDZZBZ != null)
			{
				strSql1.Append("BMLDZZBZ,");
				strSql2.Append(""+model.BMLDZZBZ+",");
			}
			if (model.BMLDZZZZ != null)
			{
				strSql1.Append("BMLDZZZZ,");
				strSql2.Append(""+model.BMLDZZZZ+",");
			}
			if (model.BMLDFZBZ != null)
			{
				strSql1.Append("BMLDFZBZ,");
				strSql2.Append(""+model.BMLDFZBZ+",");
			}
			if (model.BMLDFZZZ != null)
			{
				strSql1.Append("BMLDFZZZ,");
				strSql2.Append(""+model.BMLDFZZZ+",");
			}
			if (model.BMQTLDBZ != null)
			{
				strSql1.Append("BMQTLDBZ,");
				strSql2.Append(""+model.BMQTLDBZ+",");
			}
			if (model.BMQTLDZZ != null)
			{
				strSql1.Append("BMQTLDZZ,");
				strSql2.Append(""+model.BMQTLDZZ+",");
			}
			if (model.SZSBZ != null)
			{
				strSql1.Append("SZSBZ,");
				strSql2.Append(""+model.SZSBZ+",");
			}
			if (model.SZSZZ != null)
			{
				strSql1.Append("SZSZZ,");
				strSql2.Append(""+model.SZSZZ+",");
			}
			if (model.NSLDZZBZ != null)
			{
				strSql1.Append("NSLDZZBZ,");
				strSql2.Append(""+model.NSLDZZBZ+",");
			}
			if (model.NSLDZZZZ != null)
			{
				strSql1.Append("NSLDZZZZ,");
				strSql2.Append(""+model.NSLDZZZZ+",");
			}
			if (model.NSLDFZBZ != null)
			{
				strSql1.Append("NSLDFZBZ,");
				strSql2.Append(""+model.NSLDFZBZ+",");
			}
			if (model.NSLDFZZZ != null)
			{
				strSql1.Append("NSLDFZZZ,");
				strSql2.Append(""+model.NSLDFZZZ+",");
			}
			if (model.HDLDZSZJ != null)
			{
				strSql1.Append("HDLDZSZJ,");
				strSql2.Append(""+model.HDLDZSZJ+",");
			}
			if (model.SPLDRSZJ != null)
			{
				strSql1.Append("SPLDRSZJ,");
				strSql2.Append(""+model.SPLDRSZJ+",");
			}
			if (model.SBJZZBZ != null)
			{
				strSql1.Append("SBJZZBZ,");
				strSql2.Append(""+model.SBJZZBZ+",");
			}
			if (model.SBJZZZZ != null)
			{
				strSql1.Append("SBJZZZZ,");
				strSql2.Append(""+model.SBJZZZZ+",");
			}
			if (model.SBJFZBZ != null)
			{
				strSql1.Append("SBJFZBZ,");
				strSql2.Append(""+model.SBJFZBZ+",");
			}
			if (model.SBJFZZZ != null)
			{
				strSql1.Append("SBJFZZZ,");
				strSql2.Append(""+model.SBJFZZZ+",");
			}
			if (model.TJJZZBZ != null)
			{
				strSql1.Append("TJJZZBZ,");
				strSql2.Append(""+model.TJJZZBZ+",");
			}
			if (model.TJJZZZZ != null)
			{
				strSql1.Append("TJJZZZZ,");
				strSql2.Append(""+model.TJJZZZZ+",");
			}
			if (model.TJJFZBZ != null)
			{
				strSql1.Append("TJJFZBZ,");
				strSql2.Append(""+model.TJJFZBZ+",");
			}
			if (model.TJJFZZZ != null)
			{
				strSql1.Append("TJJFZZZ,");
				strSql2.Append(""+model.TJJFZZZ+",");
			}
			if (model.XCJZZBZ != null)
			{
				strSql1.Append("XCJZZBZ,");
				strSql2.Append(""+model.XCJZZBZ+",");
			}
			if (model.XCJZZZZ != null)
			{
				strSql1.Append("XCJZZZZ,");
				strSql2.Append(""+model.XCJZZZZ+",");
			}
			if (model.XCJFZBZ != null)
			{
				strSql1.Append("XCJFZBZ,");
				strSql2.Append(""+model.XCJFZBZ+",");
			}
			if (model.XCJFZZZ != null)
			{
				strSql1.Append("XCJFZZZ,");
				strSql2.Append(""+model.XCJFZZZ+",");
			}
			if (model.XKJZZBZ != null)
			{
				strSql1.Append("XKJZZBZ,");
				strSql2.Append(""+model.XKJZZBZ+",");
			}
			if (model.XKJZZZZ != null)
			{
				strSql1.Append("XKJZZZZ,");
				strSql2.Append(""+model.XKJZZZZ+",");
			}
			if (model.XKJFZBZ != null)
			{
				strSql1.Append("XKJFZBZ,");
				strSql2.Append(""+model.XKJFZBZ+",");
			}
			if (model.XKJFZZZ != null)
			{
				strSql1.Append("XKJFZZZ,");
				strSql2.Append(""+model.XKJFZZZ+",");
			}
			if (model.GJZZBZ != null)
			{
				strSql1.Append("GJZZBZ,");
				strSql2.Append(""+model.GJZZBZ+",");
			}
			if (model.GJZZZZ != null)
			{
				strSql1.Append("GJZZZZ,");
				strSql2.Append(""+model.GJZZZZ+",");
			}
			// Column order in an insert with an explicit column list need not follow the table's
			// physical order. Only the pairing between strSql1 and strSql2 must hold, and every
			// branch keeps that pairing by appending to both lists.
			if (model.LDZSGPZJ != null)
			{
				strSql1.Append("LDZSGPZJ,");
				strSql2.Append(""+model.LDZSGPZJ+",");
			}
			if (model.LDRSGPZJ != null)
			{
				strSql1.Append("LDRSGPZJ,");
				strSql2.Append(""+model.LDRSGPZJ+",");
			}
			if (model.BMLDZSGPS != null)
			{
				strSql1.Append("BMLDZSGPS,");
				strSql2.Append(""+model.BMLDZSGPS+",");
			}
			if (model.BMLDRSGPS != null)
			{
				strSql1.Append("BMLDRSGPS,");
				strSql2.Append(""+model.BMLDRSGPS+",");
			}
			if (model.NSLDZSGPS != null)
			{
				strSql1.Append("NSLDZSGPS,");
				strSql2.Append(""+model.NSLDZSGPS+",");
			}
			if (model.NSLDRSGPS != null)
			{
				strSql1.Append("NSLDRSGPS,");
				strSql2.Append(""+model.NSLDRSGPS+",");
			}
			if (model.FLDZS != null)
			{
				strSql1.Append("FLDZS,");
				strSql2.Append(""+model.FLDZS+",");
			}
			if (model.FLDRS != null)
			{
				strSql1.Append("FLDRS,");
				strSql2.Append(""+model.FLDRS+",");
			}
			if (model.FLDZSZJ != null)
			{
				strSql1.Append("FLDZSZJ,");
				strSql2.Append(""+model.FLDZSZJ+",");
			}
			if (model.FLDRSZJ != null)
			{
				strSql1.Append("FLDRSZJ,");
				strSql2.Append(""+model.FLDRSZJ+",");
			}
			if (model.XSYBZ != null)
			{
				strSql1.Append("XSYBZ,");
				strSql2.Append(""+model.XSYBZ+",");
			}
			if (model.XSYZZ != null)
			{
				strSql1.Append("XSYZZ,");
				strSql2.Append(""+model.XSYZZ+",");
			}
			if (model.FXSYBZ != null)
			{
				strSql1.Append("FXSYBZ,");
				strSql2.Append(""+model.FXSYBZ+",");
			}
			if (model.FXSYZZ != null)
			{
				strSql1.Append("FXSYZZ,");
				strSql2.Append(""+model.FXSYZZ+",");
			}
			if (model.DYYBZ != null)
			{
				strSql1.Append("DYYBZ,");
				strSql2.Append(""+model.DYYBZ+",");
			}
			if (model.DYYZZ != null)
			{
				strSql1.Append("DYYZZ,");
				strSql2.Append(""+model.DYYZZ+",");
			}
			if (model.FDYYBZ != null)
			{
				strSql1.Append("FDYYBZ,");
				strSql2.Append(""+model.FDYYBZ+",");
			}
			if (model.FDYYZZ != null)
			{
				strSql1.Append("FDYYZZ,");
				strSql2.Append(""+model.FDYYZZ+",");
			}
			if (model.ZRKYBZ != null)
			{
				strSql1.Append("ZRKYBZ,");
				strSql2.Append(""+model.ZRKYBZ+",");
			}
			if (model.ZRKYZZ != null)
			{
				strSql1.Append("ZRKYZZ,");
				strSql2.Append(""+model.ZRKYZZ+",");
			}
			if (model.FZRKYBZ != null)
			{
				strSql1.Append("FZRKYBZ,");
				strSql2.Append(""+model.FZRKYBZ+",");
			}
			if (model.FZRKYZZ != null)
			{
				strSql1.Append("FZRKYZZ,");
				strSql2.Append(""+model.FZRKYZZ+",");
			}
			if (model.KYBZ != null)
			{
				strSql1.Append("KYBZ,");
				strSql2.Append(""+model.KYBZ+",");
			}
			if (model.KYZZ != null)
			{
				strSql1.Append("KYZZ,");
				strSql2.Append(""+model.KYZZ+",");
			}
			if (model.BSYBZ != null)
			{
				strSql1.Append("BSYBZ,");
				strSql2.Append(""+model.BSYBZ+",");
			}
			if (model.BSYZZ != null)
			{
				strSql1.Append("BSYZZ,");
				strSql2.Append(""+model.BSYZZ+",");
			}
			if (model.BDJBZ != null)
			{
				strSql1.Append("BDJBZ,");
				strSql2.Append(""+model.BDJBZ+",");
			}
			if (model.BDJZZ != null)
			{
				strSql1.Append("BDJZZ,");
				strSql2.Append(""+model.BDJZZ+",");
			}
			if (model.GJFZBZ != null)
			{
				strSql1.Append("GJFZBZ,");
				strSql2.Append(""+model.GJFZBZ+",");
			}
			if (model.GJFZZZ != null)
			{
				strSql1.Append("GJFZZZ,");
				strSql2.Append(""+model.GJFZZZ+",");
			}
			// The columns ending in 2 are separate columns and properties from their unsuffixed
			// namesakes above. Each one is checked and included on its own, so setting NSLDZZBZ
			// does not bring NSLDZZBZ2 along.
			if (model.NSLDZZBZ2 != null)
			{
				strSql1.Append("NSLDZZBZ2,");
				strSql2.Append(""+model.NSLDZZBZ2+",");
			}
			if (model.NSLDZZZZ2 != null)
			{
				strSql1.Append("NSLDZZZZ2,");
				strSql2.Append(""+model.NSLDZZZZ2+",");
			}
			if (model.NSLDFZBZ2 != null)
			{
				strSql1.Append("NSLDFZBZ2,");
				strSql2.Append(""+model.NSLDFZBZ2+",");
			}
			if (model.NSLDFZZZ2 != null)
			{
				strSql1.Append("NSLDFZZZ2,");
				strSql2.Append(""+model.NSLDFZZZ2+",");
			}
			if (model.GJJZZBZ != null)
			{
				strSql1.Append("GJJZZBZ,");
				strSql2.Append(""+model.GJJZZBZ+",");
			}
			if (model.GJJFZBZ != null)
			{
				strSql1.Append("GJJFZBZ,");
				strSql2.Append(""+model.GJJFZBZ+",");
			}
			if (model.GJJZZZZ != null)
			{
				strSql1.Append("GJJZZZZ,");
				strSql2.Append(""+model.GJJZZZZ+",");
			}
			if (model.GJJFZZZ != null)
			{
				strSql1.Append("GJJFZZZ,");
				strSql2.Append(""+model.GJJFZZZ+",");
			}
			// The remaining numeric columns through GWYDJS use the same literal pattern. Adding a
			// new numeric column means adding one more block like these. Only a string-valued
			// column needs a parameter, placed in the list in the same order as its placeholder.
			if (model.QTLDZS != null)
			{
				strSql1.Append("QTLDZS,");
				strSql2.Append(""+model.QTLDZS+",");
			}
			if (model.WDJBZS != null)
			{
				strSql1.Append("WDJBZS,");
				strSql2.Append(""+model.WDJBZS+",");
			}
			if (model.QTBZS != null)
			{
				strSql1.Append("QTBZS,");
				strSql2.Append(""+model.QTBZS+",");
			}
			if (model.WDJZZS != null)
			{
				strSql1.Append("WDJZZS,");
				strSql2.Append(""+model.WDJZZS+",");
			}
			if (model.QTZZS != null)
			{
				strSql1.Append("QTZZS,");
				strSql2.Append(""+model.QTZZS+",");
			}
			if (model.QTLDZZ != null)
			{
				strSql1.Append("QTLDZZ,");
				strSql2.Append(""+model.QTLDZZ+",");
			}
			if (model.FLDQTBZS != null)
			{
				strSql1.Append("FLDQTBZS,");
				strSql2.Append(""+model.FLDQTBZS+",");
			}
			if (model.FLDQTZZS != null)
			{
				strSql1.Append("FLDQTZZS,");
				strSql2.Append(""+model.FLDQTZZS+",");
			}
			if (model.GWYDJS != null)
			{
				strSql1.Append("GWYDJS,");
				strSql2.Append(""+model.GWYDJS+",");
			}
			// DSH_ID goes back to parameter binding. Its placeholder follows every numeric literal
			// and its parameter follows JGSY_CODE and DWLX in the list, so positional binding
			// still lines up. A row inserted with DSH_ID left null cannot be reached by Update,
			// whose where clause compares DSH_ID with =, and that comparison never matches NULL.
			if (model.DSH_ID != null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append(":DSH_ID,");
				parameters.Add(new OleDbParameter(":DSH_ID", OleDbType.VarChar) { Value = model.DSH_ID });
			}
			// BNS_ID is the last possible column and the last possible parameter. GetModelbyDshId
			// filters on it together with JGSY_CODE, so a row inserted without BNS_ID is not found
			// by that lookup.
			if (model.BNS_ID != null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append(":BNS_ID,");
				parameters.Add(new OleDbParameter(":BNS_ID", OleDbType.VarChar) { Value = model.BNS_ID });
			}
			// The statement is assembled only after every property has been checked, because the
			// trailing comma of each list is removed in a single step at the end.
			strSql.Append("insert into BMLDZS_DSH(");
			// Remove(Length-1) drops the final comma of the column list. At least one property
			// must be non-null. With all of them null, strSql1 is empty, Length-1 is -1, and
			// Remove throws ArgumentOutOfRangeException before any SQL is sent.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			// The value list loses its final comma the same way. Both lists always end in a comma
			// together, since every branch appends to both.
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// ToArray hands DBHelperOleDb a parameter array of zero to four entries, depending on
			// which string properties were set. The numeric values are already part of the SQL
			// text.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
			// The method reports success when the helper says at least one row was affected, and
			// false when it returns 0. It has no try block, so an exception thrown by the helper
			// reaches the caller.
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
		public bool Update(Mimeza.OrgCertificate.Model.BMLDZS_DSH model)
		{
			// Unlike Add, the set list names every column except JGSY_CODE and DSH_ID, whatever
			// the model holds. No null property is skipped here, so each column is given whatever
			// value its parameter carries.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update BMLDZS_DSH set ");
			// Each set clause ends in a comma except the final one. To add a column, append its
			// clause before BNS_ID, or give the clause before it a comma, and keep it ahead of the
			// where clause.
			strSql.Append("DWLX=:DWLX,");
			strSql.Append("ZSZJ=:ZSZJ,");
			strSql.Append("RSZJ=:RSZJ,");
			strSql.Append("LDZSXJ=:LDZSXJ,");
			strSql.Append("LDRSXJ=:LDRSXJ,");
			strSql.Append("LDZS=:LDZS,");
			strSql.Append("LDRS=:LDRS,");
			strSql.Append("BMLDZZBZ=:BMLDZZBZ,");
			strSql.Append("BMLDZZZZ=:BMLDZZZZ,");
			strSql.Append("BMLDFZBZ=:BMLDFZBZ,");
			strSql.Append("BMLDFZZZ=:BMLDFZZZ,");
			strSql.Append("BMQTLDBZ=:BMQTLDBZ,");
			strSql.Append("BMQTLDZZ=:BMQTLDZZ,");
			strSql.Append("SZSBZ=:SZSBZ,");
			strSql.Append("SZSZZ=:SZSZZ,");
			strSql.Append("NSLDZZBZ=:NSLDZZBZ,");
			strSql.Append("NSLDZZZZ=:NSLDZZZZ,");
			strSql.Append("NSLDFZBZ=:NSLDFZBZ,");
			strSql.Append("NSLDFZZZ=:NSLDFZZZ,");
			strSql.Append("HDLDZSZJ=:HDLDZSZJ,");
			strSql.Append("SPLDRSZJ=:SPLDRSZJ,");
			strSql.Append("SBJZZBZ=:SBJZZBZ,");
			strSql.Append("SBJZZZZ=:SBJZZZZ,");
			strSql.Append("SBJFZBZ=:SBJFZBZ,");
			strSql.Append("SBJFZZZ=:SBJFZZZ,");
			strSql.Append("TJJZZBZ=:TJJZZBZ,");
			strSql.Append("TJJZZZZ=:TJJZZZZ,");
			strSql.Append("TJJFZBZ=:TJJFZBZ,");
			strSql.Append("TJJFZZZ=:TJJFZZZ,");
			strSql.Append("XCJZZBZ=:XCJZZBZ,");
			strSql.Append("XCJZZZZ=:XCJZZZZ,");
			strSql.Append("XCJFZBZ=:XCJFZBZ,");
			strSql.Append("XCJFZZZ=:XCJFZZZ,");
			strSql.Append("XKJZZBZ=:XKJZZBZ,");
			strSql.Append("XKJZZZZ=:XKJZZZZ,");
			strSql.Append("XKJFZBZ=:XKJFZBZ,");
			strSql.Append("XKJFZZZ=:XKJFZZZ,");
			strSql.Append("GJZZBZ=:GJZZBZ,");
			strSql.Append("GJZZZZ=:GJZZZZ,");
			strSql.Append("LDZSGPZJ=:LDZSGPZJ,");
			strSql.Append("LDRSGPZJ=:LDRSGPZJ,");
			strSql.Append("BMLDZSGPS=:BMLDZSGPS,");
			strSql.Append("BMLDRSGPS=:BMLDRSGPS,");
			strSql.Append("NSLDZSGPS=:NSLDZSGPS,");
			strSql.Append("NSLDRSGPS=:NSLDRSGPS,");
			strSql.Append("FLDZS=:FLDZS,");
			strSql.Append("FLDRS=:FLDRS,");
			strSql.Append("FLDZSZJ=:FLDZSZJ,");
			strSql.Append("FLDRSZJ=:FLDRSZJ,");
			strSql.Append("XSYBZ=:XSYBZ,");
			strSql.Append("XSYZZ=:XSYZZ,");
			strSql.Append("FXSYBZ=:FXSYBZ,");
			strSql.Append("FXSYZZ=:FXSYZZ,");
			strSql.Append("DYYBZ=:DYYBZ,");
			strSql.Append("DYYZZ=:DYYZZ,");
			strSql.Append("FDYYBZ=:FDYYBZ,");
			strSql.Append("FDYYZZ=:FDYYZZ,");
			strSql.Append("ZRKYBZ=:ZRKYBZ,");
			strSql.Append("ZRKYZZ=:ZRKYZZ,");
			strSql.Append("FZRKYBZ=:FZRKYBZ,");
			strSql.Append("FZRKYZZ=:FZRKYZZ,");
			strSql.Append("KYBZ=:KYBZ,");
			strSql.Append("KYZZ=:KYZZ,");
			strSql.Append("BSYBZ=:BSYBZ,");
			strSql.Append("BSYZZ=:BSYZZ,");
			strSql.Append("BDJBZ=:BDJBZ,");
			strSql.Append("BDJZZ=:BDJZZ,");
			strSql.Append("GJFZBZ=:GJFZBZ,");
			strSql.Append("GJFZZZ=:GJFZZZ,");
			strSql.Append("NSLDZZBZ2=:NSLDZZBZ2,");
			strSql.Append("NSLDZZZZ2=:NSLDZZZZ2,");
			strSql.Append("NSLDFZBZ2=:NSLDFZBZ2,");
			strSql.Append("NSLDFZZZ2=:NSLDFZZZ2,");
			strSql.Append("GJJZZBZ=:GJJZZBZ,");
			strSql.Append("GJJFZBZ=:GJJFZBZ,");
			strSql.Append("GJJZZZZ=:GJJZZZZ,");
			strSql.Append("GJJFZZZ=:GJJFZZZ,");
			strSql.Append("QTLDZS=:QTLDZS,");
			strSql.Append("WDJBZS=:WDJBZS,");
			strSql.Append("QTBZS=:QTBZS,");
			strSql.Append("WDJZZS=:WDJZZS,");
			strSql.Append("QTZZS=:QTZZS,");
			strSql.Append("QTLDZZ=:QTLDZZ,");
			strSql.Append("FLDQTBZS=:FLDQTBZS,");
			strSql.Append("FLDQTZZS=:FLDQTZZS,");
			strSql.Append("GWYDJS=:GWYDJS,");
			// BNS_ID is the last assignment and carries no comma, because the where clause follows
			// directly.
			strSql.Append("BNS_ID=:BNS_ID");
			// The row is located by DSH_ID, not by JGSY_CODE as in Exists, Delete and GetModel.
			// JGSY_CODE is in neither the set list nor the filter, so the stored code stays as it
			// is.
			strSql.Append(" where DSH_ID=:DSH_ID ");
			// The array mirrors the placeholder order in the SQL text exactly, with DWLX first and
			// DSH_ID last, because OleDb binds by position. Inserting a column into the set list
			// means inserting its parameter at the same position here and shifting every index
			// assigned below.
			OleDbParameter[] parameters = {
					new OleDbParameter(":DWLX", OleDbType.VarChar,2),
					new OleDbParameter(":ZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":RSZJ", OleDbType.Integer,10),
					new OleDbParameter(":LDZSXJ", OleDbType.Integer,10),
					new OleDbParameter(":LDRSXJ", OleDbType.Integer,10),
					new OleDbParameter(":LDZS", OleDbType.Integer,10),
					new OleDbParameter(":LDRS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":BMQTLDBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMQTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":SZSBZ", OleDbType.Integer,10),
					new OleDbParameter(":SZSZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":HDLDZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":SPLDRSZJ", OleDbType.Integer,10),
					new OleDbParameter(":SBJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":LDZSGPZJ", OleDbType.Integer,10),
					new OleDbParameter(":LDRSGPZJ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZSGPS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDRSGPS", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZSGPS", OleDbType.Integer,10),
					new OleDbParameter(":NSLDRSGPS", OleDbType.Integer,10),
					new OleDbParameter(":FLDZS", OleDbType.Integer,10),
					new OleDbParameter(":FLDRS", OleDbType.Integer,10),
					new OleDbParameter(":FLDZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":FLDRSZJ", OleDbType.Integer,10),
					new OleDbParameter(":XSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":XSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FXSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FXSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":DYYBZ", OleDbType.Integer,10),
					new OleDbParameter(":DYYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FDYYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FDYYZZ", OleDbType.Integer,10),
					new OleDbParameter(":ZRKYBZ", OleDbType.Integer,10),
					new OleDbParameter(":ZRKYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FZRKYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FZRKYZZ", OleDbType.Integer,10),
					new OleDbParameter(":KYBZ", OleDbType.Integer,10),
					new OleDbParameter(":KYZZ", OleDbType.Integer,10),
					new OleDbParameter(":BSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":BSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":BDJBZ", OleDbType.Integer,10),
					new OleDbParameter(":BDJZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZBZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZZZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZBZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZZZ2", OleDbType.Integer,10),
					new OleDbParameter(":GJJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZS", OleDbType.Integer,10),
					new OleDbParameter(":WDJBZS", OleDbType.Integer,10),
					new OleDbParameter(":QTBZS", OleDbType.Integer,10),
					new OleDbParameter(":WDJZZS", OleDbType.Integer,10),
					new OleDbParameter(":QTZZS", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":FLDQTBZS", OleDbType.Integer,10),
					new OleDbParameter(":FLDQTZZS", OleDbType.Integer,10),
					new OleDbParameter(":GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,32),
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)};
			// Index 0 is DWLX and index 87 is DSH_ID, so 88 parameters fill the 88 placeholders.
			// The sizes bound the VarChar values at 2 characters for DWLX, 32 for BNS_ID and 36
			// for DSH_ID. The size of 10 on the Integer parameters has no effect, since Size is
			// ignored for fixed-length types.
			parameters[0].Value = model.DWLX;
			// Values are assigned by index rather than by name, so each index must match the
			// position declared in the array above. Index 1 is ZSZJ, which fills the second
			// placeholder, ZSZJ=:ZSZJ.
			parameters[1].Value = model.ZSZJ;
			parameters[2].Value = model.RSZJ;
			parameters[3].Value = model.LDZSXJ;
			parameters[4].Value = model.LDRSXJ;
			parameters[5].Value = model.LDZS;
			parameters[6].Value = model.LDRS;
			parameters[7].Value = model.BMLDZZBZ;
			parameters[8].Value = model.BMLDZZZZ;
			parameters[9].Value = model.BMLDFZBZ;
			parameters[10].Value = model.BMLDFZZZ;
			parameters[11].Value = model.BMQTLDBZ;
			parameters[12].Value = model.BMQTLDZZ;
			parameters[13].Value = model.SZSBZ;
			parameters[14].Value = model.SZSZZ;
			parameters[15].Value = model.NSLDZZBZ;
			parameters[16].Value = model.NSLDZZZZ;
			parameters[17].Value = model.NSLDFZBZ;
			parameters[18].Value = model.NSLDFZZZ;
			parameters[19].Value = model.HDLDZSZJ;
			parameters[20].Value = model.SPLDRSZJ;
			parameters[21].Value = model.SBJZZBZ;
			parameters[22].Value = model.SBJZZZZ;
			parameters[23].Value = model.SBJFZBZ;
			parameters[24].Value = model.SBJFZZZ;
			parameters[25].Value = model.TJJZZBZ;
			parameters[26].Value = model.TJJZZZZ;
			parameters[27].Value = model.TJJFZBZ;
			parameters[28].Value = model.TJJFZZZ;
			parameters[29].Value = model.XCJZZBZ;
			parameters[30].Value = model.XCJZZZZ;
			parameters[31].Value = model.XCJFZBZ;
			parameters[32].Value = model.XCJFZZZ;
			parameters[33].Value = model.XKJZZBZ;
			parameters[34].Value = model.XKJZZZZ;
			parameters[35].Value = model.XKJFZBZ;
			parameters[36].Value = model.XKJFZZZ;
			parameters[37].Value = model.GJZZBZ;
			parameters[38].Value = model.GJZZZZ;
			parameters[39].Value = model.LDZSGPZJ;
			parameters[40].Value = model.LDRSGPZJ;
			parameters[41].Value = model.BMLDZSGPS;
			parameters[42].Value = model.BMLDRSGPS;
			parameters[43].Value = model.NSLDZSGPS;
			parameters[44].Value = model.NSLDRSGPS;
			parameters[45].Value = model.FLDZS;
			parameters[46].Value = model.FLDRS;
			parameters[47].Value = model.FLDZSZJ;
			parameters[48].Value = model.FLDRSZJ;
			parameters[49].Value = model.XSYBZ;
			parameters[50].Value = model.XSYZZ;
			parameters[51].Value = model.FXSYBZ;
			parameters[52].Value = model.FXSYZZ;
			parameters[53].Value = model.DYYBZ;
			parameters[54].Value = model.DYYZZ;
			parameters[55].Value = model.FDYYBZ;
			parameters[56].Value = model.FDYYZZ;
			parameters[57].Value = model.ZRKYBZ;
			parameters[58].Value = model.ZRKYZZ;
			parameters[59].Value = model.FZRKYBZ;
			parameters[60].Value = model.FZRKYZZ;
			parameters[61].Value = model.KYBZ;
			parameters[62].Value = model.KYZZ;
			parameters[63].Value = model.BSYBZ;
			parameters[64].Value = model.BSYZZ;
			parameters[65].Value = model.BDJBZ;
			parameters[66].Value = model.BDJZZ;
			parameters[67].Value = model.GJFZBZ;
			parameters[68].Value = model.GJFZZZ;
			parameters[69].Value = model.NSLDZZBZ2;
			parameters[70].Value = model.NSLDZZZZ2;
			parameters[71].Value = model.NSLDFZBZ2;
			parameters[72].Value = model.NSLDFZZZ2;
			parameters[73].Value = model.GJJZZBZ;
			parameters[74].Value = model.GJJFZBZ;
			parameters[75].Value = model.GJJZZZZ;
			parameters[76].Value = model.GJJFZZZ;
			parameters[77].Value = model.QTLDZS;
			parameters[78].Value = model.WDJBZS;
			parameters[79].Value = model.QTBZS;
			parameters[80].Value = model.WDJZZS;
			parameters[81].Value = model.QTZZS;
			parameters[82].Value = model.QTLDZZ;
			parameters[83].Value = model.FLDQTBZS;
			parameters[84].Value = model.FLDQTZZS;
			parameters[85].Value = model.GWYDJS;
			// The last two indices reverse the order in which these properties appear elsewhere.
			// BNS_ID takes 86 and DSH_ID takes 87, because DSH_ID's placeholder sits in the where
			// clause after the whole set list.
			parameters[86].Value = model.BNS_ID;
			parameters[87].Value = model.DSH_ID;

			// The fixed array is passed as is. If no row has the given DSH_ID, no row is affected
			// and the method returns false, so Update never creates a missing record. If several
			// rows share that DSH_ID, all of them are changed and the result is true.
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

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Every row with this JGSY_CODE is removed, not just one. The same VarChar(100)
			// binding as in Exists is used for the code.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BMLDZS_DSH ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)
};
parameters[0].Value = JGSY_CODE;

			// The method returns false when no row had the code, so callers can tell an absent
			// record from a deletion. Several matching rows still give a single true.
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
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			// DeleteList turns a comma-separated list of codes into one delete with an IN list.
			// Each code gets its own numbered placeholder, so none of the code text becomes part
			// of the SQL statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BMLDZS_DSH ");
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder inList = new StringBuilder();
			// The input is split on commas only, so a comma inside a quoted code still splits it.
			// A null list throws at this call. An empty string yields one empty code, and the
			// statement then becomes an IN list with a single empty-string parameter.
			string[] codes = JGSY_CODElist.Split(',');
			for (int i = 0; i < codes.Length; i++)
			{
				// Spaces around each piece are trimmed, so "A, B" gives the codes "A" and "B".
				// Spaces inside a code are kept.
				string code = codes[i].Trim();
				// Both bare and single-quoted codes are accepted. When a trimmed piece is at least
				// two characters long and wrapped in single quotes, the quotes are peeled off and
				// each doubled quote inside becomes one. Example: "'B''C'" becomes "B'C", and "''"
				// becomes the empty code. The length check stops a lone "'" from counting as both
				// its own opening and closing quote, so that piece stays a one-character code.
				if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
				{
					code = code.Substring(1, code.Length - 2).Replace("''", "'");
				}
				// A separator goes before every placeholder except the first, so the IN list never
				// starts or ends with a comma.
				if (i > 0)
				{
					inList.Append(",");
				}
				// Placeholder names carry the loop index, so "A,B,C" produces
				// ":JGSY_CODE0,:JGSY_CODE1,:JGSY_CODE2". The parameters are added in that same
				// order, which keeps positional binding aligned. A code that appears twice is
				// simply repeated in the IN list.
				inList.Append(":JGSY_CODE" + i);
				parameters.Add(new OleDbParameter(":JGSY_CODE" + i, OleDbType.VarChar, 100) { Value = code });
			}
			// The IN list always holds at least one placeholder, because Split without options
			// never returns an empty array.
			strSql.Append(" where JGSY_CODE in (" + inList.ToString() + ")  ");
			// The method returns true if any listed code was deleted. Codes with no matching row
			// are passed over without notice, so true does not mean every code was found.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
		public Mimeza.OrgCertificate.Model.BMLDZS_DSH GetModel(string JGSY_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Every column is selected by name, and the field reads below look each one up by that
			// name. A column dropped from this list makes its lookup throw ArgumentException when
			// the row is read.
			strSql.Append("select JGSY_CODE,DWLX,ZSZJ,RSZJ,LDZSXJ,LDRSXJ,LDZS,LDRS,BMLDZZBZ,BMLDZZZZ,BMLDFZBZ,BMLDFZZZ,BMQTLDBZ,BMQTLDZZ,SZSBZ,SZSZZ,NSLDZZBZ,NSLDZZZZ,NSLDFZBZ,NSLDFZZZ,HDLDZSZJ,SPLDRSZJ,SBJZZBZ,SBJZZZZ,SBJFZBZ,SBJFZZZ,TJJZZBZ,TJJZZZZ,TJJFZBZ,TJJFZZZ,XCJZZBZ,XCJZZZZ,XCJFZBZ,XCJFZZZ,XKJZZBZ,XKJZZZZ,XKJFZBZ,XKJFZZZ,GJZZBZ,GJZZZZ,LDZSGPZJ,LDRSGPZJ,BMLDZSGPS,BMLDRSGPS,NSLDZSGPS,NSLDRSGPS,FLDZS,FLDRS,FLDZSZJ,FLDRSZJ,XSYBZ,XSYZZ,FXSYBZ,FXSYZZ,DYYBZ,DYYZZ,FDYYBZ,FDYYZZ,ZRKYBZ,ZRKYZZ,FZRKYBZ,FZRKYZZ,KYBZ,KYZZ,BSYBZ,BSYZZ,BDJBZ,BDJZZ,GJFZBZ,GJFZZZ,NSLDZZBZ2,NSLDZZZZ2,NSLDFZBZ2,NSLDFZZZ2,GJJZZBZ,GJJFZBZ,GJJZZZZ,GJJFZZZ,QTLDZS,WDJBZS,QTBZS,WDJZZS,QTZZS,QTLDZZ,FLDQTBZS,FLDQTZZS,GWYDJS,DSH_ID,BNS_ID from BMLDZS_DSH ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)
};
parameters[0].Value = JGSY_CODE;

			// The model is created before the query runs but is returned only when a row is found.
			// Otherwise the method returns null, so callers must check for null rather than for an
			// empty model.
			Mimeza.OrgCertificate.Model.BMLDZS_DSH model=new Mimeza.OrgCertificate.Model.BMLDZS_DSH();
			// The result is read from the first table of the returned DataSet, and that table is
			// accessed directly.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is used. If several rows share the JGSY_CODE, the rest are
			// ignored, and which row comes first is not fixed because the query has no order by.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DataRow's indexer returns DBNull.Value rather than null for a NULL field, so
				// this check always passes. A NULL JGSY_CODE becomes the empty string, because
				// DBNull's ToString returns "".
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DWLX"]!=null)
				{
					model.DWLX=ds.Tables[0].Rows[0]["DWLX"].ToString();
				}
				// Numeric fields are tested through their text. A NULL field's ToString is empty,
				// so the property keeps the value the new model was created with. Otherwise the
				// text is parsed as an int. Example: a stored 7 reads as "7" and sets ZSZJ to 7,
				// while NULL leaves ZSZJ untouched.
				if(ds.Tables[0].Rows[0]["ZSZJ"].ToString()!="")
				{
					model.ZSZJ=int.Parse(ds.Tables[0].Rows[0]["ZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RSZJ"].ToString()!="")
				{
					model.RSZJ=int.Parse(ds.Tables[0].Rows[0]["RSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZSXJ"].ToString()!="")
				{
					model.LDZSXJ=int.Parse(ds.Tables[0].Rows[0]["LDZSXJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDRSXJ"].ToString()!="")
				{
					model.LDRSXJ=int.Parse(ds.Tables[0].Rows[0]["LDRSXJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZS"].ToString()!="")
				{
					model.LDZS=int.Parse(ds.Tables[0].Rows[0]["LDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDRS"].ToString()!="")
				{
					model.LDRS=int.Parse(ds.Tables[0].Rows[0]["LDRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString()!="")
				{
					model.BMLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZZZZ"].ToString()!="")
				{
					model.BMLDZZZZ=int.Parse(ds.Tables[0].Rows[0]["BMLDZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString()!="")
				{
					model.BMLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDFZZZ"].ToString()!="")
				{
					model.BMLDFZZZ=int.Parse(ds.Tables[0].Rows[0]["BMLDFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString()!="")
				{
					model.BMQTLDBZ=int.Parse(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMQTLDZZ"].ToString()!="")
				{
					model.BMQTLDZZ=int.Parse(ds.Tables[0].Rows[0]["BMQTLDZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SZSBZ"].ToString()!="")
				{
					model.SZSBZ=int.Parse(ds.Tables[0].Rows[0]["SZSBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SZSZZ"].ToString()!="")
				{
					model.SZSZZ=int.Parse(ds.Tables[0].Rows[0]["SZSZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString()!="")
				{
					model.NSLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZZZ"].ToString()!="")
				{
					model.NSLDZZZZ=int.Parse(ds.Tables[0].Rows[0]["NSLDZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString()!="")
				{
					model.NSLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZZZ"].ToString()!="")
				{
					model.NSLDFZZZ=int.Parse(ds.Tables[0].Rows[0]["NSLDFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString()!="")
				{
					model.HDLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SPLDRSZJ"].ToString()!="")
				{
					model.SPLDRSZJ=int.Parse(ds.Tables[0].Rows[0]["SPLDRSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString()!="")
				{
					model.SBJZZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJZZZZ"].ToString()!="")
				{
					model.SBJZZZZ=int.Parse(ds.Tables[0].Rows[0]["SBJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString()!="")
				{
					model.SBJFZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJFZZZ"].ToString()!="")
				{
					model.SBJFZZZ=int.Parse(ds.Tables[0].Rows[0]["SBJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString()!="")
				{
					model.TJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJZZZZ"].ToString()!="")
				{
					model.TJJZZZZ=int.Parse(ds.Tables[0].Rows[0]["TJJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString()!="")
				{
					model.TJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJFZZZ"].ToString()!="")
				{
					model.TJJFZZZ=int.Parse(ds.Tables[0].Rows[0]["TJJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString()!="")
				{
					model.XCJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJZZZZ"].ToString()!="")
				{
					model.XCJZZZZ=int.Parse(ds.Tables[0].Rows[0]["XCJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString()!="")
				{
					model.XCJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJFZZZ"].ToString()!="")
				{
					model.XCJFZZZ=int.Parse(ds.Tables[0].Rows[0]["XCJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString()!="")
				{
					model.XKJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJZZZZ"].ToString()!="")
				{
					model.XKJZZZZ=int.Parse(ds.Tables[0].Rows[0]["XKJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString()!="")
				{
					model.XKJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJFZZZ"].ToString()!="")
				{
					model.XKJFZZZ=int.Parse(ds.Tables[0].Rows[0]["XKJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJZZBZ"].ToString()!="")
				{
					model.GJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJZZZZ"].ToString()!="")
				{
					model.GJZZZZ=int.Parse(ds.Tables[0].Rows[0]["GJZZZZ"].ToString());
				}
				// int.Parse throws FormatException on text it cannot read, such as a fractional
				// value. One unreadable field therefore ends the whole mapping with an exception,
				// and no model is returned even though earlier properties were already set.
				if(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString()!="")
				{
					model.LDZSGPZJ=int.Parse(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDRSGPZJ"].ToString()!="")
				{
					model.LDRSGPZJ=int.Parse(ds.Tables[0].Rows[0]["LDRSGPZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString()!="")
				{
					model.BMLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDRSGPS"].ToString()!="")
				{
					model.BMLDRSGPS=int.Parse(ds.Tables[0].Rows[0]["BMLDRSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString()!="")
				{
					model.NSLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDRSGPS"].ToString()!="")
				{
					model.NSLDRSGPS=int.Parse(ds.Tables[0].Rows[0]["NSLDRSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZS"].ToString()!="")
				{
					model.FLDZS=int.Parse(ds.Tables[0].Rows[0]["FLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDRS"].ToString()!="")
				{
					model.FLDRS=int.Parse(ds.Tables[0].Rows[0]["FLDRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString()!="")
				{
					model.FLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDRSZJ"].ToString()!="")
				{
					model.FLDRSZJ=int.Parse(ds.Tables[0].Rows[0]["FLDRSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XSYBZ"].ToString()!="")
				{
					model.XSYBZ=int.Parse(ds.Tables[0].Rows[0]["XSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XSYZZ"].ToString()!="")
				{
					model.XSYZZ=int.Parse(ds.Tables[0].Rows[0]["XSYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FXSYBZ"].ToString()!="")
				{
					model.FXSYBZ=int.Parse(ds.Tables[0].Rows[0]["FXSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FXSYZZ"].ToString()!="")
				{
					model.FXSYZZ=int.Parse(ds.Tables[0].Rows[0]["FXSYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DYYBZ"].ToString()!="")
				{
					model.DYYBZ=int.Parse(ds.Tables[0].Rows[0]["DYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DYYZZ"].ToString()!="")
				{
					model.DYYZZ=int.Parse(ds.Tables[0].Rows[0]["DYYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FDYYBZ"].ToString()!="")
				{
					model.FDYYBZ=int.Parse(ds.Tables[0].Rows[0]["FDYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FDYYZZ"].ToString()!="")
				{
					model.FDYYZZ=int.Parse(ds.Tables[0].Rows[0]["FDYYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString()!="")
				{
					model.ZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZRKYZZ"].ToString()!="")
				{
					model.ZRKYZZ=int.Parse(ds.Tables[0].Rows[0]["ZRKYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString()!="")
				{
					model.FZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FZRKYZZ"].ToString()!="")
				{
					model.FZRKYZZ=int.Parse(ds.Tables[0].Rows[0]["FZRKYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["KYBZ"].ToString()!="")
				{
					model.KYBZ=int.Parse(ds.Tables[0].Rows[0]["KYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["KYZZ"].ToString()!="")
				{
					model.KYZZ=int.Parse(ds.Tables[0].Rows[0]["KYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BSYBZ"].ToString()!="")
				{
					model.BSYBZ=int.Parse(ds.Tables[0].Rows[0]["BSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BSYZZ"].ToString()!="")
				{
					model.BSYZZ=int.Parse(ds.Tables[0].Rows[0]["BSYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BDJBZ"].ToString()!="")
				{
					model.BDJBZ=int.Parse(ds.Tables[0].Rows[0]["BDJBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BDJZZ"].ToString()!="")
				{
					model.BDJZZ=int.Parse(ds.Tables[0].Rows[0]["BDJZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJFZBZ"].ToString()!="")
				{
					model.GJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJFZZZ"].ToString()!="")
				{
					model.GJFZZZ=int.Parse(ds.Tables[0].Rows[0]["GJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString()!="")
				{
					model.NSLDZZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZZZ2"].ToString()!="")
				{
					model.NSLDZZZZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDZZZZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString()!="")
				{
					model.NSLDFZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZZZ2"].ToString()!="")
				{
					model.NSLDFZZZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDFZZZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString()!="")
				{
					model.GJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString()!="")
				{
					model.GJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJZZZZ"].ToString()!="")
				{
					model.GJJZZZZ=int.Parse(ds.Tables[0].Rows[0]["GJJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJFZZZ"].ToString()!="")
				{
					model.GJJFZZZ=int.Parse(ds.Tables[0].Rows[0]["GJJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZS"].ToString()!="")
				{
					model.QTLDZS=int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WDJBZS"].ToString()!="")
				{
					model.WDJBZS=int.Parse(ds.Tables[0].Rows[0]["WDJBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTBZS"].ToString()!="")
				{
					model.QTBZS=int.Parse(ds.Tables[0].Rows[0]["QTBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WDJZZS"].ToString()!="")
				{
					model.WDJZZS=int.Parse(ds.Tables[0].Rows[0]["WDJZZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTZZS"].ToString()!="")
				{
					model.QTZZS=int.Parse(ds.Tables[0].Rows[0]["QTZZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZZ"].ToString()!="")
				{
					model.QTLDZZ=int.Parse(ds.Tables[0].Rows[0]["QTLDZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString()!="")
				{
					model.FLDQTBZS=int.Parse(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDQTZZS"].ToString()!="")
				{
					model.FLDQTZZS=int.Parse(ds.Tables[0].Rows[0]["FLDQTZZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GWYDJS"].ToString()!="")
				{
					model.GWYDJS=int.Parse(ds.Tables[0].Rows[0]["GWYDJS"].ToString());
				}
				// DSH_ID and BNS_ID are copied as strings under the same DBNull rule as JGSY_CODE,
				// so a NULL id arrives as "".
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				// The model is returned only after every column has been copied. A property whose
				// field was NULL keeps its initial value.
				return model;
			}
			else
			{
				return null;
			}
		}


        /// <summary>
        /// 根据单位识别号，报告ID查询单位量表
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="bns_id"></param>
        /// <returns></returns>
        public Mimeza.OrgCertificate.Model.BMLDZS_DSH GetModelbyDshId(string jgsy_code, string bns_id)
        {
            // This lookup uses the same column list and mapping as GetModel, but a row must match
            // both jgsy_code and bns_id. Only rows sharing both values are considered.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select JGSY_CODE,DWLX,ZSZJ,RSZJ,LDZSXJ,LDRSXJ,LDZS,LDRS,BMLDZZBZ,BMLDZZZZ,BMLDFZBZ,BMLDFZZZ,BMQTLDBZ,BMQTLDZZ,SZSBZ,SZSZZ,NSLDZZBZ,NSLDZZZZ,NSLDFZBZ,NSLDFZZZ,HDLDZSZJ,SPLDRSZJ,SBJZZBZ,SBJZZZZ,SBJFZBZ,SBJFZZZ,TJJZZBZ,TJJZZZZ,TJJFZBZ,TJJFZZZ,XCJZZBZ,XCJZZZZ,XCJFZBZ,XCJFZZZ,XKJZZBZ,XKJZZZZ,XKJFZBZ,XKJFZZZ,GJZZBZ,GJZZZZ,LDZSGPZJ,LDRSGPZJ,BMLDZSGPS,BMLDRSGPS,NSLDZSGPS,NSLDRSGPS,FLDZS,FLDRS,FLDZSZJ,FLDRSZJ,XSYBZ,XSYZZ,FXSYBZ,FXSYZZ,DYYBZ,DYYZZ,FDYYBZ,FDYYZZ,ZRKYBZ,ZRKYZZ,FZRKYBZ,FZRKYZZ,KYBZ,KYZZ,BSYBZ,BSYZZ,BDJBZ,BDJZZ,GJFZBZ,GJFZZZ,NSLDZZBZ2,NSLDZZZZ2,NSLDFZBZ2,NSLDFZZZ2,GJJZZBZ,GJJFZBZ,GJJZZZZ,GJJFZZZ,QTLDZS,WDJBZS,QTBZS,WDJZZS,QTZZS,QTLDZZ,FLDQTBZS,FLDQTZZS,GWYDJS,DSH_ID,BNS_ID from BMLDZS_DSH ");
            // Unquoted column names in lower case sit in the filter while the select list uses
            // upper case. Placeholder order is jgsy_code and then bns_id, and the parameters below
            // follow that order.
            strSql.Append(" where jgsy_code=:jgsy_code and bns_id=:bns_id");
            // Both parameters are unsized VarChar, so their lengths come from the values passed
            // in.
            OleDbParameter[] parameters = {
                    new OleDbParameter(":jgsy_code", OleDbType.VarChar),
                    new OleDbParameter(":bns_id", OleDbType.VarChar)};
            // jgsy_code goes to index 0 and bns_id to index 1, matching their placeholders from
            // left to right. Swapping these assignments would swap the values the database
            // compares.
            parameters[0].Value = jgsy_code;
            parameters[1].Value = bns_id;
            Mimeza.OrgCertificate.Model.BMLDZS_DSH model = new Mimeza.OrgCertificate.Model.BMLDZS_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first matching row is mapped. When no row matches both values, null is
            // returned instead of an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DWLX"] != null)
                {
                    model.DWLX = ds.Tables[0].Rows[0]["DWLX"].ToString();
                }
                // NULL numeric fields are skipped through their empty text, exactly as in
                // GetModel. Each non-empty field must parse as an int, or FormatException ends the
                // method.
                if (ds.Tables[0].Rows[0]["ZSZJ"].ToString() != "")
                {
                    model.ZSZJ = int.Parse(ds.Tables[0].Rows[0]["ZSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RSZJ"].ToString() != "")
                {
                    model.RSZJ = int.Parse(ds.Tables[0].Rows[0]["RSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDZSXJ"].ToString() != "")
                {
                    model.LDZSXJ = int.Parse(ds.Tables[0].Rows[0]["LDZSXJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDRSXJ"].ToString() != "")
                {
                    model.LDRSXJ = int.Parse(ds.Tables[0].Rows[0]["LDRSXJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDZS"].ToString() != "")
                {
                    model.LDZS = int.Parse(ds.Tables[0].Rows[0]["LDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDRS"].ToString() != "")
                {
                    model.LDRS = int.Parse(ds.Tables[0].Rows[0]["LDRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString() != "")
                {
                    model.BMLDZZBZ = int.Parse(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDZZZZ"].ToString() != "")
                {
                    model.BMLDZZZZ = int.Parse(ds.Tables[0].Rows[0]["BMLDZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString() != "")
                {
                    model.BMLDFZBZ = int.Parse(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDFZZZ"].ToString() != "")
                {
                    model.BMLDFZZZ = int.Parse(ds.Tables[0].Rows[0]["BMLDFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString() != "")
                {
                    model.BMQTLDBZ = int.Parse(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMQTLDZZ"].ToString() != "")
                {
                    model.BMQTLDZZ = int.Parse(ds.Tables[0].Rows[0]["BMQTLDZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SZSBZ"].ToString() != "")
                {
                    model.SZSBZ = int.Parse(ds.Tables[0].Rows[0]["SZSBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SZSZZ"].ToString() != "")
                {
                    model.SZSZZ = int.Parse(ds.Tables[0].Rows[0]["SZSZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString() != "")
                {
                    model.NSLDZZBZ = int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZZZZ"].ToString() != "")
                {
                    model.NSLDZZZZ = int.Parse(ds.Tables[0].Rows[0]["NSLDZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString() != "")
                {
                    model.NSLDFZBZ = int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDFZZZ"].ToString() != "")
                {
                    model.NSLDFZZZ = int.Parse(ds.Tables[0].Rows[0]["NSLDFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString() != "")
                {
                    model.HDLDZSZJ = int.Parse(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SPLDRSZJ"].ToString() != "")
                {
                    model.SPLDRSZJ = int.Parse(ds.Tables[0].Rows[0]["SPLDRSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SBJZZBZ"].ToString() != "")
                {
                    model.SBJZZBZ = int.Parse(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SBJZZZZ"].ToString() != "")
                {
                    model.SBJZZZZ = int.Parse(ds.Tables[0].Rows[0]["SBJZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SBJFZBZ"].ToString() != "")
                {
                    model.SBJFZBZ = int.Parse(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SBJFZZZ"].ToString() != "")
                {
                    model.SBJFZZZ = int.Parse(ds.Tables[0].Rows[0]["SBJFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TJJZZBZ"].ToString() != "")
                {
                    model.TJJZZBZ = int.Parse(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TJJZZZZ"].ToString() != "")
                {
                    model.TJJZZZZ = int.Parse(ds.Tables[0].Rows[0]["TJJZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TJJFZBZ"].ToString() != "")
                {
                    model.TJJFZBZ = int.Parse(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TJJFZZZ"].ToString() != "")
                {
                    model.TJJFZZZ = int.Parse(ds.Tables[0].Rows[0]["TJJFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XCJZZBZ"].ToString() != "")
                {
                    model.XCJZZBZ = int.Parse(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XCJZZZZ"].ToString() != "")
                {
                    model.XCJZZZZ = int.Parse(ds.Tables[0].Rows[0]["XCJZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XCJFZBZ"].ToString() != "")
                {
                    model.XCJFZBZ = int.Parse(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XCJFZZZ"].ToString() != "")
                {
                    model.XCJFZZZ = int.Parse(ds.Tables[0].Rows[0]["XCJFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XKJZZBZ"].ToString() != "")
                {
                    model.XKJZZBZ = int.Parse(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XKJZZZZ"].ToString() != "")
                {
                    model.XKJZZZZ = int.Parse(ds.Tables[0].Rows[0]["XKJZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XKJFZBZ"].ToString() != "")
                {
                    model.XKJFZBZ = int.Parse(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XKJFZZZ"].ToString() != "")
                {
                    model.XKJFZZZ = int.Parse(ds.Tables[0].Rows[0]["XKJFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJZZBZ"].ToString() != "")
                {
                    model.GJZZBZ = int.Parse(ds.Tables[0].Rows[0]["GJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJZZZZ"].ToString() != "")
                {
                    model.GJZZZZ = int.Parse(ds.Tables[0].Rows[0]["GJZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString() != "")
                {
                    model.LDZSGPZJ = int.Parse(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LDRSGPZJ"].ToString() != "")
                {
                    model.LDRSGPZJ = int.Parse(ds.Tables[0].Rows[0]["LDRSGPZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString() != "")
                {
                    model.BMLDZSGPS = int.Parse(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BMLDRSGPS"].ToString() != "")
                {
                    model.BMLDRSGPS = int.Parse(ds.Tables[0].Rows[0]["BMLDRSGPS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString() != "")
                {
                    model.NSLDZSGPS = int.Parse(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDRSGPS"].ToString() != "")
                {
                    model.NSLDRSGPS = int.Parse(ds.Tables[0].Rows[0]["NSLDRSGPS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDZS"].ToString() != "")
                {
                    model.FLDZS = int.Parse(ds.Tables[0].Rows[0]["FLDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDRS"].ToString() != "")
                {
                    model.FLDRS = int.Parse(ds.Tables[0].Rows[0]["FLDRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDZSZJ"].ToString() != "")
                {
                    model.FLDZSZJ = int.Parse(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDRSZJ"].ToString() != "")
                {
                    model.FLDRSZJ = int.Parse(ds.Tables[0].Rows[0]["FLDRSZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XSYBZ"].ToString() != "")
                {
                    model.XSYBZ = int.Parse(ds.Tables[0].Rows[0]["XSYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XSYZZ"].ToString() != "")
                {
                    model.XSYZZ = int.Parse(ds.Tables[0].Rows[0]["XSYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FXSYBZ"].ToString() != "")
                {
                    model.FXSYBZ = int.Parse(ds.Tables[0].Rows[0]["FXSYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FXSYZZ"].ToString() != "")
                {
                    model.FXSYZZ = int.Parse(ds.Tables[0].Rows[0]["FXSYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DYYBZ"].ToString() != "")
                {
                    model.DYYBZ = int.Parse(ds.Tables[0].Rows[0]["DYYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DYYZZ"].ToString() != "")
                {
                    model.DYYZZ = int.Parse(ds.Tables[0].Rows[0]["DYYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FDYYBZ"].ToString() != "")
                {
                    model.FDYYBZ = int.Parse(ds.Tables[0].Rows[0]["FDYYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FDYYZZ"].ToString() != "")
                {
                    model.FDYYZZ = int.Parse(ds.Tables[0].Rows[0]["FDYYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZRKYBZ"].ToString() != "")
                {
                    model.ZRKYBZ = int.Parse(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ZRKYZZ"].ToString() != "")
                {
                    model.ZRKYZZ = int.Parse(ds.Tables[0].Rows[0]["ZRKYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FZRKYBZ"].ToString() != "")
                {
                    model.FZRKYBZ = int.Parse(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FZRKYZZ"].ToString() != "")
                {
                    model.FZRKYZZ = int.Parse(ds.Tables[0].Rows[0]["FZRKYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["KYBZ"].ToString() != "")
                {
                    model.KYBZ = int.Parse(ds.Tables[0].Rows[0]["KYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["KYZZ"].ToString() != "")
                {
                    model.KYZZ = int.Parse(ds.Tables[0].Rows[0]["KYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BSYBZ"].ToString() != "")
                {
                    model.BSYBZ = int.Parse(ds.Tables[0].Rows[0]["BSYBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BSYZZ"].ToString() != "")
                {
                    model.BSYZZ = int.Parse(ds.Tables[0].Rows[0]["BSYZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BDJBZ"].ToString() != "")
                {
                    model.BDJBZ = int.Parse(ds.Tables[0].Rows[0]["BDJBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BDJZZ"].ToString() != "")
                {
                    model.BDJZZ = int.Parse(ds.Tables[0].Rows[0]["BDJZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJFZBZ"].ToString() != "")
                {
                    model.GJFZBZ = int.Parse(ds.Tables[0].Rows[0]["GJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJFZZZ"].ToString() != "")
                {
                    model.GJFZZZ = int.Parse(ds.Tables[0].Rows[0]["GJFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString() != "")
                {
                    model.NSLDZZBZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDZZZZ2"].ToString() != "")
                {
                    model.NSLDZZZZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDZZZZ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString() != "")
                {
                    model.NSLDFZBZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["NSLDFZZZ2"].ToString() != "")
                {
                    model.NSLDFZZZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDFZZZ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJJZZBZ"].ToString() != "")
                {
                    model.GJJZZBZ = int.Parse(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJJFZBZ"].ToString() != "")
                {
                    model.GJJFZBZ = int.Parse(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJJZZZZ"].ToString() != "")
                {
                    model.GJJZZZZ = int.Parse(ds.Tables[0].Rows[0]["GJJZZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GJJFZZZ"].ToString() != "")
                {
                    model.GJJFZZZ = int.Parse(ds.Tables[0].Rows[0]["GJJFZZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTLDZS"].ToString() != "")
                {
                    model.QTLDZS = int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WDJBZS"].ToString() != "")
                {
                    model.WDJBZS = int.Parse(ds.Tables[0].Rows[0]["WDJBZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTBZS"].ToString() != "")
                {
                    model.QTBZS = int.Parse(ds.Tables[0].Rows[0]["QTBZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["WDJZZS"].ToString() != "")
                {
                    model.WDJZZS = int.Parse(ds.Tables[0].Rows[0]["WDJZZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTZZS"].ToString() != "")
                {
                    model.QTZZS = int.Parse(ds.Tables[0].Rows[0]["QTZZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTLDZZ"].ToString() != "")
                {
                    model.QTLDZZ = int.Parse(ds.Tables[0].Rows[0]["QTLDZZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDQTBZS"].ToString() != "")
                {
                    model.FLDQTBZS = int.Parse(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FLDQTZZS"].ToString() != "")
                {
                    model.FLDQTZZS = int.Parse(ds.Tables[0].Rows[0]["FLDQTZZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GWYDJS"].ToString() != "")
                {
                    model.GWYDJS = int.Parse(ds.Tables[0].Rows[0]["GWYDJS"].ToString());
                }
                // The two ids are copied as strings, and NULL becomes "" through DBNull's
                // ToString.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null)
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                // The same model shape as GetModel is returned, so callers can handle results from
                // either lookup in the same way.
                return model;
            }
            else
            {
                // A null result means no row matched both jgsy_code and bns_id.
                return null;
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// GetList returns the whole DataSet rather than models, with the same column list as
			// GetModel, so callers read the columns by these names.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,DWLX,ZSZJ,RSZJ,LDZSXJ,LDRSXJ,LDZS,LDRS,BMLDZZBZ,BMLDZZZZ,BMLDFZBZ,BMLDFZZZ,BMQTLDBZ,BMQTLDZZ,SZSBZ,SZSZZ,NSLDZZBZ,NSLDZZZZ,NSLDFZBZ,NSLDFZZZ,HDLDZSZJ,SPLDRSZJ,SBJZZBZ,SBJZZZZ,SBJFZBZ,SBJFZZZ,TJJZZBZ,TJJZZZZ,TJJFZBZ,TJJFZZZ,XCJZZBZ,XCJZZZZ,XCJFZBZ,XCJFZZZ,XKJZZBZ,XKJZZZZ,XKJFZBZ,XKJFZZZ,GJZZBZ,GJZZZZ,LDZSGPZJ,LDRSGPZJ,BMLDZSGPS,BMLDRSGPS,NSLDZSGPS,NSLDRSGPS,FLDZS,FLDRS,FLDZSZJ,FLDRSZJ,XSYBZ,XSYZZ,FXSYBZ,FXSYZZ,DYYBZ,DYYZZ,FDYYBZ,FDYYZZ,ZRKYBZ,ZRKYZZ,FZRKYBZ,FZRKYZZ,KYBZ,KYZZ,BSYBZ,BSYZZ,BDJBZ,BDJZZ,GJFZBZ,GJFZZZ,NSLDZZBZ2,NSLDZZZZ2,NSLDFZBZ2,NSLDFZZZ2,GJJZZBZ,GJJFZBZ,GJJZZZZ,GJJFZZZ,QTLDZS,WDJBZS,QTBZS,WDJZZS,QTZZS,QTLDZZ,FLDQTBZS,FLDQTZZS,GWYDJS,DSH_ID,BNS_ID ");
			strSql.Append(" FROM BMLDZS_DSH ");
			// A blank or whitespace-only strWhere means no filter, and every row of the table is
			// returned. Any other text is appended after " where " as it stands, so it must be a
			// complete condition. strWhere must not be null, because Trim is called on it
			// directly.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The overload of Query without parameters is used, since this statement contains no
			// placeholders.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
