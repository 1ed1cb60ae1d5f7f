using System.Collections.Generic;
using System.Data;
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
    }
}
