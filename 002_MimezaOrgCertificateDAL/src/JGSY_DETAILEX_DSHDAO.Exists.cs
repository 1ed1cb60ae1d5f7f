/*
 * Answers whether the JGSY_DETAILEX_DSH table holds a row in which every listed column equals the
 * matching argument, by counting the rows that pass one long equality filter. The method builds
 * the select text and declares one OLE DB parameter per compared column. It fills those parameters
 * by index from its arguments, in the same column order, then passes the text and array to
 * DBHelperOleDb.Exists and returns that result unchanged. The builder and array are local, so
 * calls share no state here. The WHERE text, the parameter array and the assignments each list 152
 * columns in one order and must stay aligned.
 */
using System;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools; 

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:JGSY_DETAILEX_DSH
	/// </summary>
	public partial class JGSY_DETAILEX_DSHDAO
	{
		#region  ExtensionMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_DETAILEX_DSH_ID, string JGSY_CODE, string JGSY_TYPE, int N1_BZ, int N1_SY, int N2_BZ, int N2_SY, int N3_BZ, int N3_SY, int N4_BZ, int N4_SY, int N5_BZ, int N5_SY, int N6_BZ, int N6_SY, int N7_BZ, int N7_SY, int N8_BZ, int N8_SY, int N9_BZ, int N9_SY, int N10_BZ, int N10_SY, int N11_BZ, int N11_SY, int N12_BZ, int N12_SY, int N13_BZ, int N13_SY, int N14_BZ, int N14_SY, int N15_BZ, int N15_SY, int N16_BZ, int N16_SY, int N17_BZ, int N17_SY, int N18_BZ, int N18_SY, int N19_BZ, int N19_SY, int N20_BZ, int N20_SY, int N21_BZ, int N21_SY, int N22_BZ, int N22_SY, int N23_BZ, int N23_SY, int N24_BZ, int N24_SY, int N25_BZ, int N25_SY, int N26_BZ, int N26_SY, int N27_BZ, int N27_SY, int N28_BZ, int N28_SY, int N29_BZ, int N29_SY, int N30_BZ, int N30_SY, int N31_BZ, int N31_SY, int N32_BZ, int N32_SY, int N33_BZ, int N33_SY, int N34_BZ, int N34_SY, int N35_BZ, int N35_SY, int N36_BZ, int N36_SY, int N37_BZ, int N37_SY, int N38_BZ, int N38_SY, int N39_BZ, int N39_SY, int N40_BZ, int N40_SY, int N41_BZ, int N41_SY, int N42_BZ, int N42_SY, int N43_BZ, int N43_SY, int N44_BZ, int N44_SY, int N45_BZ, int N45_SY, int N46_BZ, int N46_SY, int N47_BZ, int N47_SY, int N48_BZ, int N48_SY, int N49_BZ, int N49_SY, int N50_BZ, int N50_SY, int N51_BZ, int N51_SY, int N52_BZ, int N52_SY, int N53_BZ, int N53_SY, int N54_BZ, int N54_SY, int N55_BZ, int N55_SY, int N56_BZ, int N56_SY, int N57_BZ, int N57_SY, int N58_BZ, int N58_SY, int N59_BZ, int N59_SY, int N60_BZ, int N60_SY, int N61_BZ, int N61_SY, int N62_BZ, int N62_SY, int N63_BZ, int N63_SY, int N64_BZ, int N64_SY, int N65_BZ, int N65_SY, int N66_BZ, int N66_SY, int N67_BZ, int N67_SY, int N68_BZ, int N68_SY, int N69_BZ, int N69_SY, int N70_BZ, int N70_SY, string YWSB_ID, DateTime UPD_DATE, string UPD_MAN, string UPD_TYPE2, string UPD_CONTENT2, DateTime UPD_DATE2, string UPD_MAN2, string UPD_CONTENT, string UPD_TYPE)
        	    {
            // The query is built from two appends. The second fragment starts with a space so that
            // the table name and "where" stay apart once joined, giving "... from
            // JGSY_DETAILEX_DSH where ...".
            StringBuilder strSql=new StringBuilder();
            // count(1) asks for the number of matching rows instead of the rows themselves, so
            // only one number comes back however wide the table is. If several identical rows all
            // match, the count is above one rather than exactly one.
            strSql.Append("select count(1) from JGSY_DETAILEX_DSH");
            // Every column is joined with "and", so a single differing column among the 152
            // excludes a row; there is no key-only or partial match. Under standard SQL a column
            // holding NULL never satisfies "=", so a row with NULL in any of these columns is not
            // counted, whatever argument is passed. The two date comparisons are exact, so
            // UPD_DATE and UPD_DATE2 must equal the stored values to the same precision, not
            // merely fall on the same day.
            strSql.Append(" where JGSY_DETAILEX_DSH_ID=@JGSY_DETAILEX_DSH_ID and JGSY_CODE=@JGSY_CODE and JGSY_TYPE=@JGSY_TYPE and N1_BZ=@N1_BZ and N1_SY=@N1_SY and N2_BZ=@N2_BZ and N2_SY=@N2_SY and N3_BZ=@N3_BZ and N3_SY=@N3_SY and N4_BZ=@N4_BZ and N4_SY=@N4_SY and N5_BZ=@N5_BZ and N5_SY=@N5_SY and N6_BZ=@N6_BZ and N6_SY=@N6_SY and N7_BZ=@N7_BZ and N7_SY=@N7_SY and N8_BZ=@N8_BZ and N8_SY=@N8_SY and N9_BZ=@N9_BZ and N9_SY=@N9_SY and N10_BZ=@N10_BZ and N10_SY=@N10_SY and N11_BZ=@N11_BZ and N11_SY=@N11_SY and N12_BZ=@N12_BZ and N12_SY=@N12_SY and N13_BZ=@N13_BZ and N13_SY=@N13_SY and N14_BZ=@N14_BZ and N14_SY=@N14_SY and N15_BZ=@N15_BZ and N15_SY=@N15_SY and N16_BZ=@N16_BZ and N16_SY=@N16_SY and N17_BZ=@N17_BZ and N17_SY=@N17_SY and N18_BZ=@N18_BZ and N18_SY=@N18_SY and N19_BZ=@N19_BZ and N19_SY=@N19_SY and N20_BZ=@N20_BZ and N20_SY=@N20_SY and N21_BZ=@N21_BZ and N21_SY=@N21_SY and N22_BZ=@N22_BZ and N22_SY=@N22_SY and N23_BZ=@N23_BZ and N23_SY=@N23_SY and N24_BZ=@N24_BZ and N24_SY=@N24_SY and N25_BZ=@N25_BZ and N25_SY=@N25_SY and N26_BZ=@N26_BZ and N26_SY=@N26_SY and N27_BZ=@N27_BZ and N27_SY=@N27_SY and N28_BZ=@N28_BZ and N28_SY=@N28_SY and N29_BZ=@N29_BZ and N29_SY=@N29_SY and N30_BZ=@N30_BZ and N30_SY=@N30_SY and N31_BZ=@N31_BZ and N31_SY=@N31_SY and N32_BZ=@N32_BZ and N32_SY=@N32_SY and N33_BZ=@N33_BZ and N33_SY=@N33_SY and N34_BZ=@N34_BZ and N34_SY=@N34_SY and N35_BZ=@N35_BZ and N35_SY=@N35_SY and N36_BZ=@N36_BZ and N36_SY=@N36_SY and N37_BZ=@N37_BZ and N37_SY=@N37_SY and N38_BZ=@N38_BZ and N38_SY=@N38_SY and N39_BZ=@N39_BZ and N39_SY=@N39_SY and N40_BZ=@N40_BZ and N40_SY=@N40_SY and N41_BZ=@N41_BZ and N41_SY=@N41_SY and N42_BZ=@N42_BZ and N42_SY=@N42_SY and N43_BZ=@N43_BZ and N43_SY=@N43_SY and N44_BZ=@N44_BZ and N44_SY=@N44_SY and N45_BZ=@N45_BZ and N45_SY=@N45_SY and N46_BZ=@N46_BZ and N46_SY=@N46_SY and N47_BZ=@N47_BZ and N47_SY=@N47_SY and N48_BZ=@N48_BZ and N48_SY=@N48_SY and N49_BZ=@N49_BZ and N49_SY=@N49_SY and N50_BZ=@N50_BZ and N50_SY=@N50_SY and N51_BZ=@N51_BZ and N51_SY=@N51_SY and N52_BZ=@N52_BZ and N52_SY=@N52_SY and N53_BZ=@N53_BZ and N53_SY=@N53_SY and N54_BZ=@N54_BZ and N54_SY=@N54_SY and N55_BZ=@N55_BZ and N55_SY=@N55_SY and N56_BZ=@N56_BZ and N56_SY=@N56_SY and N57_BZ=@N57_BZ and N57_SY=@N57_SY and N58_BZ=@N58_BZ and N58_SY=@N58_SY and N59_BZ=@N59_BZ and N59_SY=@N59_SY and N60_BZ=@N60_BZ and N60_SY=@N60_SY and N61_BZ=@N61_BZ and N61_SY=@N61_SY and N62_BZ=@N62_BZ and N62_SY=@N62_SY and N63_BZ=@N63_BZ and N63_SY=@N63_SY and N64_BZ=@N64_BZ and N64_SY=@N64_SY and N65_BZ=@N65_BZ and N65_SY=@N65_SY and N66_BZ=@N66_BZ and N66_SY=@N66_SY and N67_BZ=@N67_BZ and N67_SY=@N67_SY and N68_BZ=@N68_BZ and N68_SY=@N68_SY and N69_BZ=@N69_BZ and N69_SY=@N69_SY and N70_BZ=@N70_BZ and N70_SY=@N70_SY and YWSB_ID=@YWSB_ID and UPD_DATE=@UPD_DATE and UPD_MAN=@UPD_MAN and UPD_TYPE2=@UPD_TYPE2 and UPD_CONTENT2=@UPD_CONTENT2 and UPD_DATE2=@UPD_DATE2 and UPD_MAN2=@UPD_MAN2 and UPD_CONTENT=@UPD_CONTENT and UPD_TYPE=@UPD_TYPE ");
			// OLE DB binds command parameters by their position in the collection, not by the
			// names written after "@". This array must therefore follow the exact order of the
			// placeholders in the WHERE text. Its 152 entries are three text keys, then 140
			// integers as a BZ and SY pair for each of N1 to N70, then nine trailing columns. Text
			// values are declared VarChar with size 50, integers as 4-byte Integer, and the two
			// date columns as Date with no size.
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_DETAILEX_DSH_ID", OleDbType.VarChar,50),
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,50),
					new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,50),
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
					new OleDbParameter("@YWSB_ID", OleDbType.VarChar,50),
					new OleDbParameter("@UPD_DATE", OleDbType.Date),
					new OleDbParameter("@UPD_MAN", OleDbType.VarChar,50),
					new OleDbParameter("@UPD_TYPE2", OleDbType.VarChar,50),
					new OleDbParameter("@UPD_CONTENT2", OleDbType.VarChar,50),
					new OleDbParameter("@UPD_DATE2", OleDbType.Date),
					new OleDbParameter("@UPD_MAN2", OleDbType.VarChar,50),
					new OleDbParameter("@UPD_CONTENT", OleDbType.VarChar,50),
					new OleDbParameter("@UPD_TYPE", OleDbType.VarChar,50)			};
            // Values are set by fixed index rather than by name. Adding or removing a column
            // anywhere earlier shifts every later index, so the WHERE text, the array and these
            // assignments have to be edited together.
            parameters[0].Value = JGSY_DETAILEX_DSH_ID;
            parameters[1].Value = JGSY_CODE;
            // The three text keys come first in every list and are compared like any other column.
            // A matching JGSY_DETAILEX_DSH_ID on its own does not make the result true; all the
            // other columns must match as well.
            parameters[2].Value = JGSY_TYPE;
            // For each pair number k from 1 to 70, Nk_BZ sits at index 2k+1 and Nk_SY at index
            // 2k+2, because the three text keys fill indexes 0 to 2. For example, N1_BZ is at 3
            // and N1_SY at 4.
            parameters[3].Value = N1_BZ;
            parameters[4].Value = N1_SY;
            // The integer arguments are value types and cannot be null, so every integer column is
            // always compared with a concrete number. Passing 0 matches only rows that store 0,
            // never rows where that column is NULL.
            parameters[5].Value = N2_BZ;
            parameters[6].Value = N2_SY;
            parameters[7].Value = N3_BZ;
            parameters[8].Value = N3_SY;
            parameters[9].Value = N4_BZ;
            parameters[10].Value = N4_SY;
            parameters[11].Value = N5_BZ;
            parameters[12].Value = N5_SY;
            parameters[13].Value = N6_BZ;
            parameters[14].Value = N6_SY;
            parameters[15].Value = N7_BZ;
            parameters[16].Value = N7_SY;
            parameters[17].Value = N8_BZ;
            parameters[18].Value = N8_SY;
            parameters[19].Value = N9_BZ;
            parameters[20].Value = N9_SY;
            parameters[21].Value = N10_BZ;
            parameters[22].Value = N10_SY;
            parameters[23].Value = N11_BZ;
            parameters[24].Value = N11_SY;
            parameters[25].Value = N12_BZ;
            parameters[26].Value = N12_SY;
            parameters[27].Value = N13_BZ;
            parameters[28].Value = N13_SY;
            parameters[29].Value = N14_BZ;
            parameters[30].Value = N14_SY;
            parameters[31].Value = N15_BZ;
            parameters[32].Value = N15_SY;
            parameters[33].Value = N16_BZ;
            parameters[34].Value = N16_SY;
            parameters[35].Value = N17_BZ;
            parameters[36].Value = N17_SY;
            parameters[37].Value = N18_BZ;
            parameters[38].Value = N18_SY;
            parameters[39].Value = N19_BZ;
            parameters[40].Value = N19_SY;
            // A check of the index rule: for N20, BZ is at 2×20+1 = 41 and SY at 2×20+2 = 42,
            // matching the two assignments here.
            parameters[41].Value = N20_BZ;
            parameters[42].Value = N20_SY;
            parameters[43].Value = N21_BZ;
            parameters[44].Value = N21_SY;
            parameters[45].Value = N22_BZ;
            parameters[46].Value = N22_SY;
            parameters[47].Value = N23_BZ;
            parameters[48].Value = N23_SY;
            parameters[49].Value = N24_BZ;
            parameters[50].Value = N24_SY;
            parameters[51].Value = N25_BZ;
            parameters[52].Value = N25_SY;
            parameters[53].Value = N26_BZ;
            parameters[54].Value = N26_SY;
            parameters[55].Value = N27_BZ;
            parameters[56].Value = N27_SY;
            parameters[57].Value = N28_BZ;
            parameters[58].Value = N28_SY;
            parameters[59].Value = N29_BZ;
            parameters[60].Value = N29_SY;
            parameters[61].Value = N30_BZ;
            parameters[62].Value = N30_SY;
            parameters[63].Value = N31_BZ;
            parameters[64].Value = N31_SY;
            // Midway check: N32 gives 2×32+1 = 65 for BZ and 66 for SY. Any mismatch between an
            // index and this rule means a value is bound to another column's placeholder.
            parameters[65].Value = N32_BZ;
            parameters[66].Value = N32_SY;
            parameters[67].Value = N33_BZ;
            parameters[68].Value = N33_SY;
            parameters[69].Value = N34_BZ;
            parameters[70].Value = N34_SY;
            parameters[71].Value = N35_BZ;
            parameters[72].Value = N35_SY;
            parameters[73].Value = N36_BZ;
            parameters[74].Value = N36_SY;
            parameters[75].Value = N37_BZ;
            parameters[76].Value = N37_SY;
            parameters[77].Value = N38_BZ;
            parameters[78].Value = N38_SY;
            parameters[79].Value = N39_BZ;
            parameters[80].Value = N39_SY;
            parameters[81].Value = N40_BZ;
            parameters[82].Value = N40_SY;
            parameters[83].Value = N41_BZ;
            parameters[84].Value = N41_SY;
            parameters[85].Value = N42_BZ;
            parameters[86].Value = N42_SY;
            parameters[87].Value = N43_BZ;
            parameters[88].Value = N43_SY;
            parameters[89].Value = N44_BZ;
            parameters[90].Value = N44_SY;
            parameters[91].Value = N45_BZ;
            parameters[92].Value = N45_SY;
            parameters[93].Value = N46_BZ;
            parameters[94].Value = N46_SY;
            parameters[95].Value = N47_BZ;
            parameters[96].Value = N47_SY;
            parameters[97].Value = N48_BZ;
            parameters[98].Value = N48_SY;
            parameters[99].Value = N49_BZ;
            parameters[100].Value = N49_SY;
            parameters[101].Value = N50_BZ;
            parameters[102].Value = N50_SY;
            parameters[103].Value = N51_BZ;
            parameters[104].Value = N51_SY;
            parameters[105].Value = N52_BZ;
            parameters[106].Value = N52_SY;
            parameters[107].Value = N53_BZ;
            parameters[108].Value = N53_SY;
            parameters[109].Value = N54_BZ;
            parameters[110].Value = N54_SY;
            parameters[111].Value = N55_BZ;
            parameters[112].Value = N55_SY;
            parameters[113].Value = N56_BZ;
            parameters[114].Value = N56_SY;
            parameters[115].Value = N57_BZ;
            parameters[116].Value = N57_SY;
            parameters[117].Value = N58_BZ;
            parameters[118].Value = N58_SY;
            parameters[119].Value = N59_BZ;
            parameters[120].Value = N59_SY;
            parameters[121].Value = N60_BZ;
            parameters[122].Value = N60_SY;
            // For N61 the rule gives 2×61+1 = 123 and 124. The pairs keep the BZ-then-SY order all
            // the way through, as in the WHERE text.
            parameters[123].Value = N61_BZ;
            parameters[124].Value = N61_SY;
            parameters[125].Value = N62_BZ;
            parameters[126].Value = N62_SY;
            parameters[127].Value = N63_BZ;
            parameters[128].Value = N63_SY;
            parameters[129].Value = N64_BZ;
            parameters[130].Value = N64_SY;
            parameters[131].Value = N65_BZ;
            parameters[132].Value = N65_SY;
            parameters[133].Value = N66_BZ;
            parameters[134].Value = N66_SY;
            parameters[135].Value = N67_BZ;
            parameters[136].Value = N67_SY;
            parameters[137].Value = N68_BZ;
            parameters[138].Value = N68_SY;
            parameters[139].Value = N69_BZ;
            parameters[140].Value = N69_SY;
            // The last pair, N70, ends at index 2×70+2 = 142. That is why the trailing columns
            // start at 143.
            parameters[141].Value = N70_BZ;
            parameters[142].Value = N70_SY;
            // From here the indexes follow the nine columns after the pairs, in the order of the
            // WHERE text: YWSB_ID at 143 through UPD_TYPE at 151, the last slot of the 152-entry
            // array.
            parameters[143].Value = YWSB_ID;
            // UPD_DATE is a DateTime value type, so it cannot express a missing date. The filter
            // always tests this column against a concrete date and time.
            parameters[144].Value = UPD_DATE;
            parameters[145].Value = UPD_MAN;
            // The columns ending in 2 are interleaved with the unsuffixed update columns rather
            // than grouped together. This order mirrors both the WHERE text and the argument list,
            // so keep it when editing instead of regrouping by name.
            parameters[146].Value = UPD_TYPE2;
            parameters[147].Value = UPD_CONTENT2;
            // UPD_DATE2 at index 148 fills the second Date-typed parameter. Like UPD_DATE, it is
            // compared for exact equality.
            parameters[148].Value = UPD_DATE2;
            parameters[149].Value = UPD_MAN2;
            // String arguments are assigned as given, with no trimming or case folding here.
            // Whether, for instance, "abc" matches a stored "ABC " therefore depends on the
            // database's own comparison rules.
            parameters[150].Value = UPD_CONTENT;
            parameters[151].Value = UPD_TYPE;
            // The SQL text and the filled array are passed together to the helper, and its bool is
            // returned directly. This method has no try or catch, so anything the helper throws
            // passes straight to the caller.
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		#endregion  ExtensionMethod
	}
}
