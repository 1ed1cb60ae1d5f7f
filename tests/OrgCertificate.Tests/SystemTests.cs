/*
 * Drives the statistics, unit-summary and user-information screens on a fresh copy of the database
 * and checks what their grids, labels and message boxes show. The constructor seeds a department,
 * a unit under it and a user of the department, then sets Global.User, so each test starts from
 * the same rows. Each test passes its screen work to RunUi, which runs it on an STA thread and
 * collects the text of every message box the screen raises. Private controls are reached by field
 * name through Field, and Rows and ReportUnit build on it to read a grid's table and a report
 * label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.Analysis;
using OrgCertificate.SystemManage;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// The statistics, public-institution summary and system-management screens as the main
    /// window's navigations open them, on a copy of the database holding a department, a public
    /// institution under it and a user of the department. Needs DISPLAY (xvfb-run).
    /// </summary>
    [Collection("database")]
    public class SystemTests
    {
        /// <summary>
        /// The unit's parent code is this value, which puts the unit under the department in the
        /// tree and the summary navigation.
        /// </summary>
        const string DeptCode = "130000-04-90021";
        const string UnitCode = "130000-12-90022";

        public SystemTests()
        {
            // Each test instance gets its own GUID-named folder and database copy. The database
            // path and Global.User are static, and the "database" collection keeps xUnit from
            // running these tests alongside others that set them.
            string dir = Path.Combine(Path.GetTempPath(), "sys-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZYJGBZSMZ.mdb"), Path.Combine(dir, "ZYJGBZSMZ.mdb"));
            // The path is given with a trailing separator.
            DBHelperOleDb.DBPath = dir + Path.DirectorySeparatorChar;
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = DeptCode, JGSY_PARENT_CODE = "", JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90021" });
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = UnitCode, JGSY_PARENT_CODE = DeptCode, JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", JGSY_PARENT_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90022" });
            new JG_SYDW_USERService().Add(new JG_SYDW_USER { JS_USER_CODE = "1", JGSY_CODE = DeptCode, JG_SYDW_TYPE = "04", JS_USER_NAME = "tester", JS_USER_PASSWORD = "pw123", JS_USER_ISVALID = "1" });
            // The user is read back from the database, not built by hand, so the screens see the
            // row exactly as stored.
            Global.User = new JG_SYDW_USERService().GetModel("tester");
        }

        [Fact]
        public void Statistics_count_the_staff_by_the_chosen_item_and_the_age_count_by_sex()
        {
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "s1", JGSY_CODE = UnitCode, DWLX = "12", XM = "王五", XB = "1", STATES = "1", CSRQ = new DateTime(1980, 5, 1) });
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "s2", JGSY_CODE = UnitCode, DWLX = "12", XM = "李四", XB = "2", STATES = "1", CSRQ = new DateTime(1990, 5, 1) });
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "s3", JGSY_CODE = DeptCode, DWLX = "04", XM = "赵六", XB = "1", STATES = "1", CSRQ = new DateTime(1970, 5, 1) });

            RunUi(messages =>
            {
                ctrlAnalysis screen = new ctrlAnalysis();
                // as the analysis navigation raises it: the module name and the node's caption
                screen.InitData(new ModuleArgs(new object[] { "事业单位人员性别统计" }));
                // Only the two unit staff count here: s1 has XB 1 and s2 has XB 2. s3 belongs to
                // the department and is left out.
                Assert.Equal(new[] { "女 1", "男 1" }, Rows(screen));
                Assert.Equal("合计:2人", Field<LabelControl>(screen, "lblTotal").Text);

                // The same screen is reused, so InitData must replace the grid's table; only s3,
                // with XB 1, remains.
                screen.InitData(new ModuleArgs(new object[] { "主管部门人员性别统计" }));
                Assert.Equal(new[] { "男 1" }, Rows(screen));

                screen.InitData(new ModuleArgs(new object[] { "事业单位人员年龄统计" }));
                // The age rows are keyed by birth year: 1980 for s1 and 1990 for s2.
                Assert.Equal(new[] { "1980 1", "1990 1" }, Rows(screen));
                // With the sex combo at index 2, the re-analysis keeps only s2, the XB 2 member
                // born in 1990.
                Field<ComboBoxEdit>(screen, "cmbSex").SelectedIndex = 2;
                Field<SimpleButton>(screen, "btnAnalysis").PerformClick();
                Assert.Equal(new[] { "1990 1" }, Rows(screen));
                // No message box may have appeared during any of the analyses.
                Assert.Empty(messages);
                screen.Dispose();
            });
        }

        [Fact]
        public void Summary_navigation_shows_the_summary_report_of_the_chosen_unit()
        {
            Global.InitJgsyTree();
            Global.InitJgsyTreeSYDWSJHZ();
            RunUi(messages =>
            {
                // as the main window pairs them (事业单位数据汇总)
                ctrlRptCertificateMain module = new ctrlRptCertificateMain();
                ctrlSYDWSJHZNav nav = new ctrlSYDWSJHZNav();
                // The module reloads whenever the navigation changes, using the code the
                // navigation leaves in Global.JgsyTree.
                nav.NavigationChanged += delegate { module.InitData("tabControlMain", Global.JgsyTree.JGSY_CODE); };
                nav.InitData();
                Assert.Equal("单位名称：测试主管部门", ReportUnit(module));

                TreeList tree = Field<TreeList>(nav, "treeListMenu");
                // Focusing the unit's node must both update Global.JgsyTree and raise
                // NavigationChanged, which the next two assertions check.
                tree.FocusedNode = tree.FindNodeByKeyID(UnitCode);
                Assert.Equal(UnitCode, Global.JgsyTree.JGSY_CODE);
                Assert.Equal("单位名称：测试事业单位", ReportUnit(module));
                Assert.Empty(messages);
                nav.Dispose();
                module.Dispose();
            });
        }

        [Fact]
        public void Password_change_refuses_a_wrong_old_password_and_login_then_takes_the_new_one()
        {
            // It is declared outside the lambda because both the checks on the UI thread and the
            // checks after it need an out variable.
            string err;
            RunUi(messages =>
            {
                ctrlUserInfo screen = new ctrlUserInfo();
                screen.InitData(new ModuleArgs(new object[] { "用户信息" }));
                Assert.Equal("测试主管部门", Field<TextEdit>(screen, "txtJgsyName").Text);

                Field<TextEdit>(screen, "txtOldPassword").Text = "wrong";
                Field<TextEdit>(screen, "txtNewPassword").Text = "new456";
                Field<TextEdit>(screen, "txtConfirmPassword").Text = "new456";
                Field<SimpleButton>(screen, "btnSave").PerformClick();
                // A wrong old password yields exactly one message, and the stored password is left
                // unchanged, as the next login check shows.
                Assert.Equal(new[] { "原密码错误！" }, messages);
                Assert.NotNull(new JG_SYDW_USERService().CheckUserLogin(new JG_SYDW_USER { JS_USER_NAME = "tester", JS_USER_PASSWORD = "pw123" }, out err));

                Field<TextEdit>(screen, "txtOldPassword").Text = "pw123";
                Field<TextEdit>(screen, "txtNewPassword").Text = "new456";
                Field<TextEdit>(screen, "txtConfirmPassword").Text = "new456";
                Field<SimpleButton>(screen, "btnSave").PerformClick();
                Assert.Equal("密码修改成功！", messages.Last());
                screen.Dispose();
            });
            // These run after the UI thread has ended, so they see the password as saved.
            Assert.Null(new JG_SYDW_USERService().CheckUserLogin(new JG_SYDW_USER { JS_USER_NAME = "tester", JS_USER_PASSWORD = "pw123" }, out err));
            Assert.NotNull(new JG_SYDW_USERService().CheckUserLogin(new JG_SYDW_USER { JS_USER_NAME = "tester", JS_USER_PASSWORD = "new456" }, out err));
        }

        /// <summary>The grid's rows as "NAME RS", sorted.</summary>
        static string[] Rows(ctrlAnalysis screen)
        {
            // The grid's DataSource is cast to a DataTable; any other source type throws
            // InvalidCastException here.
            DataTable dt = (DataTable)Field<GridControl>(screen, "gridControl1").DataSource;
            return dt.Rows.Cast<DataRow>().Select(r => r["NAME"] + " " + r["RS"]).OrderBy(s => s).ToArray();
        }

        /// <summary>The unit line of the report the summary module shows.</summary>
        static string ReportUnit(ctrlRptCertificateMain module)
        {
            // The report object is reached through the module's "report" field; its label then
            // gives the unit name line.
            object report = Field<object>(module, "report");
            return Field<DevExpress.XtraReports.UI.XRLabel>(report, "labJgsy_Name").Text;
        }

        /// <summary>Runs the screen on an STA thread; a message box it raises is closed and its text kept.</summary>
        static void RunUi(Action<List<string>> body)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // A Windows Forms timer ticks on this same thread. A modal message box runs its
                // own message loop, so the ticks still arrive while the box blocks body, and
                // messages is only touched on this thread.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only forms that declare a private msgbox_text field are treated as
                        // message boxes; other open forms are left alone.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null) { messages.Add((string)text.GetValue(f)); f.Close(); }
                    }
                };
                closer.Start();
                // An exception is caught here rather than left to end the thread, so it can be
                // rethrown on the test thread.
                try { body(messages); }
                catch (Exception e) { error = e; }
                closer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // If the screen hangs for 60 seconds, the test fails instead of waiting forever.
            Assert.True(thread.Join(60000), "UI thread timed out");
            // The rethrow keeps the original stack trace of the failing assertion or screen code.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static T Field<T>(object owner, string name)
        {
            // GetField looks only at the runtime type's own fields and its public inherited ones.
            // A private field of a base class is not found, GetValue is then called on null, and a
            // NullReferenceException follows.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }
    }
}
