/*
 * Reads and writes rows of the TZ_BZNUM_DSH table through OLE DB. Each row has a string key
 * TZ_JGSY_DSH_ID, a string TZ_ID and seventy-two integer columns, N1 to N72. Add and Update build
 * their SQL from whichever model properties are not null, adding one OleDbParameter per column in
 * the same order as its placeholder. Exists, Delete, GetModel and GetModell bind a single key
 * parameter, while DeleteList and GetList put caller text straight into the statement. Every
 * method hands its finished SQL to the static DBHelperOleDb helper. The class keeps no state
 * between calls, so its methods can be called in any order.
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
	/// 数据访问类:TZ_BZNUM_DSH
	/// </summary>
	public class TZ_BZNUM_DSHDAO
	{
		/// <summary>
		/// The constructor does no work. Every method creates its own StringBuilder and parameters,
		/// so one instance can serve any number of calls.
		/// </summary>
		public TZ_BZNUM_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TZ_JGSY_DSH_ID)
		{
			// Counts the rows whose TZ_JGSY_DSH_ID equals the argument. The key travels as a
			// VarChar parameter of size 200 rather than as SQL text, so quotes inside the key need
			// no escaping.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TZ_BZNUM_DSH");
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

			// Returns whatever the helper derives from this count query; a key that matches no row
			// gives a count of 0.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH model)
		{
			// strSql will hold the final statement, strSql1 the column list and strSql2 the
			// matching placeholder list. They are built separately because the set of columns is
			// only known after every property has been checked.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			// Parameters are collected in the same order as their placeholders are written to
			// strSql2. OLE DB matches parameters to markers by position, not by name, so the list
			// and the placeholder text must stay in step.
			List<OleDbParameter> parameterList = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			// Each non-null property adds a column name, a placeholder and a parameter, each
			// ending in a comma. A null property is left out of the INSERT, so that column gets
			// its database default or NULL.
			if (model.TZ_JGSY_DSH_ID != null)
			{
				strSql1.Append("TZ_JGSY_DSH_ID,");
				strSql2.Append("@TZ_JGSY_DSH_ID,");
				// The key is sent as VarChar with size 200, the same type and size every method in
				// this class uses for TZ_JGSY_DSH_ID.
				parameterList.Add(new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200));
				// Count - 1 is the index of the parameter just added, so the value goes onto the
				// newest entry and not onto an earlier one.
				parameterList[parameterList.Count - 1].Value = model.TZ_JGSY_DSH_ID;
			}
			if (model.TZ_ID != null)
			{
				strSql1.Append("TZ_ID,");
				strSql2.Append("@TZ_ID,");
				// TZ_ID is declared as VarChar of size 38, narrower than the key column.
				parameterList.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar,38));
				parameterList[parameterList.Count - 1].Value = model.TZ_ID;
			}
			// N1 to N72 all follow one pattern: an OleDbType.Integer parameter of size 4, a 32-bit
			// value, added only when the property is not null. For a model whose key is "A" with
			// only N1 = 5 set, strSql1 becomes "TZ_JGSY_DSH_ID,N1," and strSql2 becomes
			// "@TZ_JGSY_DSH_ID,@N1,", with two parameters in that order.
			if (model.N1 != null)
			{
				strSql1.Append("N1,");
				strSql2.Append("@N1,");
				parameterList.Add(new OleDbParameter("@N1", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N1;
			}
			// Only null skips a column. A value of 0 is not null, so N2 = 0 is inserted as 0 and
			// does not fall back to the column default.
			if (model.N2 != null)
			{
				strSql1.Append("N2,");
				strSql2.Append("@N2,");
				parameterList.Add(new OleDbParameter("@N2", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N2;
			}
			if (model.N3 != null)
			{
				strSql1.Append("N3,");
				strSql2.Append("@N3,");
				parameterList.Add(new OleDbParameter("@N3", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N3;
			}
			if (model.N4 != null)
			{
				strSql1.Append("N4,");
				strSql2.Append("@N4,");
				parameterList.Add(new OleDbParameter("@N4", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N4;
			}
			if (model.N5 != null)
			{
				strSql1.Append("N5,");
				strSql2.Append("@N5,");
				parameterList.Add(new OleDbParameter("@N5", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N5;
			}
			if (model.N6 != null)
			{
				strSql1.Append("N6,");
				strSql2.Append("@N6,");
				parameterList.Add(new OleDbParameter("@N6", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N6;
			}
			// Each placeholder name is the column name with an @ prefix. A further column would
			// need the same three steps here: column text, placeholder text and parameter, in that
			// order.
			if (model.N7 != null)
			{
				strSql1.Append("N7,");
				strSql2.Append("@N7,");
				parameterList.Add(new OleDbParameter("@N7", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N7;
			}
			if (model.N8 != null)
			{
				strSql1.Append("N8,");
				strSql2.Append("@N8,");
				parameterList.Add(new OleDbParameter("@N8", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N8;
			}
			if (model.N9 != null)
			{
				strSql1.Append("N9,");
				strSql2.Append("@N9,");
				parameterList.Add(new OleDbParameter("@N9", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N9;
			}
			if (model.N10 != null)
			{
				strSql1.Append("N10,");
				strSql2.Append("@N10,");
				parameterList.Add(new OleDbParameter("@N10", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N10;
			}
			if (model.N11 != null)
			{
				strSql1.Append("N11,");
				strSql2.Append("@N11,");
				parameterList.Add(new OleDbParameter("@N11", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N11;
			}
			if (model.N12 != null)
			{
				strSql1.Append("N12,");
				strSql2.Append("@N12,");
				parameterList.Add(new OleDbParameter("@N12", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N12;
			}
			if (model.N13 != null)
			{
				strSql1.Append("N13,");
				strSql2.Append("@N13,");
				parameterList.Add(new OleDbParameter("@N13", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N13;
			}
			if (model.N14 != null)
			{
				strSql1.Append("N14,");
				strSql2.Append("@N14,");
				parameterList.Add(new OleDbParameter("@N14", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N14;
			}
			if (model.N15 != null)
			{
				strSql1.Append("N15,");
				strSql2.Append("@N15,");
				parameterList.Add(new OleDbParameter("@N15", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N15;
			}
			if (model.N16 != null)
			{
				strSql1.Append("N16,");
				strSql2.Append("@N16,");
				parameterList.Add(new OleDbParameter("@N16", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N16;
			}
			if (model.N17 != null)
			{
				strSql1.Append("N17,");
				strSql2.Append("@N17,");
				parameterList.Add(new OleDbParameter("@N17", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N17;
			}
			if (model.N18 != null)
			{
				strSql1.Append("N18,");
				strSql2.Append("@N18,");
				parameterList.Add(new OleDbParameter("@N18", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N18;
			}
			if (model.N19 != null)
			{
				strSql1.Append("N19,");
				strSql2.Append("@N19,");
				parameterList.Add(new OleDbParameter("@N19", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N19;
			}
			if (model.N20 != null)
			{
				strSql1.Append("N20,");
				strSql2.Append("@N20,");
				parameterList.Add(new OleDbParameter("@N20", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N20;
			}
			if (model.N21 != null)
			{
				strSql1.Append("N21,");
				strSql2.Append("@N21,");
				parameterList.Add(new OleDbParameter("@N21", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N21;
			}
			if (model.N22 != null)
			{
				strSql1.Append("N22,");
				strSql2.Append("@N22,");
				parameterList.Add(new OleDbParameter("@N22", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N22;
			}
			if (model.N23 != null)
			{
				strSql1.Append("N23,");
				strSql2.Append("@N23,");
				parameterList.Add(new OleDbParameter("@N23", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N23;
			}
			if (model.N24 != null)
			{
				strSql1.Append("N24,");
				strSql2.Append("@N24,");
				parameterList.Add(new OleDbParameter("@N24", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N24;
			}
			if (model.N25 != null)
			{
				strSql1.Append("N25,");
				strSql2.Append("@N25,");
				parameterList.Add(new OleDbParameter("@N25", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N25;
			}
			if (model.N26 != null)
			{
				strSql1.Append("N26,");
				strSql2.Append("@N26,");
				parameterList.Add(new OleDbParameter("@N26", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N26;
			}
			if (model.N27 != null)
			{
				strSql1.Append("N27,");
				strSql2.Append("@N27,");
				parameterList.Add(new OleDbParameter("@N27", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N27;
			}
			if (model.N28 != null)
			{
				strSql1.Append("N28,");
				strSql2.Append("@N28,");
				parameterList.Add(new OleDbParameter("@N28", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N28;
			}
			if (model.N29 != null)
			{
				strSql1.Append("N29,");
				strSql2.Append("@N29,");
				parameterList.Add(new OleDbParameter("@N29", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N29;
			}
			if (model.N30 != null)
			{
				strSql1.Append("N30,");
				strSql2.Append("@N30,");
				parameterList.Add(new OleDbParameter("@N30", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N30;
			}
			if (model.N31 != null)
			{
				strSql1.Append("N31,");
				strSql2.Append("@N31,");
				parameterList.Add(new OleDbParameter("@N31", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N31;
			}
			if (model.N32 != null)
			{
				strSql1.Append("N32,");
				strSql2.Append("@N32,");
				parameterList.Add(new OleDbParameter("@N32", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N32;
			}
			if (model.N33 != null)
			{
				strSql1.Append("N33,");
				strSql2.Append("@N33,");
				parameterList.Add(new OleDbParameter("@N33", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N33;
			}
			if (model.N34 != null)
			{
				strSql1.Append("N34,");
				strSql2.Append("@N34,");
				parameterList.Add(new OleDbParameter("@N34", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N34;
			}
			if (model.N35 != null)
			{
				strSql1.Append("N35,");
				strSql2.Append("@N35,");
				parameterList.Add(new OleDbParameter("@N35", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N35;
			}
			if (model.N36 != null)
			{
				strSql1.Append("N36,");
				strSql2.Append("@N36,");
				parameterList.Add(new OleDbParameter("@N36", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N36;
			}
			if (model.N37 != null)
			{
				strSql1.Append("N37,");
				strSql2.Append("@N37,");
				parameterList.Add(new OleDbParameter("@N37", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N37;
			}
			if (model.N38 != null)
			{
				strSql1.Append("N38,");
				strSql2.Append("@N38,");
				parameterList.Add(new OleDbParameter("@N38", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N38;
			}
			if (model.N39 != null)
			{
				strSql1.Append("N39,");
				strSql2.Append("@N39,");
				parameterList.Add(new OleDbParameter("@N39", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N39;
			}
			if (model.N40 != null)
			{
				strSql1.Append("N40,");
				strSql2.Append("@N40,");
				parameterList.Add(new OleDbParameter("@N40", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N40;
			}
			if (model.N41 != null)
			{
				strSql1.Append("N41,");
				strSql2.Append("@N41,");
				parameterList.Add(new OleDbParameter("@N41", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N41;
			}
			if (model.N42 != null)
			{
				strSql1.Append("N42,");
				strSql2.Append("@N42,");
				parameterList.Add(new OleDbParameter("@N42", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N42;
			}
			if (model.N43 != null)
			{
				strSql1.Append("N43,");
				strSql2.Append("@N43,");
				parameterList.Add(new OleDbParameter("@N43", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N43;
			}
			if (model.N44 != null)
			{
				strSql1.Append("N44,");
				strSql2.Append("@N44,");
				parameterList.Add(new OleDbParameter("@N44", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N44;
			}
			if (model.N45 != null)
			{
				strSql1.Append("N45,");
				strSql2.Append("@N45,");
				parameterList.Add(new OleDbParameter("@N45", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N45;
			}
			if (model.N46 != null)
			{
				strSql1.Append("N46,");
				strSql2.Append("@N46,");
				parameterList.Add(new OleDbParameter("@N46", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N46;
			}
			if (model.N47 != null)
			{
				strSql1.Append("N47,");
				strSql2.Append("@N47,");
				parameterList.Add(new OleDbParameter("@N47", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N47;
			}
			if (model.N48 != null)
			{
				strSql1.Append("N48,");
				strSql2.Append("@N48,");
				parameterList.Add(new OleDbParameter("@N48", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N48;
			}
			if (model.N49 != null)
			{
				strSql1.Append("N49,");
				strSql2.Append("@N49,");
				parameterList.Add(new OleDbParameter("@N49", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N49;
			}
			if (model.N50 != null)
			{
				strSql1.Append("N50,");
				strSql2.Append("@N50,");
				parameterList.Add(new OleDbParameter("@N50", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N50;
			}
			if (model.N51 != null)
			{
				strSql1.Append("N51,");
				strSql2.Append("@N51,");
				parameterList.Add(new OleDbParameter("@N51", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N51;
			}
			if (model.N52 != null)
			{
				strSql1.Append("N52,");
				strSql2.Append("@N52,");
				parameterList.Add(new OleDbParameter("@N52", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N52;
			}
			if (model.N53 != null)
			{
				strSql1.Append("N53,");
				strSql2.Append("@N53,");
				parameterList.Add(new OleDbParameter("@N53", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N53;
			}
			if (model.N54 != null)
			{
				strSql1.Append("N54,");
				strSql2.Append("@N54,");
				parameterList.Add(new OleDbParameter("@N54", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N54;
			}
			if (model.N55 != null)
			{
				strSql1.Append("N55,");
				strSql2.Append("@N55,");
				parameterList.Add(new OleDbParameter("@N55", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N55;
			}
			if (model.N56 != null)
			{
				strSql1.Append("N56,");
				strSql2.Append("@N56,");
				parameterList.Add(new OleDbParameter("@N56", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N56;
			}
			if (model.N57 != null)
			{
				strSql1.Append("N57,");
				strSql2.Append("@N57,");
				parameterList.Add(new OleDbParameter("@N57", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N57;
			}
			if (model.N58 != null)
			{
				strSql1.Append("N58,");
				strSql2.Append("@N58,");
				parameterList.Add(new OleDbParameter("@N58", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N58;
			}
			if (model.N59 != null)
			{
				strSql1.Append("N59,");
				strSql2.Append("@N59,");
				parameterList.Add(new OleDbParameter("@N59", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N59;
			}
			if (model.N60 != null)
			{
				strSql1.Append("N60,");
				strSql2.Append("@N60,");
				parameterList.Add(new OleDbParameter("@N60", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N60;
			}
			if (model.N61 != null)
			{
				strSql1.Append("N61,");
				strSql2.Append("@N61,");
				parameterList.Add(new OleDbParameter("@N61", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N61;
			}
			if (model.N62 != null)
			{
				strSql1.Append("N62,");
				strSql2.Append("@N62,");
				parameterList.Add(new OleDbParameter("@N62", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N62;
			}
			if (model.N63 != null)
			{
				strSql1.Append("N63,");
				strSql2.Append("@N63,");
				parameterList.Add(new OleDbParameter("@N63", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N63;
			}
			if (model.N64 != null)
			{
				strSql1.Append("N64,");
				strSql2.Append("@N64,");
				parameterList.Add(new OleDbParameter("@N64", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N64;
			}
			if (model.N65 != null)
			{
				strSql1.Append("N65,");
				strSql2.Append("@N65,");
				parameterList.Add(new OleDbParameter("@N65", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N65;
			}
			if (model.N66 != null)
			{
				strSql1.Append("N66,");
				strSql2.Append("@N66,");
				parameterList.Add(new OleDbParameter("@N66", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N66;
			}
			if (model.N67 != null)
			{
				strSql1.Append("N67,");
				strSql2.Append("@N67,");
				parameterList.Add(new OleDbParameter("@N67", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N67;
			}
			if (model.N68 != null)
			{
				strSql1.Append("N68,");
				strSql2.Append("@N68,");
				parameterList.Add(new OleDbParameter("@N68", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N68;
			}
			if (model.N69 != null)
			{
				strSql1.Append("N69,");
				strSql2.Append("@N69,");
				parameterList.Add(new OleDbParameter("@N69", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N69;
			}
			if (model.N70 != null)
			{
				strSql1.Append("N70,");
				strSql2.Append("@N70,");
				parameterList.Add(new OleDbParameter("@N70", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N70;
			}
			if (model.N71 != null)
			{
				strSql1.Append("N71,");
				strSql2.Append("@N71,");
				parameterList.Add(new OleDbParameter("@N71", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N71;
			}
			// In Add, N72 comes after N71, so the column list runs in numeric order. Update and
			// the select lists put N72 before N71 instead.
			if (model.N72 != null)
			{
				strSql1.Append("N72,");
				strSql2.Append("@N72,");
				parameterList.Add(new OleDbParameter("@N72", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N72;
			}
			// Every appended item ends in a comma, so the last one is trimmed here. In the example
			// above, strSql1 becomes "TZ_JGSY_DSH_ID,N1".
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
			}
			// The same trim for the placeholders turns "@TZ_JGSY_DSH_ID,@N1," into
			// "@TZ_JGSY_DSH_ID,@N1".
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1,1);
			}
			// The statement is assembled only after both lists are trimmed. If every property is
			// null, both lists stay empty and the text reads "insert into TZ_BZNUM_DSH() values
			// ()" with no parameters.
			strSql.Append("insert into TZ_BZNUM_DSH(");
			// StringBuilder.Remove changes the builder in place and returns it, so Append copies
			// the already trimmed column text.
			if (strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else
			{
				// When no trailing comma is left, the column list is appended as it stands.
				strSql.Append(strSql1.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
			// The placeholder list is handled the same way as the column list, so the two stay
			// equal in length and order.
			if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql2.ToString());
			}
			// The finished example reads "insert into TZ_BZNUM_DSH(TZ_JGSY_DSH_ID,N1) values
			// (@TZ_JGSY_DSH_ID,@N1)".
			strSql.Append(")");

			// ToArray keeps insertion order, so the first parameter binds to the first placeholder
			// in the values list, and so on.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameterList.ToArray());
			
			// Returns true only when the helper reports at least one affected row; a count of zero
			// gives false rather than an exception.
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
		/// 更新模型数据
		/// </summary>
		/// <param name="model">模型</param>
		public bool Update(Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH model)
		{
			// The SET clause is gathered in the plain string strDbProviderCommandText, with each
			// assignment ending in a comma. The key parameter is added to the list last, so it
			// lines up with the WHERE marker at the end of the statement.
			StringBuilder strSql=new StringBuilder();
			string strDbProviderCommandText = string.Empty;
			// Parameter order mirrors the order of the assignments in the SET text. Because OLE DB
			// binds by position, a block whose parameter was added out of step with its text would
			// shift every later value onto the wrong column.
			List<OleDbParameter> parameterList = new List<OleDbParameter>();
			// The key column never appears in the SET clause and is used only in the WHERE
			// condition, so Update cannot change a row's TZ_JGSY_DSH_ID.
			if (model.TZ_ID != null)
			{
				strDbProviderCommandText += "TZ_ID = @TZ_ID,";
				parameterList.Add(new OleDbParameter("@TZ_ID", OleDbType.VarChar,38));
				parameterList[parameterList.Count - 1].Value = model.TZ_ID;
			}
			// As in Add, a null property leaves its column unchanged in the database, while any
			// non-null value, including 0, overwrites the stored one.
			if (model.N1 != null)
			{
				strDbProviderCommandText += "N1 = @N1,";
				parameterList.Add(new OleDbParameter("@N1", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N1;
			}
			if (model.N2 != null)
			{
				strDbProviderCommandText += "N2 = @N2,";
				parameterList.Add(new OleDbParameter("@N2", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N2;
			}
			if (model.N3 != null)
			{
				strDbProviderCommandText += "N3 = @N3,";
				parameterList.Add(new OleDbParameter("@N3", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N3;
			}
			if (model.N4 != null)
			{
				strDbProviderCommandText += "N4 = @N4,";
				parameterList.Add(new OleDbParameter("@N4", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N4;
			}
			if (model.N5 != null)
			{
				strDbProviderCommandText += "N5 = @N5,";
				parameterList.Add(new OleDbParameter("@N5", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N5;
			}
			if (model.N6 != null)
			{
				strDbProviderCommandText += "N6 = @N6,";
				parameterList.Add(new OleDbParameter("@N6", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N6;
			}
			if (model.N7 != null)
			{
				strDbProviderCommandText += "N7 = @N7,";
				parameterList.Add(new OleDbParameter("@N7", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N7;
			}
			if (model.N8 != null)
			{
				strDbProviderCommandText += "N8 = @N8,";
				parameterList.Add(new OleDbParameter("@N8", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N8;
			}
			if (model.N9 != null)
			{
				strDbProviderCommandText += "N9 = @N9,";
				parameterList.Add(new OleDbParameter("@N9", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N9;
			}
			if (model.N10 != null)
			{
				strDbProviderCommandText += "N10 = @N10,";
				parameterList.Add(new OleDbParameter("@N10", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N10;
			}
			if (model.N11 != null)
			{
				strDbProviderCommandText += "N11 = @N11,";
				parameterList.Add(new OleDbParameter("@N11", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N11;
			}
			if (model.N12 != null)
			{
				strDbProviderCommandText += "N12 = @N12,";
				parameterList.Add(new OleDbParameter("@N12", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N12;
			}
			if (model.N13 != null)
			{
				strDbProviderCommandText += "N13 = @N13,";
				parameterList.Add(new OleDbParameter("@N13", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N13;
			}
			if (model.N14 != null)
			{
				strDbProviderCommandText += "N14 = @N14,";
				parameterList.Add(new OleDbParameter("@N14", OleDbType.Integer,4));
				// Assignments are written as "column = @column," with spaces around the equals
				// sign. Only the trailing comma is removed later; the spaces stay in the SQL.
				parameterList[parameterList.Count - 1].Value = model.N14;
			}
			if (model.N15 != null)
			{
				strDbProviderCommandText += "N15 = @N15,";
				parameterList.Add(new OleDbParameter("@N15", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N15;
			}
			if (model.N16 != null)
			{
				strDbProviderCommandText += "N16 = @N16,";
				parameterList.Add(new OleDbParameter("@N16", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N16;
			}
			if (model.N17 != null)
			{
				strDbProviderCommandText += "N17 = @N17,";
				parameterList.Add(new OleDbParameter("@N17", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N17;
			}
			if (model.N18 != null)
			{
				strDbProviderCommandText += "N18 = @N18,";
				parameterList.Add(new OleDbParameter("@N18", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N18;
			}
			if (model.N19 != null)
			{
				strDbProviderCommandText += "N19 = @N19,";
				parameterList.Add(new OleDbParameter("@N19", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N19;
			}
			if (model.N20 != null)
			{
				strDbProviderCommandText += "N20 = @N20,";
				parameterList.Add(new OleDbParameter("@N20", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N20;
			}
			if (model.N21 != null)
			{
				strDbProviderCommandText += "N21 = @N21,";
				parameterList.Add(new OleDbParameter("@N21", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N21;
			}
			if (model.N22 != null)
			{
				strDbProviderCommandText += "N22 = @N22,";
				parameterList.Add(new OleDbParameter("@N22", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N22;
			}
			if (model.N23 != null)
			{
				strDbProviderCommandText += "N23 = @N23,";
				parameterList.Add(new OleDbParameter("@N23", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N23;
			}
			if (model.N24 != null)
			{
				strDbProviderCommandText += "N24 = @N24,";
				parameterList.Add(new OleDbParameter("@N24", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N24;
			}
			if (model.N25 != null)
			{
				strDbProviderCommandText += "N25 = @N25,";
				parameterList.Add(new OleDbParameter("@N25", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N25;
			}
			if (model.N26 != null)
			{
				strDbProviderCommandText += "N26 = @N26,";
				parameterList.Add(new OleDbParameter("@N26", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N26;
			}
			if (model.N27 != null)
			{
				strDbProviderCommandText += "N27 = @N27,";
				parameterList.Add(new OleDbParameter("@N27", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N27;
			}
			if (model.N28 != null)
			{
				strDbProviderCommandText += "N28 = @N28,";
				parameterList.Add(new OleDbParameter("@N28", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N28;
			}
			if (model.N29 != null)
			{
				strDbProviderCommandText += "N29 = @N29,";
				parameterList.Add(new OleDbParameter("@N29", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N29;
			}
			if (model.N30 != null)
			{
				strDbProviderCommandText += "N30 = @N30,";
				parameterList.Add(new OleDbParameter("@N30", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N30;
			}
			if (model.N31 != null)
			{
				strDbProviderCommandText += "N31 = @N31,";
				parameterList.Add(new OleDbParameter("@N31", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N31;
			}
			if (model.N32 != null)
			{
				strDbProviderCommandText += "N32 = @N32,";
				parameterList.Add(new OleDbParameter("@N32", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N32;
			}
			if (model.N33 != null)
			{
				strDbProviderCommandText += "N33 = @N33,";
				parameterList.Add(new OleDbParameter("@N33", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N33;
			}
			if (model.N34 != null)
			{
				strDbProviderCommandText += "N34 = @N34,";
				parameterList.Add(new OleDbParameter("@N34", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N34;
			}
			if (model.N35 != null)
			{
				strDbProviderCommandText += "N35 = @N35,";
				parameterList.Add(new OleDbParameter("@N35", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N35;
			}
			if (model.N36 != null)
			{
				strDbProviderCommandText += "N36 = @N36,";
				parameterList.Add(new OleDbParameter("@N36", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N36;
			}
			if (model.N37 != null)
			{
				strDbProviderCommandText += "N37 = @N37,";
				parameterList.Add(new OleDbParameter("@N37", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N37;
			}
			if (model.N38 != null)
			{
				strDbProviderCommandText += "N38 = @N38,";
				parameterList.Add(new OleDbParameter("@N38", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N38;
			}
			if (model.N39 != null)
			{
				strDbProviderCommandText += "N39 = @N39,";
				parameterList.Add(new OleDbParameter("@N39", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N39;
			}
			if (model.N40 != null)
			{
				strDbProviderCommandText += "N40 = @N40,";
				parameterList.Add(new OleDbParameter("@N40", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N40;
			}
			if (model.N41 != null)
			{
				strDbProviderCommandText += "N41 = @N41,";
				parameterList.Add(new OleDbParameter("@N41", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N41;
			}
			if (model.N42 != null)
			{
				strDbProviderCommandText += "N42 = @N42,";
				parameterList.Add(new OleDbParameter("@N42", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N42;
			}
			if (model.N43 != null)
			{
				strDbProviderCommandText += "N43 = @N43,";
				parameterList.Add(new OleDbParameter("@N43", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N43;
			}
			if (model.N44 != null)
			{
				strDbProviderCommandText += "N44 = @N44,";
				parameterList.Add(new OleDbParameter("@N44", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N44;
			}
			if (model.N45 != null)
			{
				strDbProviderCommandText += "N45 = @N45,";
				parameterList.Add(new OleDbParameter("@N45", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N45;
			}
			if (model.N46 != null)
			{
				strDbProviderCommandText += "N46 = @N46,";
				parameterList.Add(new OleDbParameter("@N46", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N46;
			}
			if (model.N47 != null)
			{
				strDbProviderCommandText += "N47 = @N47,";
				parameterList.Add(new OleDbParameter("@N47", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N47;
			}
			if (model.N48 != null)
			{
				strDbProviderCommandText += "N48 = @N48,";
				parameterList.Add(new OleDbParameter("@N48", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N48;
			}
			if (model.N49 != null)
			{
				strDbProviderCommandText += "N49 = @N49,";
				parameterList.Add(new OleDbParameter("@N49", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N49;
			}
			if (model.N50 != null)
			{
				strDbProviderCommandText += "N50 = @N50,";
				parameterList.Add(new OleDbParameter("@N50", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N50;
			}
			if (model.N51 != null)
			{
				strDbProviderCommandText += "N51 = @N51,";
				parameterList.Add(new OleDbParameter("@N51", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N51;
			}
			if (model.N52 != null)
			{
				strDbProviderCommandText += "N52 = @N52,";
				parameterList.Add(new OleDbParameter("@N52", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N52;
			}
			if (model.N53 != null)
			{
				strDbProviderCommandText += "N53 = @N53,";
				parameterList.Add(new OleDbParameter("@N53", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N53;
			}
			if (model.N54 != null)
			{
				strDbProviderCommandText += "N54 = @N54,";
				parameterList.Add(new OleDbParameter("@N54", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N54;
			}
			if (model.N55 != null)
			{
				strDbProviderCommandText += "N55 = @N55,";
				parameterList.Add(new OleDbParameter("@N55", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N55;
			}
			if (model.N56 != null)
			{
				strDbProviderCommandText += "N56 = @N56,";
				parameterList.Add(new OleDbParameter("@N56", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N56;
			}
			if (model.N57 != null)
			{
				strDbProviderCommandText += "N57 = @N57,";
				parameterList.Add(new OleDbParameter("@N57", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N57;
			}
			if (model.N58 != null)
			{
				strDbProviderCommandText += "N58 = @N58,";
				parameterList.Add(new OleDbParameter("@N58", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N58;
			}
			if (model.N59 != null)
			{
				strDbProviderCommandText += "N59 = @N59,";
				parameterList.Add(new OleDbParameter("@N59", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N59;
			}
			if (model.N60 != null)
			{
				strDbProviderCommandText += "N60 = @N60,";
				parameterList.Add(new OleDbParameter("@N60", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N60;
			}
			if (model.N61 != null)
			{
				strDbProviderCommandText += "N61 = @N61,";
				parameterList.Add(new OleDbParameter("@N61", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N61;
			}
			if (model.N62 != null)
			{
				strDbProviderCommandText += "N62 = @N62,";
				parameterList.Add(new OleDbParameter("@N62", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N62;
			}
			if (model.N63 != null)
			{
				strDbProviderCommandText += "N63 = @N63,";
				parameterList.Add(new OleDbParameter("@N63", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N63;
			}
			if (model.N64 != null)
			{
				strDbProviderCommandText += "N64 = @N64,";
				parameterList.Add(new OleDbParameter("@N64", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N64;
			}
			if (model.N65 != null)
			{
				strDbProviderCommandText += "N65 = @N65,";
				parameterList.Add(new OleDbParameter("@N65", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N65;
			}
			if (model.N66 != null)
			{
				strDbProviderCommandText += "N66 = @N66,";
				parameterList.Add(new OleDbParameter("@N66", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N66;
			}
			if (model.N67 != null)
			{
				strDbProviderCommandText += "N67 = @N67,";
				parameterList.Add(new OleDbParameter("@N67", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N67;
			}
			if (model.N68 != null)
			{
				strDbProviderCommandText += "N68 = @N68,";
				parameterList.Add(new OleDbParameter("@N68", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N68;
			}
			if (model.N69 != null)
			{
				strDbProviderCommandText += "N69 = @N69,";
				parameterList.Add(new OleDbParameter("@N69", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N69;
			}
			if (model.N70 != null)
			{
				strDbProviderCommandText += "N70 = @N70,";
				parameterList.Add(new OleDbParameter("@N70", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N70;
			}
			// Here N72 is handled before N71. The SET text and the parameter list both follow this
			// order, so the positions still match.
			if (model.N72 != null)
			{
				strDbProviderCommandText += "N72 = @N72,";
				parameterList.Add(new OleDbParameter("@N72", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N72;
			}
			// N71 is the last SET assignment, so its trailing comma is the one trimmed before the
			// WHERE clause is added.
			if (model.N71 != null)
			{
				strDbProviderCommandText += "N71 = @N71,";
				parameterList.Add(new OleDbParameter("@N71", OleDbType.Integer,4));
				parameterList[parameterList.Count - 1].Value = model.N71;
			}
			// The key parameter is added after all the SET parameters because its marker comes
			// last, in the WHERE clause.
			if (model.TZ_JGSY_DSH_ID != null)
			{
				parameterList.Add(new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200));
				parameterList[parameterList.Count - 1].Value = model.TZ_JGSY_DSH_ID;
			}

			// Example: TZ_ID "x", N2 = 3 and key "k" give "update TZ_BZNUM_DSH set TZ_ID =
			// @TZ_ID,N2 = @N2 where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ", bound in order to "x", 3 and
			// "k".
			strSql.Append("update TZ_BZNUM_DSH set ");
			// string.Remove returns a new string without the final comma; strDbProviderCommandText
			// itself is not changed.
			if (strDbProviderCommandText.EndsWith(","))
			{
				strSql.Append(strDbProviderCommandText.Remove(strDbProviderCommandText.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strDbProviderCommandText.ToString());
			}
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");
			

			// The SET parameters and then the key parameter are passed in list order, matching the
			// markers from left to right.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameterList.ToArray());
			
			// Returns true when at least one row with this key was updated, and false when no row
			// matched.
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
		public bool Delete(string TZ_JGSY_DSH_ID)
		{
			
			// Deletes the rows whose key equals the argument, bound as a VarChar(200) parameter.
			// If more than one row has that key, all of them are removed and the result is still
			// true.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TZ_BZNUM_DSH ");
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns false when no row had this key, so callers can tell whether anything was
			// removed.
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
		public bool DeleteList(string TZ_JGSY_DSH_IDlist )
		{
			// Unlike Delete, this puts the key list into the SQL as raw text and binds no
			// parameters. The caller must pass a ready-made list such as 'a','b', quotes included,
			// which gives "where TZ_JGSY_DSH_ID in ('a','b')".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TZ_BZNUM_DSH ");
			strSql.Append(" where TZ_JGSY_DSH_ID in ("+TZ_JGSY_DSH_IDlist + ")  ");
			// The helper overload without parameters is used because nothing in this statement is
			// bound.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true if at least one listed key matched a row; listed keys that match
			// nothing change neither the result nor the table.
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
		public Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH GetModel(string TZ_JGSY_DSH_ID)
		{
			
			// The argument is compared with the TZ_ID column, not with the key column that the
			// parameter name suggests. GetModell below does the lookup by TZ_JGSY_DSH_ID.
			StringBuilder strSql=new StringBuilder();
			// The select list names every column read back, with N72 before N71. Values are later
			// taken by column name, so this order does not decide which property gets which value.
			strSql.Append("select TZ_JGSY_DSH_ID,TZ_ID,N1,N2,N3,N4,N5,N6,N7,N8,N9,N10,N11,N12,N13,N14,N15,N16,N17,N18,N19,N20,N21,N22,N23,N24,N25,N26,N27,N28,N29,N30,N31,N32,N33,N34,N35,N36,N37,N38,N39,N40,N41,N42,N43,N44,N45,N46,N47,N48,N49,N50,N51,N52,N53,N54,N55,N56,N57,N58,N59,N60,N61,N62,N63,N64,N65,N66,N67,N68,N69,N70,N72,N71 from TZ_BZNUM_DSH ");
			strSql.Append(" where TZ_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

			// The model is created before the query but returned only when a row is found;
			// otherwise the method returns null.
			Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH model=new Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is read. If several rows share the same TZ_ID, the rest are
			// ignored, and because the SQL has no ORDER BY, which row comes first is up to the
			// database.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DBNull cell turns into an empty string through ToString, so the test against
				// "" skips database NULLs and leaves the property as the new model had it.
				if(ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"]!=null && ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"].ToString()!="")
				{
					model.TZ_JGSY_DSH_ID=ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"].ToString();
				}
				// TZ_ID is copied as text without parsing, so any non-empty stored string is kept,
				// even one made only of spaces.
				if(ds.Tables[0].Rows[0]["TZ_ID"]!=null && ds.Tables[0].Rows[0]["TZ_ID"].ToString()!="")
				{
					model.TZ_ID=ds.Tables[0].Rows[0]["TZ_ID"].ToString();
				}
				// Integer columns are read by turning the cell into text and passing it to
				// int.Parse. Text that int.Parse cannot read, or a value outside the int range,
				// makes it throw, and the whole call fails.
				if(ds.Tables[0].Rows[0]["N1"]!=null && ds.Tables[0].Rows[0]["N1"].ToString()!="")
				{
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
				// These assignments run N71 then N72, the reverse of the select list; because each
				// cell is looked up by name, the order makes no difference.
				if(ds.Tables[0].Rows[0]["N71"]!=null && ds.Tables[0].Rows[0]["N71"].ToString()!="")
				{
					model.N71=int.Parse(ds.Tables[0].Rows[0]["N71"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N72"]!=null && ds.Tables[0].Rows[0]["N72"].ToString()!="")
				{
					model.N72=int.Parse(ds.Tables[0].Rows[0]["N72"].ToString());
				}
				// The returned model carries every non-null column of the first matching row, with
				// each integer already parsed.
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
		public Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH GetModell(string TZ_JGSY_DSH_ID)
		{
			
			// Reads a row the same way as GetModel, but the WHERE clause matches the argument
			// against TZ_JGSY_DSH_ID, the column that Exists, Update and Delete also use.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TZ_JGSY_DSH_ID,TZ_ID,N1,N2,N3,N4,N5,N6,N7,N8,N9,N10,N11,N12,N13,N14,N15,N16,N17,N18,N19,N20,N21,N22,N23,N24,N25,N26,N27,N28,N29,N30,N31,N32,N33,N34,N35,N36,N37,N38,N39,N40,N41,N42,N43,N44,N45,N46,N47,N48,N49,N50,N51,N52,N53,N54,N55,N56,N57,N58,N59,N60,N61,N62,N63,N64,N65,N66,N67,N68,N69,N70,N72,N71 from TZ_BZNUM_DSH ");
			strSql.Append(" where TZ_JGSY_DSH_ID=@TZ_JGSY_DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZ_JGSY_DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = TZ_JGSY_DSH_ID;

			Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH model=new Mimeza.OrgCertificate.Model.TZ_BZNUM_DSH();
			// The code reads the matching rows from the first table of the returned DataSet. A key
			// with no row leaves that table empty, and the method returns null.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// The key property is filled from the stored row, not from the argument, so it
				// reflects the value the database holds.
				if(ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"]!=null && ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"].ToString()!="")
				{
					model.TZ_JGSY_DSH_ID=ds.Tables[0].Rows[0]["TZ_JGSY_DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TZ_ID"]!=null && ds.Tables[0].Rows[0]["TZ_ID"].ToString()!="")
				{
					model.TZ_ID=ds.Tables[0].Rows[0]["TZ_ID"].ToString();
				}
				// Each integer cell goes through the same null-or-empty check and int.Parse as in
				// GetModel, with the same exceptions for text int.Parse cannot read.
				if(ds.Tables[0].Rows[0]["N1"]!=null && ds.Tables[0].Rows[0]["N1"].ToString()!="")
				{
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
				// Only the first matching row is turned into a model; any further rows with the
				// same key are ignored.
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
			// Returns matching rows as a DataSet rather than as models, with the same column list
			// as GetModel and GetModell.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TZ_JGSY_DSH_ID,TZ_ID,N1,N2,N3,N4,N5,N6,N7,N8,N9,N10,N11,N12,N13,N14,N15,N16,N17,N18,N19,N20,N21,N22,N23,N24,N25,N26,N27,N28,N29,N30,N31,N32,N33,N34,N35,N36,N37,N38,N39,N40,N41,N42,N43,N44,N45,N46,N47,N48,N49,N50,N51,N52,N53,N54,N55,N56,N57,N58,N59,N60,N61,N62,N63,N64,N65,N66,N67,N68,N69,N70,N72,N71 ");
			strSql.Append(" FROM TZ_BZNUM_DSH ");
			// "where 1=1" is always true, so strWhere can be appended directly. It must start with
			// a connector, such as " and N1>0"; an empty string returns every row.
			strSql.Append(" where 1=1 ");
			// strWhere goes into the statement as raw SQL with no parameters, so any literal
			// values in it must already be quoted and formatted by the caller.
			strSql.Append(strWhere);
			// The helper overload without parameters runs the query, since nothing in this
			// statement is bound.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
