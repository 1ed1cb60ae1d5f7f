/*
 * Reads and writes rows of the TZ_BZNUM table through OLE DB: one string column TZ_ID identifies a
 * row, and 72 integer columns N1 to N72 map onto properties of the TZ_BZNUM model. Every method
 * builds its SQL text in a StringBuilder, most attach OleDbParameter objects, and all hand the
 * work to the static DBHelperOleDb helper. They read its result as a row count, a yes/no answer or
 * a DataSet. Add and Update emit only the columns whose model properties are non-null, so a sparse
 * model touches only the columns it carries. OleDb binds parameters by position, not by name, so
 * each method fills its parameter list in the same order the placeholders appear in the text. The
 * class keeps no state between calls, so methods can be called in any order on any instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:TZ_BZNUM
	/// </summary>
	public class TZ_BZNUMDAO
	{
		/// <summary>
		/// The class has no fields and this constructor does nothing, so instances are
		/// interchangeable; each method builds and discards its own SQL text and parameters on
		/// every call.
		/// </summary>
		public TZ_BZNUMDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TZ_ID)
		{
			// Counts matching rows with count(1) and leaves the turn from a number into true or
			// false to DBHelperOleDb.Exists; with a single placeholder, positional binding and the
			// matching name agree trivially.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TZ_BZNUM");
			strSql.Append(" where TZ_ID=@TZ_ID ");
			// VarChar with size 38 is the declared length for TZ_ID, and every method here that
			// binds TZ_ID uses this same type and size, so a change to the column width has to be
			// repeated in each of them.
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_ID", OleDbType.VarChar,38)			};
			parameters[0].Value = TZ_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(TZ_BZNUM model)
		{
			// Builds an insert that covers only non-null properties. strSql1 collects column names
			// and listArray collects the matching placeholders, each entry followed by a comma,
			// while listParameters gets one parameter per entry in the same order. Example: TZ_ID
			// "A1", N1 = 5, N3 = 7 and everything else null gives insert into
			// TZ_BZNUM(TZ_ID,N1,N3) values (@TZ_ID,@N1,@N3), with three parameters in that order.
			StringBuilder strSql=new StringBuilder();
            #region 
            StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> listParameters =new List<OleDbParameter>();
			StringBuilder listArray = new StringBuilder();
			// TZ_ID is handled like every other optional column: when it is null, the insert names
			// no TZ_ID column and supplies no value for it.
			if (model.TZ_ID != null)
			{
				strSql1.Append("TZ_ID,");
				// The placeholder must sit at the same position in listArray as its column name
				// does in strSql1, because the insert pairs the nth column with the nth value and
				// OleDb pairs the nth placeholder with the nth parameter.
				listArray.Append("@TZ_ID,");
				// Value is set through listParameters[Count-1], which is the parameter added on
				// the line before, so each block must add exactly one parameter before it assigns
				// the value.
				listParameters.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar,38));
				listParameters[listParameters.Count-1].Value = model.TZ_ID;
			}
			// Only a null property is skipped; any other value, including 0, is written. Each
			// block appends to all three collections together.
			if (model.N1 != null)
			{
				strSql1.Append("N1,");
				listArray.Append("@N1,");
				// OleDbType.Integer is a 4-byte signed integer, so every N value is bound as a
				// 32-bit int regardless of how it is stored on the model.
				listParameters.Add(new OleDbParameter("@N1", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N1;
			}
			if (model.N2 != null)
			{
				strSql1.Append("N2,");
				listArray.Append("@N2,");
				listParameters.Add(new OleDbParameter("@N2", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N2;
			}
			if (model.N3 != null)
			{
				strSql1.Append("N3,");
				listArray.Append("@N3,");
				listParameters.Add(new OleDbParameter("@N3", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N3;
			}
			if (model.N4 != null)
			{
				strSql1.Append("N4,");
				listArray.Append("@N4,");
				listParameters.Add(new OleDbParameter("@N4", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N4;
			}
			if (model.N5 != null)
			{
				strSql1.Append("N5,");
				listArray.Append("@N5,");
				listParameters.Add(new OleDbParameter("@N5", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N5;
			}
			if (model.N6 != null)
			{
				strSql1.Append("N6,");
				listArray.Append("@N6,");
				listParameters.Add(new OleDbParameter("@N6", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N6;
			}
			if (model.N7 != null)
			{
				strSql1.Append("N7,");
				listArray.Append("@N7,");
				listParameters.Add(new OleDbParameter("@N7", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N7;
			}
			if (model.N8 != null)
			{
				strSql1.Append("N8,");
				listArray.Append("@N8,");
				listParameters.Add(new OleDbParameter("@N8", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N8;
			}
			if (model.N9 != null)
			{
				strSql1.Append("N9,");
				listArray.Append("@N9,");
				listParameters.Add(new OleDbParameter("@N9", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N9;
			}
			// A parameter's position depends on which earlier properties were null, not on its
			// column number. In the Add example, N1 is the second parameter and N3 the third,
			// because N2 was skipped.
			if (model.N10 != null)
			{
				strSql1.Append("N10,");
				listArray.Append("@N10,");
				listParameters.Add(new OleDbParameter("@N10", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N10;
			}
			if (model.N11 != null)
			{
				strSql1.Append("N11,");
				listArray.Append("@N11,");
				listParameters.Add(new OleDbParameter("@N11", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N11;
			}
			if (model.N12 != null)
			{
				strSql1.Append("N12,");
				listArray.Append("@N12,");
				listParameters.Add(new OleDbParameter("@N12", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N12;
			}
			if (model.N13 != null)
			{
				strSql1.Append("N13,");
				listArray.Append("@N13,");
				listParameters.Add(new OleDbParameter("@N13", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N13;
			}
			if (model.N14 != null)
			{
				strSql1.Append("N14,");
				listArray.Append("@N14,");
				listParameters.Add(new OleDbParameter("@N14", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N14;
			}
			if (model.N15 != null)
			{
				strSql1.Append("N15,");
				listArray.Append("@N15,");
				listParameters.Add(new OleDbParameter("@N15", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N15;
			}
			if (model.N16 != null)
			{
				strSql1.Append("N16,");
				listArray.Append("@N16,");
				listParameters.Add(new OleDbParameter("@N16", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N16;
			}
			if (model.N17 != null)
			{
				strSql1.Append("N17,");
				listArray.Append("@N17,");
				listParameters.Add(new OleDbParameter("@N17", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N17;
			}
			if (model.N18 != null)
			{
				strSql1.Append("N18,");
				listArray.Append("@N18,");
				listParameters.Add(new OleDbParameter("@N18", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N18;
			}
			if (model.N19 != null)
			{
				strSql1.Append("N19,");
				listArray.Append("@N19,");
				listParameters.Add(new OleDbParameter("@N19", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N19;
			}
			if (model.N20 != null)
			{
				strSql1.Append("N20,");
				listArray.Append("@N20,");
				listParameters.Add(new OleDbParameter("@N20", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N20;
			}
			if (model.N21 != null)
			{
				strSql1.Append("N21,");
				listArray.Append("@N21,");
				listParameters.Add(new OleDbParameter("@N21", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N21;
			}
			// Reordering these blocks only changes the column order in the generated insert, as
			// long as each block keeps its column name, placeholder and parameter together;
			// splitting them across blocks would misalign the positional binding.
			if (model.N22 != null)
			{
				strSql1.Append("N22,");
				listArray.Append("@N22,");
				listParameters.Add(new OleDbParameter("@N22", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N22;
			}
			if (model.N23 != null)
			{
				strSql1.Append("N23,");
				listArray.Append("@N23,");
				listParameters.Add(new OleDbParameter("@N23", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N23;
			}
			if (model.N24 != null)
			{
				strSql1.Append("N24,");
				listArray.Append("@N24,");
				listParameters.Add(new OleDbParameter("@N24", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N24;
			}
			if (model.N25 != null)
			{
				strSql1.Append("N25,");
				listArray.Append("@N25,");
				listParameters.Add(new OleDbParameter("@N25", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N25;
			}
			if (model.N26 != null)
			{
				strSql1.Append("N26,");
				listArray.Append("@N26,");
				listParameters.Add(new OleDbParameter("@N26", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N26;
			}
			if (model.N27 != null)
			{
				strSql1.Append("N27,");
				listArray.Append("@N27,");
				listParameters.Add(new OleDbParameter("@N27", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N27;
			}
			if (model.N28 != null)
			{
				strSql1.Append("N28,");
				listArray.Append("@N28,");
				listParameters.Add(new OleDbParameter("@N28", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N28;
			}
			if (model.N29 != null)
			{
				strSql1.Append("N29,");
				listArray.Append("@N29,");
				listParameters.Add(new OleDbParameter("@N29", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N29;
			}
			if (model.N30 != null)
			{
				strSql1.Append("N30,");
				listArray.Append("@N30,");
				listParameters.Add(new OleDbParameter("@N30", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N30;
			}
			if (model.N31 != null)
			{
				strSql1.Append("N31,");
				listArray.Append("@N31,");
				listParameters.Add(new OleDbParameter("@N31", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N31;
			}
			if (model.N32 != null)
			{
				strSql1.Append("N32,");
				listArray.Append("@N32,");
				listParameters.Add(new OleDbParameter("@N32", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N32;
			}
			if (model.N33 != null)
			{
				strSql1.Append("N33,");
				listArray.Append("@N33,");
				listParameters.Add(new OleDbParameter("@N33", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N33;
			}
			if (model.N34 != null)
			{
				strSql1.Append("N34,");
				listArray.Append("@N34,");
				listParameters.Add(new OleDbParameter("@N34", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N34;
			}
			if (model.N35 != null)
			{
				strSql1.Append("N35,");
				listArray.Append("@N35,");
				listParameters.Add(new OleDbParameter("@N35", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N35;
			}
			if (model.N36 != null)
			{
				strSql1.Append("N36,");
				listArray.Append("@N36,");
				listParameters.Add(new OleDbParameter("@N36", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N36;
			}
			if (model.N37 != null)
			{
				strSql1.Append("N37,");
				listArray.Append("@N37,");
				listParameters.Add(new OleDbParameter("@N37", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N37;
			}
			// The names after @ mainly label the placeholders in the text. Since binding goes by
			// order, a mismatch between a placeholder name and its parameter name would not break
			// the insert as long as their positions still line up.
			if (model.N38 != null)
			{
				strSql1.Append("N38,");
				listArray.Append("@N38,");
				listParameters.Add(new OleDbParameter("@N38", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N38;
			}
			if (model.N39 != null)
			{
				strSql1.Append("N39,");
				listArray.Append("@N39,");
				listParameters.Add(new OleDbParameter("@N39", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N39;
			}
			if (model.N40 != null)
			{
				strSql1.Append("N40,");
				listArray.Append("@N40,");
				listParameters.Add(new OleDbParameter("@N40", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N40;
			}
			if (model.N41 != null)
			{
				strSql1.Append("N41,");
				listArray.Append("@N41,");
				listParameters.Add(new OleDbParameter("@N41", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N41;
			}
			if (model.N42 != null)
			{
				strSql1.Append("N42,");
				listArray.Append("@N42,");
				listParameters.Add(new OleDbParameter("@N42", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N42;
			}
			if (model.N43 != null)
			{
				strSql1.Append("N43,");
				listArray.Append("@N43,");
				listParameters.Add(new OleDbParameter("@N43", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N43;
			}
			if (model.N44 != null)
			{
				strSql1.Append("N44,");
				listArray.Append("@N44,");
				listParameters.Add(new OleDbParameter("@N44", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N44;
			}
			if (model.N45 != null)
			{
				strSql1.Append("N45,");
				listArray.Append("@N45,");
				listParameters.Add(new OleDbParameter("@N45", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N45;
			}
			if (model.N46 != null)
			{
				strSql1.Append("N46,");
				listArray.Append("@N46,");
				listParameters.Add(new OleDbParameter("@N46", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N46;
			}
			if (model.N47 != null)
			{
				strSql1.Append("N47,");
				listArray.Append("@N47,");
				listParameters.Add(new OleDbParameter("@N47", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N47;
			}
			if (model.N48 != null)
			{
				strSql1.Append("N48,");
				listArray.Append("@N48,");
				listParameters.Add(new OleDbParameter("@N48", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N48;
			}
			if (model.N49 != null)
			{
				strSql1.Append("N49,");
				listArray.Append("@N49,");
				listParameters.Add(new OleDbParameter("@N49", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N49;
			}
			if (model.N50 != null)
			{
				strSql1.Append("N50,");
				listArray.Append("@N50,");
				listParameters.Add(new OleDbParameter("@N50", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N50;
			}
			// Column names are written straight into the SQL text, so each name appended here must
			// exactly match a column of TZ_BZNUM. The model property in the same block decides
			// only whether that column is included.
			if (model.N51 != null)
			{
				strSql1.Append("N51,");
				listArray.Append("@N51,");
				listParameters.Add(new OleDbParameter("@N51", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N51;
			}
			if (model.N52 != null)
			{
				strSql1.Append("N52,");
				listArray.Append("@N52,");
				listParameters.Add(new OleDbParameter("@N52", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N52;
			}
			if (model.N53 != null)
			{
				strSql1.Append("N53,");
				listArray.Append("@N53,");
				listParameters.Add(new OleDbParameter("@N53", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N53;
			}
			if (model.N54 != null)
			{
				strSql1.Append("N54,");
				listArray.Append("@N54,");
				listParameters.Add(new OleDbParameter("@N54", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N54;
			}
			if (model.N55 != null)
			{
				strSql1.Append("N55,");
				listArray.Append("@N55,");
				listParameters.Add(new OleDbParameter("@N55", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N55;
			}
			if (model.N56 != null)
			{
				strSql1.Append("N56,");
				listArray.Append("@N56,");
				listParameters.Add(new OleDbParameter("@N56", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N56;
			}
			if (model.N57 != null)
			{
				strSql1.Append("N57,");
				listArray.Append("@N57,");
				listParameters.Add(new OleDbParameter("@N57", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N57;
			}
			if (model.N58 != null)
			{
				strSql1.Append("N58,");
				listArray.Append("@N58,");
				listParameters.Add(new OleDbParameter("@N58", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N58;
			}
			if (model.N59 != null)
			{
				strSql1.Append("N59,");
				listArray.Append("@N59,");
				listParameters.Add(new OleDbParameter("@N59", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N59;
			}
			if (model.N60 != null)
			{
				strSql1.Append("N60,");
				listArray.Append("@N60,");
				listParameters.Add(new OleDbParameter("@N60", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N60;
			}
			if (model.N61 != null)
			{
				strSql1.Append("N61,");
				listArray.Append("@N61,");
				listParameters.Add(new OleDbParameter("@N61", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N61;
			}
			if (model.N62 != null)
			{
				strSql1.Append("N62,");
				listArray.Append("@N62,");
				listParameters.Add(new OleDbParameter("@N62", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N62;
			}
			if (model.N63 != null)
			{
				strSql1.Append("N63,");
				listArray.Append("@N63,");
				listParameters.Add(new OleDbParameter("@N63", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N63;
			}
			// With every property non-null, the statement lists 73 columns and 73 parameters:
			// TZ_ID first, then N1 to N72 in numeric order.
			if (model.N64 != null)
			{
				strSql1.Append("N64,");
				listArray.Append("@N64,");
				listParameters.Add(new OleDbParameter("@N64", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N64;
			}
			if (model.N65 != null)
			{
				strSql1.Append("N65,");
				listArray.Append("@N65,");
				listParameters.Add(new OleDbParameter("@N65", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N65;
			}
			if (model.N66 != null)
			{
				strSql1.Append("N66,");
				listArray.Append("@N66,");
				listParameters.Add(new OleDbParameter("@N66", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N66;
			}
			if (model.N67 != null)
			{
				strSql1.Append("N67,");
				listArray.Append("@N67,");
				listParameters.Add(new OleDbParameter("@N67", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N67;
			}
			if (model.N68 != null)
			{
				strSql1.Append("N68,");
				listArray.Append("@N68,");
				listParameters.Add(new OleDbParameter("@N68", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N68;
			}
			if (model.N69 != null)
			{
				strSql1.Append("N69,");
				listArray.Append("@N69,");
				listParameters.Add(new OleDbParameter("@N69", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N69;
			}
			if (model.N70 != null)
			{
				strSql1.Append("N70,");
				listArray.Append("@N70,");
				listParameters.Add(new OleDbParameter("@N70", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N70;
			}
			if (model.N71 != null)
			{
				strSql1.Append("N71,");
				listArray.Append("@N71,");
				listParameters.Add(new OleDbParameter("@N71", OleDbType.Integer,4));
				listParameters[listParameters.Count - 1].Value = model.N71;
			}
			// N72 is the last block. Each method in this class handles only the columns it names,
			// so a further column needs its own block here, in Update and in GetModel, and an
			// entry in both select lists.
			if (model.N72 != null)
			{
				strSql1.Append("N72,");
				listArray.Append("@N72,");
				listParameters.Add(new OleDbParameter("@N72", OleDbType.Integer,4));
				listParameters[listParameters.Count - 1].Value = model.N72;
			}	if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
 			}
			// Same trim for the placeholder list. It always has as many entries as the column
			// list, because every block appends to both.
			if (listArray.ToString().EndsWith(","))
			{
				listArray.Remove(listArray.ToString().Length - 1, 1);
			}
			#endregion
            // The two lists are joined into the final statement here. When every property was
            // null, both are empty and the text becomes insert into TZ_BZNUM() values (); what
            // happens then is up to the database and DBHelperOleDb.
            strSql.Append("insert into TZ_BZNUM(");
			if (strSql1.ToString().EndsWith(","))
			{
                strSql.Append(strSql1.Remove(strSql1.ToString().Length-1, 1));
 			}
			else
			{
				strSql.Append(strSql1.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
			if (listArray.ToString().EndsWith(","))
			{
				strSql.Append(listArray.Remove(listArray.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(listArray.ToString());
			}
			strSql.Append(")");
			// ToArray keeps insertion order, which is the order the placeholders were written. A
			// returned row count above zero is reported as true; zero or less is reported as
			// false.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),listParameters.ToArray());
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
		public bool Update(TZ_BZNUM model)
		{
			// Builds an update whose set list holds only the non-null N properties; columns whose
			// property is null keep their stored values rather than being set to NULL. TZ_ID never
			// appears in the set list, so this method cannot change a row's identifier. Example:
			// N2 = 3, N7 = 9, TZ_ID "A1" gives update TZ_BZNUM set N2 = @N2,N7 = @N7 where
			// TZ_ID=@TZ_ID, with parameters N2, N7, TZ_ID in that order.
			StringBuilder strSql=new StringBuilder();
			// columnlist is a plain string, not a StringBuilder, so each += makes a new string;
			// its trailing comma is trimmed later with string.Remove.
			string columnlist=string.Empty;
			List<OleDbParameter> listParameters =new List<OleDbParameter>();
			// A null property is left out, so this method cannot write NULL into an N column; a
			// non-null 0 is written as 0.
			if(model.N1!=null)
			{
				columnlist+="N1 = @N1,";
				listParameters.Add(new OleDbParameter("@N1", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N1;
			}
			if(model.N2!=null)
			{
				columnlist+="N2 = @N2,";
				listParameters.Add(new OleDbParameter("@N2", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N2;
			}
			if(model.N3!=null)
			{
				columnlist+="N3 = @N3,";
				listParameters.Add(new OleDbParameter("@N3", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N3;
			}
			if(model.N4!=null)
			{
				columnlist+="N4 = @N4,";
				listParameters.Add(new OleDbParameter("@N4", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N4;
			}
			if(model.N5!=null)
			{
				columnlist+="N5 = @N5,";
				listParameters.Add(new OleDbParameter("@N5", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N5;
			}
			if(model.N6!=null)
			{
				columnlist+="N6 = @N6,";
				listParameters.Add(new OleDbParameter("@N6", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N6;
			}
			if(model.N7!=null)
			{
				columnlist+="N7 = @N7,";
				listParameters.Add(new OleDbParameter("@N7", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N7;
			}
			if(model.N8!=null)
			{
				columnlist+="N8 = @N8,";
				listParameters.Add(new OleDbParameter("@N8", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N8;
			}
			if(model.N9!=null)
			{
				columnlist+="N9 = @N9,";
				listParameters.Add(new OleDbParameter("@N9", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N9;
			}
			// Each assignment uses the same name for its column and placeholder, but binding still
			// goes by position, so this parameter's index equals the number of earlier non-null N
			// properties.
			if(model.N10!=null)
			{
				columnlist+="N10 = @N10,";
				listParameters.Add(new OleDbParameter("@N10", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N10;
			}
			if(model.N11!=null)
			{
				columnlist+="N11 = @N11,";
				listParameters.Add(new OleDbParameter("@N11", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N11;
			}
			if(model.N12!=null)
			{
				columnlist+="N12 = @N12,";
				listParameters.Add(new OleDbParameter("@N12", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N12;
			}
			if(model.N13!=null)
			{
				columnlist+="N13 = @N13,";
				listParameters.Add(new OleDbParameter("@N13", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N13;
			}
			if(model.N14!=null)
			{
				columnlist+="N14 = @N14,";
				listParameters.Add(new OleDbParameter("@N14", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N14;
			}
			if(model.N15!=null)
			{
				columnlist+="N15 = @N15,";
				listParameters.Add(new OleDbParameter("@N15", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N15;
			}
			if(model.N16!=null)
			{
				columnlist+="N16 = @N16,";
				listParameters.Add(new OleDbParameter("@N16", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N16;
			}
			if(model.N17!=null)
			{
				columnlist+="N17 = @N17,";
				listParameters.Add(new OleDbParameter("@N17", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N17;
			}
			if(model.N18!=null)
			{
				columnlist+="N18 = @N18,";
				listParameters.Add(new OleDbParameter("@N18", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N18;
			}
			if(model.N19!=null)
			{
				columnlist+="N19 = @N19,";
				listParameters.Add(new OleDbParameter("@N19", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N19;
			}
			if(model.N20!=null)
			{
				columnlist+="N20 = @N20,";
				listParameters.Add(new OleDbParameter("@N20", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N20;
			}
			if(model.N21!=null)
			{
				columnlist+="N21 = @N21,";
				listParameters.Add(new OleDbParameter("@N21", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N21;
			}
			if(model.N22!=null)
			{
				columnlist+="N22 = @N22,";
				listParameters.Add(new OleDbParameter("@N22", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N22;
			}
			if(model.N23!=null)
			{
				columnlist+="N23 = @N23,";
				listParameters.Add(new OleDbParameter("@N23", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N23;
			}
			if(model.N24!=null)
			{
				columnlist+="N24 = @N24,";
				listParameters.Add(new OleDbParameter("@N24", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N24;
			}
			if(model.N25!=null)
			{
				columnlist+="N25 = @N25,";
				listParameters.Add(new OleDbParameter("@N25", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N25;
			}
			if(model.N26!=null)
			{
				columnlist+="N26 = @N26,";
				listParameters.Add(new OleDbParameter("@N26", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N26;
			}
			if(model.N27!=null)
			{
				columnlist+="N27 = @N27,";
				listParameters.Add(new OleDbParameter("@N27", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N27;
			}
			// In the Update example, N2 is the first parameter and N7 the second. If N5 were also
			// set, it would sit between them, moving N7 to third and TZ_ID to fourth.
			if(model.N28!=null)
			{
				columnlist+="N28 = @N28,";
				listParameters.Add(new OleDbParameter("@N28", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N28;
			}
			if(model.N29!=null)
			{
				columnlist+="N29 = @N29,";
				listParameters.Add(new OleDbParameter("@N29", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N29;
			}
			if(model.N30!=null)
			{
				columnlist+="N30 = @N30,";
				listParameters.Add(new OleDbParameter("@N30", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N30;
			}
			if(model.N31!=null)
			{
				columnlist+="N31 = @N31,";
				listParameters.Add(new OleDbParameter("@N31", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N31;
			}
			if(model.N32!=null)
			{
				columnlist+="N32 = @N32,";
				listParameters.Add(new OleDbParameter("@N32", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N32;
			}
			if(model.N33!=null)
			{
				columnlist+="N33 = @N33,";
				listParameters.Add(new OleDbParameter("@N33", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N33;
			}
			if(model.N34!=null)
			{
				columnlist+="N34 = @N34,";
				listParameters.Add(new OleDbParameter("@N34", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N34;
			}
			if(model.N35!=null)
			{
				columnlist+="N35 = @N35,";
				listParameters.Add(new OleDbParameter("@N35", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N35;
			}
			if(model.N36!=null)
			{
				columnlist+="N36 = @N36,";
				listParameters.Add(new OleDbParameter("@N36", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N36;
			}
			if(model.N37!=null)
			{
				columnlist+="N37 = @N37,";
				listParameters.Add(new OleDbParameter("@N37", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N37;
			}
			if(model.N38!=null)
			{
				columnlist+="N38 = @N38,";
				listParameters.Add(new OleDbParameter("@N38", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N38;
			}
			if(model.N39!=null)
			{
				columnlist+="N39 = @N39,";
				listParameters.Add(new OleDbParameter("@N39", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N39;
			}
			if(model.N40!=null)
			{
				columnlist+="N40 = @N40,";
				listParameters.Add(new OleDbParameter("@N40", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N40;
			}
			if(model.N41!=null)
			{
				columnlist+="N41 = @N41,";
				listParameters.Add(new OleDbParameter("@N41", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N41;
			}
			if(model.N42!=null)
			{
				columnlist+="N42 = @N42,";
				listParameters.Add(new OleDbParameter("@N42", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N42;
			}
			if(model.N43!=null)
			{
				columnlist+="N43 = @N43,";
				listParameters.Add(new OleDbParameter("@N43", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N43;
			}
			if(model.N44!=null)
			{
				columnlist+="N44 = @N44,";
				listParameters.Add(new OleDbParameter("@N44", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N44;
			}
			if(model.N45!=null)
			{
				columnlist+="N45 = @N45,";
				listParameters.Add(new OleDbParameter("@N45", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N45;
			}
			if(model.N46!=null)
			{
				columnlist+="N46 = @N46,";
				listParameters.Add(new OleDbParameter("@N46", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N46;
			}
			if(model.N47!=null)
			{
				columnlist+="N47 = @N47,";
				listParameters.Add(new OleDbParameter("@N47", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N47;
			}
			if(model.N48!=null)
			{
				columnlist+="N48 = @N48,";
				listParameters.Add(new OleDbParameter("@N48", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N48;
			}
			if(model.N49!=null)
			{
				columnlist+="N49 = @N49,";
				listParameters.Add(new OleDbParameter("@N49", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N49;
			}
			if(model.N50!=null)
			{
				columnlist+="N50 = @N50,";
				listParameters.Add(new OleDbParameter("@N50", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N50;
			}
			if(model.N51!=null)
			{
				columnlist+="N51 = @N51,";
				listParameters.Add(new OleDbParameter("@N51", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N51;
			}
			if(model.N52!=null)
			{
				columnlist+="N52 = @N52,";
				listParameters.Add(new OleDbParameter("@N52", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N52;
			}
			if(model.N53!=null)
			{
				columnlist+="N53 = @N53,";
				listParameters.Add(new OleDbParameter("@N53", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N53;
			}
			if(model.N54!=null)
			{
				columnlist+="N54 = @N54,";
				listParameters.Add(new OleDbParameter("@N54", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N54;
			}
			if(model.N55!=null)
			{
				columnlist+="N55 = @N55,";
				listParameters.Add(new OleDbParameter("@N55", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N55;
			}
			if(model.N56!=null)
			{
				columnlist+="N56 = @N56,";
				listParameters.Add(new OleDbParameter("@N56", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N56;
			}
			if(model.N57!=null)
			{
				columnlist+="N57 = @N57,";
				listParameters.Add(new OleDbParameter("@N57", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N57;
			}
			if (model.N58 != null)
            {
				columnlist+="N58 = @N58,";
				listParameters.Add(new OleDbParameter("@N58", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N58;
			}
			if(model.N59!=null)
			{
				columnlist+="N59 = @N59,";
				listParameters.Add(new OleDbParameter("@N59", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N59;
			}
			if(model.N60!=null)
			{
				columnlist+="N60 = @N60,";
				listParameters.Add(new OleDbParameter("@N60", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N60;
			}
			if(model.N61!=null)
			{
				columnlist+="N61 = @N61,";
				listParameters.Add(new OleDbParameter("@N61", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N61;
			}
			if(model.N62!=null)
			{
				columnlist+="N62 = @N62,";
				listParameters.Add(new OleDbParameter("@N62", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N62;
			}
			if(model.N63!=null)
			{
				columnlist+="N63 = @N63,";
				listParameters.Add(new OleDbParameter("@N63", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N63;
			}
			if(model.N64!=null)
			{
				columnlist+="N64 = @N64,";
				listParameters.Add(new OleDbParameter("@N64", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N64;
			}
			if(model.N65!=null)
			{
				columnlist+="N65 = @N65,";
				listParameters.Add(new OleDbParameter("@N65", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N65;
			}
			if(model.N66!=null)
			{
				columnlist+="N66 = @N66,";
				listParameters.Add(new OleDbParameter("@N66", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N66;
			}
			if(model.N67!=null)
			{
				columnlist+="N67 = @N67,";
				listParameters.Add(new OleDbParameter("@N67", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N67;
			}
			if(model.N68!=null)
			{
				columnlist+="N68 = @N68,";
				listParameters.Add(new OleDbParameter("@N68", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N68;
			}
			if(model.N69!=null)
			{
				columnlist+="N69 = @N69,";
				listParameters.Add(new OleDbParameter("@N69", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N69;
			}
			if(model.N70!=null)
			{
				columnlist+="N70 = @N70,";
				listParameters.Add(new OleDbParameter("@N70", OleDbType.Integer,4));
				listParameters[listParameters.Count-1].Value = model.N70;
			}
			if(model.N71!=null)
			{
				columnlist+="N71 = @N71,";
				listParameters.Add(new OleDbParameter("@N71", OleDbType.Integer,4));
				listParameters[listParameters.Count - 1].Value = model.N71;
			}
			if (model.N72 != null)
			{
				columnlist+="N72 = @N72,";
				listParameters.Add(new OleDbParameter("@N72", OleDbType.Integer,4));
				listParameters[listParameters.Count - 1].Value = model.N72;
			}
			// TZ_ID is added after all N parameters because its placeholder comes last in the
			// text, inside the where clause; added earlier, the identifier would bind to a set
			// column instead. The where clause is always emitted, so a non-null TZ_ID is a
			// precondition for it to have a value bound.
			if(model.TZ_ID!=null)
			{
				listParameters.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar,38));
				listParameters[listParameters.Count-1].Value = model.TZ_ID;
			}
			strSql.Append("update TZ_BZNUM set ");
			// Drops the trailing comma from the set list. If no N property is non-null, columnlist
			// is empty and the text becomes update TZ_BZNUM set  where TZ_ID=@TZ_ID, so at least
			// one N value must be non-null for a usable set list.
			if(columnlist.EndsWith(","))
			{
				strSql.Append(columnlist.Remove(columnlist.ToString().Length-1, 1));
			}
			else
			{
				strSql.Append(columnlist.ToString());
			}
			strSql.Append(" where TZ_ID=@TZ_ID ");
			// A count above zero means at least one row with that TZ_ID was updated; zero, as when
			// no row has that TZ_ID, gives false.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),listParameters.ToArray());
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
		public bool Delete(string TZ_ID)
		{
			
			// Removes the rows whose TZ_ID equals the argument and reports whether the count from
			// DBHelperOleDb.ExecuteSql was above zero, so deleting an id that is not present
			// returns false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TZ_BZNUM ");
			strSql.Append(" where TZ_ID=@TZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_ID", OleDbType.VarChar,38)			};
			parameters[0].Value = TZ_ID;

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
		public bool DeleteList(string TZ_IDlist )
		{
			// Takes a comma-separated id string, optionally with single quotes around each id, and
			// binds every id as its own parameter, so the in list holds placeholders only.
			// Example: "'A1', B2" splits into "'A1'" and " B2", which become A1 and B2 bound to
			// @TZ_ID0 and @TZ_ID1 in where TZ_ID in (@TZ_ID0,@TZ_ID1).
			StringBuilder strSql=new StringBuilder();
			// A null argument is replaced by an empty string, and splitting an empty string yields
			// one empty element, so null or "" produces a single parameter whose value is ""
			// rather than an empty in list.
			string[] ids = (TZ_IDlist ?? string.Empty).Split(',');
			StringBuilder placeholders = new StringBuilder();
			List<OleDbParameter> listParameters = new List<OleDbParameter>();
			for (int i = 0; i < ids.Length; i++)
			{
				// The comma goes before every placeholder except the first, so no trailing comma
				// has to be trimmed, unlike in Add and Update.
				if (i > 0)
				{
					placeholders.Append(",");
				}
				// The index suffix gives each placeholder a distinct name. The placeholder and its
				// parameter are appended in the same iteration, so their positions always match.
				placeholders.Append("@TZ_ID" + i);
				listParameters.Add(new OleDbParameter("@TZ_ID" + i, OleDbType.VarChar,38));
				// Whitespace is trimmed first and quotes second, so " 'A1' " becomes A1, but a
				// space inside the quotes survives: "' A1'" becomes " A1". An empty entry from
				// doubled commas, as in "A1,,B2", becomes a "" value.
				listParameters[listParameters.Count-1].Value = ids[i].Trim().Trim('\'');
			}
			strSql.Append("delete from TZ_BZNUM ");
			// Only placeholder names enter the SQL text, never the id values, and there are as
			// many placeholders as split pieces.
			strSql.Append(" where TZ_ID in ("+placeholders + ")  ");
			// The result is true when at least one listed id was deleted, even if others in the
			// list did not exist; false means none matched.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),listParameters.ToArray());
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
		public TZ_BZNUM GetModel(string TZ_ID)
		{
			// Reads one row by TZ_ID into a new TZ_BZNUM, or returns null when no row matches.
			// Only the first row of the first table is read, so any further rows with the same
			// TZ_ID are ignored.
			StringBuilder strSql=new StringBuilder();
			// The select names 73 columns, TZ_ID and N1 to N72, and each is read back below by
			// name. A column dropped from this list would make its lookup on the DataRow throw.
			strSql.Append("select TZ_ID,N1,N2,N3,N4,N5,N6,N7,N8,N9,N10,N11,N12,N13,N14,N15,N16,N17,N18,N19,N20,N21,N22,N23,N24,N25,N26,N27,N28,N29,N30,N31,N32,N33,N34,N35,N36,N37,N38,N39,N40,N41,N42,N43,N44,N45,N46,N47,N48,N49,N50,N51,N52,N53,N54,N55,N56,N57,N58,N59,N60,N61,N62,N63,N64,N65,N66,N67,N68,N69,N70,N71,N72 from TZ_BZNUM ");
			strSql.Append(" where TZ_ID=@TZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_ID", OleDbType.VarChar,38)			};
			parameters[0].Value = TZ_ID;

			// The model is created before the query but returned only when a row exists. A
			// property whose column is NULL keeps whatever value a new TZ_BZNUM starts with.
			TZ_BZNUM model=new TZ_BZNUM();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Reading ds.Tables[0] requires the helper to return a DataSet with at least one
			// table. A query with no matches gives a table with zero rows, which leads to the null
			// return.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL arrives as DBNull.Value, not null, so the != null test passes.
				// The ToString() test is what catches it, because DBNull.Value.ToString() gives an
				// empty string.
				if(ds.Tables[0].Rows[0]["TZ_ID"]!=null && ds.Tables[0].Rows[0]["TZ_ID"].ToString()!="")
				{
					model.TZ_ID=ds.Tables[0].Rows[0]["TZ_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N1"]!=null && ds.Tables[0].Rows[0]["N1"].ToString()!="")
				{
					// int.Parse turns the column's text back into an int using the current
					// culture. A stored value that will not parse, such as one beyond the int
					// range, throws and aborts the whole read.
					model.N1=int.Parse(ds.Tables[0].Rows[0]["N1"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N2"]!=null && ds.Tables[0].Rows[0]["N2"].ToString()!="")
				{
					model.N2=int.Parse(ds.Tables[0].Rows[0]["N2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N3"]!=null && ds.Tables[0].Rows[0]["N3"].ToString()!="")
				{
					model.N3=int.Parse(ds.Tables[0].Rows[0]["N3"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N4"]!=null && ds.Tables[0].Rows[0]["N4"].ToString()!="")
				{
					model.N4=int.Parse(ds.Tables[0].Rows[0]["N4"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N5"]!=null && ds.Tables[0].Rows[0]["N5"].ToString()!="")
				{
					model.N5=int.Parse(ds.Tables[0].Rows[0]["N5"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N6"]!=null && ds.Tables[0].Rows[0]["N6"].ToString()!="")
				{
					model.N6=int.Parse(ds.Tables[0].Rows[0]["N6"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N7"]!=null && ds.Tables[0].Rows[0]["N7"].ToString()!="")
				{
					model.N7=int.Parse(ds.Tables[0].Rows[0]["N7"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N8"]!=null && ds.Tables[0].Rows[0]["N8"].ToString()!="")
				{
					model.N8=int.Parse(ds.Tables[0].Rows[0]["N8"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N9"]!=null && ds.Tables[0].Rows[0]["N9"].ToString()!="")
				{
					model.N9=int.Parse(ds.Tables[0].Rows[0]["N9"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N10"]!=null && ds.Tables[0].Rows[0]["N10"].ToString()!="")
				{
					model.N10=int.Parse(ds.Tables[0].Rows[0]["N10"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N11"]!=null && ds.Tables[0].Rows[0]["N11"].ToString()!="")
				{
					model.N11=int.Parse(ds.Tables[0].Rows[0]["N11"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N12"]!=null && ds.Tables[0].Rows[0]["N12"].ToString()!="")
				{
					model.N12=int.Parse(ds.Tables[0].Rows[0]["N12"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N13"]!=null && ds.Tables[0].Rows[0]["N13"].ToString()!="")
				{
					model.N13=int.Parse(ds.Tables[0].Rows[0]["N13"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N14"]!=null && ds.Tables[0].Rows[0]["N14"].ToString()!="")
				{
					model.N14=int.Parse(ds.Tables[0].Rows[0]["N14"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N15"]!=null && ds.Tables[0].Rows[0]["N15"].ToString()!="")
				{
					model.N15=int.Parse(ds.Tables[0].Rows[0]["N15"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N16"]!=null && ds.Tables[0].Rows[0]["N16"].ToString()!="")
				{
					model.N16=int.Parse(ds.Tables[0].Rows[0]["N16"].ToString());
				}
				// Every N column repeats the same test and parse. Each block looks the column up
				// by name, so these blocks do not have to follow the order of the select list.
				if(ds.Tables[0].Rows[0]["N17"]!=null && ds.Tables[0].Rows[0]["N17"].ToString()!="")
				{
					model.N17=int.Parse(ds.Tables[0].Rows[0]["N17"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N18"]!=null && ds.Tables[0].Rows[0]["N18"].ToString()!="")
				{
					model.N18=int.Parse(ds.Tables[0].Rows[0]["N18"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N19"]!=null && ds.Tables[0].Rows[0]["N19"].ToString()!="")
				{
					model.N19=int.Parse(ds.Tables[0].Rows[0]["N19"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N20"]!=null && ds.Tables[0].Rows[0]["N20"].ToString()!="")
				{
					model.N20=int.Parse(ds.Tables[0].Rows[0]["N20"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N21"]!=null && ds.Tables[0].Rows[0]["N21"].ToString()!="")
				{
					model.N21=int.Parse(ds.Tables[0].Rows[0]["N21"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N22"]!=null && ds.Tables[0].Rows[0]["N22"].ToString()!="")
				{
					model.N22=int.Parse(ds.Tables[0].Rows[0]["N22"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N23"]!=null && ds.Tables[0].Rows[0]["N23"].ToString()!="")
				{
					model.N23=int.Parse(ds.Tables[0].Rows[0]["N23"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N24"]!=null && ds.Tables[0].Rows[0]["N24"].ToString()!="")
				{
					model.N24=int.Parse(ds.Tables[0].Rows[0]["N24"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N25"]!=null && ds.Tables[0].Rows[0]["N25"].ToString()!="")
				{
					model.N25=int.Parse(ds.Tables[0].Rows[0]["N25"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N26"]!=null && ds.Tables[0].Rows[0]["N26"].ToString()!="")
				{
					model.N26=int.Parse(ds.Tables[0].Rows[0]["N26"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N27"]!=null && ds.Tables[0].Rows[0]["N27"].ToString()!="")
				{
					model.N27=int.Parse(ds.Tables[0].Rows[0]["N27"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N28"]!=null && ds.Tables[0].Rows[0]["N28"].ToString()!="")
				{
					model.N28=int.Parse(ds.Tables[0].Rows[0]["N28"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N29"]!=null && ds.Tables[0].Rows[0]["N29"].ToString()!="")
				{
					model.N29=int.Parse(ds.Tables[0].Rows[0]["N29"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N30"]!=null && ds.Tables[0].Rows[0]["N30"].ToString()!="")
				{
					model.N30=int.Parse(ds.Tables[0].Rows[0]["N30"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N31"]!=null && ds.Tables[0].Rows[0]["N31"].ToString()!="")
				{
					model.N31=int.Parse(ds.Tables[0].Rows[0]["N31"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N32"]!=null && ds.Tables[0].Rows[0]["N32"].ToString()!="")
				{
					model.N32=int.Parse(ds.Tables[0].Rows[0]["N32"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N33"]!=null && ds.Tables[0].Rows[0]["N33"].ToString()!="")
				{
					model.N33=int.Parse(ds.Tables[0].Rows[0]["N33"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N34"]!=null && ds.Tables[0].Rows[0]["N34"].ToString()!="")
				{
					model.N34=int.Parse(ds.Tables[0].Rows[0]["N34"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N35"]!=null && ds.Tables[0].Rows[0]["N35"].ToString()!="")
				{
					model.N35=int.Parse(ds.Tables[0].Rows[0]["N35"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N36"]!=null && ds.Tables[0].Rows[0]["N36"].ToString()!="")
				{
					model.N36=int.Parse(ds.Tables[0].Rows[0]["N36"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N37"]!=null && ds.Tables[0].Rows[0]["N37"].ToString()!="")
				{
					model.N37=int.Parse(ds.Tables[0].Rows[0]["N37"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N38"]!=null && ds.Tables[0].Rows[0]["N38"].ToString()!="")
				{
					model.N38=int.Parse(ds.Tables[0].Rows[0]["N38"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N39"]!=null && ds.Tables[0].Rows[0]["N39"].ToString()!="")
				{
					model.N39=int.Parse(ds.Tables[0].Rows[0]["N39"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N40"]!=null && ds.Tables[0].Rows[0]["N40"].ToString()!="")
				{
					model.N40=int.Parse(ds.Tables[0].Rows[0]["N40"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N41"]!=null && ds.Tables[0].Rows[0]["N41"].ToString()!="")
				{
					model.N41=int.Parse(ds.Tables[0].Rows[0]["N41"].ToString());
				}
				// A stored 0 has the text "0", passes the empty test and is parsed and set; only
				// NULL is skipped.
				if(ds.Tables[0].Rows[0]["N42"]!=null && ds.Tables[0].Rows[0]["N42"].ToString()!="")
				{
					model.N42=int.Parse(ds.Tables[0].Rows[0]["N42"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N43"]!=null && ds.Tables[0].Rows[0]["N43"].ToString()!="")
				{
					model.N43=int.Parse(ds.Tables[0].Rows[0]["N43"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N44"]!=null && ds.Tables[0].Rows[0]["N44"].ToString()!="")
				{
					model.N44=int.Parse(ds.Tables[0].Rows[0]["N44"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N45"]!=null && ds.Tables[0].Rows[0]["N45"].ToString()!="")
				{
					model.N45=int.Parse(ds.Tables[0].Rows[0]["N45"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N46"]!=null && ds.Tables[0].Rows[0]["N46"].ToString()!="")
				{
					model.N46=int.Parse(ds.Tables[0].Rows[0]["N46"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N47"]!=null && ds.Tables[0].Rows[0]["N47"].ToString()!="")
				{
					model.N47=int.Parse(ds.Tables[0].Rows[0]["N47"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N48"]!=null && ds.Tables[0].Rows[0]["N48"].ToString()!="")
				{
					model.N48=int.Parse(ds.Tables[0].Rows[0]["N48"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N49"]!=null && ds.Tables[0].Rows[0]["N49"].ToString()!="")
				{
					model.N49=int.Parse(ds.Tables[0].Rows[0]["N49"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N50"]!=null && ds.Tables[0].Rows[0]["N50"].ToString()!="")
				{
					model.N50=int.Parse(ds.Tables[0].Rows[0]["N50"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N51"]!=null && ds.Tables[0].Rows[0]["N51"].ToString()!="")
				{
					model.N51=int.Parse(ds.Tables[0].Rows[0]["N51"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N52"]!=null && ds.Tables[0].Rows[0]["N52"].ToString()!="")
				{
					model.N52=int.Parse(ds.Tables[0].Rows[0]["N52"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N53"]!=null && ds.Tables[0].Rows[0]["N53"].ToString()!="")
				{
					model.N53=int.Parse(ds.Tables[0].Rows[0]["N53"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N54"]!=null && ds.Tables[0].Rows[0]["N54"].ToString()!="")
				{
					model.N54=int.Parse(ds.Tables[0].Rows[0]["N54"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N55"]!=null && ds.Tables[0].Rows[0]["N55"].ToString()!="")
				{
					model.N55=int.Parse(ds.Tables[0].Rows[0]["N55"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N56"]!=null && ds.Tables[0].Rows[0]["N56"].ToString()!="")
				{
					model.N56=int.Parse(ds.Tables[0].Rows[0]["N56"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N57"]!=null && ds.Tables[0].Rows[0]["N57"].ToString()!="")
				{
					model.N57=int.Parse(ds.Tables[0].Rows[0]["N57"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N58"]!=null && ds.Tables[0].Rows[0]["N58"].ToString()!="")
				{
					model.N58=int.Parse(ds.Tables[0].Rows[0]["N58"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N59"]!=null && ds.Tables[0].Rows[0]["N59"].ToString()!="")
				{
					model.N59=int.Parse(ds.Tables[0].Rows[0]["N59"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N60"]!=null && ds.Tables[0].Rows[0]["N60"].ToString()!="")
				{
					model.N60=int.Parse(ds.Tables[0].Rows[0]["N60"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N61"]!=null && ds.Tables[0].Rows[0]["N61"].ToString()!="")
				{
					model.N61=int.Parse(ds.Tables[0].Rows[0]["N61"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N62"]!=null && ds.Tables[0].Rows[0]["N62"].ToString()!="")
				{
					model.N62=int.Parse(ds.Tables[0].Rows[0]["N62"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N63"]!=null && ds.Tables[0].Rows[0]["N63"].ToString()!="")
				{
					model.N63=int.Parse(ds.Tables[0].Rows[0]["N63"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N64"]!=null && ds.Tables[0].Rows[0]["N64"].ToString()!="")
				{
					model.N64=int.Parse(ds.Tables[0].Rows[0]["N64"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N65"]!=null && ds.Tables[0].Rows[0]["N65"].ToString()!="")
				{
					model.N65=int.Parse(ds.Tables[0].Rows[0]["N65"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N66"]!=null && ds.Tables[0].Rows[0]["N66"].ToString()!="")
				{
					model.N66=int.Parse(ds.Tables[0].Rows[0]["N66"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N67"]!=null && ds.Tables[0].Rows[0]["N67"].ToString()!="")
				{
					model.N67=int.Parse(ds.Tables[0].Rows[0]["N67"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N68"]!=null && ds.Tables[0].Rows[0]["N68"].ToString()!="")
				{
					model.N68=int.Parse(ds.Tables[0].Rows[0]["N68"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N69"]!=null && ds.Tables[0].Rows[0]["N69"].ToString()!="")
				{
					model.N69=int.Parse(ds.Tables[0].Rows[0]["N69"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N70"]!=null && ds.Tables[0].Rows[0]["N70"].ToString()!="")
				{
					model.N70=int.Parse(ds.Tables[0].Rows[0]["N70"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N71"]!=null && ds.Tables[0].Rows[0]["N71"].ToString()!="")
				{
					model.N71=int.Parse(ds.Tables[0].Rows[0]["N71"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N72"]!=null && ds.Tables[0].Rows[0]["N72"].ToString()!="")
				{
					model.N72=int.Parse(ds.Tables[0].Rows[0]["N72"].ToString());
				}
				// Reaching this point means at least one row matched, and every non-NULL column of
				// the first row has been copied into the model.
				return model;
			}
			else
			{
				// null means no row has that TZ_ID; callers need to check for it before using the
				// result.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every column for rows that match a condition supplied by the caller. The
			// fixed where 1=1 lets strWhere be appended as is, whether or not it adds conditions:
			// pass "" or null to get all rows, or text that starts with and, such as " and N1 >
			// 0", to filter. Clauses such as order by can follow the condition in the same string.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TZ_ID,N1,N2,N3,N4,N5,N6,N7,N8,N9,N10,N11,N12,N13,N14,N15,N16,N17,N18,N19,N20,N21,N22,N23,N24,N25,N26,N27,N28,N29,N30,N31,N32,N33,N34,N35,N36,N37,N38,N39,N40,N41,N42,N43,N44,N45,N46,N47,N48,N49,N50,N51,N52,N53,N54,N55,N56,N57,N58,N59,N60,N61,N62,N63,N64,N65,N66,N67,N68,N69,N70,N71,N72 ");
			strSql.Append(" FROM TZ_BZNUM ");
			strSql.Append(" where 1=1 ");
			// strWhere becomes part of the SQL text with no parameters. It must be a complete,
			// well-formed fragment, and any literal values in it must already be quoted and
			// escaped by the caller.
			strSql.Append(strWhere);
			// This Query call passes no parameters, so any placeholder written inside strWhere has
			// nothing bound to it.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
