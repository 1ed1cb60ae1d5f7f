using System.Collections.Generic;
using System.Data;
using System.IO;
using Mimeza.OrgCertificate.Tools;
using Xunit;

namespace OrgCertificate.Tests
{
    public class ToolsTests
    {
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
            Assert.Null(rows[1].N1_BZ);
        }

        [Fact]
        public void ExcelEdit_writes_cells_to_an_xls_file_and_reads_them_back()
        {
            string path = Path.Combine(Path.GetTempPath(), "ToolsTests_" + System.Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                ExcelEdit excel = new ExcelEdit();
                excel.Create();
                excel.SetCellValue(1, 2, 1, "姓名");
                excel.SetCellValue(1, 3, 3, 12);
                excel.Save(path);
                excel.DisposeExcel();

                ExcelEdit read = new ExcelEdit();
                read.Open(path);
                Assert.Equal("姓名", read.GetCellValue(1, 2, 1));
                Assert.Equal("12", read.GetCellValue(1, 3, 3));
                Assert.Equal("", read.GetCellValue(1, 3, 2));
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
