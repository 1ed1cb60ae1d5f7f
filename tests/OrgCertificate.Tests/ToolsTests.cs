/*
 * Exercises the Tools helpers one at a time: table-to-object mapping, the validators, the two
 * compressors round-tripping a folder through an archive, the key checks with no key present, and
 * Excel cell writing and reading through a saved file. Each test that touches files works under a
 * GUID-named folder or file in the temp directory and deletes it in finally, so runs never see
 * each other's files.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mimeza.OrgCertificate.Tools;
using Xunit;

namespace OrgCertificate.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// The property names and types match the table's column names and types, and N1_BZ is
        /// nullable so a DBNull cell has a value to map to.
        /// </summary>
        public class Row { public string JGSY_NAME { get; set; } public int? N1_BZ { get; set; } }

        [Fact]
        public void DataTableToList_maps_columns_to_properties_and_DBNull_to_null()
        {
            var dt = new DataTable();
            dt.Columns.Add("JGSY_NAME", typeof(string));
            dt.Columns.Add("N1_BZ", typeof(int));
            dt.Rows.Add("机构", 5);
            dt.Rows.Add("空", System.DBNull.Value);
            List<Row> rows = DataConverter.DataTableToList<Row>(dt);
            Assert.Equal(2, rows.Count);
            Assert.Equal("机构", rows[0].JGSY_NAME);
            Assert.Equal(5, rows[0].N1_BZ);
            // The second row's DBNull becomes null rather than 0.
            Assert.Null(rows[1].N1_BZ);
        }

        [Fact]
        public void ValidateMethod_postcode_and_name_rules()
        {
            // The validators return an empty string for a valid value and a non-empty message
            // otherwise. A postcode passes with six digits but fails with five digits or with a
            // letter.
            Assert.Equal("", ValidateMethod.ValidateYZBM("050000"));
            Assert.NotEqual("", ValidateMethod.ValidateYZBM("05000"));
            Assert.NotEqual("", ValidateMethod.ValidateYZBM("05000a"));
            Assert.Equal("", ValidateMethod.ValidateName("张三"));
            // An empty name counts as valid.
            Assert.Equal("", ValidateMethod.ValidateName(""));
            Assert.NotEqual("", ValidateMethod.ValidateName("Zhang San"));
            Assert.NotEqual("", ValidateMethod.ValidateSFZH("11010185AB07123"));
        }

        [Fact]
        public void SharpZipLibHelper_compresses_a_package_folder_and_unzips_it_back()
        {
            string root = Path.Combine(Path.GetTempPath(), "ToolsTests_" + System.Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(root, "YWSB_001");
            Directory.CreateDirectory(Path.Combine(folder, "DATA"));
            File.WriteAllText(Path.Combine(folder, "info.xml"), "<业务/>");
            File.WriteAllBytes(Path.Combine(folder, "DATA", "data.mdb"), new byte[] { 1, 2, 3, 4, 5 });
            try
            {
                SharpZipLibHelper helper = new SharpZipLibHelper();
                Assert.True(helper.Compress(folder, folder + ".zip", true));
                // Compressing again to an archive that already exists returns false.
                Assert.False(helper.Compress(folder, folder + ".zip", true));

                string target = Path.Combine(root, "out");
                // The archive's entries are relative to the compressed folder, so info.xml lands
                // directly in target and no YWSB_001 folder is created.
                helper.UnZipDirectory(folder + ".zip", target, "");
                Assert.Equal("<业务/>", File.ReadAllText(Path.Combine(target, "info.xml")));
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(Path.Combine(target, "DATA", "data.mdb")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void Zip_compresses_a_folder_and_extracts_it_into_a_folder_named_without_a_trailing_separator()
        {
            string root = Path.Combine(Path.GetTempPath(), "ToolsTests_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "in"));
            Directory.CreateDirectory(Path.Combine(root, "out"));
            File.WriteAllText(Path.Combine(root, "in", "info.xml"), "<业务/>");
            try
            {
                Zip.CompressFolder(Path.Combine(root, "in"), Path.Combine(root, "in.gz"));
                // The output folder is passed without a trailing separator, and the file still
                // ends up inside it.
                Zip.DeCompressFolder(Path.Combine(root, "in.gz"), Path.Combine(root, "out"));
                Assert.Equal("<业务/>", File.ReadAllText(Path.Combine(root, "out", "info.xml")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void Key_check_with_no_key_plugged_in_finds_no_drive_and_counts_as_expired()
        {
            EliteE eliteE = new EliteE();
            Assert.Equal("", eliteE.QueryDriveName());
            // With no key present, InitUniKey returns a non-zero status.
            Assert.NotEqual(0u, eliteE.InitUniKey());

            SenseUKeyImplementIUKey ukey = new SenseUKeyImplementIUKey();
            string message = "", limitedTime = "";
            // Port 1 on the loopback address is used as an address nothing answers on. An
            // unreachable check counts as expired, and the message begins with the class's expiry
            // text.
            Assert.True(ukey.QueryIsExpire("http://127.0.0.1:1/", ref message, ref limitedTime));
            Assert.StartsWith(SenseUKeyImplementIUKey.UKEY_IS_EXPIRE_MSG, message);
        }

        [Fact]
        public void ExcelEdit_writes_cells_to_an_xls_file_and_reads_them_back()
        {
            string path = Path.Combine(Path.GetTempPath(), "ToolsTests_" + System.Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                ExcelEdit excel = new ExcelEdit();
                excel.Create();
                // The arguments are sheet, row, column and value: here sheet 1, row 2, column 1.
                excel.SetCellValue(1, 2, 1, "姓名");
                excel.SetCellValue(1, 3, 3, 12);
                excel.Save(path);
                excel.DisposeExcel();

                ExcelEdit read = new ExcelEdit();
                read.Open(path);
                Assert.Equal("姓名", read.GetCellValue(1, 2, 1));
                // The number 12 is read back as the string "12", and the empty cell at row 3,
                // column 2 reads as "".
                Assert.Equal("12", read.GetCellValue(1, 3, 3));
                Assert.Equal("", read.GetCellValue(1, 3, 2));
                // The counts are 2 and 3, the span of rows 2 to 3 and columns 1 to 3 that hold
                // values, not the highest row number.
                Assert.Equal(2, read.GetRowsCount(1));
                Assert.Equal(3, read.GetColumnsCount(1));
                read.DisposeExcel();
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
