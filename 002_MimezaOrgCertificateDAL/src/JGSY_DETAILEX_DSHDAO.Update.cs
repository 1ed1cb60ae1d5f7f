/*
 * Builds and runs a parameterised SQL UPDATE that overwrites one JGSY_DETAILEX_DSH row with the
 * values held in a model object, finding the row by JGSY_DETAILEX_DSH_ID. The statement text is
 * assembled with a StringBuilder. An OleDbParameter array is declared in the same order as the
 * placeholders, and the model's properties are copied into that array by index. Text and array
 * then go to DBHelperOleDb.ExecuteSql. The SET list, the parameter declarations and the value
 * assignments must stay aligned, because OleDb binds parameters by position. The int that
 * ExecuteSql returns is reduced to a bool that is true only when it is above zero.
 */
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:JGSY_DETAILEX_DSH
    /// </summary>
    public partial class JGSY_DETAILEX_DSHDAO
    {
       #region OleDb实现
       /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH model)
		{
			// The SQL is built with 150 Append calls on one StringBuilder, so the whole statement
			// is created once per call before any parameter is set.
			StringBuilder strSql=new StringBuilder();
			// The trailing space after "set" separates the keyword from the first assignment,
			// because each following fragment is appended with no leading space.
			strSql.Append("update JGSY_DETAILEX_DSH set ");
			// Every assignment fragment ends with a comma except the last one in the SET list. A
			// column added anywhere in the list needs its comma, and it needs a matching entry at
			// the same position in the parameter array and in the value assignments.
			strSql.Append("JGSY_CODE=@JGSY_CODE,");
			strSql.Append("JGSY_TYPE=@JGSY_TYPE,");
			// The N1 to N70 columns come in BZ/SY pairs, always BZ first. That pairing order is
			// repeated exactly in the parameter array, where N k BZ sits at index 2k and N k SY at
			// index 2k+1. For example, N1_BZ is 2, N1_SY is 3, N35_BZ is 70 and N70_SY is 141.
			strSql.Append("N1_BZ=@N1_BZ,");
			strSql.Append("N1_SY=@N1_SY,");
			strSql.Append("N2_BZ=@N2_BZ,");
			strSql.Append("N2_SY=@N2_SY,");
			strSql.Append("N3_BZ=@N3_BZ,");
			strSql.Append("N3_SY=@N3_SY,");
			strSql.Append("N4_BZ=@N4_BZ,");
			strSql.Append("N4_SY=@N4_SY,");
			strSql.Append("N5_BZ=@N5_BZ,");
			strSql.Append("N5_SY=@N5_SY,");
			strSql.Append("N6_BZ=@N6_BZ,");
			strSql.Append("N6_SY=@N6_SY,");
			strSql.Append("N7_BZ=@N7_BZ,");
			strSql.Append("N7_SY=@N7_SY,");
			strSql.Append("N8_BZ=@N8_BZ,");
			strSql.Append("N8_SY=@N8_SY,");
			strSql.Append("N9_BZ=@N9_BZ,");
			strSql.Append("N9_SY=@N9_SY,");
			strSql.Append("N10_BZ=@N10_BZ,");
			strSql.Append("N10_SY=@N10_SY,");
			strSql.Append("N11_BZ=@N11_BZ,");
			strSql.Append("N11_SY=@N11_SY,");
			strSql.Append("N12_BZ=@N12_BZ,");
			strSql.Append("N12_SY=@N12_SY,");
			strSql.Append("N13_BZ=@N13_BZ,");
			strSql.Append("N13_SY=@N13_SY,");
			strSql.Append("N14_BZ=@N14_BZ,");
			strSql.Append("N14_SY=@N14_SY,");
			strSql.Append("N15_BZ=@N15_BZ,");
			strSql.Append("N15_SY=@N15_SY,");
			strSql.Append("N16_BZ=@N16_BZ,");
			strSql.Append("N16_SY=@N16_SY,");
			strSql.Append("N17_BZ=@N17_BZ,");
			strSql.Append("N17_SY=@N17_SY,");
			strSql.Append("N18_BZ=@N18_BZ,");
			strSql.Append("N18_SY=@N18_SY,");
			strSql.Append("N19_BZ=@N19_BZ,");
			strSql.Append("N19_SY=@N19_SY,");
			strSql.Append("N20_BZ=@N20_BZ,");
			strSql.Append("N20_SY=@N20_SY,");
			strSql.Append("N21_BZ=@N21_BZ,");
			strSql.Append("N21_SY=@N21_SY,");
			strSql.Append("N22_BZ=@N22_BZ,");
			strSql.Append("N22_SY=@N22_SY,");
			strSql.Append("N23_BZ=@N23_BZ,");
			strSql.Append("N23_SY=@N23_SY,");
			strSql.Append("N24_BZ=@N24_BZ,");
			strSql.Append("N24_SY=@N24_SY,");
			strSql.Append("N25_BZ=@N25_BZ,");
			strSql.Append("N25_SY=@N25_SY,");
			strSql.Append("N26_BZ=@N26_BZ,");
			strSql.Append("N26_SY=@N26_SY,");
			strSql.Append("N27_BZ=@N27_BZ,");
			strSql.Append("N27_SY=@N27_SY,");
			strSql.Append("N28_BZ=@N28_BZ,");
			strSql.Append("N28_SY=@N28_SY,");
			strSql.Append("N29_BZ=@N29_BZ,");
			strSql.Append("N29_SY=@N29_SY,");
			strSql.Append("N30_BZ=@N30_BZ,");
			strSql.Append("N30_SY=@N30_SY,");
			strSql.Append("N31_BZ=@N31_BZ,");
			strSql.Append("N31_SY=@N31_SY,");
			strSql.Append("N32_BZ=@N32_BZ,");
			strSql.Append("N32_SY=@N32_SY,");
			strSql.Append("N33_BZ=@N33_BZ,");
			strSql.Append("N33_SY=@N33_SY,");
			strSql.Append("N34_BZ=@N34_BZ,");
			strSql.Append("N34_SY=@N34_SY,");
			strSql.Append("N35_BZ=@N35_BZ,");
			strSql.Append("N35_SY=@N35_SY,");
			strSql.Append("N36_BZ=@N36_BZ,");
			strSql.Append("N36_SY=@N36_SY,");
			strSql.Append("N37_BZ=@N37_BZ,");
			strSql.Append("N37_SY=@N37_SY,");
			strSql.Append("N38_BZ=@N38_BZ,");
			strSql.Append("N38_SY=@N38_SY,");
			strSql.Append("N39_BZ=@N39_BZ,");
			strSql.Append("N39_SY=@N39_SY,");
			strSql.Append("N40_BZ=@N40_BZ,");
			strSql.Append("N40_SY=@N40_SY,");
			strSql.Append("N41_BZ=@N41_BZ,");
			strSql.Append("N41_SY=@N41_SY,");
			strSql.Append("N42_BZ=@N42_BZ,");
			strSql.Append("N42_SY=@N42_SY,");
			strSql.Append("N43_BZ=@N43_BZ,");
			strSql.Append("N43_SY=@N43_SY,");
			strSql.Append("N44_BZ=@N44_BZ,");
			strSql.Append("N44_SY=@N44_SY,");
			strSql.Append("N45_BZ=@N45_BZ,");
			strSql.Append("N45_SY=@N45_SY,");
			strSql.Append("N46_BZ=@N46_BZ,");
			strSql.Append("N46_SY=@N46_SY,");
			strSql.Append("N47_BZ=@N47_BZ,");
			strSql.Append("N47_SY=@N47_SY,");
			strSql.Append("N48_BZ=@N48_BZ,");
			strSql.Append("N48_SY=@N48_SY,");
			strSql.Append("N49_BZ=@N49_BZ,");
			strSql.Append("N49_SY=@N49_SY,");
			strSql.Append("N50_BZ=@N50_BZ,");
			strSql.Append("N50_SY=@N50_SY,");
			strSql.Append("N51_BZ=@N51_BZ,");
			strSql.Append("N51_SY=@N51_SY,");
			strSql.Append("N52_BZ=@N52_BZ,");
			strSql.Append("N52_SY=@N52_SY,");
			strSql.Append("N53_BZ=@N53_BZ,");
			strSql.Append("N53_SY=@N53_SY,");
			strSql.Append("N54_BZ=@N54_BZ,");
			strSql.Append("N54_SY=@N54_SY,");
			strSql.Append("N55_BZ=@N55_BZ,");
			strSql.Append("N55_SY=@N55_SY,");
			strSql.Append("N56_BZ=@N56_BZ,");
			strSql.Append("N56_SY=@N56_SY,");
			strSql.Append("N57_BZ=@N57_BZ,");
			strSql.Append("N57_SY=@N57_SY,");
			strSql.Append("N58_BZ=@N58_BZ,");
			strSql.Append("N58_SY=@N58_SY,");
			strSql.Append("N59_BZ=@N59_BZ,");
			strSql.Append("N59_SY=@N59_SY,");
			strSql.Append("N60_BZ=@N60_BZ,");
			strSql.Append("N60_SY=@N60_SY,");
			strSql.Append("N61_BZ=@N61_BZ,");
			strSql.Append("N61_SY=@N61_SY,");
			strSql.Append("N62_BZ=@N62_BZ,");
			strSql.Append("N62_SY=@N62_SY,");
			strSql.Append("N63_BZ=@N63_BZ,");
			strSql.Append("N63_SY=@N63_SY,");
			strSql.Append("N64_BZ=@N64_BZ,");
			strSql.Append("N64_SY=@N64_SY,");
			strSql.Append("N65_BZ=@N65_BZ,");
			strSql.Append("N65_SY=@N65_SY,");
			strSql.Append("N66_BZ=@N66_BZ,");
			strSql.Append("N66_SY=@N66_SY,");
			strSql.Append("N67_BZ=@N67_BZ,");
			strSql.Append("N67_SY=@N67_SY,");
			strSql.Append("N68_BZ=@N68_BZ,");
			strSql.Append("N68_SY=@N68_SY,");
			strSql.Append("N69_BZ=@N69_BZ,");
			strSql.Append("N69_SY=@N69_SY,");
			strSql.Append("N70_BZ=@N70_BZ,");
			strSql.Append("N70_SY=@N70_SY,");
			// After the 140 numbered columns come nine more columns in this exact order: YWSB_ID,
			// UPD_DATE, UPD_MAN, UPD_TYPE2, UPD_CONTENT2, UPD_DATE2, UPD_MAN2, UPD_CONTENT,
			// UPD_TYPE. The order is not grouped by suffix, so anyone reordering it must reorder
			// the parameter array identically.
			strSql.Append("YWSB_ID=@YWSB_ID,");
			// Every listed column is written unconditionally. Whatever the model holds in a
			// property, including a value the caller never set, replaces the stored value for that
			// column.
			strSql.Append("UPD_DATE=@UPD_DATE,");
			strSql.Append("UPD_MAN=@UPD_MAN,");
			strSql.Append("UPD_TYPE2=@UPD_TYPE2,");
			strSql.Append("UPD_CONTENT2=@UPD_CONTENT2,");
			strSql.Append("UPD_DATE2=@UPD_DATE2,");
			strSql.Append("UPD_MAN2=@UPD_MAN2,");
			strSql.Append("UPD_CONTENT=@UPD_CONTENT,");
			// UPD_TYPE is the last SET item, which is why it has no trailing comma. Adding a
			// column after it means adding a comma here, or the statement runs straight into the
			// where clause.
			strSql.Append("UPD_TYPE=@UPD_TYPE");
			// The leading space keeps "where" apart from the last assignment. The ID placeholder
			// comes last in the text, so its parameter must also be last in the array, at index
			// 151.
			strSql.Append(" where JGSY_DETAILEX_DSH_ID=@JGSY_DETAILEX_DSH_ID ");
            // There are 152 parameters: 2 code/type strings, 140 integers, 9 audit fields and 1
            // ID. OleDb matches them to placeholders by position, not by name, so the "@" names
            // here only need to line up in order with the SQL. Integer parameters use
            // OleDbType.Integer with size 4, a 4-byte signed integer. The two VarChar entries
            // declared with size 0 are UPD_CONTENT2 and UPD_CONTENT, and ADO.NET then takes their
            // length from the assigned value.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2),
					new OleDbParameter("@N1_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N1_SY", OleDbType.Integer,4),
					new OleDbParameter("@N2_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N2_SY", OleDbType.Integer,4),
					new OleDbParameter("@N3_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N3_SY", OleDbType.Integer,4),
					new OleDbParameter("@N4_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N4_SY", OleDbType.Integer,4),
					new OleDbParameter("@N5_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N5_SY", OleDbType.Integer,4),
					new OleDbParameter("@N6_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N6_SY", OleDbType.Integer,4),
					new OleDbParameter("@N7_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N7_SY", OleDbType.Integer,4),
					new OleDbParameter("@N8_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N8_SY", OleDbType.Integer,4),
					new OleDbParameter("@N9_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N9_SY", OleDbType.Integer,4),
					new OleDbParameter("@N10_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N10_SY", OleDbType.Integer,4),
					new OleDbParameter("@N11_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N11_SY", OleDbType.Integer,4),
					new OleDbParameter("@N12_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N12_SY", OleDbType.Integer,4),
					new OleDbParameter("@N13_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N13_SY", OleDbType.Integer,4),
					new OleDbParameter("@N14_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N14_SY", OleDbType.Integer,4),
					new OleDbParameter("@N15_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N15_SY", OleDbType.Integer,4),
					new OleDbParameter("@N16_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N16_SY", OleDbType.Integer,4),
					new OleDbParameter("@N17_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N17_SY", OleDbType.Integer,4),
					new OleDbParameter("@N18_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N18_SY", OleDbType.Integer,4),
					new OleDbParameter("@N19_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N19_SY", OleDbType.Integer,4),
					new OleDbParameter("@N20_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N20_SY", OleDbType.Integer,4),
					new OleDbParameter("@N21_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N21_SY", OleDbType.Integer,4),
					new OleDbParameter("@N22_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N22_SY", OleDbType.Integer,4),
					new OleDbParameter("@N23_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N23_SY", OleDbType.Integer,4),
					new OleDbParameter("@N24_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N24_SY", OleDbType.Integer,4),
					new OleDbParameter("@N25_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N25_SY", OleDbType.Integer,4),
					new OleDbParameter("@N26_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N26_SY", OleDbType.Integer,4),
					new OleDbParameter("@N27_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N27_SY", OleDbType.Integer,4),
					new OleDbParameter("@N28_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N28_SY", OleDbType.Integer,4),
					new OleDbParameter("@N29_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N29_SY", OleDbType.Integer,4),
					new OleDbParameter("@N30_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N30_SY", OleDbType.Integer,4),
					new OleDbParameter("@N31_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N31_SY", OleDbType.Integer,4),
					new OleDbParameter("@N32_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N32_SY", OleDbType.Integer,4),
					new OleDbParameter("@N33_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N33_SY", OleDbType.Integer,4),
					new OleDbParameter("@N34_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N34_SY", OleDbType.Integer,4),
					new OleDbParameter("@N35_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N35_SY", OleDbType.Integer,4),
					new OleDbParameter("@N36_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N36_SY", OleDbType.Integer,4),
					new OleDbParameter("@N37_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N37_SY", OleDbType.Integer,4),
					new OleDbParameter("@N38_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N38_SY", OleDbType.Integer,4),
					new OleDbParameter("@N39_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N39_SY", OleDbType.Integer,4),
					new OleDbParameter("@N40_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N40_SY", OleDbType.Integer,4),
					new OleDbParameter("@N41_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N41_SY", OleDbType.Integer,4),
					new OleDbParameter("@N42_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N42_SY", OleDbType.Integer,4),
					new OleDbParameter("@N43_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N43_SY", OleDbType.Integer,4),
					new OleDbParameter("@N44_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N44_SY", OleDbType.Integer,4),
					new OleDbParameter("@N45_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N45_SY", OleDbType.Integer,4),
					new OleDbParameter("@N46_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N46_SY", OleDbType.Integer,4),
					new OleDbParameter("@N47_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N47_SY", OleDbType.Integer,4),
					new OleDbParameter("@N48_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N48_SY", OleDbType.Integer,4),
					new OleDbParameter("@N49_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N49_SY", OleDbType.Integer,4),
					new OleDbParameter("@N50_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N50_SY", OleDbType.Integer,4),
					new OleDbParameter("@N51_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N51_SY", OleDbType.Integer,4),
					new OleDbParameter("@N52_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N52_SY", OleDbType.Integer,4),
					new OleDbParameter("@N53_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N53_SY", OleDbType.Integer,4),
					new OleDbParameter("@N54_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N54_SY", OleDbType.Integer,4),
					new OleDbParameter("@N55_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N55_SY", OleDbType.Integer,4),
					new OleDbParameter("@N56_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N56_SY", OleDbType.Integer,4),
					new OleDbParameter("@N57_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N57_SY", OleDbType.Integer,4),
					new OleDbParameter("@N58_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N58_SY", OleDbType.Integer,4),
					new OleDbParameter("@N59_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N59_SY", OleDbType.Integer,4),
					new OleDbParameter("@N60_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N60_SY", OleDbType.Integer,4),
					new OleDbParameter("@N61_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N61_SY", OleDbType.Integer,4),
					new OleDbParameter("@N62_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N62_SY", OleDbType.Integer,4),
					new OleDbParameter("@N63_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N63_SY", OleDbType.Integer,4),
					new OleDbParameter("@N64_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N64_SY", OleDbType.Integer,4),
					new OleDbParameter("@N65_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N65_SY", OleDbType.Integer,4),
					new OleDbParameter("@N66_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N66_SY", OleDbType.Integer,4),
					new OleDbParameter("@N67_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N67_SY", OleDbType.Integer,4),
					new OleDbParameter("@N68_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N68_SY", OleDbType.Integer,4),
					new OleDbParameter("@N69_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N69_SY", OleDbType.Integer,4),
					new OleDbParameter("@N70_BZ", OleDbType.Integer,4),
					new OleDbParameter("@N70_SY", OleDbType.Integer,4),
					new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200),
					new OleDbParameter("@UPD_DATE", OleDbType.Date),
					new OleDbParameter("@UPD_MAN", OleDbType.VarChar,100),
					new OleDbParameter("@UPD_TYPE2", OleDbType.VarChar,10),
					new OleDbParameter("@UPD_CONTENT2", OleDbType.VarChar,0),
					new OleDbParameter("@UPD_DATE2", OleDbType.Date),
					new OleDbParameter("@UPD_MAN2", OleDbType.VarChar,100),
					new OleDbParameter("@UPD_CONTENT", OleDbType.VarChar,0),
					new OleDbParameter("@UPD_TYPE", OleDbType.VarChar,10),
					new OleDbParameter("@JGSY_DETAILEX_DSH_ID", OleDbType.VarChar,200)};
			// Values are assigned by index, not by name, so each index must point at the parameter
			// declared at that position. If model is null, this first property read throws a
			// NullReferenceException before any database call is made.
			parameters[0].Value = model.JGSY_CODE;
			parameters[1].Value = model.JGSY_TYPE;
			// From here to index 141 the pattern holds: the property for pair k's BZ column goes
			// to index 2k and its SY column to 2k+1. For example, N10_BZ is at 20 and N10_SY at
			// 21. A shifted index would write one column's value into its neighbour without any
			// error, because all 140 entries share the same type.
			parameters[2].Value = model.N1_BZ;
			parameters[3].Value = model.N1_SY;
			parameters[4].Value = model.N2_BZ;
			parameters[5].Value = model.N2_SY;
			parameters[6].Value = model.N3_BZ;
			parameters[7].Value = model.N3_SY;
			parameters[8].Value = model.N4_BZ;
			parameters[9].Value = model.N4_SY;
			parameters[10].Value = model.N5_BZ;
			parameters[11].Value = model.N5_SY;
			parameters[12].Value = model.N6_BZ;
			parameters[13].Value = model.N6_SY;
			parameters[14].Value = model.N7_BZ;
			parameters[15].Value = model.N7_SY;
			parameters[16].Value = model.N8_BZ;
			parameters[17].Value = model.N8_SY;
			parameters[18].Value = model.N9_BZ;
			parameters[19].Value = model.N9_SY;
			parameters[20].Value = model.N10_BZ;
			parameters[21].Value = model.N10_SY;
			parameters[22].Value = model.N11_BZ;
			parameters[23].Value = model.N11_SY;
			parameters[24].Value = model.N12_BZ;
			parameters[25].Value = model.N12_SY;
			parameters[26].Value = model.N13_BZ;
			parameters[27].Value = model.N13_SY;
			parameters[28].Value = model.N14_BZ;
			parameters[29].Value = model.N14_SY;
			parameters[30].Value = model.N15_BZ;
			parameters[31].Value = model.N15_SY;
			parameters[32].Value = model.N16_BZ;
			parameters[33].Value = model.N16_SY;
			parameters[34].Value = model.N17_BZ;
			parameters[35].Value = model.N17_SY;
			parameters[36].Value = model.N18_BZ;
			parameters[37].Value = model.N18_SY;
			parameters[38].Value = model.N19_BZ;
			parameters[39].Value = model.N19_SY;
			parameters[40].Value = model.N20_BZ;
			parameters[41].Value = model.N20_SY;
			parameters[42].Value = model.N21_BZ;
			parameters[43].Value = model.N21_SY;
			parameters[44].Value = model.N22_BZ;
			parameters[45].Value = model.N22_SY;
			parameters[46].Value = model.N23_BZ;
			parameters[47].Value = model.N23_SY;
			parameters[48].Value = model.N24_BZ;
			parameters[49].Value = model.N24_SY;
			parameters[50].Value = model.N25_BZ;
			parameters[51].Value = model.N25_SY;
			parameters[52].Value = model.N26_BZ;
			parameters[53].Value = model.N26_SY;
			parameters[54].Value = model.N27_BZ;
			parameters[55].Value = model.N27_SY;
			parameters[56].Value = model.N28_BZ;
			parameters[57].Value = model.N28_SY;
			parameters[58].Value = model.N29_BZ;
			parameters[59].Value = model.N29_SY;
			parameters[60].Value = model.N30_BZ;
			parameters[61].Value = model.N30_SY;
			parameters[62].Value = model.N31_BZ;
			parameters[63].Value = model.N31_SY;
			parameters[64].Value = model.N32_BZ;
			parameters[65].Value = model.N32_SY;
			parameters[66].Value = model.N33_BZ;
			parameters[67].Value = model.N33_SY;
			parameters[68].Value = model.N34_BZ;
			parameters[69].Value = model.N34_SY;
			// Midpoint check of the pairing rule: 35 × 2 = 70, so N35_BZ lands at index 70 and
			// N35_SY at 71, matching the declaration order above.
			parameters[70].Value = model.N35_BZ;
			parameters[71].Value = model.N35_SY;
			parameters[72].Value = model.N36_BZ;
			parameters[73].Value = model.N36_SY;
			parameters[74].Value = model.N37_BZ;
			parameters[75].Value = model.N37_SY;
			parameters[76].Value = model.N38_BZ;
			parameters[77].Value = model.N38_SY;
			parameters[78].Value = model.N39_BZ;
			parameters[79].Value = model.N39_SY;
			parameters[80].Value = model.N40_BZ;
			parameters[81].Value = model.N40_SY;
			parameters[82].Value = model.N41_BZ;
			parameters[83].Value = model.N41_SY;
			parameters[84].Value = model.N42_BZ;
			parameters[85].Value = model.N42_SY;
			parameters[86].Value = model.N43_BZ;
			parameters[87].Value = model.N43_SY;
			parameters[88].Value = model.N44_BZ;
			parameters[89].Value = model.N44_SY;
			parameters[90].Value = model.N45_BZ;
			parameters[91].Value = model.N45_SY;
			parameters[92].Value = model.N46_BZ;
			parameters[93].Value = model.N46_SY;
			parameters[94].Value = model.N47_BZ;
			parameters[95].Value = model.N47_SY;
			parameters[96].Value = model.N48_BZ;
			parameters[97].Value = model.N48_SY;
			parameters[98].Value = model.N49_BZ;
			parameters[99].Value = model.N49_SY;
			parameters[100].Value = model.N50_BZ;
			parameters[101].Value = model.N50_SY;
			parameters[102].Value = model.N51_BZ;
			parameters[103].Value = model.N51_SY;
			parameters[104].Value = model.N52_BZ;
			parameters[105].Value = model.N52_SY;
			parameters[106].Value = model.N53_BZ;
			parameters[107].Value = model.N53_SY;
			parameters[108].Value = model.N54_BZ;
			parameters[109].Value = model.N54_SY;
			parameters[110].Value = model.N55_BZ;
			parameters[111].Value = model.N55_SY;
			parameters[112].Value = model.N56_BZ;
			parameters[113].Value = model.N56_SY;
			parameters[114].Value = model.N57_BZ;
			parameters[115].Value = model.N57_SY;
			parameters[116].Value = model.N58_BZ;
			parameters[117].Value = model.N58_SY;
			parameters[118].Value = model.N59_BZ;
			parameters[119].Value = model.N59_SY;
			parameters[120].Value = model.N60_BZ;
			parameters[121].Value = model.N60_SY;
			parameters[122].Value = model.N61_BZ;
			parameters[123].Value = model.N61_SY;
			parameters[124].Value = model.N62_BZ;
			parameters[125].Value = model.N62_SY;
			parameters[126].Value = model.N63_BZ;
			parameters[127].Value = model.N63_SY;
			parameters[128].Value = model.N64_BZ;
			parameters[129].Value = model.N64_SY;
			parameters[130].Value = model.N65_BZ;
			parameters[131].Value = model.N65_SY;
			parameters[132].Value = model.N66_BZ;
			parameters[133].Value = model.N66_SY;
			parameters[134].Value = model.N67_BZ;
			parameters[135].Value = model.N67_SY;
			parameters[136].Value = model.N68_BZ;
			parameters[137].Value = model.N68_SY;
			parameters[138].Value = model.N69_BZ;
			parameters[139].Value = model.N69_SY;
			parameters[140].Value = model.N70_BZ;
			parameters[141].Value = model.N70_SY;
			// Index 142 is the first one after the 140 pair slots (2 + 140). The audit fields then
			// run 142–150 in the same order as the SET list.
			parameters[142].Value = model.YWSB_ID;
			// UPD_DATE and UPD_DATE2 (index 147) are declared as OleDbType.Date, so the model
			// values placed here are sent as date values, not as text.
			parameters[143].Value = model.UPD_DATE;
			parameters[144].Value = model.UPD_MAN;
			parameters[145].Value = model.UPD_TYPE2;
			parameters[146].Value = model.UPD_CONTENT2;
			parameters[147].Value = model.UPD_DATE2;
			parameters[148].Value = model.UPD_MAN2;
			parameters[149].Value = model.UPD_CONTENT;
			parameters[150].Value = model.UPD_TYPE;
			// The ID is the only value used in the where clause. If it matches no row, nothing
			// changes and the method reports false further down.
			parameters[151].Value = model.JGSY_DETAILEX_DSH_ID;

			// The full SQL text and the positional parameter array are passed together to the
			// DBHelperOleDb helper, and its int result is taken as the number of rows the update
			// touched.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Any count above zero counts as success. A single matching ID gives 1, and more than
			// one row sharing the ID would also pass the test.
			if (rows > 0)
			{
				// True means at least one row held JGSY_DETAILEX_DSH_ID equal to the model's ID
				// and was overwritten.
				return true;
			}
			else
			{
				// False is returned when the helper reports zero rows, for example when no row has
				// the given ID. The statement still ran in that case, so callers cannot tell "no
				// such row" from "nothing written" by this value alone.
				return false;
			}
		}
        #endregion
    }
}
