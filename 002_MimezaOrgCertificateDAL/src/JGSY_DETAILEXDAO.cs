/*
 * Reads and writes rows of the JGSY_DETAILEX table, keyed by the text column JGSY_CODE, to and
 * from the Model.JGSY_DETAILEX object. Besides the key, each row carries 72 numbered pairs of
 * integer columns (N1_BZ/N1_SY through N72_BZ/N72_SY) and the columns update_unit, edition and
 * update_time. Add and Update build their SQL from only those model properties that are not null,
 * collecting placeholders and OleDbParameter objects in matching order; GetModel turns one row
 * back into a model, and Exists, Delete, DeleteList, GetList and FindROW pass short statements to
 * the DBHelperOleDb helper. No state is kept between calls, so the methods can be called in any
 * order.
 */
using System;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using System.Collections.Generic;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// The class has no fields and no constructor logic; every method creates its own StringBuilder
	/// and parameter list, sends one or two statements through methods called on the DBHelperOleDb
	/// class itself, and keeps nothing afterwards. One instance can therefore serve any number of
	/// calls, and no call depends on an earlier one. The region groups the basic create, read,
	/// update and delete operations plus the list and lookup queries.
	/// </summary>
	public class JGSY_DETAILEXDAO
	{
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Exists builds a count(1) query filtered on the code and hands it with its single
			// parameter to DBHelperOleDb.Exists, whose bool answer is returned unchanged. The
			// method adds no logic of its own beyond building the statement, so how a count
			// becomes true or false is decided entirely by that helper.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JGSY_DETAILEX");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			// The placeholder is declared as VarChar with size 100, the same type and size that
			// Add, Update, Delete, DeleteList and GetModel use for the code, so a given code is
			// bound the same way whichever of these methods looks it up.
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			// The code goes in as a parameter value rather than being pasted into the SQL text, so
			// quotes, commas or spaces inside it are compared as part of the value and cannot
			// change the shape of the statement.
			parameters[0].Value = JGSY_CODE;

			// No connection is opened or held here; the statement text and the parameter array are
			// the only things passed on, and any exception raised by the helper propagates to the
			// caller of Exists.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.JGSY_DETAILEX model)
		{
			// Add builds one INSERT whose column list holds only the properties that are not null.
			// For each such property it appends the column name to strFileds, a matching
			// placeholder to strValues and a parameter to ops, always in the same order, so
			// position n in all three describes the same column. Columns left out of the list
			// receive whatever the table itself supplies for an inserted row that does not name
			// them.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strFileds=new StringBuilder();
            // OleDb commands bind parameters by their position rather than by their name, so the
            // order of ops, not the placeholder names, decides which value lands in which column.
            // Whenever a block is added, moved or removed, its Append calls and its ops.Add must
            // stay together and in the same relative order.
            List<OleDbParameter> ops = new List<OleDbParameter>();
			StringBuilder strValues=new StringBuilder();
			// The key column is treated like every other column: it is included only when the
			// model's JGSY_CODE is not null. Add does not check beforehand whether a row with this
			// code already exists; callers that need that can use Exists first.
			if (model.JGSY_CODE != null)
			{
				strFileds.Append("JGSY_CODE,");
				strValues.Append("@JGSY_CODE,");
				// The key is bound as VarChar(100), matching the key parameter in the other
				// methods of this class.
				ops.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				// ops[ops.Count-1] is always the parameter created on the line before, so setting
				// Value right after the Add keeps each value paired with its own placeholder; the
				// same two-line idiom repeats in every block below.
				ops[ops.Count-1].Value = model.JGSY_CODE;
			}
			// Every _BZ and _SY property from 1 to 72 follows this same three-step pattern, giving
			// at most 144 numbered columns plus JGSY_CODE, update_unit, edition and update_time,
			// so a fully populated model produces 148 columns, 148 placeholders and 148
			// parameters.
			if (model.N1_BZ != null)
			{
				strFileds.Append("N1_BZ,");
				strValues.Append("@N1_BZ,");
				// The numbered columns are bound as OleDbType.Integer with size 4, a four-byte
				// signed integer, so every value must fit the int range. Assigning the property to
				// Value stores it as an object, and that object is what the provider sends.
				ops.Add(new OleDbParameter("@N1_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N1_BZ;
			}
			if (model.N1_SY != null)
			{
				strFileds.Append("N1_SY,");
				strValues.Append("@N1_SY,");
				ops.Add(new OleDbParameter("@N1_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N1_SY;
			}
			if (model.N2_BZ != null)
			{
				strFileds.Append("N2_BZ,");
				strValues.Append("@N2_BZ,");
				ops.Add(new OleDbParameter("@N2_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N2_BZ;
			}
			if (model.N2_SY != null)
			{
				strFileds.Append("N2_SY,");
				strValues.Append("@N2_SY,");
				ops.Add(new OleDbParameter("@N2_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N2_SY;
			}
			if (model.N3_BZ != null)
			{
				strFileds.Append("N3_BZ,");
				strValues.Append("@N3_BZ,");
				ops.Add(new OleDbParameter("@N3_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N3_BZ;
			}
			if (model.N3_SY != null)
			{
				strFileds.Append("N3_SY,");
				strValues.Append("@N3_SY,");
				ops.Add(new OleDbParameter("@N3_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N3_SY;
			}
			if (model.N4_BZ != null)
			{
				strFileds.Append("N4_BZ,");
				strValues.Append("@N4_BZ,");
				ops.Add(new OleDbParameter("@N4_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N4_BZ;
			}
			if (model.N4_SY != null)
			{
				strFileds.Append("N4_SY,");
				strValues.Append("@N4_SY,");
				ops.Add(new OleDbParameter("@N4_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N4_SY;
			}
			// Order example: if only N1_SY and N5_BZ are set, strFileds becomes N1_SY,N5_BZ, and
			// strValues becomes @N1_SY,@N5_BZ, while ops holds the @N1_SY parameter followed by
			// the @N5_BZ parameter, so positional binding puts each value in its own column.
			if (model.N5_BZ != null)
			{
				strFileds.Append("N5_BZ,");
				strValues.Append("@N5_BZ,");
				ops.Add(new OleDbParameter("@N5_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N5_BZ;
			}
			if (model.N5_SY != null)
			{
				strFileds.Append("N5_SY,");
				strValues.Append("@N5_SY,");
				ops.Add(new OleDbParameter("@N5_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N5_SY;
			}
			if (model.N6_BZ != null)
			{
				strFileds.Append("N6_BZ,");
				strValues.Append("@N6_BZ,");
				ops.Add(new OleDbParameter("@N6_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N6_BZ;
			}
			if (model.N6_SY != null)
			{
				strFileds.Append("N6_SY,");
				strValues.Append("@N6_SY,");
				ops.Add(new OleDbParameter("@N6_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N6_SY;
			}
			if (model.N7_BZ != null)
			{
				strFileds.Append("N7_BZ,");
				strValues.Append("@N7_BZ,");
				ops.Add(new OleDbParameter("@N7_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N7_BZ;
			}
			if (model.N7_SY != null)
			{
				strFileds.Append("N7_SY,");
				strValues.Append("@N7_SY,");
				ops.Add(new OleDbParameter("@N7_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N7_SY;
			}
			if (model.N8_BZ != null)
			{
				strFileds.Append("N8_BZ,");
				strValues.Append("@N8_BZ,");
				ops.Add(new OleDbParameter("@N8_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N8_BZ;
			}
			if (model.N8_SY != null)
			{
				strFileds.Append("N8_SY,");
				strValues.Append("@N8_SY,");
				ops.Add(new OleDbParameter("@N8_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N8_SY;
			}
			if (model.N9_BZ != null)
			{
				strFileds.Append("N9_BZ,");
				strValues.Append("@N9_BZ,");
				ops.Add(new OleDbParameter("@N9_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N9_BZ;
			}
			if (model.N9_SY != null)
			{
				strFileds.Append("N9_SY,");
				strValues.Append("@N9_SY,");
				ops.Add(new OleDbParameter("@N9_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N9_SY;
			}
			if (model.N10_BZ != null)
			{
				strFileds.Append("N10_BZ,");
				strValues.Append("@N10_BZ,");
				ops.Add(new OleDbParameter("@N10_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N10_BZ;
			}
			if (model.N10_SY != null)
			{
				strFileds.Append("N10_SY,");
				strValues.Append("@N10_SY,");
				ops.Add(new OleDbParameter("@N10_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N10_SY;
			}
			if (model.N11_BZ != null)
			{
				strFileds.Append("N11_BZ,");
				strValues.Append("@N11_BZ,");
				ops.Add(new OleDbParameter("@N11_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N11_BZ;
			}
			if (model.N11_SY != null)
			{
				strFileds.Append("N11_SY,");
				strValues.Append("@N11_SY,");
				ops.Add(new OleDbParameter("@N11_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N11_SY;
			}
			if (model.N12_BZ != null)
			{
				strFileds.Append("N12_BZ,");
				strValues.Append("@N12_BZ,");
				ops.Add(new OleDbParameter("@N12_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N12_BZ;
			}
			if (model.N12_SY != null)
			{
				strFileds.Append("N12_SY,");
				strValues.Append("@N12_SY,");
				ops.Add(new OleDbParameter("@N12_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N12_SY;
			}
			if (model.N13_BZ != null)
			{
				strFileds.Append("N13_BZ,");
				strValues.Append("@N13_BZ,");
				ops.Add(new OleDbParameter("@N13_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N13_BZ;
			}
			if (model.N13_SY != null)
			{
				strFileds.Append("N13_SY,");
				strValues.Append("@N13_SY,");
				ops.Add(new OleDbParameter("@N13_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N13_SY;
			}
			if (model.N14_BZ != null)
			{
				strFileds.Append("N14_BZ,");
				strValues.Append("@N14_BZ,");
				ops.Add(new OleDbParameter("@N14_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N14_BZ;
			}
			if (model.N14_SY != null)
			{
				strFileds.Append("N14_SY,");
				strValues.Append("@N14_SY,");
				ops.Add(new OleDbParameter("@N14_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N14_SY;
			}
			if (model.N15_BZ != null)
			{
				strFileds.Append("N15_BZ,");
				strValues.Append("@N15_BZ,");
				ops.Add(new OleDbParameter("@N15_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N15_BZ;
			}
			if (model.N15_SY != null)
			{
				strFileds.Append("N15_SY,");
				strValues.Append("@N15_SY,");
				ops.Add(new OleDbParameter("@N15_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N15_SY;
			}
			if (model.N16_BZ != null)
			{
				strFileds.Append("N16_BZ,");
				strValues.Append("@N16_BZ,");
				ops.Add(new OleDbParameter("@N16_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N16_BZ;
			}
			if (model.N16_SY != null)
			{
				strFileds.Append("N16_SY,");
				strValues.Append("@N16_SY,");
				ops.Add(new OleDbParameter("@N16_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N16_SY;
			}
			if (model.N17_BZ != null)
			{
				strFileds.Append("N17_BZ,");
				strValues.Append("@N17_BZ,");
				ops.Add(new OleDbParameter("@N17_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N17_BZ;
			}
			if (model.N17_SY != null)
			{
				strFileds.Append("N17_SY,");
				strValues.Append("@N17_SY,");
				ops.Add(new OleDbParameter("@N17_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N17_SY;
			}
			if (model.N18_BZ != null)
			{
				strFileds.Append("N18_BZ,");
				strValues.Append("@N18_BZ,");
				ops.Add(new OleDbParameter("@N18_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N18_BZ;
			}
			if (model.N18_SY != null)
			{
				strFileds.Append("N18_SY,");
				strValues.Append("@N18_SY,");
				ops.Add(new OleDbParameter("@N18_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N18_SY;
			}
			if (model.N19_BZ != null)
			{
				strFileds.Append("N19_BZ,");
				strValues.Append("@N19_BZ,");
				ops.Add(new OleDbParameter("@N19_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N19_BZ;
			}
			if (model.N19_SY != null)
			{
				strFileds.Append("N19_SY,");
				strValues.Append("@N19_SY,");
				ops.Add(new OleDbParameter("@N19_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N19_SY;
			}
			if (model.N20_BZ != null)
			{
				strFileds.Append("N20_BZ,");
				strValues.Append("@N20_BZ,");
				ops.Add(new OleDbParameter("@N20_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N20_BZ;
			}
			if (model.N20_SY != null)
			{
				strFileds.Append("N20_SY,");
				strValues.Append("@N20_SY,");
				ops.Add(new OleDbParameter("@N20_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N20_SY;
			}
			if (model.N21_BZ != null)
			{
				strFileds.Append("N21_BZ,");
				strValues.Append("@N21_BZ,");
				ops.Add(new OleDbParameter("@N21_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N21_BZ;
			}
			if (model.N21_SY != null)
			{
				strFileds.Append("N21_SY,");
				strValues.Append("@N21_SY,");
				ops.Add(new OleDbParameter("@N21_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N21_SY;
			}
			if (model.N22_BZ != null)
			{
				strFileds.Append("N22_BZ,");
				strValues.Append("@N22_BZ,");
				ops.Add(new OleDbParameter("@N22_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N22_BZ;
			}
			if (model.N22_SY != null)
			{
				strFileds.Append("N22_SY,");
				strValues.Append("@N22_SY,");
				ops.Add(new OleDbParameter("@N22_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N22_SY;
			}
			if (model.N23_BZ != null)
			{
				strFileds.Append("N23_BZ,");
				strValues.Append("@N23_BZ,");
				ops.Add(new OleDbParameter("@N23_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N23_BZ;
			}
			if (model.N23_SY != null)
			{
				strFileds.Append("N23_SY,");
				strValues.Append("@N23_SY,");
				ops.Add(new OleDbParameter("@N23_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N23_SY;
			}
			if (model.N24_BZ != null)
			{
				strFileds.Append("N24_BZ,");
				strValues.Append("@N24_BZ,");
				ops.Add(new OleDbParameter("@N24_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N24_BZ;
			}
			if (model.N24_SY != null)
			{
				strFileds.Append("N24_SY,");
				strValues.Append("@N24_SY,");
				ops.Add(new OleDbParameter("@N24_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N24_SY;
			}
			if (model.N25_BZ != null)
			{
				strFileds.Append("N25_BZ,");
				strValues.Append("@N25_BZ,");
				ops.Add(new OleDbParameter("@N25_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N25_BZ;
			}
			if (model.N25_SY != null)
			{
				strFileds.Append("N25_SY,");
				strValues.Append("@N25_SY,");
				ops.Add(new OleDbParameter("@N25_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N25_SY;
			}
			if (model.N26_BZ != null)
			{
				strFileds.Append("N26_BZ,");
				strValues.Append("@N26_BZ,");
				ops.Add(new OleDbParameter("@N26_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N26_BZ;
			}
			if (model.N26_SY != null)
			{
				strFileds.Append("N26_SY,");
				strValues.Append("@N26_SY,");
				ops.Add(new OleDbParameter("@N26_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N26_SY;
			}
			if (model.N27_BZ != null)
			{
				strFileds.Append("N27_BZ,");
				strValues.Append("@N27_BZ,");
				ops.Add(new OleDbParameter("@N27_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N27_BZ;
			}
			if (model.N27_SY != null)
			{
				strFileds.Append("N27_SY,");
				strValues.Append("@N27_SY,");
				ops.Add(new OleDbParameter("@N27_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N27_SY;
			}
			if (model.N28_BZ != null)
			{
				strFileds.Append("N28_BZ,");
				strValues.Append("@N28_BZ,");
				ops.Add(new OleDbParameter("@N28_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N28_BZ;
			}
			if (model.N28_SY != null)
			{
				strFileds.Append("N28_SY,");
				strValues.Append("@N28_SY,");
				ops.Add(new OleDbParameter("@N28_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N28_SY;
			}
			if (model.N29_BZ != null)
			{
				strFileds.Append("N29_BZ,");
				strValues.Append("@N29_BZ,");
				ops.Add(new OleDbParameter("@N29_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N29_BZ;
			}
			if (model.N29_SY != null)
			{
				strFileds.Append("N29_SY,");
				strValues.Append("@N29_SY,");
				ops.Add(new OleDbParameter("@N29_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N29_SY;
			}
			if (model.N30_BZ != null)
			{
				strFileds.Append("N30_BZ,");
				strValues.Append("@N30_BZ,");
				ops.Add(new OleDbParameter("@N30_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N30_BZ;
			}
			if (model.N30_SY != null)
			{
				strFileds.Append("N30_SY,");
				strValues.Append("@N30_SY,");
				ops.Add(new OleDbParameter("@N30_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N30_SY;
			}
			if (model.N31_BZ != null)
			{
				strFileds.Append("N31_BZ,");
				strValues.Append("@N31_BZ,");
				ops.Add(new OleDbParameter("@N31_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N31_BZ;
			}
			if (model.N31_SY != null)
			{
				strFileds.Append("N31_SY,");
				strValues.Append("@N31_SY,");
				ops.Add(new OleDbParameter("@N31_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N31_SY;
			}
			if (model.N32_BZ != null)
			{
				strFileds.Append("N32_BZ,");
				strValues.Append("@N32_BZ,");
				ops.Add(new OleDbParameter("@N32_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N32_BZ;
			}
			if (model.N32_SY != null)
			{
				strFileds.Append("N32_SY,");
				strValues.Append("@N32_SY,");
				ops.Add(new OleDbParameter("@N32_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N32_SY;
			}
			if (model.N33_BZ != null)
			{
				strFileds.Append("N33_BZ,");
				strValues.Append("@N33_BZ,");
				ops.Add(new OleDbParameter("@N33_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N33_BZ;
			}
			if (model.N33_SY != null)
			{
				strFileds.Append("N33_SY,");
				strValues.Append("@N33_SY,");
				ops.Add(new OleDbParameter("@N33_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N33_SY;
			}
			if (model.N34_BZ != null)
			{
				strFileds.Append("N34_BZ,");
				strValues.Append("@N34_BZ,");
				ops.Add(new OleDbParameter("@N34_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N34_BZ;
			}
			if (model.N34_SY != null)
			{
				strFileds.Append("N34_SY,");
				strValues.Append("@N34_SY,");
				ops.Add(new OleDbParameter("@N34_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N34_SY;
			}
			if (model.N35_BZ != null)
			{
				strFileds.Append("N35_BZ,");
				strValues.Append("@N35_BZ,");
				ops.Add(new OleDbParameter("@N35_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N35_BZ;
			}
			if (model.N35_SY != null)
			{
				strFileds.Append("N35_SY,");
				strValues.Append("@N35_SY,");
				ops.Add(new OleDbParameter("@N35_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N35_SY;
			}
			if (model.N36_BZ != null)
			{
				strFileds.Append("N36_BZ,");
				strValues.Append("@N36_BZ,");
				ops.Add(new OleDbParameter("@N36_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N36_BZ;
			}
			if (model.N36_SY != null)
			{
				strFileds.Append("N36_SY,");
				strValues.Append("@N36_SY,");
				ops.Add(new OleDbParameter("@N36_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N36_SY;
			}
			if (model.N37_BZ != null)
			{
				strFileds.Append("N37_BZ,");
				strValues.Append("@N37_BZ,");
				ops.Add(new OleDbParameter("@N37_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N37_BZ;
			}
			if (model.N37_SY != null)
			{
				strFileds.Append("N37_SY,");
				strValues.Append("@N37_SY,");
				ops.Add(new OleDbParameter("@N37_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N37_SY;
			}
			if (model.N38_BZ != null)
			{
				strFileds.Append("N38_BZ,");
				strValues.Append("@N38_BZ,");
				ops.Add(new OleDbParameter("@N38_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N38_BZ;
			}
			if (model.N38_SY != null)
			{
				strFileds.Append("N38_SY,");
				strValues.Append("@N38_SY,");
				ops.Add(new OleDbParameter("@N38_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N38_SY;
			}
			if (model.N39_BZ != null)
			{
				strFileds.Append("N39_BZ,");
				strValues.Append("@N39_BZ,");
				ops.Add(new OleDbParameter("@N39_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N39_BZ;
			}
			if (model.N39_SY != null)
			{
				strFileds.Append("N39_SY,");
				strValues.Append("@N39_SY,");
				ops.Add(new OleDbParameter("@N39_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N39_SY;
			}
			// Add writes all 72 pairs in one statement, whereas Update splits its work into two
			// statements after pair 40; a change to the column set has to be made in both places
			// and in GetModel and GetList.
			if (model.N40_BZ != null)
			{
				strFileds.Append("N40_BZ,");
				strValues.Append("@N40_BZ,");
				ops.Add(new OleDbParameter("@N40_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N40_BZ;
			}
			if (model.N40_SY != null)
			{
				strFileds.Append("N40_SY,");
				strValues.Append("@N40_SY,");
				ops.Add(new OleDbParameter("@N40_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N40_SY;
			}
			if (model.N41_BZ != null)
			{
				strFileds.Append("N41_BZ,");
				strValues.Append("@N41_BZ,");
				ops.Add(new OleDbParameter("@N41_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N41_BZ;
			}
			if (model.N41_SY != null)
			{
				strFileds.Append("N41_SY,");
				strValues.Append("@N41_SY,");
				ops.Add(new OleDbParameter("@N41_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N41_SY;
			}
			if (model.N42_BZ != null)
			{
				strFileds.Append("N42_BZ,");
				strValues.Append("@N42_BZ,");
				ops.Add(new OleDbParameter("@N42_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N42_BZ;
			}
			if (model.N42_SY != null)
			{
				strFileds.Append("N42_SY,");
				strValues.Append("@N42_SY,");
				ops.Add(new OleDbParameter("@N42_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N42_SY;
			}
			if (model.N43_BZ != null)
			{
				strFileds.Append("N43_BZ,");
				strValues.Append("@N43_BZ,");
				ops.Add(new OleDbParameter("@N43_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N43_BZ;
			}
			if (model.N43_SY != null)
			{
				strFileds.Append("N43_SY,");
				strValues.Append("@N43_SY,");
				ops.Add(new OleDbParameter("@N43_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N43_SY;
			}
			if (model.N44_BZ != null)
			{
				strFileds.Append("N44_BZ,");
				strValues.Append("@N44_BZ,");
				ops.Add(new OleDbParameter("@N44_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N44_BZ;
			}
			if (model.N44_SY != null)
			{
				strFileds.Append("N44_SY,");
				strValues.Append("@N44_SY,");
				ops.Add(new OleDbParameter("@N44_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N44_SY;
			}
			if (model.N45_BZ != null)
			{
				strFileds.Append("N45_BZ,");
				strValues.Append("@N45_BZ,");
				ops.Add(new OleDbParameter("@N45_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N45_BZ;
			}
			if (model.N45_SY != null)
			{
				strFileds.Append("N45_SY,");
				strValues.Append("@N45_SY,");
				ops.Add(new OleDbParameter("@N45_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N45_SY;
			}
			if (model.N46_BZ != null)
			{
				strFileds.Append("N46_BZ,");
				strValues.Append("@N46_BZ,");
				ops.Add(new OleDbParameter("@N46_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N46_BZ;
			}
			if (model.N46_SY != null)
			{
				strFileds.Append("N46_SY,");
				strValues.Append("@N46_SY,");
				ops.Add(new OleDbParameter("@N46_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N46_SY;
			}
			if (model.N47_BZ != null)
			{
				strFileds.Append("N47_BZ,");
				strValues.Append("@N47_BZ,");
				ops.Add(new OleDbParameter("@N47_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N47_BZ;
			}
			if (model.N47_SY != null)
			{
				strFileds.Append("N47_SY,");
				strValues.Append("@N47_SY,");
				ops.Add(new OleDbParameter("@N47_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N47_SY;
			}
			if (model.N48_BZ != null)
			{
				strFileds.Append("N48_BZ,");
				strValues.Append("@N48_BZ,");
				ops.Add(new OleDbParameter("@N48_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N48_BZ;
			}
			if (model.N48_SY != null)
			{
				strFileds.Append("N48_SY,");
				strValues.Append("@N48_SY,");
				ops.Add(new OleDbParameter("@N48_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N48_SY;
			}
			if (model.N49_BZ != null)
			{
				strFileds.Append("N49_BZ,");
				strValues.Append("@N49_BZ,");
				ops.Add(new OleDbParameter("@N49_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N49_BZ;
			}
			if (model.N49_SY != null)
			{
				strFileds.Append("N49_SY,");
				strValues.Append("@N49_SY,");
				ops.Add(new OleDbParameter("@N49_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N49_SY;
			}
			if (model.N50_BZ != null)
			{
				strFileds.Append("N50_BZ,");
				strValues.Append("@N50_BZ,");
				ops.Add(new OleDbParameter("@N50_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N50_BZ;
			}
			if (model.N50_SY != null)
			{
				strFileds.Append("N50_SY,");
				strValues.Append("@N50_SY,");
				ops.Add(new OleDbParameter("@N50_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N50_SY;
			}
			if (model.N51_BZ != null)
			{
				strFileds.Append("N51_BZ,");
				strValues.Append("@N51_BZ,");
				ops.Add(new OleDbParameter("@N51_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N51_BZ;
			}
			if (model.N51_SY != null)
			{
				strFileds.Append("N51_SY,");
				strValues.Append("@N51_SY,");
				ops.Add(new OleDbParameter("@N51_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N51_SY;
			}
			if (model.N52_BZ != null)
			{
				strFileds.Append("N52_BZ,");
				strValues.Append("@N52_BZ,");
				ops.Add(new OleDbParameter("@N52_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N52_BZ;
			}
			if (model.N52_SY != null)
			{
				strFileds.Append("N52_SY,");
				strValues.Append("@N52_SY,");
				ops.Add(new OleDbParameter("@N52_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N52_SY;
			}
			if (model.N53_BZ != null)
			{
				strFileds.Append("N53_BZ,");
				strValues.Append("@N53_BZ,");
				ops.Add(new OleDbParameter("@N53_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N53_BZ;
			}
			if (model.N53_SY != null)
			{
				strFileds.Append("N53_SY,");
				strValues.Append("@N53_SY,");
				ops.Add(new OleDbParameter("@N53_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N53_SY;
			}
			if (model.N54_BZ != null)
			{
				strFileds.Append("N54_BZ,");
				strValues.Append("@N54_BZ,");
				ops.Add(new OleDbParameter("@N54_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N54_BZ;
			}
			if (model.N54_SY != null)
			{
				strFileds.Append("N54_SY,");
				strValues.Append("@N54_SY,");
				ops.Add(new OleDbParameter("@N54_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N54_SY;
			}
			if (model.N55_BZ != null)
			{
				strFileds.Append("N55_BZ,");
				strValues.Append("@N55_BZ,");
				ops.Add(new OleDbParameter("@N55_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N55_BZ;
			}
			if (model.N55_SY != null)
			{
				strFileds.Append("N55_SY,");
				strValues.Append("@N55_SY,");
				ops.Add(new OleDbParameter("@N55_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N55_SY;
			}
			if (model.N56_BZ != null)
			{
				strFileds.Append("N56_BZ,");
				strValues.Append("@N56_BZ,");
				ops.Add(new OleDbParameter("@N56_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N56_BZ;
			}
			if (model.N56_SY != null)
			{
				strFileds.Append("N56_SY,");
				strValues.Append("@N56_SY,");
				ops.Add(new OleDbParameter("@N56_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N56_SY;
			}
			if (model.N57_BZ != null)
			{
				strFileds.Append("N57_BZ,");
				strValues.Append("@N57_BZ,");
				ops.Add(new OleDbParameter("@N57_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N57_BZ;
			}
			if (model.N57_SY != null)
			{
				strFileds.Append("N57_SY,");
				strValues.Append("@N57_SY,");
				ops.Add(new OleDbParameter("@N57_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N57_SY;
			}
			if (model.N58_BZ != null)
			{
				strFileds.Append("N58_BZ,");
				strValues.Append("@N58_BZ,");
				ops.Add(new OleDbParameter("@N58_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N58_BZ;
			}
			if (model.N58_SY != null)
			{
				strFileds.Append("N58_SY,");
				strValues.Append("@N58_SY,");
				ops.Add(new OleDbParameter("@N58_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N58_SY;
			}
			if (model.N59_BZ != null)
			{
				strFileds.Append("N59_BZ,");
				strValues.Append("@N59_BZ,");
				ops.Add(new OleDbParameter("@N59_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N59_BZ;
			}
			if (model.N59_SY != null)
			{
				strFileds.Append("N59_SY,");
				strValues.Append("@N59_SY,");
				ops.Add(new OleDbParameter("@N59_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N59_SY;
			}
			if (model.N60_BZ != null)
			{
				strFileds.Append("N60_BZ,");
				strValues.Append("@N60_BZ,");
				ops.Add(new OleDbParameter("@N60_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N60_BZ;
			}
			if (model.N60_SY != null)
			{
				strFileds.Append("N60_SY,");
				strValues.Append("@N60_SY,");
				ops.Add(new OleDbParameter("@N60_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N60_SY;
			}
			if (model.N61_BZ != null)
			{
				strFileds.Append("N61_BZ,");
				strValues.Append("@N61_BZ,");
				ops.Add(new OleDbParameter("@N61_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N61_BZ;
			}
			if (model.N61_SY != null)
			{
				strFileds.Append("N61_SY,");
				strValues.Append("@N61_SY,");
				ops.Add(new OleDbParameter("@N61_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N61_SY;
			}
			if (model.N62_BZ != null)
			{
				strFileds.Append("N62_BZ,");
				strValues.Append("@N62_BZ,");
				ops.Add(new OleDbParameter("@N62_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N62_BZ;
			}
			if (model.N62_SY != null)
			{
				strFileds.Append("N62_SY,");
				strValues.Append("@N62_SY,");
				ops.Add(new OleDbParameter("@N62_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N62_SY;
			}
			if (model.N63_BZ != null)
			{
				strFileds.Append("N63_BZ,");
				strValues.Append("@N63_BZ,");
				ops.Add(new OleDbParameter("@N63_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N63_BZ;
			}
			if (model.N63_SY != null)
			{
				strFileds.Append("N63_SY,");
				strValues.Append("@N63_SY,");
				ops.Add(new OleDbParameter("@N63_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N63_SY;
			}
			if (model.N64_BZ != null)
			{
				strFileds.Append("N64_BZ,");
				strValues.Append("@N64_BZ,");
				ops.Add(new OleDbParameter("@N64_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N64_BZ;
			}
			if (model.N64_SY != null)
			{
				strFileds.Append("N64_SY,");
				strValues.Append("@N64_SY,");
				ops.Add(new OleDbParameter("@N64_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N64_SY;
			}
			if (model.N65_BZ != null)
			{
				strFileds.Append("N65_BZ,");
				strValues.Append("@N65_BZ,");
				ops.Add(new OleDbParameter("@N65_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N65_BZ;
			}
			if (model.N65_SY != null)
			{
				strFileds.Append("N65_SY,");
				strValues.Append("@N65_SY,");
				ops.Add(new OleDbParameter("@N65_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N65_SY;
			}
			if (model.N66_BZ != null)
			{
				strFileds.Append("N66_BZ,");
				strValues.Append("@N66_BZ,");
				ops.Add(new OleDbParameter("@N66_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N66_BZ;
			}
			if (model.N66_SY != null)
			{
				strFileds.Append("N66_SY,");
				strValues.Append("@N66_SY,");
				ops.Add(new OleDbParameter("@N66_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N66_SY;
			}
			if (model.N67_BZ != null)
			{
				strFileds.Append("N67_BZ,");
				strValues.Append("@N67_BZ,");
				ops.Add(new OleDbParameter("@N67_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N67_BZ;
			}
			if (model.N67_SY != null)
			{
				strFileds.Append("N67_SY,");
				strValues.Append("@N67_SY,");
				ops.Add(new OleDbParameter("@N67_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N67_SY;
			}
			if (model.N68_BZ != null)
			{
				strFileds.Append("N68_BZ,");
				strValues.Append("@N68_BZ,");
				ops.Add(new OleDbParameter("@N68_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N68_BZ;
			}
			if (model.N68_SY != null)
			{
				strFileds.Append("N68_SY,");
				strValues.Append("@N68_SY,");
				ops.Add(new OleDbParameter("@N68_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N68_SY;
			}
			if (model.N69_BZ != null)
			{
				strFileds.Append("N69_BZ,");
				strValues.Append("@N69_BZ,");
				ops.Add(new OleDbParameter("@N69_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N69_BZ;
			}
			if (model.N69_SY != null)
			{
				strFileds.Append("N69_SY,");
				strValues.Append("@N69_SY,");
				ops.Add(new OleDbParameter("@N69_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N69_SY;
			}
			if (model.N70_BZ != null)
			{
				strFileds.Append("N70_BZ,");
				strValues.Append("@N70_BZ,");
				ops.Add(new OleDbParameter("@N70_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N70_BZ;
			}
			if (model.N70_SY != null)
			{
				strFileds.Append("N70_SY,");
				strValues.Append("@N70_SY,");
				ops.Add(new OleDbParameter("@N70_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N70_SY;
			}
			if (model.N71_BZ != null)
			{
				strFileds.Append("N71_BZ,");
				strValues.Append("@N71_BZ,");
				ops.Add(new OleDbParameter("@N71_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N71_BZ;
			}
			if (model.N71_SY != null)
			{
				strFileds.Append("N71_SY,");
				strValues.Append("@N71_SY,");
				ops.Add(new OleDbParameter("@N71_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N71_SY;
			}
			if (model.N72_BZ != null)
			{
				strFileds.Append("N72_BZ,");
				strValues.Append("@N72_BZ,");
				ops.Add(new OleDbParameter("@N72_BZ", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N72_BZ;
			}
			if (model.N72_SY != null)
			{
				strFileds.Append("N72_SY,");
				strValues.Append("@N72_SY,");
				ops.Add(new OleDbParameter("@N72_SY", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.N72_SY;
			}
			// update_unit is the only text column besides the key and is bound as VarChar(100)
			// like the key.
			if (model.update_unit != null)
			{
				strFileds.Append("update_unit,");
				strValues.Append("@update_unit,");
				ops.Add(new OleDbParameter("@update_unit", OleDbType.VarChar,100));
				ops[ops.Count-1].Value = model.update_unit;
			}
			// edition is written exactly like the numbered columns, as a four-byte Integer
			// parameter.
			if (model.edition != null)
			{
				strFileds.Append("edition,");
				strValues.Append("@edition,");
				ops.Add(new OleDbParameter("@edition", OleDbType.Integer,4));
				ops[ops.Count-1].Value = model.edition;
			}
			// OleDbType.Date is the OLE Automation date type, which has a fixed size, so this
			// constructor is called without a size argument.
			if (model.update_time != null)
			{
				strFileds.Append("update_time,");
				strValues.Append("@update_time,");
				ops.Add(new OleDbParameter("@update_time", OleDbType.Date));
				ops[ops.Count-1].Value = model.update_time;
			}
			// Every name and placeholder was appended with a trailing comma, so after the last
			// included column one extra comma remains; these two checks take it off each builder.
			// When no property was set, both builders are empty, EndsWith finds no comma and
			// nothing is removed, leaving empty column and value lists.
			if (strFileds.ToString().EndsWith(","))
			{
				// Remove(Length-1,1) drops only the final character; for example JGSY_CODE,N1_BZ,
				// becomes JGSY_CODE,N1_BZ before it is placed between the parentheses.
				strFileds.Remove(strFileds.ToString().Length-1,1);
			}
			if (strValues.ToString().EndsWith(","))
			{
				strValues.Remove(strValues.ToString().Length-1,1);
			}
			// Assembled example: a model with JGSY_CODE A1, N1_BZ 3 and edition 2 and everything
			// else null yields insert into JGSY_DETAILEX(JGSY_CODE,N1_BZ,edition) values
			// (@JGSY_CODE,@N1_BZ,@edition), and ops holds three parameters with the values A1, 3
			// and 2 in that same order.
			strSql.Append("insert into JGSY_DETAILEX(");
			if (strFileds.ToString().EndsWith(","))
			{
				strSql.Append(strFileds.Remove(strFileds.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strFileds.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
			if (strValues.ToString().EndsWith(","))
			{
				strSql.Append(strValues.Remove(strValues.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strValues.ToString());
			}
			strSql.Append(")");            
			// ops.ToArray() hands the helper the parameters in the order they were collected. Add
			// returns void and does not look at the row count ExecuteSql reports; an exception
			// from the helper, for example on a duplicate key, propagates out of Add unchanged.
			DBHelperOleDb.ExecuteSql(strSql.ToString(), ops.ToArray()); 
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JGSY_DETAILEX model)
		{
			// Update writes only properties that are not null, so a null property leaves its
			// column as it already is in the row rather than clearing it. The work is split into
			// two UPDATE statements against the same JGSY_CODE: the first covers pairs 1 to 40,
			// the second pairs 41 to 72 plus update_unit, edition and update_time. Their
			// affected-row counts are summed in i, and the method returns true when that sum is
			// above zero.
			StringBuilder strSql=new StringBuilder();
			// Here strFileds is a plain string grown with +=, holding fragments of the form column
			// = @column, and it is reset to empty between the two statements so each statement
			// gets only its own fragments.
			string strFileds = string.Empty;
			// Parameters are gathered in the same order as the SET fragments; the key parameter is
			// appended only after all of them, because its placeholder comes in the WHERE clause
			// after the SET list and binding is by position.
			List<OleDbParameter> ops = new List<OleDbParameter>();
			// Unlike Add, there is no SET fragment for JGSY_CODE: the code is used only to find
			// the row, so Update never changes a row's key.
			if (model.N1_BZ != null)
			{
				// Fragment example: a model with N1_BZ equal to 5 adds N1_BZ = @N1_BZ, to
				// strFileds and a parameter with value 5 to ops, and both sit at the same position
				// in their sequences.
				strFileds += "N1_BZ = @N1_BZ,";
			    ops.Add(new OleDbParameter("@N1_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N1_BZ;
			}
			if (model.N1_SY != null)
			{
				strFileds += "N1_SY = @N1_SY,";
			    ops.Add(new OleDbParameter("@N1_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N1_SY;
			}
			if (model.N2_BZ != null)
			{
				strFileds += "N2_BZ = @N2_BZ,";
			    ops.Add(new OleDbParameter("@N2_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N2_BZ;
			}
			if (model.N2_SY != null)
			{
				strFileds += "N2_SY = @N2_SY,";
			    ops.Add(new OleDbParameter("@N2_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N2_SY;
			}
			if (model.N3_BZ != null)
			{
				strFileds += "N3_BZ = @N3_BZ,";
			    ops.Add(new OleDbParameter("@N3_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N3_BZ;
			}
			if (model.N3_SY != null)
			{
				strFileds += "N3_SY = @N3_SY,";
			    ops.Add(new OleDbParameter("@N3_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N3_SY;
			}
			if (model.N4_BZ != null)
			{
				strFileds += "N4_BZ = @N4_BZ,";
			    ops.Add(new OleDbParameter("@N4_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N4_BZ;
			}
			if (model.N4_SY != null)
			{
				strFileds += "N4_SY = @N4_SY,";
			    ops.Add(new OleDbParameter("@N4_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N4_SY;
			}
			if (model.N5_BZ != null)
			{
				strFileds += "N5_BZ = @N5_BZ,";
			    ops.Add(new OleDbParameter("@N5_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N5_BZ;
			}
			if (model.N5_SY != null)
			{
				strFileds += "N5_SY = @N5_SY,";
			    ops.Add(new OleDbParameter("@N5_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N5_SY;
			}
			if (model.N6_BZ != null)
			{
				strFileds += "N6_BZ = @N6_BZ,";
			    ops.Add(new OleDbParameter("@N6_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N6_BZ;
			}
			if (model.N6_SY != null)
			{
				strFileds += "N6_SY = @N6_SY,";
			    ops.Add(new OleDbParameter("@N6_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N6_SY;
			}
			if (model.N7_BZ != null)
			{
				strFileds += "N7_BZ = @N7_BZ,";
			    ops.Add(new OleDbParameter("@N7_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N7_BZ;
			}
			if (model.N7_SY != null)
			{
				strFileds += "N7_SY = @N7_SY,";
			    ops.Add(new OleDbParameter("@N7_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N7_SY;
			}
			if (model.N8_BZ != null)
			{
				strFileds += "N8_BZ = @N8_BZ,";
			    ops.Add(new OleDbParameter("@N8_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N8_BZ;
			}
			if (model.N8_SY != null)
			{
				strFileds += "N8_SY = @N8_SY,";
			    ops.Add(new OleDbParameter("@N8_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N8_SY;
			}
			if (model.N9_BZ != null)
			{
				strFileds += "N9_BZ = @N9_BZ,";
			    ops.Add(new OleDbParameter("@N9_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N9_BZ;
			}
			if (model.N9_SY != null)
			{
				strFileds += "N9_SY = @N9_SY,";
			    ops.Add(new OleDbParameter("@N9_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N9_SY;
			}
			if (model.N10_BZ != null)
			{
				strFileds += "N10_BZ = @N10_BZ,";
			    ops.Add(new OleDbParameter("@N10_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N10_BZ;
			}
			if (model.N10_SY != null)
			{
				strFileds += "N10_SY = @N10_SY,";
			    ops.Add(new OleDbParameter("@N10_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N10_SY;
			}
			if (model.N11_BZ != null)
			{
				strFileds += "N11_BZ = @N11_BZ,";
			    ops.Add(new OleDbParameter("@N11_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N11_BZ;
			}
			if (model.N11_SY != null)
			{
				strFileds += "N11_SY = @N11_SY,";
			    ops.Add(new OleDbParameter("@N11_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N11_SY;
			}
			if (model.N12_BZ != null)
			{
				strFileds += "N12_BZ = @N12_BZ,";
			    ops.Add(new OleDbParameter("@N12_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N12_BZ;
			}
			if (model.N12_SY != null)
			{
				strFileds += "N12_SY = @N12_SY,";
			    ops.Add(new OleDbParameter("@N12_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N12_SY;
			}
			if (model.N13_BZ != null)
			{
				strFileds += "N13_BZ = @N13_BZ,";
			    ops.Add(new OleDbParameter("@N13_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N13_BZ;
			}
			if (model.N13_SY != null)
			{
				strFileds += "N13_SY = @N13_SY,";
			    ops.Add(new OleDbParameter("@N13_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N13_SY;
			}
			if (model.N14_BZ != null)
			{
				strFileds += "N14_BZ = @N14_BZ,";
			    ops.Add(new OleDbParameter("@N14_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N14_BZ;
			}
			if (model.N14_SY != null)
			{
				strFileds += "N14_SY = @N14_SY,";
			    ops.Add(new OleDbParameter("@N14_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N14_SY;
			}
			if (model.N15_BZ != null)
			{
				strFileds += "N15_BZ = @N15_BZ,";
			    ops.Add(new OleDbParameter("@N15_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N15_BZ;
			}
			if (model.N15_SY != null)
			{
				strFileds += "N15_SY = @N15_SY,";
			    ops.Add(new OleDbParameter("@N15_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N15_SY;
			}
			if (model.N16_BZ != null)
			{
				strFileds += "N16_BZ = @N16_BZ,";
			    ops.Add(new OleDbParameter("@N16_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N16_BZ;
			}
			if (model.N16_SY != null)
			{
				strFileds += "N16_SY = @N16_SY,";
			    ops.Add(new OleDbParameter("@N16_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N16_SY;
			}
			if (model.N17_BZ != null)
			{
				strFileds += "N17_BZ = @N17_BZ,";
			    ops.Add(new OleDbParameter("@N17_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N17_BZ;
			}
			if (model.N17_SY != null)
			{
				strFileds += "N17_SY = @N17_SY,";
			    ops.Add(new OleDbParameter("@N17_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N17_SY;
			}
			if (model.N18_BZ != null)
			{
				strFileds += "N18_BZ = @N18_BZ,";
			    ops.Add(new OleDbParameter("@N18_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N18_BZ;
			}
			if (model.N18_SY != null)
			{
				strFileds += "N18_SY = @N18_SY,";
			    ops.Add(new OleDbParameter("@N18_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N18_SY;
			}
			if (model.N19_BZ != null)
			{
				strFileds += "N19_BZ = @N19_BZ,";
			    ops.Add(new OleDbParameter("@N19_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N19_BZ;
			}
			if (model.N19_SY != null)
			{
				strFileds += "N19_SY = @N19_SY,";
			    ops.Add(new OleDbParameter("@N19_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N19_SY;
			}
			if (model.N20_BZ != null)
			{
				strFileds += "N20_BZ = @N20_BZ,";
			    ops.Add(new OleDbParameter("@N20_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N20_BZ;
			}
			if (model.N20_SY != null)
			{
				strFileds += "N20_SY = @N20_SY,";
			    ops.Add(new OleDbParameter("@N20_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N20_SY;
			}
			if (model.N21_BZ != null)
			{
				strFileds += "N21_BZ = @N21_BZ,";
			    ops.Add(new OleDbParameter("@N21_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N21_BZ;
			}
			if (model.N21_SY != null)
			{
				strFileds += "N21_SY = @N21_SY,";
			    ops.Add(new OleDbParameter("@N21_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N21_SY;
			}
			if (model.N22_BZ != null)
			{
				strFileds += "N22_BZ = @N22_BZ,";
			    ops.Add(new OleDbParameter("@N22_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N22_BZ;
			}
			if (model.N22_SY != null)
			{
				strFileds += "N22_SY = @N22_SY,";
			    ops.Add(new OleDbParameter("@N22_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N22_SY;
			}
			if (model.N23_BZ != null)
			{
				strFileds += "N23_BZ = @N23_BZ,";
			    ops.Add(new OleDbParameter("@N23_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N23_BZ;
			}
			if (model.N23_SY != null)
			{
				strFileds += "N23_SY = @N23_SY,";
			    ops.Add(new OleDbParameter("@N23_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N23_SY;
			}
			if (model.N24_BZ != null)
			{
				strFileds += "N24_BZ = @N24_BZ,";
			    ops.Add(new OleDbParameter("@N24_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N24_BZ;
			}
			if (model.N24_SY != null)
			{
				strFileds += "N24_SY = @N24_SY,";
			    ops.Add(new OleDbParameter("@N24_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N24_SY;
			}
			if (model.N25_BZ != null)
			{
				strFileds += "N25_BZ = @N25_BZ,";
			    ops.Add(new OleDbParameter("@N25_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N25_BZ;
			}
			if (model.N25_SY != null)
			{
				strFileds += "N25_SY = @N25_SY,";
			    ops.Add(new OleDbParameter("@N25_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N25_SY;
			}
			if (model.N26_BZ != null)
			{
				strFileds += "N26_BZ = @N26_BZ,";
			    ops.Add(new OleDbParameter("@N26_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N26_BZ;
			}
			if (model.N26_SY != null)
			{
				strFileds += "N26_SY = @N26_SY,";
			    ops.Add(new OleDbParameter("@N26_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N26_SY;
			}
			if (model.N27_BZ != null)
			{
				strFileds += "N27_BZ = @N27_BZ,";
			    ops.Add(new OleDbParameter("@N27_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N27_BZ;
			}
			if (model.N27_SY != null)
			{
				strFileds += "N27_SY = @N27_SY,";
			    ops.Add(new OleDbParameter("@N27_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N27_SY;
			}
			if (model.N28_BZ != null)
			{
				strFileds += "N28_BZ = @N28_BZ,";
			    ops.Add(new OleDbParameter("@N28_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N28_BZ;
			}
			if (model.N28_SY != null)
			{
				strFileds += "N28_SY = @N28_SY,";
			    ops.Add(new OleDbParameter("@N28_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N28_SY;
			}
			if (model.N29_BZ != null)
			{
				strFileds += "N29_BZ = @N29_BZ,";
			    ops.Add(new OleDbParameter("@N29_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N29_BZ;
			}
			if (model.N29_SY != null)
			{
				strFileds += "N29_SY = @N29_SY,";
			    ops.Add(new OleDbParameter("@N29_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N29_SY;
			}
			if (model.N30_BZ != null)
			{
				strFileds += "N30_BZ = @N30_BZ,";
			    ops.Add(new OleDbParameter("@N30_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N30_BZ;
			}
			if (model.N30_SY != null)
			{
				strFileds += "N30_SY = @N30_SY,";
			    ops.Add(new OleDbParameter("@N30_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N30_SY;
			}
			if (model.N31_BZ != null)
			{
				strFileds += "N31_BZ = @N31_BZ,";
			    ops.Add(new OleDbParameter("@N31_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N31_BZ;
			}
			if (model.N31_SY != null)
			{
				strFileds += "N31_SY = @N31_SY,";
			    ops.Add(new OleDbParameter("@N31_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N31_SY;
			}
			if (model.N32_BZ != null)
			{
				strFileds += "N32_BZ = @N32_BZ,";
			    ops.Add(new OleDbParameter("@N32_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N32_BZ;
			}
			if (model.N32_SY != null)
			{
				strFileds += "N32_SY = @N32_SY,";
			    ops.Add(new OleDbParameter("@N32_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N32_SY;
			}
			if (model.N33_BZ != null)
			{
				strFileds += "N33_BZ = @N33_BZ,";
			    ops.Add(new OleDbParameter("@N33_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N33_BZ;
			}
			if (model.N33_SY != null)
			{
				strFileds += "N33_SY = @N33_SY,";
			    ops.Add(new OleDbParameter("@N33_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N33_SY;
			}
			if (model.N34_BZ != null)
			{
				strFileds += "N34_BZ = @N34_BZ,";
			    ops.Add(new OleDbParameter("@N34_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N34_BZ;
			}
			if (model.N34_SY != null)
			{
				strFileds += "N34_SY = @N34_SY,";
			    ops.Add(new OleDbParameter("@N34_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N34_SY;
			}
			if (model.N35_BZ != null)
			{
				strFileds += "N35_BZ = @N35_BZ,";
			    ops.Add(new OleDbParameter("@N35_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N35_BZ;
			}
			if (model.N35_SY != null)
			{
				strFileds += "N35_SY = @N35_SY,";
			    ops.Add(new OleDbParameter("@N35_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N35_SY;
			}
			if (model.N36_BZ != null)
			{
				strFileds += "N36_BZ = @N36_BZ,";
			    ops.Add(new OleDbParameter("@N36_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N36_BZ;
			}
			if (model.N36_SY != null)
			{
				strFileds += "N36_SY = @N36_SY,";
			    ops.Add(new OleDbParameter("@N36_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N36_SY;
			}
			if (model.N37_BZ != null)
			{
				strFileds += "N37_BZ = @N37_BZ,";
			    ops.Add(new OleDbParameter("@N37_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N37_BZ;
			}
			if (model.N37_SY != null)
			{
				strFileds += "N37_SY = @N37_SY,";
			    ops.Add(new OleDbParameter("@N37_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N37_SY;
			}
			if (model.N38_BZ != null)
			{
				strFileds += "N38_BZ = @N38_BZ,";
			    ops.Add(new OleDbParameter("@N38_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N38_BZ;
			}
			if (model.N38_SY != null)
			{
				strFileds += "N38_SY = @N38_SY,";
			    ops.Add(new OleDbParameter("@N38_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N38_SY;
			}
			if (model.N39_BZ != null)
			{
				strFileds += "N39_BZ = @N39_BZ,";
			    ops.Add(new OleDbParameter("@N39_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N39_BZ;
			}
			if (model.N39_SY != null)
			{
				strFileds += "N39_SY = @N39_SY,";
			    ops.Add(new OleDbParameter("@N39_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N39_SY;
			}
			if (model.N40_BZ != null)
			{
				strFileds += "N40_BZ = @N40_BZ,";
			    ops.Add(new OleDbParameter("@N40_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N40_BZ;
			}
			// N40_SY is the last column handled by the first statement; pairs from 41 onward are
			// collected only after strSql, strFileds and ops are cleared below.
			if (model.N40_SY != null)
			{
				strFileds += "N40_SY = @N40_SY,";
			    ops.Add(new OleDbParameter("@N40_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N40_SY;
			}
			// The key parameter is added after every SET parameter so that, with positional
			// binding, it lines up with the @JGSY_CODE placeholder at the very end of the
			// statement. Example: with N1_BZ and N2_SY set, ops ends up as @N1_BZ, @N2_SY,
			// @JGSY_CODE.
			if (model.JGSY_CODE != null)
			{
			    ops.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
					ops[ops.Count - 1].Value = model.JGSY_CODE;
			}
			// First statement example for N1_BZ and N2_SY: update JGSY_DETAILEX set N1_BZ =
			// @N1_BZ,N2_SY = @N2_SY where JGSY_CODE=@JGSY_CODE, once the trailing comma has been
			// trimmed in the step that follows.
			strSql.Append("update JGSY_DETAILEX set ");
			// Each fragment ends with a comma, so a non-empty strFileds always ends with one and
			// this branch trims exactly that character; when strFileds is empty the else branch
			// appends an empty string and the statement is not run anyway.
			if (strFileds.EndsWith(","))
			{
				strSql.Append(strFileds.Remove(strFileds.ToString().Length-1, 1));
			}
			else
			{
				strSql.Append(strFileds.ToString());
			}
			// Rows are matched by the code alone, so every row holding this code receives the same
			// values, and each such row counts toward the affected-row total.
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			// The first statement runs only when at least one of pairs 1 to 40 was set; otherwise
			// the text with an empty SET list is never sent and 0 is recorded. After this line i
			// holds the number of rows the first statement changed.
			int i = strFileds.Length > 0 ? DBHelperOleDb.ExecuteSql(strSql.ToString(), ops.ToArray()) : 0;
			// Clearing strSql, strFileds and ops lets the second statement start from nothing.
			// Without ops.Clear the second call would receive the first batch's parameters ahead
			// of its own, and positional binding would place those values into the wrong columns.
			strSql.Clear();
			strFileds = string.Empty;
			ops.Clear();
			// Second statement: pairs 41 to 72 use the same fragment-and-parameter pattern as the
			// first batch, with each fragment matched by one Integer parameter in the same
			// position.
			if (model.N41_BZ != null)
			{
				strFileds += "N41_BZ = @N41_BZ,";
			    ops.Add(new OleDbParameter("@N41_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N41_BZ;
			}
			if (model.N41_SY != null)
			{
				strFileds += "N41_SY = @N41_SY,";
			    ops.Add(new OleDbParameter("@N41_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N41_SY;
			}
			if (model.N42_BZ != null)
			{
				strFileds += "N42_BZ = @N42_BZ,";
			    ops.Add(new OleDbParameter("@N42_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N42_BZ;
			}
			if (model.N42_SY != null)
			{
				strFileds += "N42_SY = @N42_SY,";
			    ops.Add(new OleDbParameter("@N42_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N42_SY;
			}
			if (model.N43_BZ != null)
			{
				strFileds += "N43_BZ = @N43_BZ,";
			    ops.Add(new OleDbParameter("@N43_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N43_BZ;
			}
			if (model.N43_SY != null)
			{
				strFileds += "N43_SY = @N43_SY,";
			    ops.Add(new OleDbParameter("@N43_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N43_SY;
			}
			if (model.N44_BZ != null)
			{
				strFileds += "N44_BZ = @N44_BZ,";
			    ops.Add(new OleDbParameter("@N44_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N44_BZ;
			}
			if (model.N44_SY != null)
			{
				strFileds += "N44_SY = @N44_SY,";
			    ops.Add(new OleDbParameter("@N44_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N44_SY;
			}
			if (model.N45_BZ != null)
			{
				strFileds += "N45_BZ = @N45_BZ,";
			    ops.Add(new OleDbParameter("@N45_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N45_BZ;
			}
			if (model.N45_SY != null)
			{
				strFileds += "N45_SY = @N45_SY,";
			    ops.Add(new OleDbParameter("@N45_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N45_SY;
			}
			if (model.N46_BZ != null)
			{
				strFileds += "N46_BZ = @N46_BZ,";
			    ops.Add(new OleDbParameter("@N46_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N46_BZ;
			}
			if (model.N46_SY != null)
			{
				strFileds += "N46_SY = @N46_SY,";
			    ops.Add(new OleDbParameter("@N46_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N46_SY;
			}
			if (model.N47_BZ != null)
			{
				strFileds += "N47_BZ = @N47_BZ,";
			    ops.Add(new OleDbParameter("@N47_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N47_BZ;
			}
			if (model.N47_SY != null)
			{
				strFileds += "N47_SY = @N47_SY,";
			    ops.Add(new OleDbParameter("@N47_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N47_SY;
			}
			if (model.N48_BZ != null)
			{
				strFileds += "N48_BZ = @N48_BZ,";
			    ops.Add(new OleDbParameter("@N48_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N48_BZ;
			}
			if (model.N48_SY != null)
			{
				strFileds += "N48_SY = @N48_SY,";
			    ops.Add(new OleDbParameter("@N48_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N48_SY;
			}
			if (model.N49_BZ != null)
			{
				strFileds += "N49_BZ = @N49_BZ,";
			    ops.Add(new OleDbParameter("@N49_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N49_BZ;
			}
			if (model.N49_SY != null)
			{
				strFileds += "N49_SY = @N49_SY,";
			    ops.Add(new OleDbParameter("@N49_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N49_SY;
			}
			if (model.N50_BZ != null)
			{
				strFileds += "N50_BZ = @N50_BZ,";
			    ops.Add(new OleDbParameter("@N50_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N50_BZ;
			}
			if (model.N50_SY != null)
			{
				strFileds += "N50_SY = @N50_SY,";
			    ops.Add(new OleDbParameter("@N50_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N50_SY;
			}
			if (model.N51_BZ != null)
			{
				strFileds += "N51_BZ = @N51_BZ,";
			    ops.Add(new OleDbParameter("@N51_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N51_BZ;
			}
			if (model.N51_SY != null)
			{
				strFileds += "N51_SY = @N51_SY,";
			    ops.Add(new OleDbParameter("@N51_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N51_SY;
			}
			if (model.N52_BZ != null)
			{
				strFileds += "N52_BZ = @N52_BZ,";
			    ops.Add(new OleDbParameter("@N52_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N52_BZ;
			}
			if (model.N52_SY != null)
			{
				strFileds += "N52_SY = @N52_SY,";
			    ops.Add(new OleDbParameter("@N52_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N52_SY;
			}
			if (model.N53_BZ != null)
			{
				strFileds += "N53_BZ = @N53_BZ,";
			    ops.Add(new OleDbParameter("@N53_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N53_BZ;
			}
			if (model.N53_SY != null)
			{
				strFileds += "N53_SY = @N53_SY,";
			    ops.Add(new OleDbParameter("@N53_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N53_SY;
			}
			if (model.N54_BZ != null)
			{
				strFileds += "N54_BZ = @N54_BZ,";
			    ops.Add(new OleDbParameter("@N54_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N54_BZ;
			}
			if (model.N54_SY != null)
			{
				strFileds += "N54_SY = @N54_SY,";
			    ops.Add(new OleDbParameter("@N54_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N54_SY;
			}
			if (model.N55_BZ != null)
			{
				strFileds += "N55_BZ = @N55_BZ,";
			    ops.Add(new OleDbParameter("@N55_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N55_BZ;
			}
			if (model.N55_SY != null)
			{
				strFileds += "N55_SY = @N55_SY,";
			    ops.Add(new OleDbParameter("@N55_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N55_SY;
			}
			if (model.N56_BZ != null)
			{
				strFileds += "N56_BZ = @N56_BZ,";
			    ops.Add(new OleDbParameter("@N56_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N56_BZ;
			}
			if (model.N56_SY != null)
			{
				strFileds += "N56_SY = @N56_SY,";
			    ops.Add(new OleDbParameter("@N56_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N56_SY;
			}
			if (model.N57_BZ != null)
			{
				strFileds += "N57_BZ = @N57_BZ,";
			    ops.Add(new OleDbParameter("@N57_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N57_BZ;
			}
			if (model.N57_SY != null)
			{
				strFileds += "N57_SY = @N57_SY,";
			    ops.Add(new OleDbParameter("@N57_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N57_SY;
			}
			if (model.N58_BZ != null)
			{
				strFileds += "N58_BZ = @N58_BZ,";
			    ops.Add(new OleDbParameter("@N58_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N58_BZ;
			}
			if (model.N58_SY != null)
			{
				strFileds += "N58_SY = @N58_SY,";
			    ops.Add(new OleDbParameter("@N58_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N58_SY;
			}
			if (model.N59_BZ != null)
			{
				strFileds += "N59_BZ = @N59_BZ,";
			    ops.Add(new OleDbParameter("@N59_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N59_BZ;
			}
			if (model.N59_SY != null)
			{
				strFileds += "N59_SY = @N59_SY,";
			    ops.Add(new OleDbParameter("@N59_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N59_SY;
			}
			if (model.N60_BZ != null)
			{
				strFileds += "N60_BZ = @N60_BZ,";
			    ops.Add(new OleDbParameter("@N60_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N60_BZ;
			}
			if (model.N60_SY != null)
			{
				strFileds += "N60_SY = @N60_SY,";
			    ops.Add(new OleDbParameter("@N60_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N60_SY;
			}
			if (model.N61_BZ != null)
			{
				strFileds += "N61_BZ = @N61_BZ,";
			    ops.Add(new OleDbParameter("@N61_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N61_BZ;
			}
			if (model.N61_SY != null)
			{
				strFileds += "N61_SY = @N61_SY,";
			    ops.Add(new OleDbParameter("@N61_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N61_SY;
			}
			if (model.N62_BZ != null)
			{
				strFileds += "N62_BZ = @N62_BZ,";
			    ops.Add(new OleDbParameter("@N62_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N62_BZ;
			}
			if (model.N62_SY != null)
			{
				strFileds += "N62_SY = @N62_SY,";
			    ops.Add(new OleDbParameter("@N62_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N62_SY;
			}
			if (model.N63_BZ != null)
			{
				strFileds += "N63_BZ = @N63_BZ,";
			    ops.Add(new OleDbParameter("@N63_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N63_BZ;
			}
			if (model.N63_SY != null)
			{
				strFileds += "N63_SY = @N63_SY,";
			    ops.Add(new OleDbParameter("@N63_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N63_SY;
			}
			if (model.N64_BZ != null)
			{
				strFileds += "N64_BZ = @N64_BZ,";
			    ops.Add(new OleDbParameter("@N64_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N64_BZ;
			}
			if (model.N64_SY != null)
			{
				strFileds += "N64_SY = @N64_SY,";
			    ops.Add(new OleDbParameter("@N64_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N64_SY;
			}
			if (model.N65_BZ != null)
			{
				strFileds += "N65_BZ = @N65_BZ,";
			    ops.Add(new OleDbParameter("@N65_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N65_BZ;
			}
			if (model.N65_SY != null)
			{
				strFileds += "N65_SY = @N65_SY,";
			    ops.Add(new OleDbParameter("@N65_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N65_SY;
			}
			if (model.N66_BZ != null)
			{
				strFileds += "N66_BZ = @N66_BZ,";
			    ops.Add(new OleDbParameter("@N66_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N66_BZ;
			}
			if (model.N66_SY != null)
			{
				strFileds += "N66_SY = @N66_SY,";
			    ops.Add(new OleDbParameter("@N66_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N66_SY;
			}
			if (model.N67_BZ != null)
			{
				strFileds += "N67_BZ = @N67_BZ,";
			    ops.Add(new OleDbParameter("@N67_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N67_BZ;
			}
			if (model.N67_SY != null)
			{
				strFileds += "N67_SY = @N67_SY,";
			    ops.Add(new OleDbParameter("@N67_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N67_SY;
			}
			if (model.N68_BZ != null)
			{
				strFileds += "N68_BZ = @N68_BZ,";
			    ops.Add(new OleDbParameter("@N68_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N68_BZ;
			}
			if (model.N68_SY != null)
			{
				strFileds += "N68_SY = @N68_SY,";
			    ops.Add(new OleDbParameter("@N68_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N68_SY;
			}
			if (model.N69_BZ != null)
			{
				strFileds += "N69_BZ = @N69_BZ,";
			    ops.Add(new OleDbParameter("@N69_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N69_BZ;
			}
			if (model.N69_SY != null)
			{
				strFileds += "N69_SY = @N69_SY,";
			    ops.Add(new OleDbParameter("@N69_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N69_SY;
			}
			if (model.N70_BZ != null)
			{
				strFileds += "N70_BZ = @N70_BZ,";
			    ops.Add(new OleDbParameter("@N70_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N70_BZ;
			}
			if (model.N70_SY != null)
			{
				strFileds += "N70_SY = @N70_SY,";
			    ops.Add(new OleDbParameter("@N70_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N70_SY;
			}
			if (model.N71_BZ != null)
			{
				strFileds += "N71_BZ = @N71_BZ,";
			    ops.Add(new OleDbParameter("@N71_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N71_BZ;
			}
			if (model.N71_SY != null)
			{
				strFileds += "N71_SY = @N71_SY,";
			    ops.Add(new OleDbParameter("@N71_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N71_SY;
			}
			if (model.N72_BZ != null)
			{
				strFileds += "N72_BZ = @N72_BZ,";
			    ops.Add(new OleDbParameter("@N72_BZ", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N72_BZ;
			}
			if (model.N72_SY != null)
			{
				strFileds += "N72_SY = @N72_SY,";
			    ops.Add(new OleDbParameter("@N72_SY", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.N72_SY;
			}
			// update_unit, edition and update_time are written only by this second statement, so a
			// call that sets just these three, or just one of them, and no numbered pair still
			// runs one UPDATE.
			if (model.update_unit != null)
			{
				strFileds += "update_unit = @update_unit,";
			    ops.Add(new OleDbParameter("@update_unit", OleDbType.VarChar,100));
					ops[ops.Count - 1].Value = model.update_unit;
			}
			if (model.edition != null)
			{
				strFileds += "edition = @edition,";
			    ops.Add(new OleDbParameter("@edition", OleDbType.Integer,4));
					ops[ops.Count - 1].Value = model.edition;
			}
			if (model.update_time != null)
			{
				strFileds += "update_time = @update_time,";
			    // As in Add, the date parameter is created without a size because OleDbType.Date
			    // has a fixed size.
			    ops.Add(new OleDbParameter("@update_time", OleDbType.Date));
					ops[ops.Count - 1].Value = model.update_time;
			}
			// The key parameter is added again because ops was emptied; it goes last for the same
			// positional reason as in the first batch.
			if (model.JGSY_CODE != null)
			{
			    ops.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
					ops[ops.Count - 1].Value = model.JGSY_CODE;
			}
			// Second statement example with N50_SY and edition set: update JGSY_DETAILEX set
			// N50_SY = @N50_SY,edition = @edition where JGSY_CODE=@JGSY_CODE, with ops holding
			// @N50_SY, @edition and @JGSY_CODE in that order.
			strSql.Append("update JGSY_DETAILEX set ");
			if (strFileds.EndsWith(","))
			{
				strSql.Append(strFileds.Remove(strFileds.ToString().Length-1, 1));
			}
			else
			{
				strSql.Append(strFileds.ToString());
			}
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			// += adds the second statement's rows to the first's. Example: when one row has the
			// code and the model sets N1_BZ and N50_SY, both statements run and change that row,
			// so i is 2; with only N1_BZ set the second statement is skipped and i is 1; if no row
			// has the code both report 0.
			i += strFileds.Length > 0 ? DBHelperOleDb.ExecuteSql(strSql.ToString(), ops.ToArray()) : 0;

			// Any positive sum gives true, so a caller learns only that something changed, not
			// which statement did it; false covers both a code that matches no row and a model
			// with no property set.
			if (i > 0)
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
			
			// Delete removes every row that holds the given code in a single statement. rows is
			// the affected-row count reported by ExecuteSql, so an unknown code simply yields
			// false rather than an exception.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JGSY_DETAILEX ");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			// The code is bound as VarChar(100), the same way Exists and GetModel bind it, so the
			// row Exists reports is the one Delete removes.
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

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
			// DeleteList takes a comma-separated string of codes and turns each non-empty entry
			// into its own numbered parameter inside an IN list, so each code travels as a
			// parameter value rather than as part of the SQL text.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strIn=new StringBuilder();
			List<OleDbParameter> ops = new List<OleDbParameter>();
			// A null list is treated as empty; splitting an empty string yields one empty entry,
			// which the length check below skips.
			foreach (string code in (JGSY_CODElist ?? string.Empty).Split(','))
			{
				// Whitespace is trimmed first and single quotes second, so an entry of  'A1'  with
				// surrounding spaces becomes A1. Spaces that sit inside the quotes survive,
				// because the whitespace trim has already run: ' A1 ' becomes A1 with a space on
				// each side.
				string value = code.Trim().Trim('\'');
				// Empty entries, such as those produced by A1,,B2 or by a trailing comma, are
				// skipped and use up no parameter number.
				if (value.Length == 0)
				{
					continue;
				}
				// Names come from the running parameter count, so the first kept code becomes
				// @JGSY_CODE0, the next @JGSY_CODE1 and so on; skipped entries leave no gaps in
				// the numbering.
				string name = "@JGSY_CODE" + ops.Count;
				// A comma is placed before every name except the first, so strIn never starts or
				// ends with a comma. Example: the list 'A1', B2 gives @JGSY_CODE0,@JGSY_CODE1.
				strIn.Append(strIn.Length > 0 ? "," + name : name);
				ops.Add(new OleDbParameter(name, OleDbType.VarChar,100));
				// Duplicate codes each get their own parameter; the IN test still matches any
				// given row once, so duplicates do not inflate the deleted-row count.
				ops[ops.Count-1].Value = value;
			}
			strSql.Append("delete from JGSY_DETAILEX ");
			// The numbered placeholders appear in the IN list in the same order as ops, which
			// keeps positional binding aligned. If no entry survived, the list between the
			// parentheses is empty and no parameters are passed.
			strSql.Append(" where JGSY_CODE in ("+strIn.ToString() + ")  ");
			// rows counts the deleted rows across all listed codes, so true means at least one
			// listed code existed in the table.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), ops.ToArray());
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
		public Mimeza.OrgCertificate.Model.JGSY_DETAILEX GetModel(string JGSY_CODE)
		{
			
			// GetModel reads the row for a code into a new model, or returns null when no row has
			// that code; only the first returned row is read even if the code appears more than
			// once.
			StringBuilder strSql=new StringBuilder();
			// The select list names every model column in the same order Add writes them, and
			// GetList uses the same list, so both reads return the same column shape.
			strSql.Append("select JGSY_CODE,N1_BZ,N1_SY,N2_BZ,N2_SY,N3_BZ,N3_SY,N4_BZ,N4_SY,N5_BZ,N5_SY,N6_BZ,N6_SY,N7_BZ,N7_SY,N8_BZ,N8_SY,N9_BZ,N9_SY,N10_BZ,N10_SY,N11_BZ,N11_SY,N12_BZ,N12_SY,N13_BZ,N13_SY,N14_BZ,N14_SY,N15_BZ,N15_SY,N16_BZ,N16_SY,N17_BZ,N17_SY,N18_BZ,N18_SY,N19_BZ,N19_SY,N20_BZ,N20_SY,N21_BZ,N21_SY,N22_BZ,N22_SY,N23_BZ,N23_SY,N24_BZ,N24_SY,N25_BZ,N25_SY,N26_BZ,N26_SY,N27_BZ,N27_SY,N28_BZ,N28_SY,N29_BZ,N29_SY,N30_BZ,N30_SY,N31_BZ,N31_SY,N32_BZ,N32_SY,N33_BZ,N33_SY,N34_BZ,N34_SY,N35_BZ,N35_SY,N36_BZ,N36_SY,N37_BZ,N37_SY,N38_BZ,N38_SY,N39_BZ,N39_SY,N40_BZ,N40_SY,N41_BZ,N41_SY,N42_BZ,N42_SY,N43_BZ,N43_SY,N44_BZ,N44_SY,N45_BZ,N45_SY,N46_BZ,N46_SY,N47_BZ,N47_SY,N48_BZ,N48_SY,N49_BZ,N49_SY,N50_BZ,N50_SY,N51_BZ,N51_SY,N52_BZ,N52_SY,N53_BZ,N53_SY,N54_BZ,N54_SY,N55_BZ,N55_SY,N56_BZ,N56_SY,N57_BZ,N57_SY,N58_BZ,N58_SY,N59_BZ,N59_SY,N60_BZ,N60_SY,N61_BZ,N61_SY,N62_BZ,N62_SY,N63_BZ,N63_SY,N64_BZ,N64_SY,N65_BZ,N65_SY,N66_BZ,N66_SY,N67_BZ,N67_SY,N68_BZ,N68_SY,N69_BZ,N69_SY,N70_BZ,N70_SY,N71_BZ,N71_SY,N72_BZ,N72_SY,update_unit,edition,update_time from JGSY_DETAILEX ");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// A fresh model is created before the query runs, but it is only handed back when a
			// row is found; otherwise it is discarded and null is returned.
			Mimeza.OrgCertificate.Model.JGSY_DETAILEX model=new Mimeza.OrgCertificate.Model.JGSY_DETAILEX();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Tables[0] holds the result of the single select. An empty result means no such code,
			// and the method returns null rather than an empty model, so callers must check for
			// null.
			if (ds.Tables[0].Rows.Count > 0)
			{
				// A database NULL arrives as DBNull, whose ToString() is empty, so the second test
				// is the one that skips NULL columns and leaves the matching property at the value
				// new JGSY_DETAILEX() gave it.
				if (ds.Tables[0].Rows[0]["JGSY_CODE"]!=null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if (ds.Tables[0].Rows[0]["N1_BZ"]!=null && ds.Tables[0].Rows[0]["N1_BZ"].ToString()!="")
				{
					// int.Parse reads the column's text form under the current culture; integer
					// columns print as plain digits and parse back to the same number, while text
					// such as 3.5 makes it throw FormatException, which propagates out of
					// GetModel.
					model.N1_BZ=int.Parse(ds.Tables[0].Rows[0]["N1_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N1_SY"]!=null && ds.Tables[0].Rows[0]["N1_SY"].ToString()!="")
				{
					model.N1_SY=int.Parse(ds.Tables[0].Rows[0]["N1_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N2_BZ"]!=null && ds.Tables[0].Rows[0]["N2_BZ"].ToString()!="")
				{
					model.N2_BZ=int.Parse(ds.Tables[0].Rows[0]["N2_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N2_SY"]!=null && ds.Tables[0].Rows[0]["N2_SY"].ToString()!="")
				{
					model.N2_SY=int.Parse(ds.Tables[0].Rows[0]["N2_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N3_BZ"]!=null && ds.Tables[0].Rows[0]["N3_BZ"].ToString()!="")
				{
					model.N3_BZ=int.Parse(ds.Tables[0].Rows[0]["N3_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N3_SY"]!=null && ds.Tables[0].Rows[0]["N3_SY"].ToString()!="")
				{
					model.N3_SY=int.Parse(ds.Tables[0].Rows[0]["N3_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N4_BZ"]!=null && ds.Tables[0].Rows[0]["N4_BZ"].ToString()!="")
				{
					model.N4_BZ=int.Parse(ds.Tables[0].Rows[0]["N4_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N4_SY"]!=null && ds.Tables[0].Rows[0]["N4_SY"].ToString()!="")
				{
					model.N4_SY=int.Parse(ds.Tables[0].Rows[0]["N4_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N5_BZ"]!=null && ds.Tables[0].Rows[0]["N5_BZ"].ToString()!="")
				{
					model.N5_BZ=int.Parse(ds.Tables[0].Rows[0]["N5_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N5_SY"]!=null && ds.Tables[0].Rows[0]["N5_SY"].ToString()!="")
				{
					model.N5_SY=int.Parse(ds.Tables[0].Rows[0]["N5_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N6_BZ"]!=null && ds.Tables[0].Rows[0]["N6_BZ"].ToString()!="")
				{
					model.N6_BZ=int.Parse(ds.Tables[0].Rows[0]["N6_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N6_SY"]!=null && ds.Tables[0].Rows[0]["N6_SY"].ToString()!="")
				{
					model.N6_SY=int.Parse(ds.Tables[0].Rows[0]["N6_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N7_BZ"]!=null && ds.Tables[0].Rows[0]["N7_BZ"].ToString()!="")
				{
					model.N7_BZ=int.Parse(ds.Tables[0].Rows[0]["N7_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N7_SY"]!=null && ds.Tables[0].Rows[0]["N7_SY"].ToString()!="")
				{
					model.N7_SY=int.Parse(ds.Tables[0].Rows[0]["N7_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N8_BZ"]!=null && ds.Tables[0].Rows[0]["N8_BZ"].ToString()!="")
				{
					model.N8_BZ=int.Parse(ds.Tables[0].Rows[0]["N8_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N8_SY"]!=null && ds.Tables[0].Rows[0]["N8_SY"].ToString()!="")
				{
					model.N8_SY=int.Parse(ds.Tables[0].Rows[0]["N8_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N9_BZ"]!=null && ds.Tables[0].Rows[0]["N9_BZ"].ToString()!="")
				{
					model.N9_BZ=int.Parse(ds.Tables[0].Rows[0]["N9_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N9_SY"]!=null && ds.Tables[0].Rows[0]["N9_SY"].ToString()!="")
				{
					model.N9_SY=int.Parse(ds.Tables[0].Rows[0]["N9_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N10_BZ"]!=null && ds.Tables[0].Rows[0]["N10_BZ"].ToString()!="")
				{
					model.N10_BZ=int.Parse(ds.Tables[0].Rows[0]["N10_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N10_SY"]!=null && ds.Tables[0].Rows[0]["N10_SY"].ToString()!="")
				{
					model.N10_SY=int.Parse(ds.Tables[0].Rows[0]["N10_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N11_BZ"]!=null && ds.Tables[0].Rows[0]["N11_BZ"].ToString()!="")
				{
					model.N11_BZ=int.Parse(ds.Tables[0].Rows[0]["N11_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N11_SY"]!=null && ds.Tables[0].Rows[0]["N11_SY"].ToString()!="")
				{
					model.N11_SY=int.Parse(ds.Tables[0].Rows[0]["N11_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N12_BZ"]!=null && ds.Tables[0].Rows[0]["N12_BZ"].ToString()!="")
				{
					model.N12_BZ=int.Parse(ds.Tables[0].Rows[0]["N12_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N12_SY"]!=null && ds.Tables[0].Rows[0]["N12_SY"].ToString()!="")
				{
					model.N12_SY=int.Parse(ds.Tables[0].Rows[0]["N12_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N13_BZ"]!=null && ds.Tables[0].Rows[0]["N13_BZ"].ToString()!="")
				{
					model.N13_BZ=int.Parse(ds.Tables[0].Rows[0]["N13_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N13_SY"]!=null && ds.Tables[0].Rows[0]["N13_SY"].ToString()!="")
				{
					model.N13_SY=int.Parse(ds.Tables[0].Rows[0]["N13_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N14_BZ"]!=null && ds.Tables[0].Rows[0]["N14_BZ"].ToString()!="")
				{
					model.N14_BZ=int.Parse(ds.Tables[0].Rows[0]["N14_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N14_SY"]!=null && ds.Tables[0].Rows[0]["N14_SY"].ToString()!="")
				{
					model.N14_SY=int.Parse(ds.Tables[0].Rows[0]["N14_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N15_BZ"]!=null && ds.Tables[0].Rows[0]["N15_BZ"].ToString()!="")
				{
					model.N15_BZ=int.Parse(ds.Tables[0].Rows[0]["N15_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N15_SY"]!=null && ds.Tables[0].Rows[0]["N15_SY"].ToString()!="")
				{
					model.N15_SY=int.Parse(ds.Tables[0].Rows[0]["N15_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N16_BZ"]!=null && ds.Tables[0].Rows[0]["N16_BZ"].ToString()!="")
				{
					model.N16_BZ=int.Parse(ds.Tables[0].Rows[0]["N16_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N16_SY"]!=null && ds.Tables[0].Rows[0]["N16_SY"].ToString()!="")
				{
					model.N16_SY=int.Parse(ds.Tables[0].Rows[0]["N16_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N17_BZ"]!=null && ds.Tables[0].Rows[0]["N17_BZ"].ToString()!="")
				{
					model.N17_BZ=int.Parse(ds.Tables[0].Rows[0]["N17_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N17_SY"]!=null && ds.Tables[0].Rows[0]["N17_SY"].ToString()!="")
				{
					model.N17_SY=int.Parse(ds.Tables[0].Rows[0]["N17_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N18_BZ"]!=null && ds.Tables[0].Rows[0]["N18_BZ"].ToString()!="")
				{
					model.N18_BZ=int.Parse(ds.Tables[0].Rows[0]["N18_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N18_SY"]!=null && ds.Tables[0].Rows[0]["N18_SY"].ToString()!="")
				{
					model.N18_SY=int.Parse(ds.Tables[0].Rows[0]["N18_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N19_BZ"]!=null && ds.Tables[0].Rows[0]["N19_BZ"].ToString()!="")
				{
					model.N19_BZ=int.Parse(ds.Tables[0].Rows[0]["N19_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N19_SY"]!=null && ds.Tables[0].Rows[0]["N19_SY"].ToString()!="")
				{
					model.N19_SY=int.Parse(ds.Tables[0].Rows[0]["N19_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N20_BZ"]!=null && ds.Tables[0].Rows[0]["N20_BZ"].ToString()!="")
				{
					model.N20_BZ=int.Parse(ds.Tables[0].Rows[0]["N20_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N20_SY"]!=null && ds.Tables[0].Rows[0]["N20_SY"].ToString()!="")
				{
					model.N20_SY=int.Parse(ds.Tables[0].Rows[0]["N20_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N21_BZ"]!=null && ds.Tables[0].Rows[0]["N21_BZ"].ToString()!="")
				{
					model.N21_BZ=int.Parse(ds.Tables[0].Rows[0]["N21_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N21_SY"]!=null && ds.Tables[0].Rows[0]["N21_SY"].ToString()!="")
				{
					model.N21_SY=int.Parse(ds.Tables[0].Rows[0]["N21_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N22_BZ"]!=null && ds.Tables[0].Rows[0]["N22_BZ"].ToString()!="")
				{
					model.N22_BZ=int.Parse(ds.Tables[0].Rows[0]["N22_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N22_SY"]!=null && ds.Tables[0].Rows[0]["N22_SY"].ToString()!="")
				{
					model.N22_SY=int.Parse(ds.Tables[0].Rows[0]["N22_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N23_BZ"]!=null && ds.Tables[0].Rows[0]["N23_BZ"].ToString()!="")
				{
					model.N23_BZ=int.Parse(ds.Tables[0].Rows[0]["N23_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N23_SY"]!=null && ds.Tables[0].Rows[0]["N23_SY"].ToString()!="")
				{
					model.N23_SY=int.Parse(ds.Tables[0].Rows[0]["N23_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N24_BZ"]!=null && ds.Tables[0].Rows[0]["N24_BZ"].ToString()!="")
				{
					model.N24_BZ=int.Parse(ds.Tables[0].Rows[0]["N24_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N24_SY"]!=null && ds.Tables[0].Rows[0]["N24_SY"].ToString()!="")
				{
					model.N24_SY=int.Parse(ds.Tables[0].Rows[0]["N24_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N25_BZ"]!=null && ds.Tables[0].Rows[0]["N25_BZ"].ToString()!="")
				{
					model.N25_BZ=int.Parse(ds.Tables[0].Rows[0]["N25_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N25_SY"]!=null && ds.Tables[0].Rows[0]["N25_SY"].ToString()!="")
				{
					model.N25_SY=int.Parse(ds.Tables[0].Rows[0]["N25_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N26_BZ"]!=null && ds.Tables[0].Rows[0]["N26_BZ"].ToString()!="")
				{
					model.N26_BZ=int.Parse(ds.Tables[0].Rows[0]["N26_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N26_SY"]!=null && ds.Tables[0].Rows[0]["N26_SY"].ToString()!="")
				{
					model.N26_SY=int.Parse(ds.Tables[0].Rows[0]["N26_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N27_BZ"]!=null && ds.Tables[0].Rows[0]["N27_BZ"].ToString()!="")
				{
					model.N27_BZ=int.Parse(ds.Tables[0].Rows[0]["N27_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N27_SY"]!=null && ds.Tables[0].Rows[0]["N27_SY"].ToString()!="")
				{
					model.N27_SY=int.Parse(ds.Tables[0].Rows[0]["N27_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N28_BZ"]!=null && ds.Tables[0].Rows[0]["N28_BZ"].ToString()!="")
				{
					model.N28_BZ=int.Parse(ds.Tables[0].Rows[0]["N28_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N28_SY"]!=null && ds.Tables[0].Rows[0]["N28_SY"].ToString()!="")
				{
					model.N28_SY=int.Parse(ds.Tables[0].Rows[0]["N28_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N29_BZ"]!=null && ds.Tables[0].Rows[0]["N29_BZ"].ToString()!="")
				{
					model.N29_BZ=int.Parse(ds.Tables[0].Rows[0]["N29_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N29_SY"]!=null && ds.Tables[0].Rows[0]["N29_SY"].ToString()!="")
				{
					model.N29_SY=int.Parse(ds.Tables[0].Rows[0]["N29_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N30_BZ"]!=null && ds.Tables[0].Rows[0]["N30_BZ"].ToString()!="")
				{
					model.N30_BZ=int.Parse(ds.Tables[0].Rows[0]["N30_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N30_SY"]!=null && ds.Tables[0].Rows[0]["N30_SY"].ToString()!="")
				{
					model.N30_SY=int.Parse(ds.Tables[0].Rows[0]["N30_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N31_BZ"]!=null && ds.Tables[0].Rows[0]["N31_BZ"].ToString()!="")
				{
					model.N31_BZ=int.Parse(ds.Tables[0].Rows[0]["N31_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N31_SY"]!=null && ds.Tables[0].Rows[0]["N31_SY"].ToString()!="")
				{
					model.N31_SY=int.Parse(ds.Tables[0].Rows[0]["N31_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N32_BZ"]!=null && ds.Tables[0].Rows[0]["N32_BZ"].ToString()!="")
				{
					model.N32_BZ=int.Parse(ds.Tables[0].Rows[0]["N32_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N32_SY"]!=null && ds.Tables[0].Rows[0]["N32_SY"].ToString()!="")
				{
					model.N32_SY=int.Parse(ds.Tables[0].Rows[0]["N32_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N33_BZ"]!=null && ds.Tables[0].Rows[0]["N33_BZ"].ToString()!="")
				{
					model.N33_BZ=int.Parse(ds.Tables[0].Rows[0]["N33_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N33_SY"]!=null && ds.Tables[0].Rows[0]["N33_SY"].ToString()!="")
				{
					model.N33_SY=int.Parse(ds.Tables[0].Rows[0]["N33_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N34_BZ"]!=null && ds.Tables[0].Rows[0]["N34_BZ"].ToString()!="")
				{
					model.N34_BZ=int.Parse(ds.Tables[0].Rows[0]["N34_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N34_SY"]!=null && ds.Tables[0].Rows[0]["N34_SY"].ToString()!="")
				{
					model.N34_SY=int.Parse(ds.Tables[0].Rows[0]["N34_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N35_BZ"]!=null && ds.Tables[0].Rows[0]["N35_BZ"].ToString()!="")
				{
					model.N35_BZ=int.Parse(ds.Tables[0].Rows[0]["N35_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N35_SY"]!=null && ds.Tables[0].Rows[0]["N35_SY"].ToString()!="")
				{
					model.N35_SY=int.Parse(ds.Tables[0].Rows[0]["N35_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N36_BZ"]!=null && ds.Tables[0].Rows[0]["N36_BZ"].ToString()!="")
				{
					model.N36_BZ=int.Parse(ds.Tables[0].Rows[0]["N36_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N36_SY"]!=null && ds.Tables[0].Rows[0]["N36_SY"].ToString()!="")
				{
					model.N36_SY=int.Parse(ds.Tables[0].Rows[0]["N36_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N37_BZ"]!=null && ds.Tables[0].Rows[0]["N37_BZ"].ToString()!="")
				{
					model.N37_BZ=int.Parse(ds.Tables[0].Rows[0]["N37_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N37_SY"]!=null && ds.Tables[0].Rows[0]["N37_SY"].ToString()!="")
				{
					model.N37_SY=int.Parse(ds.Tables[0].Rows[0]["N37_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N38_BZ"]!=null && ds.Tables[0].Rows[0]["N38_BZ"].ToString()!="")
				{
					model.N38_BZ=int.Parse(ds.Tables[0].Rows[0]["N38_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N38_SY"]!=null && ds.Tables[0].Rows[0]["N38_SY"].ToString()!="")
				{
					model.N38_SY=int.Parse(ds.Tables[0].Rows[0]["N38_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N39_BZ"]!=null && ds.Tables[0].Rows[0]["N39_BZ"].ToString()!="")
				{
					model.N39_BZ=int.Parse(ds.Tables[0].Rows[0]["N39_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N39_SY"]!=null && ds.Tables[0].Rows[0]["N39_SY"].ToString()!="")
				{
					model.N39_SY=int.Parse(ds.Tables[0].Rows[0]["N39_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N40_BZ"]!=null && ds.Tables[0].Rows[0]["N40_BZ"].ToString()!="")
				{
					model.N40_BZ=int.Parse(ds.Tables[0].Rows[0]["N40_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N40_SY"]!=null && ds.Tables[0].Rows[0]["N40_SY"].ToString()!="")
				{
					model.N40_SY=int.Parse(ds.Tables[0].Rows[0]["N40_SY"].ToString());
				}
				// Reading has no split at pair 40: one query returns all 72 pairs, so pairs 41
				// onward are filled from the same row as pairs 1 to 40.
				if (ds.Tables[0].Rows[0]["N41_BZ"]!=null && ds.Tables[0].Rows[0]["N41_BZ"].ToString()!="")
				{
					model.N41_BZ=int.Parse(ds.Tables[0].Rows[0]["N41_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N41_SY"]!=null && ds.Tables[0].Rows[0]["N41_SY"].ToString()!="")
				{
					model.N41_SY=int.Parse(ds.Tables[0].Rows[0]["N41_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N42_BZ"]!=null && ds.Tables[0].Rows[0]["N42_BZ"].ToString()!="")
				{
					model.N42_BZ=int.Parse(ds.Tables[0].Rows[0]["N42_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N42_SY"]!=null && ds.Tables[0].Rows[0]["N42_SY"].ToString()!="")
				{
					model.N42_SY=int.Parse(ds.Tables[0].Rows[0]["N42_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N43_BZ"]!=null && ds.Tables[0].Rows[0]["N43_BZ"].ToString()!="")
				{
					model.N43_BZ=int.Parse(ds.Tables[0].Rows[0]["N43_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N43_SY"]!=null && ds.Tables[0].Rows[0]["N43_SY"].ToString()!="")
				{
					model.N43_SY=int.Parse(ds.Tables[0].Rows[0]["N43_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N44_BZ"]!=null && ds.Tables[0].Rows[0]["N44_BZ"].ToString()!="")
				{
					model.N44_BZ=int.Parse(ds.Tables[0].Rows[0]["N44_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N44_SY"]!=null && ds.Tables[0].Rows[0]["N44_SY"].ToString()!="")
				{
					model.N44_SY=int.Parse(ds.Tables[0].Rows[0]["N44_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N45_BZ"]!=null && ds.Tables[0].Rows[0]["N45_BZ"].ToString()!="")
				{
					model.N45_BZ=int.Parse(ds.Tables[0].Rows[0]["N45_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N45_SY"]!=null && ds.Tables[0].Rows[0]["N45_SY"].ToString()!="")
				{
					model.N45_SY=int.Parse(ds.Tables[0].Rows[0]["N45_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N46_BZ"]!=null && ds.Tables[0].Rows[0]["N46_BZ"].ToString()!="")
				{
					model.N46_BZ=int.Parse(ds.Tables[0].Rows[0]["N46_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N46_SY"]!=null && ds.Tables[0].Rows[0]["N46_SY"].ToString()!="")
				{
					model.N46_SY=int.Parse(ds.Tables[0].Rows[0]["N46_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N47_BZ"]!=null && ds.Tables[0].Rows[0]["N47_BZ"].ToString()!="")
				{
					model.N47_BZ=int.Parse(ds.Tables[0].Rows[0]["N47_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N47_SY"]!=null && ds.Tables[0].Rows[0]["N47_SY"].ToString()!="")
				{
					model.N47_SY=int.Parse(ds.Tables[0].Rows[0]["N47_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N48_BZ"]!=null && ds.Tables[0].Rows[0]["N48_BZ"].ToString()!="")
				{
					model.N48_BZ=int.Parse(ds.Tables[0].Rows[0]["N48_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N48_SY"]!=null && ds.Tables[0].Rows[0]["N48_SY"].ToString()!="")
				{
					model.N48_SY=int.Parse(ds.Tables[0].Rows[0]["N48_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N49_BZ"]!=null && ds.Tables[0].Rows[0]["N49_BZ"].ToString()!="")
				{
					model.N49_BZ=int.Parse(ds.Tables[0].Rows[0]["N49_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N49_SY"]!=null && ds.Tables[0].Rows[0]["N49_SY"].ToString()!="")
				{
					model.N49_SY=int.Parse(ds.Tables[0].Rows[0]["N49_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N50_BZ"]!=null && ds.Tables[0].Rows[0]["N50_BZ"].ToString()!="")
				{
					model.N50_BZ=int.Parse(ds.Tables[0].Rows[0]["N50_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N50_SY"]!=null && ds.Tables[0].Rows[0]["N50_SY"].ToString()!="")
				{
					model.N50_SY=int.Parse(ds.Tables[0].Rows[0]["N50_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N51_BZ"]!=null && ds.Tables[0].Rows[0]["N51_BZ"].ToString()!="")
				{
					model.N51_BZ=int.Parse(ds.Tables[0].Rows[0]["N51_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N51_SY"]!=null && ds.Tables[0].Rows[0]["N51_SY"].ToString()!="")
				{
					model.N51_SY=int.Parse(ds.Tables[0].Rows[0]["N51_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N52_BZ"]!=null && ds.Tables[0].Rows[0]["N52_BZ"].ToString()!="")
				{
					model.N52_BZ=int.Parse(ds.Tables[0].Rows[0]["N52_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N52_SY"]!=null && ds.Tables[0].Rows[0]["N52_SY"].ToString()!="")
				{
					model.N52_SY=int.Parse(ds.Tables[0].Rows[0]["N52_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N53_BZ"]!=null && ds.Tables[0].Rows[0]["N53_BZ"].ToString()!="")
				{
					model.N53_BZ=int.Parse(ds.Tables[0].Rows[0]["N53_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N53_SY"]!=null && ds.Tables[0].Rows[0]["N53_SY"].ToString()!="")
				{
					model.N53_SY=int.Parse(ds.Tables[0].Rows[0]["N53_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N54_BZ"]!=null && ds.Tables[0].Rows[0]["N54_BZ"].ToString()!="")
				{
					model.N54_BZ=int.Parse(ds.Tables[0].Rows[0]["N54_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N54_SY"]!=null && ds.Tables[0].Rows[0]["N54_SY"].ToString()!="")
				{
					model.N54_SY=int.Parse(ds.Tables[0].Rows[0]["N54_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N55_BZ"]!=null && ds.Tables[0].Rows[0]["N55_BZ"].ToString()!="")
				{
					model.N55_BZ=int.Parse(ds.Tables[0].Rows[0]["N55_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N55_SY"]!=null && ds.Tables[0].Rows[0]["N55_SY"].ToString()!="")
				{
					model.N55_SY=int.Parse(ds.Tables[0].Rows[0]["N55_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N56_BZ"]!=null && ds.Tables[0].Rows[0]["N56_BZ"].ToString()!="")
				{
					model.N56_BZ=int.Parse(ds.Tables[0].Rows[0]["N56_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N56_SY"]!=null && ds.Tables[0].Rows[0]["N56_SY"].ToString()!="")
				{
					model.N56_SY=int.Parse(ds.Tables[0].Rows[0]["N56_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N57_BZ"]!=null && ds.Tables[0].Rows[0]["N57_BZ"].ToString()!="")
				{
					model.N57_BZ=int.Parse(ds.Tables[0].Rows[0]["N57_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N57_SY"]!=null && ds.Tables[0].Rows[0]["N57_SY"].ToString()!="")
				{
					model.N57_SY=int.Parse(ds.Tables[0].Rows[0]["N57_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N58_BZ"]!=null && ds.Tables[0].Rows[0]["N58_BZ"].ToString()!="")
				{
					model.N58_BZ=int.Parse(ds.Tables[0].Rows[0]["N58_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N58_SY"]!=null && ds.Tables[0].Rows[0]["N58_SY"].ToString()!="")
				{
					model.N58_SY=int.Parse(ds.Tables[0].Rows[0]["N58_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N59_BZ"]!=null && ds.Tables[0].Rows[0]["N59_BZ"].ToString()!="")
				{
					model.N59_BZ=int.Parse(ds.Tables[0].Rows[0]["N59_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N59_SY"]!=null && ds.Tables[0].Rows[0]["N59_SY"].ToString()!="")
				{
					model.N59_SY=int.Parse(ds.Tables[0].Rows[0]["N59_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N60_BZ"]!=null && ds.Tables[0].Rows[0]["N60_BZ"].ToString()!="")
				{
					model.N60_BZ=int.Parse(ds.Tables[0].Rows[0]["N60_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N60_SY"]!=null && ds.Tables[0].Rows[0]["N60_SY"].ToString()!="")
				{
					model.N60_SY=int.Parse(ds.Tables[0].Rows[0]["N60_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N61_BZ"]!=null && ds.Tables[0].Rows[0]["N61_BZ"].ToString()!="")
				{
					model.N61_BZ=int.Parse(ds.Tables[0].Rows[0]["N61_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N61_SY"]!=null && ds.Tables[0].Rows[0]["N61_SY"].ToString()!="")
				{
					model.N61_SY=int.Parse(ds.Tables[0].Rows[0]["N61_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N62_BZ"]!=null && ds.Tables[0].Rows[0]["N62_BZ"].ToString()!="")
				{
					model.N62_BZ=int.Parse(ds.Tables[0].Rows[0]["N62_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N62_SY"]!=null && ds.Tables[0].Rows[0]["N62_SY"].ToString()!="")
				{
					model.N62_SY=int.Parse(ds.Tables[0].Rows[0]["N62_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N63_BZ"]!=null && ds.Tables[0].Rows[0]["N63_BZ"].ToString()!="")
				{
					model.N63_BZ=int.Parse(ds.Tables[0].Rows[0]["N63_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N63_SY"]!=null && ds.Tables[0].Rows[0]["N63_SY"].ToString()!="")
				{
					model.N63_SY=int.Parse(ds.Tables[0].Rows[0]["N63_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N64_BZ"]!=null && ds.Tables[0].Rows[0]["N64_BZ"].ToString()!="")
				{
					model.N64_BZ=int.Parse(ds.Tables[0].Rows[0]["N64_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N64_SY"]!=null && ds.Tables[0].Rows[0]["N64_SY"].ToString()!="")
				{
					model.N64_SY=int.Parse(ds.Tables[0].Rows[0]["N64_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N65_BZ"]!=null && ds.Tables[0].Rows[0]["N65_BZ"].ToString()!="")
				{
					model.N65_BZ=int.Parse(ds.Tables[0].Rows[0]["N65_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N65_SY"]!=null && ds.Tables[0].Rows[0]["N65_SY"].ToString()!="")
				{
					model.N65_SY=int.Parse(ds.Tables[0].Rows[0]["N65_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N66_BZ"]!=null && ds.Tables[0].Rows[0]["N66_BZ"].ToString()!="")
				{
					model.N66_BZ=int.Parse(ds.Tables[0].Rows[0]["N66_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N66_SY"]!=null && ds.Tables[0].Rows[0]["N66_SY"].ToString()!="")
				{
					model.N66_SY=int.Parse(ds.Tables[0].Rows[0]["N66_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N67_BZ"]!=null && ds.Tables[0].Rows[0]["N67_BZ"].ToString()!="")
				{
					model.N67_BZ=int.Parse(ds.Tables[0].Rows[0]["N67_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N67_SY"]!=null && ds.Tables[0].Rows[0]["N67_SY"].ToString()!="")
				{
					model.N67_SY=int.Parse(ds.Tables[0].Rows[0]["N67_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N68_BZ"]!=null && ds.Tables[0].Rows[0]["N68_BZ"].ToString()!="")
				{
					model.N68_BZ=int.Parse(ds.Tables[0].Rows[0]["N68_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N68_SY"]!=null && ds.Tables[0].Rows[0]["N68_SY"].ToString()!="")
				{
					model.N68_SY=int.Parse(ds.Tables[0].Rows[0]["N68_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N69_BZ"]!=null && ds.Tables[0].Rows[0]["N69_BZ"].ToString()!="")
				{
					model.N69_BZ=int.Parse(ds.Tables[0].Rows[0]["N69_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N69_SY"]!=null && ds.Tables[0].Rows[0]["N69_SY"].ToString()!="")
				{
					model.N69_SY=int.Parse(ds.Tables[0].Rows[0]["N69_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N70_BZ"]!=null && ds.Tables[0].Rows[0]["N70_BZ"].ToString()!="")
				{
					model.N70_BZ=int.Parse(ds.Tables[0].Rows[0]["N70_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N70_SY"]!=null && ds.Tables[0].Rows[0]["N70_SY"].ToString()!="")
				{
					model.N70_SY=int.Parse(ds.Tables[0].Rows[0]["N70_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N71_BZ"]!=null && ds.Tables[0].Rows[0]["N71_BZ"].ToString()!="")
				{
					model.N71_BZ=int.Parse(ds.Tables[0].Rows[0]["N71_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N71_SY"]!=null && ds.Tables[0].Rows[0]["N71_SY"].ToString()!="")
				{
					model.N71_SY=int.Parse(ds.Tables[0].Rows[0]["N71_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N72_BZ"]!=null && ds.Tables[0].Rows[0]["N72_BZ"].ToString()!="")
				{
					model.N72_BZ=int.Parse(ds.Tables[0].Rows[0]["N72_BZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["N72_SY"]!=null && ds.Tables[0].Rows[0]["N72_SY"].ToString()!="")
				{
					model.N72_SY=int.Parse(ds.Tables[0].Rows[0]["N72_SY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["update_unit"]!=null && ds.Tables[0].Rows[0]["update_unit"].ToString()!="")
				{
					// update_unit is copied as text without parsing, so any non-empty value,
					// including one made only of spaces, is kept exactly as returned.
					model.update_unit=ds.Tables[0].Rows[0]["update_unit"].ToString();
				}
				if (ds.Tables[0].Rows[0]["edition"]!=null && ds.Tables[0].Rows[0]["edition"].ToString()!="")
				{
					// edition is parsed like the numbered columns, so a NULL edition leaves the
					// property at its default.
					model.edition=int.Parse(ds.Tables[0].Rows[0]["edition"].ToString());
				}
				if (ds.Tables[0].Rows[0]["update_time"]!=null && ds.Tables[0].Rows[0]["update_time"].ToString()!="")
				{
					// update_time is parsed back from its text form with DateTime.Parse under the
					// current culture; the default text of a DateTime value shows no fractional
					// seconds, so those are not carried into the model.
					model.update_time=DateTime.Parse(ds.Tables[0].Rows[0]["update_time"].ToString());
				}
				// The filled model is returned only from inside this branch; the else branch below
				// covers the case where no row matched.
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
			// GetList returns all columns for the rows matching a caller-supplied filter as a
			// DataSet. where 1=1 is always true, so strWhere is appended directly after it and
			// must begin with its own space and and, as in  and N1_BZ > 0; an empty strWhere
			// returns every row, and a null one does too, because StringBuilder.Append adds
			// nothing for a null string.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,N1_BZ,N1_SY,N2_BZ,N2_SY,N3_BZ,N3_SY,N4_BZ,N4_SY,N5_BZ,N5_SY,N6_BZ,N6_SY,N7_BZ,N7_SY,N8_BZ,N8_SY,N9_BZ,N9_SY,N10_BZ,N10_SY,N11_BZ,N11_SY,N12_BZ,N12_SY,N13_BZ,N13_SY,N14_BZ,N14_SY,N15_BZ,N15_SY,N16_BZ,N16_SY,N17_BZ,N17_SY,N18_BZ,N18_SY,N19_BZ,N19_SY,N20_BZ,N20_SY,N21_BZ,N21_SY,N22_BZ,N22_SY,N23_BZ,N23_SY,N24_BZ,N24_SY,N25_BZ,N25_SY,N26_BZ,N26_SY,N27_BZ,N27_SY,N28_BZ,N28_SY,N29_BZ,N29_SY,N30_BZ,N30_SY,N31_BZ,N31_SY,N32_BZ,N32_SY,N33_BZ,N33_SY,N34_BZ,N34_SY,N35_BZ,N35_SY,N36_BZ,N36_SY,N37_BZ,N37_SY,N38_BZ,N38_SY,N39_BZ,N39_SY,N40_BZ,N40_SY,N41_BZ,N41_SY,N42_BZ,N42_SY,N43_BZ,N43_SY,N44_BZ,N44_SY,N45_BZ,N45_SY,N46_BZ,N46_SY,N47_BZ,N47_SY,N48_BZ,N48_SY,N49_BZ,N49_SY,N50_BZ,N50_SY,N51_BZ,N51_SY,N52_BZ,N52_SY,N53_BZ,N53_SY,N54_BZ,N54_SY,N55_BZ,N55_SY,N56_BZ,N56_SY,N57_BZ,N57_SY,N58_BZ,N58_SY,N59_BZ,N59_SY,N60_BZ,N60_SY,N61_BZ,N61_SY,N62_BZ,N62_SY,N63_BZ,N63_SY,N64_BZ,N64_SY,N65_BZ,N65_SY,N66_BZ,N66_SY,N67_BZ,N67_SY,N68_BZ,N68_SY,N69_BZ,N69_SY,N70_BZ,N70_SY,N71_BZ,N71_SY,N72_BZ,N72_SY,update_unit,edition,update_time ");
			strSql.Append(" FROM JGSY_DETAILEX ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}


        /// <summary>
        /// FindROW runs a statement whose text is returned by SqlConfig.GetSql for the key
        /// DataManage.GetJGSY_DETAILEXByJGSY_CODE, binds the code as its only parameter, and
        /// returns the raw DataSet instead of a model, so column handling is left to the caller.
        /// </summary>
        public DataSet FindROW(string JGSY_CODE)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetJGSY_DETAILEXByJGSY_CODE"));
            // This parameter uses the name-and-value constructor, so its OleDbType is inferred
            // from the value, a string here, rather than being fixed to VarChar(100) as in the
            // other methods. Only this one parameter is supplied, so the configured statement
            // receives the code as its first positional value.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", JGSY_CODE)			};

            // The query result is passed through unchanged; an empty result is returned as it
            // comes, not turned into null as in GetModel.
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
		#endregion  BasicMethod
	}
}
