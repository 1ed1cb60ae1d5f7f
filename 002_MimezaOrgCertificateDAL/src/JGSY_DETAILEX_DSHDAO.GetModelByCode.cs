/*
 * Reads one row of the JGSY_DETAILEX_DSH table by its JGSY_CODE and copies it into a
 * JGSY_DETAILEX_DSH model, returning null when no row matches. GetModell builds a fixed SELECT
 * that lists every column by name and binds the code as a single VarChar parameter. It hands both
 * to DBHelperOleDb.Query, then reads only the first row of the first result table. Text columns
 * are copied with ToString, the seventy numbered _BZ/_SY column pairs are converted with
 * int.Parse, and the two update-date columns with DateTime.Parse; each numeric or date column is
 * skipped when its text is empty. The column names in the SELECT and the names used to read the
 * row must stay in step.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:JGSY_DETAILEX_DSHDAO
	/// </summary> 
	public partial class JGSY_DETAILEX_DSHDAO
	{
        #region GetModel
        /// <summary>
        /// Returns a new model filled from the first matching row, or null when the query yields no
        /// rows, so every caller has to test the result before using it.
        /// </summary>
        public Model.JGSY_DETAILEX_DSH GetModell(string JGSY_CODE)
        {
            // The statement is assembled from two fixed strings; only the code value varies, and
            // it travels as a parameter rather than being spliced into the SQL text.
            StringBuilder strSql = new StringBuilder();
            // Lists the columns explicitly, so the result table has exactly these columns and each
            // name read below from Rows[0] must appear here. Dropping a name from this list while
            // still reading it makes the DataRow indexer throw an ArgumentException. After the id,
            // code and type come N1_BZ,N1_SY through N70_BZ,N70_SY (140 columns), then YWSB_ID and
            // the two sets of UPD_ columns.
            strSql.Append("select JGSY_DETAILEX_DSH_ID,JGSY_CODE,JGSY_TYPE,N1_BZ,N1_SY,N2_BZ,N2_SY,N3_BZ,N3_SY,N4_BZ,N4_SY,N5_BZ,N5_SY,N6_BZ,N6_SY,N7_BZ,N7_SY,N8_BZ,N8_SY,N9_BZ,N9_SY,N10_BZ,N10_SY,N11_BZ,N11_SY,N12_BZ,N12_SY,N13_BZ,N13_SY,N14_BZ,N14_SY,N15_BZ,N15_SY,N16_BZ,N16_SY,N17_BZ,N17_SY,N18_BZ,N18_SY,N19_BZ,N19_SY,N20_BZ,N20_SY,N21_BZ,N21_SY,N22_BZ,N22_SY,N23_BZ,N23_SY,N24_BZ,N24_SY,N25_BZ,N25_SY,N26_BZ,N26_SY,N27_BZ,N27_SY,N28_BZ,N28_SY,N29_BZ,N29_SY,N30_BZ,N30_SY,N31_BZ,N31_SY,N32_BZ,N32_SY,N33_BZ,N33_SY,N34_BZ,N34_SY,N35_BZ,N35_SY,N36_BZ,N36_SY,N37_BZ,N37_SY,N38_BZ,N38_SY,N39_BZ,N39_SY,N40_BZ,N40_SY,N41_BZ,N41_SY,N42_BZ,N42_SY,N43_BZ,N43_SY,N44_BZ,N44_SY,N45_BZ,N45_SY,N46_BZ,N46_SY,N47_BZ,N47_SY,N48_BZ,N48_SY,N49_BZ,N49_SY,N50_BZ,N50_SY,N51_BZ,N51_SY,N52_BZ,N52_SY,N53_BZ,N53_SY,N54_BZ,N54_SY,N55_BZ,N55_SY,N56_BZ,N56_SY,N57_BZ,N57_SY,N58_BZ,N58_SY,N59_BZ,N59_SY,N60_BZ,N60_SY,N61_BZ,N61_SY,N62_BZ,N62_SY,N63_BZ,N63_SY,N64_BZ,N64_SY,N65_BZ,N65_SY,N66_BZ,N66_SY,N67_BZ,N67_SY,N68_BZ,N68_SY,N69_BZ,N69_SY,N70_BZ,N70_SY,YWSB_ID,UPD_DATE,UPD_MAN,UPD_TYPE2,UPD_CONTENT2,UPD_DATE2,UPD_MAN2,UPD_CONTENT,UPD_TYPE from JGSY_DETAILEX_DSH ");
            // The trailing space of the first fragment and the leading spaces here keep the table
            // name and "where" apart after concatenation. No ORDER BY is given, so if several rows
            // share a code, which one ends up in Rows[0] is decided by the database.
            strSql.Append(" where  JGSY_CODE=@JGSY_CODE ");
            // OleDbParameter objects are bound by their position in the array rather than by name,
            // so this one-element array pairs with the single placeholder in the WHERE clause; any
            // extra condition needs its parameter placed in the same order it appears in the SQL.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,50)};
            // The code is assigned exactly as passed in, with no trimming or case change.
            parameters[0].Value = JGSY_CODE;

            // The model is created before the query runs but is returned only when a row exists;
            // on the empty path it is dropped and null is returned, so callers never receive a
            // default-filled object from this method.
            JGSY_DETAILEX_DSH model = new JGSY_DETAILEX_DSH();
            // Only the first table of the returned DataSet is read below, so the code relies on
            // Query returning at least one table even when no row matches.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // A count of zero goes to the else branch. A count above one is not treated as an
            // error: the extra rows are ignored and only Rows[0] is copied.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Plain text columns are copied with ToString, which turns a database NULL
                // (DBNull) into an empty string, so these properties receive "" rather than null
                // for a missing value.
                model.JGSY_DETAILEX_DSH_ID = ds.Tables[0].Rows[0]["JGSY_DETAILEX_DSH_ID"].ToString();
                // JGSY_CODE is taken from the row rather than from the argument, so the model
                // carries the code as the database stores it.
                model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                // Each numeric column follows the same two steps: test its text for emptiness,
                // then parse it. DBNull.ToString gives "", so a NULL N1_BZ leaves model.N1_BZ at
                // whatever value the model's constructor gave it. A stored 12 yields "12" and then
                // 12.
                if (ds.Tables[0].Rows[0]["N1_BZ"].ToString() != "")
                {
                    // int.Parse accepts surrounding white space and a leading sign, so "-3"
                    // becomes -3. Text with a fractional part such as "5.00", or a value outside
                    // the Int32 range, throws. The exception then leaves the method and no model
                    // is returned.
                    model.N1_BZ = int.Parse(ds.Tables[0].Rows[0]["N1_BZ"].ToString());
                }
                // The _SY column of each pair is checked separately from its _BZ partner, so a row
                // may fill one and leave the other untouched. For example, N1_BZ = 4 with N1_SY
                // NULL sets only N1_BZ.
                if (ds.Tables[0].Rows[0]["N1_SY"].ToString() != "")
                {
                    model.N1_SY = int.Parse(ds.Tables[0].Rows[0]["N1_SY"].ToString());
                }
                // The test compares the text with exactly "", so a character value made only of
                // blanks passes the check. It then makes int.Parse throw a FormatException instead
                // of being skipped.
                if (ds.Tables[0].Rows[0]["N2_BZ"].ToString() != "")
                {
                    model.N2_BZ = int.Parse(ds.Tables[0].Rows[0]["N2_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N2_SY"].ToString() != "")
                {
                    model.N2_SY = int.Parse(ds.Tables[0].Rows[0]["N2_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N3_BZ"].ToString() != "")
                {
                    model.N3_BZ = int.Parse(ds.Tables[0].Rows[0]["N3_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N3_SY"].ToString() != "")
                {
                    model.N3_SY = int.Parse(ds.Tables[0].Rows[0]["N3_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N4_BZ"].ToString() != "")
                {
                    model.N4_BZ = int.Parse(ds.Tables[0].Rows[0]["N4_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N4_SY"].ToString() != "")
                {
                    model.N4_SY = int.Parse(ds.Tables[0].Rows[0]["N4_SY"].ToString());
                }
                // For a row with N5_BZ = 0 and N5_SY NULL, "0" is not empty, so N5_BZ becomes 0,
                // while the "" for N5_SY skips the assignment. If the model's default is also
                // zero, the two cases look the same afterwards.
                if (ds.Tables[0].Rows[0]["N5_BZ"].ToString() != "")
                {
                    model.N5_BZ = int.Parse(ds.Tables[0].Rows[0]["N5_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N5_SY"].ToString() != "")
                {
                    model.N5_SY = int.Parse(ds.Tables[0].Rows[0]["N5_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N6_BZ"].ToString() != "")
                {
                    model.N6_BZ = int.Parse(ds.Tables[0].Rows[0]["N6_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N6_SY"].ToString() != "")
                {
                    model.N6_SY = int.Parse(ds.Tables[0].Rows[0]["N6_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N7_BZ"].ToString() != "")
                {
                    model.N7_BZ = int.Parse(ds.Tables[0].Rows[0]["N7_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N7_SY"].ToString() != "")
                {
                    model.N7_SY = int.Parse(ds.Tables[0].Rows[0]["N7_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N8_BZ"].ToString() != "")
                {
                    model.N8_BZ = int.Parse(ds.Tables[0].Rows[0]["N8_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N8_SY"].ToString() != "")
                {
                    model.N8_SY = int.Parse(ds.Tables[0].Rows[0]["N8_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N9_BZ"].ToString() != "")
                {
                    model.N9_BZ = int.Parse(ds.Tables[0].Rows[0]["N9_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N9_SY"].ToString() != "")
                {
                    model.N9_SY = int.Parse(ds.Tables[0].Rows[0]["N9_SY"].ToString());
                }
                // The DataRow string indexer falls back to a case-insensitive match when no column
                // has the exact name, so "n10_bz" would still resolve. A name absent from the
                // SELECT list throws an ArgumentException.
                if (ds.Tables[0].Rows[0]["N10_BZ"].ToString() != "")
                {
                    model.N10_BZ = int.Parse(ds.Tables[0].Rows[0]["N10_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N10_SY"].ToString() != "")
                {
                    model.N10_SY = int.Parse(ds.Tables[0].Rows[0]["N10_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N11_BZ"].ToString() != "")
                {
                    model.N11_BZ = int.Parse(ds.Tables[0].Rows[0]["N11_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N11_SY"].ToString() != "")
                {
                    model.N11_SY = int.Parse(ds.Tables[0].Rows[0]["N11_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N12_BZ"].ToString() != "")
                {
                    model.N12_BZ = int.Parse(ds.Tables[0].Rows[0]["N12_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N12_SY"].ToString() != "")
                {
                    model.N12_SY = int.Parse(ds.Tables[0].Rows[0]["N12_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N13_BZ"].ToString() != "")
                {
                    model.N13_BZ = int.Parse(ds.Tables[0].Rows[0]["N13_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N13_SY"].ToString() != "")
                {
                    model.N13_SY = int.Parse(ds.Tables[0].Rows[0]["N13_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N14_BZ"].ToString() != "")
                {
                    model.N14_BZ = int.Parse(ds.Tables[0].Rows[0]["N14_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N14_SY"].ToString() != "")
                {
                    model.N14_SY = int.Parse(ds.Tables[0].Rows[0]["N14_SY"].ToString());
                }
                // Each block looks up ds.Tables[0].Rows[0] twice, once for the test and once for
                // the parse. Both lookups see the same row, because nothing in this method writes
                // to the DataSet.
                if (ds.Tables[0].Rows[0]["N15_BZ"].ToString() != "")
                {
                    model.N15_BZ = int.Parse(ds.Tables[0].Rows[0]["N15_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N15_SY"].ToString() != "")
                {
                    model.N15_SY = int.Parse(ds.Tables[0].Rows[0]["N15_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N16_BZ"].ToString() != "")
                {
                    model.N16_BZ = int.Parse(ds.Tables[0].Rows[0]["N16_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N16_SY"].ToString() != "")
                {
                    model.N16_SY = int.Parse(ds.Tables[0].Rows[0]["N16_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N17_BZ"].ToString() != "")
                {
                    model.N17_BZ = int.Parse(ds.Tables[0].Rows[0]["N17_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N17_SY"].ToString() != "")
                {
                    model.N17_SY = int.Parse(ds.Tables[0].Rows[0]["N17_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N18_BZ"].ToString() != "")
                {
                    model.N18_BZ = int.Parse(ds.Tables[0].Rows[0]["N18_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N18_SY"].ToString() != "")
                {
                    model.N18_SY = int.Parse(ds.Tables[0].Rows[0]["N18_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N19_BZ"].ToString() != "")
                {
                    model.N19_BZ = int.Parse(ds.Tables[0].Rows[0]["N19_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N19_SY"].ToString() != "")
                {
                    model.N19_SY = int.Parse(ds.Tables[0].Rows[0]["N19_SY"].ToString());
                }
                // The blocks run in column order from N1 to N70, with _BZ before _SY. The first
                // failing parse stops the method, so every property set by the earlier blocks is
                // lost along with the model.
                if (ds.Tables[0].Rows[0]["N20_BZ"].ToString() != "")
                {
                    model.N20_BZ = int.Parse(ds.Tables[0].Rows[0]["N20_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N20_SY"].ToString() != "")
                {
                    model.N20_SY = int.Parse(ds.Tables[0].Rows[0]["N20_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N21_BZ"].ToString() != "")
                {
                    model.N21_BZ = int.Parse(ds.Tables[0].Rows[0]["N21_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N21_SY"].ToString() != "")
                {
                    model.N21_SY = int.Parse(ds.Tables[0].Rows[0]["N21_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N22_BZ"].ToString() != "")
                {
                    model.N22_BZ = int.Parse(ds.Tables[0].Rows[0]["N22_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N22_SY"].ToString() != "")
                {
                    model.N22_SY = int.Parse(ds.Tables[0].Rows[0]["N22_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N23_BZ"].ToString() != "")
                {
                    model.N23_BZ = int.Parse(ds.Tables[0].Rows[0]["N23_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N23_SY"].ToString() != "")
                {
                    model.N23_SY = int.Parse(ds.Tables[0].Rows[0]["N23_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N24_BZ"].ToString() != "")
                {
                    model.N24_BZ = int.Parse(ds.Tables[0].Rows[0]["N24_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N24_SY"].ToString() != "")
                {
                    model.N24_SY = int.Parse(ds.Tables[0].Rows[0]["N24_SY"].ToString());
                }
                // The numbered blocks differ only in their index. In each block the test and the
                // parse must name the same column, and both must match the model property being
                // set.
                if (ds.Tables[0].Rows[0]["N25_BZ"].ToString() != "")
                {
                    model.N25_BZ = int.Parse(ds.Tables[0].Rows[0]["N25_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N25_SY"].ToString() != "")
                {
                    model.N25_SY = int.Parse(ds.Tables[0].Rows[0]["N25_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N26_BZ"].ToString() != "")
                {
                    model.N26_BZ = int.Parse(ds.Tables[0].Rows[0]["N26_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N26_SY"].ToString() != "")
                {
                    model.N26_SY = int.Parse(ds.Tables[0].Rows[0]["N26_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N27_BZ"].ToString() != "")
                {
                    model.N27_BZ = int.Parse(ds.Tables[0].Rows[0]["N27_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N27_SY"].ToString() != "")
                {
                    model.N27_SY = int.Parse(ds.Tables[0].Rows[0]["N27_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N28_BZ"].ToString() != "")
                {
                    model.N28_BZ = int.Parse(ds.Tables[0].Rows[0]["N28_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N28_SY"].ToString() != "")
                {
                    model.N28_SY = int.Parse(ds.Tables[0].Rows[0]["N28_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N29_BZ"].ToString() != "")
                {
                    model.N29_BZ = int.Parse(ds.Tables[0].Rows[0]["N29_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N29_SY"].ToString() != "")
                {
                    model.N29_SY = int.Parse(ds.Tables[0].Rows[0]["N29_SY"].ToString());
                }
                // The bounds of Int32 apply here as to every numbered column: "2147483647" parses,
                // while "2147483648" throws an OverflowException.
                if (ds.Tables[0].Rows[0]["N30_BZ"].ToString() != "")
                {
                    model.N30_BZ = int.Parse(ds.Tables[0].Rows[0]["N30_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N30_SY"].ToString() != "")
                {
                    model.N30_SY = int.Parse(ds.Tables[0].Rows[0]["N30_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N31_BZ"].ToString() != "")
                {
                    model.N31_BZ = int.Parse(ds.Tables[0].Rows[0]["N31_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N31_SY"].ToString() != "")
                {
                    model.N31_SY = int.Parse(ds.Tables[0].Rows[0]["N31_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N32_BZ"].ToString() != "")
                {
                    model.N32_BZ = int.Parse(ds.Tables[0].Rows[0]["N32_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N32_SY"].ToString() != "")
                {
                    model.N32_SY = int.Parse(ds.Tables[0].Rows[0]["N32_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N33_BZ"].ToString() != "")
                {
                    model.N33_BZ = int.Parse(ds.Tables[0].Rows[0]["N33_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N33_SY"].ToString() != "")
                {
                    model.N33_SY = int.Parse(ds.Tables[0].Rows[0]["N33_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N34_BZ"].ToString() != "")
                {
                    model.N34_BZ = int.Parse(ds.Tables[0].Rows[0]["N34_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N34_SY"].ToString() != "")
                {
                    model.N34_SY = int.Parse(ds.Tables[0].Rows[0]["N34_SY"].ToString());
                }
                // There is no TryParse and no per-column fallback. Bad text in any one of the 140
                // numbered columns fails the whole lookup for that code.
                if (ds.Tables[0].Rows[0]["N35_BZ"].ToString() != "")
                {
                    model.N35_BZ = int.Parse(ds.Tables[0].Rows[0]["N35_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N35_SY"].ToString() != "")
                {
                    model.N35_SY = int.Parse(ds.Tables[0].Rows[0]["N35_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N36_BZ"].ToString() != "")
                {
                    model.N36_BZ = int.Parse(ds.Tables[0].Rows[0]["N36_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N36_SY"].ToString() != "")
                {
                    model.N36_SY = int.Parse(ds.Tables[0].Rows[0]["N36_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N37_BZ"].ToString() != "")
                {
                    model.N37_BZ = int.Parse(ds.Tables[0].Rows[0]["N37_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N37_SY"].ToString() != "")
                {
                    model.N37_SY = int.Parse(ds.Tables[0].Rows[0]["N37_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N38_BZ"].ToString() != "")
                {
                    model.N38_BZ = int.Parse(ds.Tables[0].Rows[0]["N38_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N38_SY"].ToString() != "")
                {
                    model.N38_SY = int.Parse(ds.Tables[0].Rows[0]["N38_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N39_BZ"].ToString() != "")
                {
                    model.N39_BZ = int.Parse(ds.Tables[0].Rows[0]["N39_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N39_SY"].ToString() != "")
                {
                    model.N39_SY = int.Parse(ds.Tables[0].Rows[0]["N39_SY"].ToString());
                }
                // A new numbered pair needs three matching edits: the column in the SELECT list, a
                // property on the model, and a block here that uses the same name in both the test
                // and the parse.
                if (ds.Tables[0].Rows[0]["N40_BZ"].ToString() != "")
                {
                    model.N40_BZ = int.Parse(ds.Tables[0].Rows[0]["N40_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N40_SY"].ToString() != "")
                {
                    model.N40_SY = int.Parse(ds.Tables[0].Rows[0]["N40_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N41_BZ"].ToString() != "")
                {
                    model.N41_BZ = int.Parse(ds.Tables[0].Rows[0]["N41_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N41_SY"].ToString() != "")
                {
                    model.N41_SY = int.Parse(ds.Tables[0].Rows[0]["N41_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N42_BZ"].ToString() != "")
                {
                    model.N42_BZ = int.Parse(ds.Tables[0].Rows[0]["N42_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N42_SY"].ToString() != "")
                {
                    model.N42_SY = int.Parse(ds.Tables[0].Rows[0]["N42_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N43_BZ"].ToString() != "")
                {
                    model.N43_BZ = int.Parse(ds.Tables[0].Rows[0]["N43_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N43_SY"].ToString() != "")
                {
                    model.N43_SY = int.Parse(ds.Tables[0].Rows[0]["N43_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N44_BZ"].ToString() != "")
                {
                    model.N44_BZ = int.Parse(ds.Tables[0].Rows[0]["N44_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N44_SY"].ToString() != "")
                {
                    model.N44_SY = int.Parse(ds.Tables[0].Rows[0]["N44_SY"].ToString());
                }
                // Each parsed value goes straight into its model property with no range check, so
                // negative or very large values pass through exactly as stored.
                if (ds.Tables[0].Rows[0]["N45_BZ"].ToString() != "")
                {
                    model.N45_BZ = int.Parse(ds.Tables[0].Rows[0]["N45_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N45_SY"].ToString() != "")
                {
                    model.N45_SY = int.Parse(ds.Tables[0].Rows[0]["N45_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N46_BZ"].ToString() != "")
                {
                    model.N46_BZ = int.Parse(ds.Tables[0].Rows[0]["N46_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N46_SY"].ToString() != "")
                {
                    model.N46_SY = int.Parse(ds.Tables[0].Rows[0]["N46_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N47_BZ"].ToString() != "")
                {
                    model.N47_BZ = int.Parse(ds.Tables[0].Rows[0]["N47_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N47_SY"].ToString() != "")
                {
                    model.N47_SY = int.Parse(ds.Tables[0].Rows[0]["N47_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N48_BZ"].ToString() != "")
                {
                    model.N48_BZ = int.Parse(ds.Tables[0].Rows[0]["N48_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N48_SY"].ToString() != "")
                {
                    model.N48_SY = int.Parse(ds.Tables[0].Rows[0]["N48_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N49_BZ"].ToString() != "")
                {
                    model.N49_BZ = int.Parse(ds.Tables[0].Rows[0]["N49_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N49_SY"].ToString() != "")
                {
                    model.N49_SY = int.Parse(ds.Tables[0].Rows[0]["N49_SY"].ToString());
                }
                // Leading zeros do no harm: "007" parses to 7. "0" is non-empty text, so it is
                // stored, unlike a NULL, which is skipped.
                if (ds.Tables[0].Rows[0]["N50_BZ"].ToString() != "")
                {
                    model.N50_BZ = int.Parse(ds.Tables[0].Rows[0]["N50_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N50_SY"].ToString() != "")
                {
                    model.N50_SY = int.Parse(ds.Tables[0].Rows[0]["N50_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N51_BZ"].ToString() != "")
                {
                    model.N51_BZ = int.Parse(ds.Tables[0].Rows[0]["N51_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N51_SY"].ToString() != "")
                {
                    model.N51_SY = int.Parse(ds.Tables[0].Rows[0]["N51_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N52_BZ"].ToString() != "")
                {
                    model.N52_BZ = int.Parse(ds.Tables[0].Rows[0]["N52_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N52_SY"].ToString() != "")
                {
                    model.N52_SY = int.Parse(ds.Tables[0].Rows[0]["N52_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N53_BZ"].ToString() != "")
                {
                    model.N53_BZ = int.Parse(ds.Tables[0].Rows[0]["N53_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N53_SY"].ToString() != "")
                {
                    model.N53_SY = int.Parse(ds.Tables[0].Rows[0]["N53_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N54_BZ"].ToString() != "")
                {
                    model.N54_BZ = int.Parse(ds.Tables[0].Rows[0]["N54_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N54_SY"].ToString() != "")
                {
                    model.N54_SY = int.Parse(ds.Tables[0].Rows[0]["N54_SY"].ToString());
                }
                // When the column is an integer type, its ToString gives plain digits such as "55"
                // with no group separators, which is the form int.Parse reads here.
                if (ds.Tables[0].Rows[0]["N55_BZ"].ToString() != "")
                {
                    model.N55_BZ = int.Parse(ds.Tables[0].Rows[0]["N55_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N55_SY"].ToString() != "")
                {
                    model.N55_SY = int.Parse(ds.Tables[0].Rows[0]["N55_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N56_BZ"].ToString() != "")
                {
                    model.N56_BZ = int.Parse(ds.Tables[0].Rows[0]["N56_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N56_SY"].ToString() != "")
                {
                    model.N56_SY = int.Parse(ds.Tables[0].Rows[0]["N56_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N57_BZ"].ToString() != "")
                {
                    model.N57_BZ = int.Parse(ds.Tables[0].Rows[0]["N57_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N57_SY"].ToString() != "")
                {
                    model.N57_SY = int.Parse(ds.Tables[0].Rows[0]["N57_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N58_BZ"].ToString() != "")
                {
                    model.N58_BZ = int.Parse(ds.Tables[0].Rows[0]["N58_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N58_SY"].ToString() != "")
                {
                    model.N58_SY = int.Parse(ds.Tables[0].Rows[0]["N58_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N59_BZ"].ToString() != "")
                {
                    model.N59_BZ = int.Parse(ds.Tables[0].Rows[0]["N59_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N59_SY"].ToString() != "")
                {
                    model.N59_SY = int.Parse(ds.Tables[0].Rows[0]["N59_SY"].ToString());
                }
                // If a _BZ or _SY column holds character data, its text goes through the same
                // parse, so any non-digit content such as "N/A" raises a FormatException at this
                // point.
                if (ds.Tables[0].Rows[0]["N60_BZ"].ToString() != "")
                {
                    model.N60_BZ = int.Parse(ds.Tables[0].Rows[0]["N60_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N60_SY"].ToString() != "")
                {
                    model.N60_SY = int.Parse(ds.Tables[0].Rows[0]["N60_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N61_BZ"].ToString() != "")
                {
                    model.N61_BZ = int.Parse(ds.Tables[0].Rows[0]["N61_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N61_SY"].ToString() != "")
                {
                    model.N61_SY = int.Parse(ds.Tables[0].Rows[0]["N61_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N62_BZ"].ToString() != "")
                {
                    model.N62_BZ = int.Parse(ds.Tables[0].Rows[0]["N62_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N62_SY"].ToString() != "")
                {
                    model.N62_SY = int.Parse(ds.Tables[0].Rows[0]["N62_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N63_BZ"].ToString() != "")
                {
                    model.N63_BZ = int.Parse(ds.Tables[0].Rows[0]["N63_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N63_SY"].ToString() != "")
                {
                    model.N63_SY = int.Parse(ds.Tables[0].Rows[0]["N63_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N64_BZ"].ToString() != "")
                {
                    model.N64_BZ = int.Parse(ds.Tables[0].Rows[0]["N64_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N64_SY"].ToString() != "")
                {
                    model.N64_SY = int.Parse(ds.Tables[0].Rows[0]["N64_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N65_BZ"].ToString() != "")
                {
                    model.N65_BZ = int.Parse(ds.Tables[0].Rows[0]["N65_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N65_SY"].ToString() != "")
                {
                    model.N65_SY = int.Parse(ds.Tables[0].Rows[0]["N65_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N66_BZ"].ToString() != "")
                {
                    model.N66_BZ = int.Parse(ds.Tables[0].Rows[0]["N66_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N66_SY"].ToString() != "")
                {
                    model.N66_SY = int.Parse(ds.Tables[0].Rows[0]["N66_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N67_BZ"].ToString() != "")
                {
                    model.N67_BZ = int.Parse(ds.Tables[0].Rows[0]["N67_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N67_SY"].ToString() != "")
                {
                    model.N67_SY = int.Parse(ds.Tables[0].Rows[0]["N67_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N68_BZ"].ToString() != "")
                {
                    model.N68_BZ = int.Parse(ds.Tables[0].Rows[0]["N68_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N68_SY"].ToString() != "")
                {
                    model.N68_SY = int.Parse(ds.Tables[0].Rows[0]["N68_SY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N69_BZ"].ToString() != "")
                {
                    model.N69_BZ = int.Parse(ds.Tables[0].Rows[0]["N69_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N69_SY"].ToString() != "")
                {
                    model.N69_SY = int.Parse(ds.Tables[0].Rows[0]["N69_SY"].ToString());
                }
                // N70_BZ and N70_SY are the last numbered pair. The statements after them return
                // to the id and update columns that close the SELECT list.
                if (ds.Tables[0].Rows[0]["N70_BZ"].ToString() != "")
                {
                    model.N70_BZ = int.Parse(ds.Tables[0].Rows[0]["N70_BZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N70_SY"].ToString() != "")
                {
                    model.N70_SY = int.Parse(ds.Tables[0].Rows[0]["N70_SY"].ToString());
                }
                // YWSB_ID is copied as text with no emptiness check, so a NULL becomes "".
                model.YWSB_ID = ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
                // UPD_DATE is turned back into a DateTime by parsing the text that
                // DateTime.ToString produced. Both steps use the current culture, so the round
                // trip holds as long as that culture's default format parses back. A NULL date
                // skips the assignment.
                if (ds.Tables[0].Rows[0]["UPD_DATE"].ToString() != "")
                {
                    model.UPD_DATE = DateTime.Parse(ds.Tables[0].Rows[0]["UPD_DATE"].ToString());
                }
                // UPD_MAN, UPD_TYPE2 and UPD_CONTENT2 are read as plain strings. The order of
                // these reads has no effect, because each column is looked up by name.
                model.UPD_MAN = ds.Tables[0].Rows[0]["UPD_MAN"].ToString();
                model.UPD_TYPE2 = ds.Tables[0].Rows[0]["UPD_TYPE2"].ToString();
                model.UPD_CONTENT2 = ds.Tables[0].Rows[0]["UPD_CONTENT2"].ToString();
                // UPD_DATE2 follows the same check-then-parse rule as UPD_DATE. The two dates are
                // handled independently, so one may be set while the other keeps its default.
                if (ds.Tables[0].Rows[0]["UPD_DATE2"].ToString() != "")
                {
                    model.UPD_DATE2 = DateTime.Parse(ds.Tables[0].Rows[0]["UPD_DATE2"].ToString());
                }
                model.UPD_MAN2 = ds.Tables[0].Rows[0]["UPD_MAN2"].ToString();
                model.UPD_CONTENT = ds.Tables[0].Rows[0]["UPD_CONTENT"].ToString();
                // UPD_TYPE is the last column read. At this point every column named in the SELECT
                // list has been copied to the model.
                model.UPD_TYPE = ds.Tables[0].Rows[0]["UPD_TYPE"].ToString();
               
                // This is reached only after all 142 int and DateTime conversions have either
                // succeeded or been skipped for empty text.
                return model;
            }
            else
            {
                // No matching row gives null, not an empty model. A caller that uses the result
                // without checking it will throw a NullReferenceException.
                return null;
            }
        }

        #endregion
    }
}
