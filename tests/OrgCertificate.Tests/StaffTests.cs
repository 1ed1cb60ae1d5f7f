using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.BusinessDataMange;
using OrgCertificate.DataManage;
using OrgCertificate.Query;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// Staff dialogs and pickers (reduce, off-establishment staff, query tree, pending 核职单), on a
    /// copy of the database holding a public institution and one of its staff, after the loading
    /// window's caches. Needs DISPLAY (xvfb-run).
    /// </summary>
    [Collection("database")]
    public class StaffTests
    {
        internal const string UnitCode = "130000-12-90021";

        /// <summary>A fresh database with the unit and 张三 (在编在岗), the caches the screens read loaded as frmInitLoading loads them.</summary>
        internal static JGSYTree NewDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), "staff-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZYJGBZSMZ.mdb"), Path.Combine(dir, "ZYJGBZSMZ.mdb"));
            DBHelperOleDb.DBPath = dir + Path.DirectorySeparatorChar;
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = UnitCode, JGSY_PARENT_CODE = "", JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", JGSY_STATES = "1", JGSY_CODE_ORDER = "90021" });
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "p1", JGSY_CODE = UnitCode, SZJG = UnitCode, XM = "张三", XB = "1", SFZH = "110101199003071234", ZBZT = "01", STATES = "1", XH = 1 });
            Global.User = new JG_SYDW_USER { JS_USER_NAME = "tester", JGSY_CODE = UnitCode };
            Global.InitDictCodeLib();
            Global.InitBZZSMAPPING();
            Global.InitDictLibByCodeType();
            Global.InitDictTreeLIB();
            Global.InitSysConfigure();
            Global.InitJgsyTree();
            Global.JgsyTree = Global.JgsyTreeList.Find(t => t.JGSY_CODE == UnitCode);
            return Global.JgsyTree;
        }

        /// <summary>Runs the body on its own UI thread; message boxes it raises are closed and their texts kept.</summary>
        internal static List<string> OnUiThread(Action<List<string>> body)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null) { messages.Add((string)text.GetValue(f)); f.Close(); }
                    }
                };
                closer.Start();
                try { body(messages); } catch (Exception e) { error = e; }
                closer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "UI thread timed out");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return messages;
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void Reduce_records_a_pending_reduction_and_refuses_a_missing_destination()
        {
            JGSYTree unit = NewDatabase();
            List<string> messages = OnUiThread(m =>
            {
                frmJSRY_Reduce form = new frmJSRY_Reduce("p1", false, unit.JGSY_TYPE, unit);
                form.Show();
                Assert.Equal("张三", Field<TextEdit>(form, "txtName").Text);
                Field<DateEdit>(form, "txtJSSJ").EditValue = new DateTime(2026, 6, 30);
                Field<SimpleButton>(form, "btnConfirm").PerformClick();
                Assert.False(new T_RY_JBXX_DSHService().ExistsByID("p1"));

                Field<LookUpEdit>(form, "txtJSQX").EditValue = "1";
                Field<SimpleButton>(form, "btnConfirm").PerformClick();
            });
            Assert.Contains("【减少人员去向】", messages[0]);
            System.Data.DataTable pending = DBHelperOleDb.Query("select CHANGE_TYPE,STATES,JSQX,JSSJ,BNS_ID from T_RY_JBXX_DSH where ID='p1'").Tables[0];
            Assert.Equal(1, pending.Rows.Count);
            Assert.Equal("4", pending.Rows[0]["CHANGE_TYPE"]);
            Assert.Equal("2", pending.Rows[0]["STATES"]);
            Assert.Equal("1", pending.Rows[0]["JSQX"]);
            Assert.Equal(new DateTime(2026, 6, 30), Convert.ToDateTime(pending.Rows[0]["JSSJ"]).Date);
            Assert.NotEqual("", pending.Rows[0]["BNS_ID"].ToString());

            // The pending reduction opened again from the business list and saved with a new date.
            string dshId = DBHelperOleDb.Query("select DSH_ID from T_RY_JBXX_DSH where ID='p1'").Tables[0].Rows[0][0].ToString();
            OnUiThread(m =>
            {
                frmJSRY_Reduce form = new frmJSRY_Reduce(dshId, true, unit.JGSY_TYPE, unit);
                form.Show();
                Field<DateEdit>(form, "txtJSSJ").EditValue = new DateTime(2026, 7, 31);
                Field<SimpleButton>(form, "btnConfirm").PerformClick();
            });
            pending = DBHelperOleDb.Query("select JSSJ,XM,DSH_ID from T_RY_JBXX_DSH where ID='p1'").Tables[0];
            Assert.Equal(new DateTime(2026, 7, 31), Convert.ToDateTime(pending.Rows[0]["JSSJ"]).Date);
            Assert.Equal(new object[] { "张三", dshId }, pending.Rows[0].ItemArray.Skip(1));
        }

        [Fact]
        public void Edit_shows_the_stored_person_refuses_an_emptied_category_and_saves_the_changed_fields_as_pending()
        {
            JGSYTree unit = NewDatabase();
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "p2", JGSY_CODE = UnitCode, SZJG = UnitCode, XM = "王强", XB = "1", SFZH = "110101198506151230", CSRQ = new DateTime(1985, 6, 15),
                BZJFXS = "1", RYFL = "10", ZBZT = "01", ZWJB = "1", JRDXHQD = "1", JRSJ = new DateTime(2010, 3, 1), RUBIANDJSJ = new DateTime(2010, 4, 1), GZLY = "1", JIGUAN = "河北", BZ = "备注一", STATES = "1", XH = 2, YSBH_PKS = "" });
            List<string> messages = OnUiThread(m =>
            {
                frmGONGWY_ZGBM form = new frmGONGWY_ZGBM("p2", true, "", unit, false, "");
                form.Show();
                Assert.Equal(new[] { "全额拨款", "领导人员", "在编在岗", "正职", "考试录用" }, new[] { "txt_BZLB", "txt_RYFL", "txt_RYZT", "txt_zsjb", "txt_JRBDWXS" }.Select(n => Field<TextEdit>(form, n).Text));
                Field<TextEdit>(form, "txt_RYFL").Text = "";
                Field<SimpleButton>(form, "btnSave").PerformClick();
                Field<TextEdit>(form, "txt_RYFL").Text = "领导人员";
                Field<TextEdit>(form, "txt_JIGUAN").Text = "北京";
                Field<LookUpEdit>(form, "txt_XB").EditValue = "2";
                Field<TextEdit>(form, "txt_SFZH").Text = "110101198506151222";
                Field<MemoEdit>(form, "txt_BZ").Text = "备注二";
                Field<SimpleButton>(form, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "【人员分类】\r不能为空\r", "人员修改成功,请在待审核信息中查看！" }, messages);
            System.Data.DataRow pending = DBHelperOleDb.Query("select CHANGE_TYPE,JIGUAN,BZ,BZJFXS,RYFL,CHANGE_CONTENT from T_RY_JBXX_DSH where ID='p2'").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "2", "北京", "备注二", "1", "10" }, pending.ItemArray.Take(5));
            Assert.Equal("性别由\"男\"变为\"女\",身份证号由\"110101198506151230\"变为\"110101198506151222\",籍贯由\"河北\"变为\"北京\",备注由\"备注一\"变为\"备注二\"", pending["CHANGE_CONTENT"]);

            // A government institution's person (JGSY_IFZFJG) holds a staffing type (编制类型, BZLX)
            // in its own box: saving another change keeps it.
            DBHelperOleDb.ExecuteSql("UPDATE JGSY_COMMON SET JGSY_IFZFJG = '1' WHERE JGSY_CODE = '" + UnitCode + "'");
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "p3", JGSY_CODE = UnitCode, SZJG = UnitCode, XM = "李明", XB = "1", SFZH = "11010119860715123X", CSRQ = new DateTime(1986, 7, 15),
                BZLX = "d5", RYFL = "10", ZBZT = "01", ZWJB = "1", JRDXHQD = "1", JRSJ = new DateTime(2010, 3, 1), RUBIANDJSJ = new DateTime(2010, 4, 1), GZLY = "1", JIGUAN = "河北", STATES = "1", XH = 3, YSBH_PKS = "" });
            messages = OnUiThread(m =>
            {
                frmGONGWY_ZGBM form = new frmGONGWY_ZGBM("p3", true, "", unit, false, "");
                form.Show();
                Field<TextEdit>(form, "txt_JIGUAN").Text = "北京";
                Field<SimpleButton>(form, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "人员修改成功,请在待审核信息中查看！" }, messages);
            Assert.Equal("d5", DBHelperOleDb.GetSingle("select BZLX from T_RY_JBXX_DSH where ID='p3'"));
        }

        [Fact]
        public void Add_and_continue_saves_a_pending_person_with_the_ticked_boxes()
        {
            NewDatabase();
            const string dept = "130000-04-90072";
            DBHelperOleDb.ExecuteSql("insert into LOCAL (JGSY_CODE, L_NAME) values ('" + dept + "', '测试主管部门')");
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = dept, JGSY_PARENT_CODE = "", JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90072" });
            Global.InitJgsyTree();
            JGSYTree unit = Global.JgsyTreeList.Find(t => t.JGSY_CODE == dept);
            List<string> messages = OnUiThread(m =>
            {
                frmGONGWY_ZGBM_ADD form = new frmGONGWY_ZGBM_ADD(unit, "");
                form.Show();
                Field<TextEdit>(form, "txt_Name").Text = "钱八";
                Field<LookUpEdit>(form, "txt_XB").EditValue = "1";
                Field<DateEdit>(form, "txt_CSNY").EditValue = new DateTime(1991, 3, 7);
                Field<TextEdit>(form, "txt_SFZH").Text = "110101199103071234";
                foreach (string[] box in new[] { new[] { "txt_BZLB", "a", "行政编制" }, new[] { "txt_RYFL", "10", "领导人员" }, new[] { "txt_RYZT", "01", "在编在岗" }, new[] { "txt_zsjb", "1", "正职" }, new[] { "txt_JRBDWXS", "1", "考试录用" } })
                {
                    Field<TextEdit>(form, box[0]).Tag = box[1];
                    Field<TextEdit>(form, box[0]).Text = box[2];
                }
                Field<DateEdit>(form, "txt_JRSJ").EditValue = new DateTime(2015, 7, 1);
                Field<DateEdit>(form, "txt_RuBianDJSJ").EditValue = new DateTime(2015, 7, 2);
                Field<CheckEdit>(form, "chk_IsGP").Checked = true;
                Field<SimpleButton>(form, "simpleButton1").PerformClick();
            });
            Assert.Equal(new[] { "新增人员成功！" }, messages);
            System.Data.DataRow pending = DBHelperOleDb.Query("select CHANGE_TYPE,ISGWY,ISGP from T_RY_JBXX_DSH where XM='钱八'").Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "1", "0", "1" }, pending.ItemArray);
        }

        [Fact]
        public void Off_establishment_staff_dialog_adds_a_pending_person()
        {
            JGSYTree unit = NewDatabase();
            OnUiThread(m =>
            {
                BWRYINFO form = new BWRYINFO("", false, "", "", unit, true, false);
                form.Show();
                Field<TextEdit>(form, "txtXM").Text = "王五";
                Field<TextEdit>(form, "txtSFZH").Text = "110101199203071234";
                Field<SimpleButton>(form, "btnSave").PerformClick();
            });
            T_BWRY_JBXX_DSH pending = new T_BWRY_JBXX_DSHService().GetModelList("XM='王五'").Single();
            Assert.Equal("1", pending.CHANGE_TYPE);
            Assert.Equal(UnitCode, pending.JGSY_CODE);
        }

        [Fact]
        public void Query_tree_writes_the_ticked_entries_back_and_the_search_shows_the_people_found()
        {
            Assert.Equal(new[] { "ticked 全额拨款,差额拨款 '1','2'", "found 张三 男 全额拨款" }, ExchangeTests.Run("query"));
        }

        /// <summary>
        /// 事业单位人员查询 with a 经费形式 ticked in its tree (差额拨款 ticked before), the first
        /// row found reported. The result window reads its layout from Application.StartupPath: this
        /// runs in the program's process.
        /// </summary>
        internal static int Query()
        {
            NewDatabase();
            DBHelperOleDb.ExecuteSql("update T_RY_JBXX set BZJFXS='1'");
            ExchangeTests.Answerer().Start();
            ctrlQueryZGBMRY query = new ctrlQueryZGBMRY();
            query.InitData(new ModuleArgs("事业单位人员查询"));
            frmQueryTree tree = new frmQueryTree("事业单位人员查询", "经费形式", query, "差额拨款");
            tree.Show();
            Field<DevExpress.XtraTreeList.TreeList>(tree, "treeList1").Nodes[0].Checked = true;
            Field<SimpleButton>(tree, "btnConfirm").PerformClick();
            ButtonEdit box = Field<ButtonEdit>(query, "bEGONGWY_BZLB");
            Console.WriteLine("ticked " + box.Text + " " + box.Tag);
            System.Windows.Forms.Timer reader = new System.Windows.Forms.Timer { Interval = 200 };
            reader.Tick += delegate
            {
                frmQueryZGBMRY found = Application.OpenForms.OfType<frmQueryZGBMRY>().FirstOrDefault();
                if (found == null) return;
                DevExpress.XtraGrid.Views.Grid.GridView rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(found, "gridView_SYRY");
                Console.WriteLine("found " + rows.GetRowCellValue(0, "姓名") + " " + rows.GetRowCellValue(0, "性别") + " " + rows.GetRowCellValue(0, "经费形式"));
                found.Close();
            };
            reader.Start();
            Field<SimpleButton>(query, "butFind").PerformClick();
            return 0;
        }

        [Fact]
        public void Pending_zhihe_list_shows_the_units_unreported_sheets()
        {
            JGSYTree unit = NewDatabase();
            new HZD_DSHService().Add(new HZD_DSH { DSH_ID = "h1", JGSY_CODE = UnitCode, HZ_CODE = "HZ001", HZ_TIME = DateTime.Now, YWSB_ID = "" });
            new HZD_DSHService().Add(new HZD_DSH { DSH_ID = "h2", JGSY_CODE = UnitCode, HZ_CODE = "HZ002", HZ_TIME = DateTime.Now, YWSB_ID = "reported" });
            OnUiThread(m =>
            {
                ctrlHZD_DSH list = new ctrlHZD_DSH();
                list.InitData();
                System.Data.DataTable rows = (System.Data.DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridControl_HZD").DataSource;
                Assert.Equal(new[] { "HZ001" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["HZ_CODE"].ToString()).ToArray());
            });
        }
    }
}
