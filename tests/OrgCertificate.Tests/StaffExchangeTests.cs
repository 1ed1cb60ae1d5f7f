using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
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
        /// <summary>
        /// The grid's DataSource is a DataTable whose 姓名 column holds the shown names.
        /// </summary>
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
            // Each expected line is one Console.WriteLine of StaffTab, in the order written.
            Assert.Equal(new[] { "在编人员 张三", "其他人员 李四", "减少人员 赵六", "全部人员 张三,李四,赵六", "查询 张三,李四,赵六", "查询 赵六" }, ExchangeTests.Run("stafftab"));
        }

        internal static int StaffTab()
        {
            StaffTests.NewDatabase();
            // Per the expected lines, 李四 (ZBZT "03") is listed under 其他人员 and 赵六 (STATES "2", JSYY
            // "2") under 减少人员. 张三 comes from NewDatabase and is listed under 在编人员.
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "p2", JGSY_CODE = StaffTests.UnitCode, SZJG = StaffTests.UnitCode, XM = "李四", XB = "2", SFZH = "110101199103071234", ZBZT = "03", STATES = "1", XH = 2 });
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "p3", JGSY_CODE = StaffTests.UnitCode, SZJG = StaffTests.UnitCode, XM = "赵六", XB = "1", SFZH = "110101198003071234", ZBZT = "01", STATES = "2", XH = 3, JSYY = "2" });
            ExchangeTests.Answerer().Start();
            ctrlSYRY list = new ctrlSYRY();
            foreach (string category in new[] { "在编人员", "其他人员", "减少人员", "全部人员" })
            {
                list.InitData(category);
                Console.WriteLine(category + " " + string.Join(",", Names(list)));
            }
            // 全部人员: 查询 opens frmAllRYSearch; with nothing chosen (性别, 减少原因 on 请选择) it finds
            // everyone, its conditions (here 减少原因) narrow the list.
            System.Windows.Forms.Timer search = new System.Windows.Forms.Timer { Interval = 200 };
            string reason = null;
            search.Tick += delegate
            {
                BusinessDataMange.frmAllRYSearch form = System.Windows.Forms.Application.OpenForms.OfType<BusinessDataMange.frmAllRYSearch>().FirstOrDefault();
                if (form == null) return;
                // The timer stops on the first form it finds, so each query's form is handled
                // once, after the next Start.
                search.Stop();
                // With a null reason the lookup stays on 请选择. "2" is the JSYY given 赵六, so the
                // second query lists only him.
                if (reason != null) StaffTests.Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookUp_jsyy").EditValue = reason;
                StaffTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnConfirm").PerformClick();
            };
            foreach (string chosen in new[] { null, "2" })
            {
                reason = chosen;
                // The timer starts before the click, so it is ticking when the search form opens
                // and confirms it.
                search.Start();
                StaffTests.Field<DevExpress.XtraEditors.SimpleButton>(list, "btnQuery").PerformClick();
                Console.WriteLine("查询 " + string.Join(",", Names(list)));
            }
            return 0;
        }

        [Fact]
        public void Off_establishment_staff_exported_from_their_tab_are_imported_through_the_exchange_nodes()
        {
            Assert.Equal(new[] { "message 导入人员信息成功", "message 导入人员信息成功", "stored 2 01 1985-03-07", "stored 1 01 1990-03-07",
                    "message 导入人员信息成功", "office 130000-10-90064-00001",
                    "message 第1个非在编人员“110101199003071234”的民族输入项不正确：火星族", "listed 王五 男", "listed 赵六 女" },
                ExchangeTests.Run("bwryimport").Where(l => l.StartsWith("listed ") || l.StartsWith("stored ") || l.StartsWith("office ") || l.StartsWith("message 导入") || l.StartsWith("message 第")).ToArray());
        }

        /// <summary>
        /// A department and a public institution under it export their 非在编人员 on 编外人员情况; on a
        /// database of their own the files are imported on 数据交换's two nodes (性别, 民族 stored as codes) and the tab
        /// lists the people; a row of a street takes the office (所在处室) of that street when another
        /// street has an office of the same name; a sheet with an unknown 民族 is refused.
        /// </summary>
        internal static int OffStaffImport()
        {
            // codes[i] is exported to files[i] and imported through nodes[i]; the three arrays
            // pair up by index.
            string[] codes = { "130000-04-90061", "130000-12-90062" }, nodes = { "导入主管/下设部门非在编人员", "导入事业单位非在编人员" };
            string[] files = codes.Select(c => Path.Combine(Path.GetTempPath(), "bwry-" + Guid.NewGuid().ToString("N") + ".xls")).ToArray();
            // The units are added again on the second database, so the imported rows have their
            // units.
            Action units = () =>
            {
                DBHelperOleDb.ExecuteSql("insert into LOCAL (JGSY_CODE, L_NAME) values ('" + codes[0] + "', '测试主管部门')");
                new SYService().Add(new SY { JGSY_CODE = codes[1], MC = "测试事业单位" });
                new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = codes[0], JGSY_PARENT_CODE = "", JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90061" });
                new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = codes[1], JGSY_PARENT_CODE = codes[0], JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", JGSY_PARENT_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90062" });
            };
            ExchangeTests.NewDatabase("bwry");
            units();
            new BIANWRYService().Add(new BIANWRY { bianwry_id = "b1", jgsy_code = codes[0], jgsy_type = "04", bianwry_szjg = codes[0], bianwry_name = "王五", bianwry_xb = "1", bianwry_mz = "01", bianwry_csny = new DateTime(1990, 3, 7), bianwry_sfzh = "110101199003071234" });
            new BIANWRYService().Add(new BIANWRY { bianwry_id = "b2", jgsy_code = codes[1], jgsy_type = "12", bianwry_szjg = codes[1], bianwry_name = "赵六", bianwry_xb = "2", bianwry_mz = "01", bianwry_csny = new DateTime(1985, 3, 7), bianwry_sfzh = "110101198503071234" });
            new JG_SYDW_USERService().Add(new JG_SYDW_USER { JS_USER_CODE = "1", JGSY_CODE = codes[0], JG_SYDW_TYPE = "04", JS_USER_NAME = "tester", JS_USER_PASSWORD = "pw", JS_USER_ISVALID = "1" });
            Global.User = new JG_SYDW_USERService().GetModel("tester");
            // A loading dialog that does not return OK ends the run with 1.
            if (new frmInitLoading().ShowDialog() != DialogResult.OK) return 1;
            ExchangeTests.Answerer().Start();
            frmMain main = new frmMain();
            main.Show();
            Control panel1 = main.splitContainerControl.Panel1, panel2 = main.splitContainerControl.Panel2;
            ExchangeTests.PumpUntil(() => panel2.Controls.Cast<Control>().Any(c => c.Visible), "data management");
            ctrlDataManage dataManage = (ctrlDataManage)panel2.Controls.Cast<Control>().First(c => c.Visible);
            Func<string, ctrlBIANWAIRY> tab = code =>
            {
                TreeList tree = StaffTests.Field<TreeList>(panel1.Controls[0], "treeListMenu");
                tree.FocusedNode = tree.FindNodeByKeyID(code);
                DataManageTests.SelectTab(dataManage.tabControlMain, "编外人员情况");
                ctrlBIANWAIRY staff = DataManageTests.Find<ctrlBIANWAIRY>(dataManage);
                DataManageTests.SelectTab(StaffTests.Field<XtraTabControl>(staff, "tabControlBWRY"), "非在编人员");
                return staff;
            };
            for (int i = 0; i < 2; i++)
            {
                ctrlBIANWAIRY staff = tab(codes[i]);
                ExchangeTests.dialogFile = files[i];
                StaffTests.Field<SimpleButton>(staff, "btnExport").PerformClick();
                // The export is done once its progress panel is hidden; only then does the next
                // unit export.
                ExchangeTests.PumpUntil(() => !StaffTests.Field<PanelControl>(staff, "panelProgress").Visible, "the export");
            }

            // The imports land in an empty copy of the database, while the exported files stay on
            // disk.
            ExchangeTests.NewDatabase("bwry-import");
            units();
            // The private click handler is invoked by reflection to switch the left panel to the
            // data-exchange menu.
            typeof(frmMain).GetMethod("btnImportExport_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
            TreeList menu = StaffTests.Field<TreeList>(panel1.Controls[0], "tlDataExchange");
            for (int i = 0; i < 2; i++)
            {
                menu.FocusedNode = ExchangeTests.MenuNode(menu, nodes[i]);
                StaffTests.Field<TextEdit>(panel2.Controls[0], "textPath").Text = files[i];
                StaffTests.Field<SimpleButton>(panel2.Controls[0], "butImport").PerformClick();
            }
            // Ordered by ID number, 赵六 comes before 王五, so "stored 2 …" prints before "stored 1
            // …".
            foreach (DataRow row in DBHelperOleDb.Query("select bianwry_xb, bianwry_mz, bianwry_csny from BIANWRY order by bianwry_sfzh").Tables[0].Rows)
                Console.WriteLine("stored " + row[0] + " " + row[1] + " " + ((DateTime)row[2]).ToString("yyyy-MM-dd"));
            // Both streets get a child office named 党政办公室. The row names the second street, so the
            // expected office is 130000-10-90064-00001, not the first street's.
            foreach (string street in new[] { "130000-10-90063", "130000-10-90064" })
            {
                new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = street, JGSY_PARENT_CODE = "", JGSY_NAME = "测试街道" + street.Substring(10), JGSY_TYPE = "10", JGSY_STATES = "1", JGSY_CODE_ORDER = street.Substring(10) });
                new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = street + "-00001", JGSY_PARENT_CODE = street, JGSY_NAME = "党政办公室", JGSY_TYPE = "11", JGSY_PARENT_TYPE = "10", JGSY_STATES = "1", JGSY_CODE_ORDER = "00001" });
            }
            ExcelEdit office = new ExcelEdit();
            office.Open(files[0]);
            // Row 3 is the first data row, below the header in row 2.
            office.SetCellValue(1, 3, 1, "测试街道90064");
            office.SetCellValue(1, 3, 8, "110101199003075678");
            office.SetCellValue(1, 3, 16, "党政办公室");
            // This file is saved under a new name, so files[0] is still the plain export for the
            // 民族 case below.
            office.Save(files[0].Replace(".xls", "-office.xls"));
            office.DisposeExcel();
            menu.FocusedNode = ExchangeTests.MenuNode(menu, nodes[0]);
            StaffTests.Field<TextEdit>(panel2.Controls[0], "textPath").Text = files[0].Replace(".xls", "-office.xls");
            StaffTests.Field<SimpleButton>(panel2.Controls[0], "butImport").PerformClick();
            Console.WriteLine("office " + DBHelperOleDb.GetSingle("select bianwry_szjg from BIANWRY where bianwry_sfzh='110101199003075678'"));
            ExcelEdit sheet = new ExcelEdit();
            sheet.Open(files[0]);
            // Column 5 is given a 民族 value outside the dictionary. The import is refused with the
            // "第1个非在编人员…火星族" message.
            sheet.SetCellValue(1, 3, 5, "火星族");
            // files[0] now names the -mz file. The listing loop below uses codes, not files.
            sheet.Save(files[0] = files[0].Replace(".xls", "-mz.xls"));
            sheet.DisposeExcel();
            menu.FocusedNode = ExchangeTests.MenuNode(menu, nodes[0]);
            StaffTests.Field<TextEdit>(panel2.Controls[0], "textPath").Text = files[0];
            StaffTests.Field<SimpleButton>(panel2.Controls[0], "butImport").PerformClick();
            // The app returns to data management before the tabs are listed.
            StaffTests.Field<SimpleButton>(main, "btnDataManage").PerformClick();
            foreach (string code in codes)
            {
                // 性别 is stored as a code but listed as text: 王五 男, 赵六 女.
                DataTable rows = (DataTable)StaffTests.Field<GridControl>(tab(code), "gridControl_BWRY").DataSource;
                foreach (DataRow row in rows.Rows)
                    Console.WriteLine("listed " + row["bianwry_name"] + " " + row["bianwry_xb"]);
            }
            main.Close();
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
            // ImportExcel returns "" when the sheet is taken.
            StaffTests.OnUiThread(m => result = new ctrlImportRY("导入事业单位人员", null).ImportExcel(file));
            Assert.Equal("", result);
            // The import writes into GONGWY_DSH, and 男 is stored as "1".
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
            // Column 5's header no longer reads 身份证号, so the message names column 5.
            excel.SetCellValue(1, 2, 5, "证件号");
            excel.SetCellValue(1, 3, 1, "王五");
            excel.SetCellValue(1, 3, 5, "110101199203071234");
            excel.Save(file);
            excel.DisposeExcel();

            string result = null;
            StaffTests.OnUiThread(m => result = new ctrlImportRY("导入事业单位人员", null).ImportExcel(file));
            Assert.Contains("第(5)列的表头不是“身份证号”", result);
            // A refused sheet writes no rows.
            Assert.Equal(0, DBHelperOleDb.Query("select * from GONGWY_DSH").Tables[0].Rows.Count);
        }
    }
}
