/*
 * Gives each test its own copy of the shipped database, holding a department with an institution
 * and an internal department under it, and loads the caches. It then drives the certificate screen
 * and the report screen on an STA thread and reads what their report previews print. Texts come
 * from the preview's pages through reflection, so every assertion matches a whole brick text. A
 * timer closes any message box the screens raise and keeps its text. Global.JgsyTree and
 * DBHelperOleDb.DBPath are static, so these tests share the "database" collection, which xUnit
 * runs one test at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraTab;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.DataManage;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// The certificate pages and the 内下设/事业单位情况 reports as their screens show them, on a copy
    /// of the database holding the units, after the caches are loaded as frmInitLoading loads them.
    /// Needs DISPLAY (xvfb-run).
    /// </summary>
    [Collection("database")]
    public class ReportTests
    {
        const string DeptCode = "130000-04-90021";
        const string SydwCode = "130000-04-90021-30001";
        const string NsCode = "130000-04-90021-10001";

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own database file in a
        /// fresh folder. DBPath ends with a separator, as every test here sets it.
        /// </summary>
        public ReportTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rpt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZYJGBZSMZ.mdb"), Path.Combine(dir, "ZYJGBZSMZ.mdb"));
            DBHelperOleDb.DBPath = dir + Path.DirectorySeparatorChar;
            // Both child units name the department as their parent. Their SY, LXFS and LO_NEXT
            // rows carry the name, the address and the staffing counts 7 and 4 that the tests
            // later look for as printed text.
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = DeptCode, JGSY_PARENT_CODE = "", JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90021" });
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = SydwCode, JGSY_PARENT_CODE = DeptCode, JGSY_NAME = "测试所属事业单位", JGSY_TYPE = "12", JGSY_STATES = "1", JGSY_CODE_ORDER = "90022" });
            new SYService().Add(new SY { JGSY_CODE = SydwCode, MC = "测试所属事业单位", BZRS = 7, JGGG = "31", JFXS = "1" });
            new LXFSService().Add(new LXFS { JGSY_CODE = SydwCode, LXFS_TXDZ = "测试路1号" });
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = NsCode, JGSY_PARENT_CODE = DeptCode, JGSY_NAME = "测试内设处", JGSY_TYPE = "05", JGSY_STATES = "1", JGSY_CODE_ORDER = "90023" });
            new LO_NEXTService().Add(new LO_NEXT { JGSY_CODE = NsCode, N_NAME = "测试内设处", N_A_OG2 = 4 });
            // The caches load only after the rows are added, so the tree list the tests search
            // already holds the three new units.
            Global.InitDictCodeLib();
            Global.InitSYSTEMCODE();
            Global.InitJgsyTree();
        }

        [Fact]
        public void Certificate_pages_show_the_unit_and_every_page_opens()
        {
            List<string> messages = new List<string>();
            OnUiThread(messages, () =>
            {
                Manager.LoadModuleManager();
                // The current unit is set through Global.JgsyTree before the screen is built and
                // InitData runs.
                Global.JgsyTree = Global.JgsyTreeList.Find(t => t.JGSY_CODE == SydwCode);
                ctrlCertificateManage screen = new ctrlCertificateManage();
                screen.InitData();
                XtraTabControl tabs = screen.tabControlMain;
                Assert.Contains("测试所属事业单位", ShownTexts(tabs.TabPages[0]));
                // Each later tab is selected before its preview is read. The loop only requires
                // every remaining tab to print something.
                tabs.SelectedTabPageIndex = 1;
                Assert.Contains("测试所属事业单位", ShownTexts(tabs.TabPages[1]));
                Assert.Contains("测试路1号", ShownTexts(tabs.TabPages[1]));
                // 机构规格 and 经费形式 as the seed's dictionaries (z4, z6) name the codes.
                Assert.Contains("正处级", ShownTexts(tabs.TabPages[1]));
                Assert.Contains("全额拨款", ShownTexts(tabs.TabPages[1]));
                for (int i = 2; i < tabs.TabPages.Count; i++)
                {
                    tabs.SelectedTabPageIndex = i;
                    Assert.NotEmpty(ShownTexts(tabs.TabPages[i]));
                }
                screen.Dispose();
            });
            // This is checked after the UI thread has ended, so every message box the screen
            // raised has already been closed and recorded.
            Assert.Empty(messages);
        }

        [Fact]
        public void Report_tabs_list_the_institutions_and_the_internal_departments_with_their_staffing()
        {
            // The list passed here is never read, so message boxes are closed but cannot fail this
            // test.
            OnUiThread(new List<string>(), () =>
            {
                Global.JgsyTree = Global.JgsyTreeList.Find(t => t.JGSY_CODE == DeptCode);
                ctrlRptMain screen = new ctrlRptMain();
                // InitData(true) must print the institution with its BZRS of 7. InitData(false)
                // must print the internal department with its N_A_OG2 of 4.
                screen.InitData(true);
                List<string> texts = ShownTexts(screen);
                Assert.Contains("测试所属事业单位", texts);
                Assert.Contains("7", texts);
                screen.InitData(false);
                texts = ShownTexts(screen);
                Assert.Contains("测试内设处", texts);
                Assert.Contains("4", texts);
                screen.Dispose();
            });
        }

        /// <summary>The texts on the pages of the report preview inside the control.</summary>
        internal static List<string> ShownTexts(Control host)
        {
            // Single throws unless the control holds exactly one PrintControl at any depth. Pages
            // is a non-public field and Bricks a public one. A brick type with no public Text
            // field is skipped, so the result keeps only text bricks, in page and brick order.
            PrintControl preview = Descendants(host).OfType<PrintControl>().Single();
            object ps = preview.PrintingSystem;
            List<string> texts = new List<string>();
            foreach (object page in (IEnumerable)ps.GetType().GetField("Pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ps))
                foreach (object brick in (IEnumerable)page.GetType().GetField("Bricks").GetValue(page))
                {
                    FieldInfo text = brick.GetType().GetField("Text");
                    if (text != null) texts.Add((string)text.GetValue(brick));
                }
            return texts;
        }

        /// <summary>
        /// Walks depth-first, returning each child before its own children. The control passed in
        /// is not returned.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child)) yield return d;
            }
        }

        /// <summary>Runs the body on an STA thread; a message box it raises is closed and its text kept.</summary>
        static void OnUiThread(List<string> messages, Action body)
        {
            // Windows Forms needs an STA thread. An exception from the body is caught there and
            // rethrown on the test thread with its original stack.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // A Windows Forms timer ticks only while this thread pumps messages, as it does
                // while a modal message box is open. Each tick closes every open form that has a
                // non-public msgbox_text field and keeps that text. The form list is copied first
                // because closing a form changes Application.OpenForms.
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
                try { body(); }
                catch (Exception e) { error = e; }
                closer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "UI thread timed out");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
