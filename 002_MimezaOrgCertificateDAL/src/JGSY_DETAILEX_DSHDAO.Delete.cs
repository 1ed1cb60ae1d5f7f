/*
 * Deletes rows from the JGSY_DETAILEX_DSH table only where all 152 listed columns equal the
 * matching arguments, and reports whether any row was removed. The single Delete method builds the
 * DELETE text and creates one OleDbParameter per placeholder, in placeholder order. It then copies
 * each argument into its slot by index and passes the text and the array to
 * DBHelperOleDb.ExecuteSql, whose returned count becomes the bool result. The caller must supply
 * the whole stored record, because the ID argument alone does not select a row: every other column
 * has to match as well.
 */
using System; 
using System.Text;
using System.Data.SqlClient;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Linq;

namespace Mimeza.OrgCertificate.DAL
{       
    public partial class JGSY_DETAILEX_DSHDAO
    {
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string JGSY_DETAILEX_DSH_ID,string JGSY_CODE,string JGSY_TYPE,Int32 N1_BZ,Int32 N1_SY,Int32 N2_BZ,Int32 N2_SY,Int32 N3_BZ,Int32 N3_SY,Int32 N4_BZ,Int32 N4_SY,Int32 N5_BZ,Int32 N5_SY,Int32 N6_BZ,Int32 N6_SY,Int32 N7_BZ,Int32 N7_SY,Int32 N8_BZ,Int32 N8_SY,Int32 N9_BZ,Int32 N9_SY,Int32 N10_BZ,Int32 N10_SY,Int32 N11_BZ,Int32 N11_SY,Int32 N12_BZ,Int32 N12_SY,Int32 N13_BZ,Int32 N13_SY,Int32 N14_BZ,Int32 N14_SY,Int32 N15_BZ,Int32 N15_SY,Int32 N16_BZ,Int32 N16_SY,Int32 N17_BZ,Int32 N17_SY,Int32 N18_BZ,Int32 N18_SY,Int32 N19_BZ,Int32 N19_SY,Int32 N20_BZ,Int32 N20_SY,Int32 N21_BZ,Int32 N21_SY,Int32 N22_BZ,Int32 N22_SY,Int32 N23_BZ,Int32 N23_SY,Int32 N24_BZ,Int32 N24_SY,Int32 N25_BZ,Int32 N25_SY,Int32 N26_BZ,Int32 N26_SY,Int32 N27_BZ,Int32 N27_SY,Int32 N28_BZ,Int32 N28_SY,Int32 N29_BZ,Int32 N29_SY,Int32 N30_BZ,Int32 N30_SY,Int32 N31_BZ,Int32 N31_SY,Int32 N32_BZ,Int32 N32_SY,Int32 N33_BZ,Int32 N33_SY,Int32 N34_BZ,Int32 N34_SY,Int32 N35_BZ,Int32 N35_SY,Int32 N36_BZ,Int32 N36_SY,Int32 N37_BZ,Int32 N37_SY,Int32 N38_BZ,Int32 N38_SY,Int32 N39_BZ,Int32 N39_SY,Int32 N40_BZ,Int32 N40_SY,Int32 N41_BZ,Int32 N41_SY,Int32 N42_BZ,Int32 N42_SY,Int32 N43_BZ,Int32 N43_SY,Int32 N44_BZ,Int32 N44_SY,Int32 N45_BZ,Int32 N45_SY,Int32 N46_BZ,Int32 N46_SY,Int32 N47_BZ,Int32 N47_SY,Int32 N48_BZ,Int32 N48_SY,Int32 N49_BZ,Int32 N49_SY,Int32 N50_BZ,Int32 N50_SY,Int32 N51_BZ,Int32 N51_SY,Int32 N52_BZ,Int32 N52_SY,Int32 N53_BZ,Int32 N53_SY,Int32 N54_BZ,Int32 N54_SY,Int32 N55_BZ,Int32 N55_SY,Int32 N56_BZ,Int32 N56_SY,Int32 N57_BZ,Int32 N57_SY,Int32 N58_BZ,Int32 N58_SY,Int32 N59_BZ,Int32 N59_SY,Int32 N60_BZ,Int32 N60_SY,Int32 N61_BZ,Int32 N61_SY,Int32 N62_BZ,Int32 N62_SY,Int32 N63_BZ,Int32 N63_SY,Int32 N64_BZ,Int32 N64_SY,Int32 N65_BZ,Int32 N65_SY,Int32 N66_BZ,Int32 N66_SY,Int32 N67_BZ,Int32 N67_SY,Int32 N68_BZ,Int32 N68_SY,Int32 N69_BZ,Int32 N69_SY,Int32 N70_BZ,Int32 N70_SY,string YWSB_ID,DateTime UPD_DATE,string UPD_MAN,string UPD_TYPE2,string UPD_CONTENT2,DateTime UPD_DATE2,string UPD_MAN2,string UPD_CONTENT,string UPD_TYPE)
        {
			// The command text is built from two literals that the builder joins with no
			// separator, so the spaces inside the literals keep the table name and the WHERE
			// keyword apart.
			StringBuilder strSql=new StringBuilder();
			// The trailing space here and the leading space of the next literal both sit between
			// the table name and "where"; removing both would fuse them into one token and break
			// the statement.
			strSql.Append("delete from JGSY_DETAILEX_DSH ");
			// The clause ANDs one equality test per column: three leading string columns, then 70
			// BZ/SY integer pairs in ascending order, then nine YWSB/UPD columns, which makes 3 +
			// 140 + 9 = 152 tests. A row goes only when every test is true. SQL equality against
			// NULL is never true, so a stored NULL in any of these columns keeps that row from
			// being deleted by this method. Several identical rows that all match are removed by
			// the one statement.
			strSql.Append(" where JGSY_DETAILEX_DSH_ID=@JGSY_DETAILEX_DSH_ID and JGSY_CODE=@JGSY_CODE and JGSY_TYPE=@JGSY_TYPE and N1_BZ=@N1_BZ and N1_SY=@N1_SY and N2_BZ=@N2_BZ and N2_SY=@N2_SY and N3_BZ=@N3_BZ and N3_SY=@N3_SY and N4_BZ=@N4_BZ and N4_SY=@N4_SY and N5_BZ=@N5_BZ and N5_SY=@N5_SY and N6_BZ=@N6_BZ and N6_SY=@N6_SY and N7_BZ=@N7_BZ and N7_SY=@N7_SY and N8_BZ=@N8_BZ and N8_SY=@N8_SY and N9_BZ=@N9_BZ and N9_SY=@N9_SY and N10_BZ=@N10_BZ and N10_SY=@N10_SY and N11_BZ=@N11_BZ and N11_SY=@N11_SY and N12_BZ=@N12_BZ and N12_SY=@N12_SY and N13_BZ=@N13_BZ and N13_SY=@N13_SY and N14_BZ=@N14_BZ and N14_SY=@N14_SY and N15_BZ=@N15_BZ and N15_SY=@N15_SY and N16_BZ=@N16_BZ and N16_SY=@N16_SY and N17_BZ=@N17_BZ and N17_SY=@N17_SY and N18_BZ=@N18_BZ and N18_SY=@N18_SY and N19_BZ=@N19_BZ and N19_SY=@N19_SY and N20_BZ=@N20_BZ and N20_SY=@N20_SY and N21_BZ=@N21_BZ and N21_SY=@N21_SY and N22_BZ=@N22_BZ and N22_SY=@N22_SY and N23_BZ=@N23_BZ and N23_SY=@N23_SY and N24_BZ=@N24_BZ and N24_SY=@N24_SY and N25_BZ=@N25_BZ and N25_SY=@N25_SY and N26_BZ=@N26_BZ and N26_SY=@N26_SY and N27_BZ=@N27_BZ and N27_SY=@N27_SY and N28_BZ=@N28_BZ and N28_SY=@N28_SY and N29_BZ=@N29_BZ and N29_SY=@N29_SY and N30_BZ=@N30_BZ and N30_SY=@N30_SY and N31_BZ=@N31_BZ and N31_SY=@N31_SY and N32_BZ=@N32_BZ and N32_SY=@N32_SY and N33_BZ=@N33_BZ and N33_SY=@N33_SY and N34_BZ=@N34_BZ and N34_SY=@N34_SY and N35_BZ=@N35_BZ and N35_SY=@N35_SY and N36_BZ=@N36_BZ and N36_SY=@N36_SY and N37_BZ=@N37_BZ and N37_SY=@N37_SY and N38_BZ=@N38_BZ and N38_SY=@N38_SY and N39_BZ=@N39_BZ and N39_SY=@N39_SY and N40_BZ=@N40_BZ and N40_SY=@N40_SY and N41_BZ=@N41_BZ and N41_SY=@N41_SY and N42_BZ=@N42_BZ and N42_SY=@N42_SY and N43_BZ=@N43_BZ and N43_SY=@N43_SY and N44_BZ=@N44_BZ and N44_SY=@N44_SY and N45_BZ=@N45_BZ and N45_SY=@N45_SY and N46_BZ=@N46_BZ and N46_SY=@N46_SY and N47_BZ=@N47_BZ and N47_SY=@N47_SY and N48_BZ=@N48_BZ and N48_SY=@N48_SY and N49_BZ=@N49_BZ and N49_SY=@N49_SY and N50_BZ=@N50_BZ and N50_SY=@N50_SY and N51_BZ=@N51_BZ and N51_SY=@N51_SY and N52_BZ=@N52_BZ and N52_SY=@N52_SY and N53_BZ=@N53_BZ and N53_SY=@N53_SY and N54_BZ=@N54_BZ and N54_SY=@N54_SY and N55_BZ=@N55_BZ and N55_SY=@N55_SY and N56_BZ=@N56_BZ and N56_SY=@N56_SY and N57_BZ=@N57_BZ and N57_SY=@N57_SY and N58_BZ=@N58_BZ and N58_SY=@N58_SY and N59_BZ=@N59_BZ and N59_SY=@N59_SY and N60_BZ=@N60_BZ and N60_SY=@N60_SY and N61_BZ=@N61_BZ and N61_SY=@N61_SY and N62_BZ=@N62_BZ and N62_SY=@N62_SY and N63_BZ=@N63_BZ and N63_SY=@N63_SY and N64_BZ=@N64_BZ and N64_SY=@N64_SY and N65_BZ=@N65_BZ and N65_SY=@N65_SY and N66_BZ=@N66_BZ and N66_SY=@N66_SY and N67_BZ=@N67_BZ and N67_SY=@N67_SY and N68_BZ=@N68_BZ and N68_SY=@N68_SY and N69_BZ=@N69_BZ and N69_SY=@N69_SY and N70_BZ=@N70_BZ and N70_SY=@N70_SY and YWSB_ID=@YWSB_ID and UPD_DATE=@UPD_DATE and UPD_MAN=@UPD_MAN and UPD_TYPE2=@UPD_TYPE2 and UPD_CONTENT2=@UPD_CONTENT2 and UPD_DATE2=@UPD_DATE2 and UPD_MAN2=@UPD_MAN2 and UPD_CONTENT=@UPD_CONTENT and UPD_TYPE=@UPD_TYPE ");
			// The OLE DB .NET provider binds parameters by position rather than by name, so this
			// array must list its entries in the same order as the placeholders in the WHERE text.
			// Inserting or moving a column in only one of the two places shifts every later value
			// onto the wrong column. Strings are VarChar with size 50, the integers are 4-byte
			// Integer to match Int32, and the two dates carry no size.
			var parameter = new OleDbParameter[]{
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
			// Values are assigned by array index, not by parameter name, so each index must agree
			// with both the array above and the WHERE clause. Index 0 is the first placeholder,
			// JGSY_DETAILEX_DSH_ID. The VarChar size of 50 caps how many characters the provider
			// sends for a string argument.
			parameter[0].Value = JGSY_DETAILEX_DSH_ID;
			parameter[1].Value = JGSY_CODE;
			parameter[2].Value = JGSY_TYPE;
			// The numbered pairs start here and follow one rule: Nk_BZ sits at index 2k+1 and
			// Nk_SY at 2k+2. For example, N1_BZ goes to 3 and N1_SY to 4, right after the three
			// leading strings at 0 to 2.
			parameter[3].Value = N1_BZ;
			parameter[4].Value = N1_SY;
			parameter[5].Value = N2_BZ;
			parameter[6].Value = N2_SY;
			parameter[7].Value = N3_BZ;
			parameter[8].Value = N3_SY;
			parameter[9].Value = N4_BZ;
			parameter[10].Value = N4_SY;
			parameter[11].Value = N5_BZ;
			parameter[12].Value = N5_SY;
			parameter[13].Value = N6_BZ;
			parameter[14].Value = N6_SY;
			parameter[15].Value = N7_BZ;
			parameter[16].Value = N7_SY;
			parameter[17].Value = N8_BZ;
			parameter[18].Value = N8_SY;
			parameter[19].Value = N9_BZ;
			parameter[20].Value = N9_SY;
			// Checking the rule at k = 10: N10_BZ lands at 2·10+1 = 21 and N10_SY at 22, which
			// matches the assignments here. A gap or a repeated index anywhere in this run would
			// leave one placeholder without its intended value.
			parameter[21].Value = N10_BZ;
			parameter[22].Value = N10_SY;
			parameter[23].Value = N11_BZ;
			parameter[24].Value = N11_SY;
			parameter[25].Value = N12_BZ;
			parameter[26].Value = N12_SY;
			parameter[27].Value = N13_BZ;
			parameter[28].Value = N13_SY;
			parameter[29].Value = N14_BZ;
			parameter[30].Value = N14_SY;
			parameter[31].Value = N15_BZ;
			parameter[32].Value = N15_SY;
			parameter[33].Value = N16_BZ;
			parameter[34].Value = N16_SY;
			parameter[35].Value = N17_BZ;
			parameter[36].Value = N17_SY;
			parameter[37].Value = N18_BZ;
			parameter[38].Value = N18_SY;
			parameter[39].Value = N19_BZ;
			parameter[40].Value = N19_SY;
			parameter[41].Value = N20_BZ;
			parameter[42].Value = N20_SY;
			parameter[43].Value = N21_BZ;
			parameter[44].Value = N21_SY;
			parameter[45].Value = N22_BZ;
			parameter[46].Value = N22_SY;
			parameter[47].Value = N23_BZ;
			parameter[48].Value = N23_SY;
			parameter[49].Value = N24_BZ;
			parameter[50].Value = N24_SY;
			parameter[51].Value = N25_BZ;
			parameter[52].Value = N25_SY;
			parameter[53].Value = N26_BZ;
			parameter[54].Value = N26_SY;
			parameter[55].Value = N27_BZ;
			parameter[56].Value = N27_SY;
			parameter[57].Value = N28_BZ;
			parameter[58].Value = N28_SY;
			parameter[59].Value = N29_BZ;
			parameter[60].Value = N29_SY;
			parameter[61].Value = N30_BZ;
			parameter[62].Value = N30_SY;
			parameter[63].Value = N31_BZ;
			parameter[64].Value = N31_SY;
			parameter[65].Value = N32_BZ;
			parameter[66].Value = N32_SY;
			parameter[67].Value = N33_BZ;
			parameter[68].Value = N33_SY;
			parameter[69].Value = N34_BZ;
			parameter[70].Value = N34_SY;
			// Midpoint check of the same rule: N35_BZ is 2·35+1 = 71 and N35_SY is 72. Each Int32
			// argument is boxed into Value unchanged, and the 4-byte Integer type holds the full
			// Int32 range, so no narrowing happens.
			parameter[71].Value = N35_BZ;
			parameter[72].Value = N35_SY;
			parameter[73].Value = N36_BZ;
			parameter[74].Value = N36_SY;
			parameter[75].Value = N37_BZ;
			parameter[76].Value = N37_SY;
			parameter[77].Value = N38_BZ;
			parameter[78].Value = N38_SY;
			parameter[79].Value = N39_BZ;
			parameter[80].Value = N39_SY;
			parameter[81].Value = N40_BZ;
			parameter[82].Value = N40_SY;
			parameter[83].Value = N41_BZ;
			parameter[84].Value = N41_SY;
			parameter[85].Value = N42_BZ;
			parameter[86].Value = N42_SY;
			parameter[87].Value = N43_BZ;
			parameter[88].Value = N43_SY;
			parameter[89].Value = N44_BZ;
			parameter[90].Value = N44_SY;
			parameter[91].Value = N45_BZ;
			parameter[92].Value = N45_SY;
			parameter[93].Value = N46_BZ;
			parameter[94].Value = N46_SY;
			parameter[95].Value = N47_BZ;
			parameter[96].Value = N47_SY;
			parameter[97].Value = N48_BZ;
			parameter[98].Value = N48_SY;
			parameter[99].Value = N49_BZ;
			parameter[100].Value = N49_SY;
			parameter[101].Value = N50_BZ;
			parameter[102].Value = N50_SY;
			parameter[103].Value = N51_BZ;
			parameter[104].Value = N51_SY;
			parameter[105].Value = N52_BZ;
			parameter[106].Value = N52_SY;
			parameter[107].Value = N53_BZ;
			parameter[108].Value = N53_SY;
			// At k = 54 the formula gives 109 for N54_BZ and 110 for N54_SY. Anyone adding a pair
			// must extend this run, the parameter array and the WHERE text together, and shift
			// every index after it by two.
			parameter[109].Value = N54_BZ;
			parameter[110].Value = N54_SY;
			parameter[111].Value = N55_BZ;
			parameter[112].Value = N55_SY;
			parameter[113].Value = N56_BZ;
			parameter[114].Value = N56_SY;
			parameter[115].Value = N57_BZ;
			parameter[116].Value = N57_SY;
			parameter[117].Value = N58_BZ;
			parameter[118].Value = N58_SY;
			parameter[119].Value = N59_BZ;
			parameter[120].Value = N59_SY;
			parameter[121].Value = N60_BZ;
			parameter[122].Value = N60_SY;
			parameter[123].Value = N61_BZ;
			parameter[124].Value = N61_SY;
			parameter[125].Value = N62_BZ;
			parameter[126].Value = N62_SY;
			parameter[127].Value = N63_BZ;
			parameter[128].Value = N63_SY;
			parameter[129].Value = N64_BZ;
			parameter[130].Value = N64_SY;
			parameter[131].Value = N65_BZ;
			parameter[132].Value = N65_SY;
			parameter[133].Value = N66_BZ;
			parameter[134].Value = N66_SY;
			parameter[135].Value = N67_BZ;
			parameter[136].Value = N67_SY;
			parameter[137].Value = N68_BZ;
			parameter[138].Value = N68_SY;
			parameter[139].Value = N69_BZ;
			parameter[140].Value = N69_SY;
			parameter[141].Value = N70_BZ;
			// The last pair, N70_SY, takes 2·70+2 = 142, which closes the 140 integer slots
			// running from 3 through 142.
			parameter[142].Value = N70_SY;
			// The nine trailing columns start at 143, in the same order as their placeholders
			// after N70_SY in the WHERE clause: YWSB_ID, UPD_DATE, UPD_MAN, UPD_TYPE2,
			// UPD_CONTENT2, UPD_DATE2, UPD_MAN2, UPD_CONTENT and UPD_TYPE.
			parameter[143].Value = YWSB_ID;
			// UPD_DATE is compared for exact equality through an OleDbType.Date parameter, so it
			// must match the stored value including its time part. A date that differs only in its
			// seconds leaves the row in place and makes the method return false.
			parameter[144].Value = UPD_DATE;
			parameter[145].Value = UPD_MAN;
			// UPD_TYPE2 comes before UPD_CONTENT2 here, and the WHERE text uses the same order.
			// Because binding is positional, swapping the two assignments without swapping the
			// placeholders would compare each value against the other column.
			parameter[146].Value = UPD_TYPE2;
			parameter[147].Value = UPD_CONTENT2;
			// The exact-match rule for dates applies again to UPD_DATE2 at index 148. A caller
			// that reads the row and passes its values straight back keeps both dates identical.
			parameter[148].Value = UPD_DATE2;
			parameter[149].Value = UPD_MAN2;
			parameter[150].Value = UPD_CONTENT;
			// UPD_TYPE fills index 151, the last slot. That gives 152 values for the 152
			// placeholders, with each argument of the method used exactly once.
			parameter[151].Value = UPD_TYPE;

			// The finished text and the filled array go to the helper together, and its integer
			// result is treated as the number of rows the DELETE affected. No try/catch surrounds
			// the call, so any exception it raises passes straight to the caller instead of
			// becoming a false result.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameter);
			// Any positive count counts as success. Removing two identical matching rows returns
			// true just as removing one does, so the caller cannot tell from the result how many
			// rows went.
			if (rows > 0)
			{
				// At least one row matched all 152 columns and was removed by the statement.
				return true;
			}
			else
			{
				// A count of zero, or any count that is not positive, lands here. It means no row
				// matched: one argument differed from the stored value, a column held NULL, or the
				// record did not exist. A DELETE that affects no rows leaves the table unchanged.
				return false;
			}
		}
	}
}
