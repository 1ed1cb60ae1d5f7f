/*
 * Inserts one JGSY_DETAILEX_DSH model as a new row of the JGSY_DETAILEX_DSH table using a
 * parameterized OleDb statement. Add first builds the column list and a matching placeholder list
 * in a StringBuilder. It then declares one OleDbParameter per column in the same order and copies
 * each model property into its parameter, replacing most nulls with defaults. Finally it passes
 * the SQL text and the parameter array to DBHelperOleDb.ExecuteSql. Each row holds three key
 * fields, seventy numbered pairs of integer columns from N1 to N70 with _BZ and _SY suffixes, and
 * nine update fields, for 152 values in all.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.DAL;




namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
	/// 数据访问类:JGSY_DETAILEX_DSHDAO
	/// </summary>

    public partial class JGSY_DETAILEX_DSHDAO
    {

        #region  BasicMethod

		

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH model)
		{
			// The statement is built only from fixed text. No model value is ever concatenated
			// into the SQL string; every value reaches the database through the parameter array,
			// so quotes or other special characters in the data cannot change the statement.
			StringBuilder strSql=new StringBuilder();
			// The target table name appears only here. Pointing the insert at another table means
			// changing this literal, and that table must accept the full column list below.
			strSql.Append("insert into JGSY_DETAILEX_DSH(");
            // This column order is the contract for the rest of the method. The placeholder list,
            // the parameter array and the index in each Value assignment all follow it one for
            // one. A column that is added, removed or moved must change in all four places
            // together, or values land in the wrong columns.
            strSql.Append("JGSY_DETAILEX_DSH_ID,JGSY_CODE,JGSY_TYPE,N1_BZ,N1_SY,N2_BZ,N2_SY,N3_BZ,N3_SY,N4_BZ,N4_SY,N5_BZ,N5_SY,N6_BZ,N6_SY,N7_BZ,N7_SY,N8_BZ,N8_SY,N9_BZ,N9_SY,N10_BZ,N10_SY,N11_BZ,N11_SY,N12_BZ,N12_SY,N13_BZ,N13_SY,N14_BZ,N14_SY,N15_BZ,N15_SY,N16_BZ,N16_SY,N17_BZ,N17_SY,N18_BZ,N18_SY,N19_BZ,N19_SY,N20_BZ,N20_SY,N21_BZ,N21_SY,N22_BZ,N22_SY,N23_BZ,N23_SY,N24_BZ,N24_SY,N25_BZ,N25_SY,N26_BZ,N26_SY,N27_BZ,N27_SY,N28_BZ,N28_SY,N29_BZ,N29_SY,N30_BZ,N30_SY,N31_BZ,N31_SY,N32_BZ,N32_SY,N33_BZ,N33_SY,N34_BZ,N34_SY,N35_BZ,N35_SY,N36_BZ,N36_SY,N37_BZ,N37_SY,N38_BZ,N38_SY,N39_BZ,N39_SY,N40_BZ,N40_SY,N41_BZ,N41_SY,N42_BZ,N42_SY,N43_BZ,N43_SY,N44_BZ,N44_SY,N45_BZ,N45_SY,N46_BZ,N46_SY,N47_BZ,N47_SY,N48_BZ,N48_SY,N49_BZ,N49_SY,N50_BZ,N50_SY,N51_BZ,N51_SY,N52_BZ,N52_SY,N53_BZ,N53_SY,N54_BZ,N54_SY,N55_BZ,N55_SY,N56_BZ,N56_SY,N57_BZ,N57_SY,N58_BZ,N58_SY,N59_BZ,N59_SY,N60_BZ,N60_SY,N61_BZ,N61_SY,N62_BZ,N62_SY,N63_BZ,N63_SY,N64_BZ,N64_SY,N65_BZ,N65_SY,N66_BZ,N66_SY,N67_BZ,N67_SY,N68_BZ,N68_SY,N69_BZ,N69_SY,N70_BZ,N70_SY,YWSB_ID,UPD_DATE,UPD_MAN,UPD_TYPE2,UPD_CONTENT2,UPD_DATE2,UPD_MAN2,UPD_CONTENT,UPD_TYPE)");
			// The VALUES clause must list exactly as many placeholders as there are columns above,
			// 152, or the database rejects the statement when it runs.
			strSql.Append(" values (");
			// The .NET OLE DB provider matches parameters to placeholders by position, not by
			// name. These @ names therefore only label each slot, and the nth placeholder takes
			// the value of parameters[n-1]. A reordered array shifts values silently rather than
			// failing on a name mismatch.
			strSql.Append("@JGSY_DETAILEX_DSH_ID,@JGSY_CODE,@JGSY_TYPE,@N1_BZ,@N1_SY,@N2_BZ,@N2_SY,@N3_BZ,@N3_SY,@N4_BZ,@N4_SY,@N5_BZ,@N5_SY,@N6_BZ,@N6_SY,@N7_BZ,@N7_SY,@N8_BZ,@N8_SY,@N9_BZ,@N9_SY,@N10_BZ,@N10_SY,@N11_BZ,@N11_SY,@N12_BZ,@N12_SY,@N13_BZ,@N13_SY,@N14_BZ,@N14_SY,@N15_BZ,@N15_SY,@N16_BZ,@N16_SY,@N17_BZ,@N17_SY,@N18_BZ,@N18_SY,@N19_BZ,@N19_SY,@N20_BZ,@N20_SY,@N21_BZ,@N21_SY,@N22_BZ,@N22_SY,@N23_BZ,@N23_SY,@N24_BZ,@N24_SY,@N25_BZ,@N25_SY,@N26_BZ,@N26_SY,@N27_BZ,@N27_SY,@N28_BZ,@N28_SY,@N29_BZ,@N29_SY,@N30_BZ,@N30_SY,@N31_BZ,@N31_SY,@N32_BZ,@N32_SY,@N33_BZ,@N33_SY,@N34_BZ,@N34_SY,@N35_BZ,@N35_SY,@N36_BZ,@N36_SY,@N37_BZ,@N37_SY,@N38_BZ,@N38_SY,@N39_BZ,@N39_SY,@N40_BZ,@N40_SY,@N41_BZ,@N41_SY,@N42_BZ,@N42_SY,@N43_BZ,@N43_SY,@N44_BZ,@N44_SY,@N45_BZ,@N45_SY,@N46_BZ,@N46_SY,@N47_BZ,@N47_SY,@N48_BZ,@N48_SY,@N49_BZ,@N49_SY,@N50_BZ,@N50_SY,@N51_BZ,@N51_SY,@N52_BZ,@N52_SY,@N53_BZ,@N53_SY,@N54_BZ,@N54_SY,@N55_BZ,@N55_SY,@N56_BZ,@N56_SY,@N57_BZ,@N57_SY,@N58_BZ,@N58_SY,@N59_BZ,@N59_SY,@N60_BZ,@N60_SY,@N61_BZ,@N61_SY,@N62_BZ,@N62_SY,@N63_BZ,@N63_SY,@N64_BZ,@N64_SY,@N65_BZ,@N65_SY,@N66_BZ,@N66_SY,@N67_BZ,@N67_SY,@N68_BZ,@N68_SY,@N69_BZ,@N69_SY,@N70_BZ,@N70_SY,@YWSB_ID,@UPD_DATE,@UPD_MAN,@UPD_TYPE2,@UPD_CONTENT2,@UPD_DATE2,@UPD_MAN2,@UPD_CONTENT,@UPD_TYPE)");
            // Declares 152 parameters in column order: three VarChar key fields sized 200, 100 and
            // 2, then 140 four-byte integers for the N pairs, then nine update fields. Pair n (1
            // to 70) puts its _BZ parameter at index 2n+1 and its _SY parameter at 2n+2, so N1
            // uses 3 and 4 and N70 uses 141 and 142. The update fields fill 143 to 151. The two
            // content fields are declared without a size, and both date fields use OleDbType.Date.
            OleDbParameter[] parameters ={     
                                        new OleDbParameter("@JGSY_DETAILEX_DSH_ID", OleDbType.VarChar,200),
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
                                        new OleDbParameter("@UPD_CONTENT2", OleDbType.VarChar),
                                        new OleDbParameter("@UPD_DATE2", OleDbType.Date),
                                        new OleDbParameter("@UPD_MAN2", OleDbType.VarChar,100),
                                        new OleDbParameter("@UPD_CONTENT", OleDbType.VarChar),
                                        new OleDbParameter("@UPD_TYPE", OleDbType.VarChar,10)};
			// The key fields are copied as they stand, with no null substitution, unlike every
			// assignment from index 3 onward. Whatever the model holds, including a null
			// reference, becomes the parameter value unchanged.
			parameters[0].Value = model.JGSY_DETAILEX_DSH_ID;
			// JGSY_CODE goes to index 1, matching the second column of the list and the
			// 100-character VarChar declared for it.
			parameters[1].Value = model.JGSY_CODE;
			// JGSY_TYPE goes to index 2, whose parameter is declared as VarChar with size 2; it is
			// the last key field before the integer pairs begin.
			parameters[2].Value = model.JGSY_TYPE;
			// Each N value becomes the literal 0 when the model property is null, and the model's
			// own value otherwise. These columns therefore never receive a database null through
			// Add, and a stored 0 reads the same whether the model held 0 or held nothing.
			parameters[3].Value = model.N1_BZ==null?0:model.N1_BZ;
			parameters[4].Value = model.N1_SY==null?0:model.N1_SY;
			// The pairs alternate _BZ then _SY, so consecutive indexes belong to the same number.
			// Here N2 takes 5 and 6, right after N1's 3 and 4.
			parameters[5].Value = model.N2_BZ==null?0:model.N2_BZ;
			parameters[6].Value = model.N2_SY==null?0:model.N2_SY;
			parameters[7].Value = model.N3_BZ==null?0:model.N3_BZ;
			parameters[8].Value = model.N3_SY==null?0:model.N3_SY;
			parameters[9].Value = model.N4_BZ==null?0:model.N4_BZ;
			parameters[10].Value = model.N4_SY==null?0:model.N4_SY;
			parameters[11].Value = model.N5_BZ==null?0:model.N5_BZ;
			parameters[12].Value = model.N5_SY==null?0:model.N5_SY;
			parameters[13].Value = model.N6_BZ==null?0:model.N6_BZ;
			parameters[14].Value = model.N6_SY==null?0:model.N6_SY;
			parameters[15].Value = model.N7_BZ==null?0:model.N7_BZ;
			parameters[16].Value = model.N7_SY==null?0:model.N7_SY;
			parameters[17].Value = model.N8_BZ==null?0:model.N8_BZ;
			parameters[18].Value = model.N8_SY==null?0:model.N8_SY;
			parameters[19].Value = model.N9_BZ==null?0:model.N9_BZ;
			parameters[20].Value = model.N9_SY==null?0:model.N9_SY;
			// Worked check of the index rule: N10_BZ sits at 2×10+1 = 21 and N10_SY at 22, which
			// matches the 21st and 22nd entries of the column list counted from zero.
			parameters[21].Value = model.N10_BZ==null?0:model.N10_BZ;
			parameters[22].Value = model.N10_SY==null?0:model.N10_SY;
			parameters[23].Value = model.N11_BZ==null?0:model.N11_BZ;
			parameters[24].Value = model.N11_SY==null?0:model.N11_SY;
			parameters[25].Value = model.N12_BZ==null?0:model.N12_BZ;
			parameters[26].Value = model.N12_SY==null?0:model.N12_SY;
			// All N parameters share the integer type, so a wrong index here raises no type error.
			// For example, writing N13_SY into 27 instead of 28 would quietly swap two columns of
			// the stored row. Compare each index against 2n+1 and 2n+2 when editing.
			parameters[27].Value = model.N13_BZ==null?0:model.N13_BZ;
			parameters[28].Value = model.N13_SY==null?0:model.N13_SY;
			parameters[29].Value = model.N14_BZ==null?0:model.N14_BZ;
			parameters[30].Value = model.N14_SY==null?0:model.N14_SY;
			parameters[31].Value = model.N15_BZ==null?0:model.N15_BZ;
			parameters[32].Value = model.N15_SY==null?0:model.N15_SY;
			parameters[33].Value = model.N16_BZ==null?0:model.N16_BZ;
			parameters[34].Value = model.N16_SY==null?0:model.N16_SY;
			parameters[35].Value = model.N17_BZ==null?0:model.N17_BZ;
			parameters[36].Value = model.N17_SY==null?0:model.N17_SY;
			parameters[37].Value = model.N18_BZ==null?0:model.N18_BZ;
			parameters[38].Value = model.N18_SY==null?0:model.N18_SY;
			parameters[39].Value = model.N19_BZ==null?0:model.N19_BZ;
			parameters[40].Value = model.N19_SY==null?0:model.N19_SY;
			parameters[41].Value = model.N20_BZ==null?0:model.N20_BZ;
			parameters[42].Value = model.N20_SY==null?0:model.N20_SY;
			parameters[43].Value = model.N21_BZ==null?0:model.N21_BZ;
			parameters[44].Value = model.N21_SY==null?0:model.N21_SY;
			parameters[45].Value = model.N22_BZ==null?0:model.N22_BZ;
			parameters[46].Value = model.N22_SY==null?0:model.N22_SY;
			parameters[47].Value = model.N23_BZ==null?0:model.N23_BZ;
			parameters[48].Value = model.N23_SY==null?0:model.N23_SY;
			parameters[49].Value = model.N24_BZ==null?0:model.N24_BZ;
			parameters[50].Value = model.N24_SY==null?0:model.N24_SY;
			parameters[51].Value = model.N25_BZ==null?0:model.N25_BZ;
			parameters[52].Value = model.N25_SY==null?0:model.N25_SY;
			parameters[53].Value = model.N26_BZ==null?0:model.N26_BZ;
			parameters[54].Value = model.N26_SY==null?0:model.N26_SY;
			parameters[55].Value = model.N27_BZ==null?0:model.N27_BZ;
			parameters[56].Value = model.N27_SY==null?0:model.N27_SY;
			parameters[57].Value = model.N28_BZ==null?0:model.N28_BZ;
			parameters[58].Value = model.N28_SY==null?0:model.N28_SY;
			parameters[59].Value = model.N29_BZ==null?0:model.N29_BZ;
			parameters[60].Value = model.N29_SY==null?0:model.N29_SY;
			// N30 takes 61 and 62, halfway through the pairs; 2×30+1 = 61 confirms the slot.
			parameters[61].Value = model.N30_BZ==null?0:model.N30_BZ;
			parameters[62].Value = model.N30_SY==null?0:model.N30_SY;
			parameters[63].Value = model.N31_BZ==null?0:model.N31_BZ;
			parameters[64].Value = model.N31_SY==null?0:model.N31_SY;
			parameters[65].Value = model.N32_BZ==null?0:model.N32_BZ;
			parameters[66].Value = model.N32_SY==null?0:model.N32_SY;
			parameters[67].Value = model.N33_BZ==null?0:model.N33_BZ;
			parameters[68].Value = model.N33_SY==null?0:model.N33_SY;
			parameters[69].Value = model.N34_BZ==null?0:model.N34_BZ;
			parameters[70].Value = model.N34_SY==null?0:model.N34_SY;
			parameters[71].Value = model.N35_BZ==null?0:model.N35_BZ;
			parameters[72].Value = model.N35_SY==null?0:model.N35_SY;
			parameters[73].Value = model.N36_BZ==null?0:model.N36_BZ;
			parameters[74].Value = model.N36_SY==null?0:model.N36_SY;
			parameters[75].Value = model.N37_BZ==null?0:model.N37_BZ;
			parameters[76].Value = model.N37_SY==null?0:model.N37_SY;
			parameters[77].Value = model.N38_BZ==null?0:model.N38_BZ;
			parameters[78].Value = model.N38_SY==null?0:model.N38_SY;
			parameters[79].Value = model.N39_BZ==null?0:model.N39_BZ;
			parameters[80].Value = model.N39_SY==null?0:model.N39_SY;
			// N40 takes 81 and 82. The same null-to-zero rule applies, so a model with only some
			// pairs filled still produces a complete row with zeros in the rest.
			parameters[81].Value = model.N40_BZ==null?0:model.N40_BZ;
			parameters[82].Value = model.N40_SY==null?0:model.N40_SY;
			parameters[83].Value = model.N41_BZ==null?0:model.N41_BZ;
			parameters[84].Value = model.N41_SY==null?0:model.N41_SY;
			parameters[85].Value = model.N42_BZ==null?0:model.N42_BZ;
			parameters[86].Value = model.N42_SY==null?0:model.N42_SY;
			parameters[87].Value = model.N43_BZ==null?0:model.N43_BZ;
			parameters[88].Value = model.N43_SY==null?0:model.N43_SY;
			parameters[89].Value = model.N44_BZ==null?0:model.N44_BZ;
			parameters[90].Value = model.N44_SY==null?0:model.N44_SY;
			parameters[91].Value = model.N45_BZ==null?0:model.N45_BZ;
			parameters[92].Value = model.N45_SY==null?0:model.N45_SY;
			parameters[93].Value = model.N46_BZ==null?0:model.N46_BZ;
			parameters[94].Value = model.N46_SY==null?0:model.N46_SY;
			parameters[95].Value = model.N47_BZ==null?0:model.N47_BZ;
			parameters[96].Value = model.N47_SY==null?0:model.N47_SY;
			parameters[97].Value = model.N48_BZ==null?0:model.N48_BZ;
			parameters[98].Value = model.N48_SY==null?0:model.N48_SY;
			parameters[99].Value = model.N49_BZ==null?0:model.N49_BZ;
			parameters[100].Value = model.N49_SY==null?0:model.N49_SY;
			// N50 takes 101 and 102; the index passes 100 here while the pattern stays unchanged.
			parameters[101].Value = model.N50_BZ==null?0:model.N50_BZ;
			parameters[102].Value = model.N50_SY==null?0:model.N50_SY;
			parameters[103].Value = model.N51_BZ==null?0:model.N51_BZ;
			parameters[104].Value = model.N51_SY==null?0:model.N51_SY;
			parameters[105].Value = model.N52_BZ==null?0:model.N52_BZ;
			parameters[106].Value = model.N52_SY==null?0:model.N52_SY;
			parameters[107].Value = model.N53_BZ==null?0:model.N53_BZ;
			parameters[108].Value = model.N53_SY==null?0:model.N53_SY;
			parameters[109].Value = model.N54_BZ==null?0:model.N54_BZ;
			parameters[110].Value = model.N54_SY==null?0:model.N54_SY;
			parameters[111].Value = model.N55_BZ==null?0:model.N55_BZ;
			parameters[112].Value = model.N55_SY==null?0:model.N55_SY;
			parameters[113].Value = model.N56_BZ==null?0:model.N56_BZ;
			parameters[114].Value = model.N56_SY==null?0:model.N56_SY;
			parameters[115].Value = model.N57_BZ==null?0:model.N57_BZ;
			parameters[116].Value = model.N57_SY==null?0:model.N57_SY;
			parameters[117].Value = model.N58_BZ==null?0:model.N58_BZ;
			parameters[118].Value = model.N58_SY==null?0:model.N58_SY;
			parameters[119].Value = model.N59_BZ==null?0:model.N59_BZ;
			parameters[120].Value = model.N59_SY==null?0:model.N59_SY;
			// N60 takes 121 and 122, still following 2n+1 and 2n+2.
			parameters[121].Value = model.N60_BZ==null?0:model.N60_BZ;
			parameters[122].Value = model.N60_SY==null?0:model.N60_SY;
			parameters[123].Value = model.N61_BZ==null?0:model.N61_BZ;
			parameters[124].Value = model.N61_SY==null?0:model.N61_SY;
			parameters[125].Value = model.N62_BZ==null?0:model.N62_BZ;
			parameters[126].Value = model.N62_SY==null?0:model.N62_SY;
			parameters[127].Value = model.N63_BZ==null?0:model.N63_BZ;
			parameters[128].Value = model.N63_SY==null?0:model.N63_SY;
			parameters[129].Value = model.N64_BZ==null?0:model.N64_BZ;
			parameters[130].Value = model.N64_SY==null?0:model.N64_SY;
			parameters[131].Value = model.N65_BZ==null?0:model.N65_BZ;
			parameters[132].Value = model.N65_SY==null?0:model.N65_SY;
			parameters[133].Value = model.N66_BZ==null?0:model.N66_BZ;
			parameters[134].Value = model.N66_SY==null?0:model.N66_SY;
			parameters[135].Value = model.N67_BZ==null?0:model.N67_BZ;
			parameters[136].Value = model.N67_SY==null?0:model.N67_SY;
			parameters[137].Value = model.N68_BZ==null?0:model.N68_BZ;
			parameters[138].Value = model.N68_SY==null?0:model.N68_SY;
			parameters[139].Value = model.N69_BZ==null?0:model.N69_BZ;
			parameters[140].Value = model.N69_SY==null?0:model.N69_SY;
			// N70 is the last pair, at 141 and 142. Adding a pair N71 would need new entries at
			// 143 and 144 and would shift every update field below by two.
			parameters[141].Value = model.N70_BZ==null?0:model.N70_BZ;
			parameters[142].Value = model.N70_SY==null?0:model.N70_SY;
			// From here on, a null string becomes string.Empty, so these text columns get an empty
			// string rather than a database null. YWSB_ID sits at 143, the first slot after the
			// three key fields and 140 integers (3 + 140).
			parameters[143].Value = model.YWSB_ID==null?string.Empty:model.YWSB_ID;
			// A null UPD_DATE is replaced by the current local time from DateTime.Now. Otherwise
			// the value is turned into text with ToString and read back with DateTime.Parse under
			// the current culture. That text must be a date the culture can parse, or Parse throws
			// FormatException before the statement is run. When the property holds a DateTime, the
			// default general format has no fraction of a second, so 14:05:09.750 is stored as
			// 14:05:09.
			parameters[144].Value = model.UPD_DATE==null?DateTime.Now:DateTime.Parse(model.UPD_DATE.ToString());
			// UPD_MAN fills index 145, declared as VarChar with size 100; a null becomes an empty
			// string.
			parameters[145].Value = model.UPD_MAN==null?string.Empty:model.UPD_MAN;
			// UPD_TYPE2 fills index 146, declared as VarChar with size 10; a null is sent as an
			// empty string like the other text fields.
			parameters[146].Value = model.UPD_TYPE2==null?string.Empty:model.UPD_TYPE2;
			// UPD_CONTENT2 fills index 147, whose parameter is declared without a size; a null
			// becomes an empty string.
			parameters[147].Value = model.UPD_CONTENT2==null?string.Empty:model.UPD_CONTENT2;
			// A non-null UPD_DATE2 is passed straight through, without the ToString and Parse
			// round trip used for UPD_DATE. The cast to DateTime? gives both branches of the
			// conditional a single type. A null again falls back to DateTime.Now, but that call is
			// made separately from the one for UPD_DATE, so the two fallback times can differ by a
			// few ticks.
			parameters[148].Value = model.UPD_DATE2==null?(DateTime?)DateTime.Now:model.UPD_DATE2;
			// UPD_MAN2 fills index 149, declared as VarChar with size 100, with the same
			// empty-string default.
			parameters[149].Value = model.UPD_MAN2==null?string.Empty:model.UPD_MAN2;
			// UPD_CONTENT fills index 150 and, like UPD_CONTENT2, its parameter has no declared
			// size.
			parameters[150].Value = model.UPD_CONTENT==null?string.Empty:model.UPD_CONTENT;
			// UPD_TYPE fills index 151, the last slot. It matches the final column and the final
			// placeholder, which closes the 152-value count.
			parameters[151].Value = model.UPD_TYPE==null?string.Empty:model.UPD_TYPE;
			// Every parameter value is set before this call, because the values are read when the
			// statement executes. Add returns nothing and ignores any result from ExecuteSql. A
			// caller learns of a failure, such as a duplicate key or a column mismatch, only if
			// ExecuteSql reports it, for example by throwing.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		#region  BasicMethod

        #endregion  BasicMethod
        #endregion  BasicMethod

    }
}
