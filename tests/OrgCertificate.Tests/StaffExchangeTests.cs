using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.DataManage;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// The staff list of the data-management tab, staff export to the Excel template and staff
    /// import from it, on StaffTests' database (the unit and 张三, 在编在岗). Needs DISPLAY (xvfb-run).
    /// </summary>
    [Collection("database")]
    public class StaffExchangeTests
    {
        static string[] Names(ctrlSYRY list)
        {
            DataTable rows = (DataTable)StaffTests.Field<GridControl>(list, "gridControl_SYRY").DataSource;
            return rows.Rows.Cast<DataRow>().Select(r => r["姓名"].ToString()).ToArray();
        }

        /// <summary>
        /// The tab reads its layout file from Application.StartupPath: it runs in the program's
        /// process (this assembly, started by StartProgram.Main) from the build folder.
        /// </summary>
        [Fact]
        public void Staff_tab_lists_the_people_of_its_category()
        {
            Assert.Equal(new[] { "在编人员 张三", "其他人员 李四", "减少人员 赵六", "全部人员 张三,李四,赵六", "查询 赵六" }, ExchangeTests.Run("stafftab"));
        }

        internal static int StaffTab()
        {
            StaffTests.NewDatabase();
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "p2", JGSY_CODE = StaffTests.UnitCode, SZJG = StaffTests.UnitCode, XM = "李四", XB = "2", SFZH = "110101199103071234", ZBZT = "03", STATES = "1", XH = 2 });
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "p3", JGSY_CODE = StaffTests.UnitCode, SZJG = StaffTests.UnitCode, XM = "赵六", XB = "1", SFZH = "110101198003071234", ZBZT = "01", STATES = "2", XH = 3, JSYY = "2" });
            ExchangeTests.Answerer().Start();
            ctrlSYRY list = new ctrlSYRY();
            foreach (string category in new[] { "在编人员", "其他人员", "减少人员", "全部人员" })
            {
                list.InitData(category);
                Console.WriteLine(category + " " + string.Join(",", Names(list)));
            }
            // 全部人员: 查询 opens frmAllRYSearch; its conditions (here 减少原因) narrow the list.
            System.Windows.Forms.Timer search = new System.Windows.Forms.Timer { Interval = 200 };
            search.Tick += delegate
            {
                BusinessDataMange.frmAllRYSearch form = System.Windows.Forms.Application.OpenForms.OfType<BusinessDataMange.frmAllRYSearch>().FirstOrDefault();
                if (form == null) return;
                search.Stop();
                StaffTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_jsyy").EditValue = "2";
                StaffTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnConfirm").PerformClick();
            };
            search.Start();
            StaffTests.Field<DevExpress.XtraEditors.SimpleButton>(list, "btnQuery").PerformClick();
            Console.WriteLine("查询 " + string.Join(",", Names(list)));
            return 0;
        }

        [Fact]
        public void Export_writes_the_units_staff_into_the_template_and_import_reads_it_back()
        {
            StaffTests.NewDatabase();
            string file = Path.Combine(Path.GetTempPath(), "staff-" + Guid.NewGuid().ToString("N") + ".xls");
            StaffTests.OnUiThread(m =>
            {
                ctrlExportRY export = new ctrlExportRY(null);
                export.SetTextJGText("测试事业单位", StaffTests.UnitCode, "12");
                Assert.True(export.ExportExcel(file));
            });
            ExcelEdit excel = new ExcelEdit();
            excel.Open(file);
            Assert.Equal("张三", excel.GetCellValue(1, 3, 1));
            Assert.Equal("男", excel.GetCellValue(1, 3, 4));
            Assert.Equal("测试事业单位", excel.GetCellValue(1, 3, 6));
            excel.DisposeExcel();

            string result = null;
            StaffTests.OnUiThread(m => result = new ctrlImportRY("导入事业单位人员", null).ImportExcel(file));
            Assert.Equal("", result);
            DataTable pending = DBHelperOleDb.Query("select GONGWY_NAME,GONGWY_XB,JGSY_CODE from GONGWY_DSH").Tables[0];
            Assert.Equal(1, pending.Rows.Count);
            Assert.Equal("张三", pending.Rows[0]["GONGWY_NAME"]);
            Assert.Equal("1", pending.Rows[0]["GONGWY_XB"]);
            Assert.Equal(StaffTests.UnitCode, pending.Rows[0]["JGSY_CODE"]);
        }

        [Fact]
        public void Import_refuses_a_sheet_whose_header_is_not_the_templates()
        {
            StaffTests.NewDatabase();
            string file = Path.Combine(Path.GetTempPath(), "staff-" + Guid.NewGuid().ToString("N") + ".xls");
            ExcelEdit excel = new ExcelEdit();
            excel.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "事业单位导入人员模板.xls"));
            excel.SetCellValue(1, 2, 5, "证件号");
            excel.SetCellValue(1, 3, 1, "王五");
            excel.SetCellValue(1, 3, 5, "110101199203071234");
            excel.Save(file);
            excel.DisposeExcel();

            string result = null;
            StaffTests.OnUiThread(m => result = new ctrlImportRY("导入事业单位人员", null).ImportExcel(file));
            Assert.Contains("第(5)列的表头不是“身份证号”", result);
            Assert.Equal(0, DBHelperOleDb.Query("select * from GONGWY_DSH").Tables[0].Rows.Count);
        }
    }
}
