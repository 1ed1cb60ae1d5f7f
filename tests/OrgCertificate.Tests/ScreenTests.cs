/*
 * Opens the institution profile screen for a department added to a private copy of the shipped
 * database. It checks that the edit boxes show the unit's stored name, other name, internal count
 * and contact. The screen is first filled through InitData with a parameter object built by
 * reflection. It is then made again with the unit and the pending flag and shown on a form, to
 * check its lookup binding. Everything runs on an STA thread where a timer closes any message box
 * and keeps its text, and the test fails if one was raised.
 */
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
using OrgCertificate.DataManage;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// The unit screens as the data-management tabs open them (InitData with the unit), on a copy
    /// of the database holding the unit. Needs DISPLAY (xvfb-run).
    /// </summary>
    [Collection("database")]
    public class ScreenTests
    {
        const string DeptCode = "130000-04-90011";

        [Fact]
        public void Department_overview_shows_the_units_record_and_contact()
        {
            // The database copy is made inside the test rather than in a constructor, and DBPath
            // keeps a trailing separator.
            string dir = Path.Combine(Path.GetTempPath(), "screen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZYJGBZSMZ.mdb"), Path.Combine(dir, "ZYJGBZSMZ.mdb"));
            DBHelperOleDb.DBPath = dir + Path.DirectorySeparatorChar;
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = DeptCode, JGSY_PARENT_CODE = "", JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90011" });
            new LOCALService().Add(new LOCAL { JGSY_CODE = DeptCode, L_NAME = "测试主管部门", L_NAME2 = "测试部门另名", L_A_OG2 = 5 });
            new LXFSService().Add(new LXFS { JGSY_CODE = DeptCode, LXFS_LXR = "张三" });
            // The tree node is built in memory rather than taken from Global.JgsyTreeList, so the
            // tree cache never needs loading here.
            JGSYTree unit = new JGSYTree { JGSY_CODE = DeptCode, JGSY_NAME = "测试主管部门", JGSY_TYPE = "04" };

            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // A message box the screen raises is closed and its text kept.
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
                try
                {
                    InstitutionProfileControl screen = new InstitutionProfileControl();
                    // DSHParameter is internal to the program: made as ctrlDataManage makes it, with the unit.
                    screen.InitData(Activator.CreateInstance(typeof(InstitutionProfileControl).Assembly.GetType("OrgCertificate.DSHParameter"), unit));
                    Assert.Equal("测试主管部门", Field(screen, "OrgFullNameBox").Text);
                    Assert.Equal("测试部门另名", Field(screen, "OtherFullNameBox").Text);
                    // L_A_OG2 is stored as the number 5 and compared as the text the edit box
                    // shows.
                    Assert.Equal("5", Field(screen, "ApprovedInternalOrgCountEdit").Text);
                    Assert.Equal("张三", Field(screen, "txt_LXR").Text);
                    screen.Dispose();

                    // Made with the unit and the pending flag, it binds its lookup lists when shown.
                    Global.InitDictCodeLib();
                    Form host = new Form();
                    InstitutionProfileControl pending = new InstitutionProfileControl(unit, true);
                    host.Controls.Add(pending);
                    host.Show();
                    Assert.NotNull(((LookUpEdit)Field(pending, "txt_XTLB")).Properties.DataSource);
                    host.Close();
                }
                catch (Exception e) { error = e; }
                closer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A body running past 60 seconds fails the test. An exception caught on the UI thread
            // is rethrown here with its original stack.
            Assert.True(thread.Join(60000), "UI thread timed out");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Assert.Empty(messages);
        }

        static BaseEdit Field(object owner, string name)
        {
            // Finds a public or non-public instance field by name. A missing name gives a null
            // FieldInfo and throws, and a value that is not a DevExpress BaseEdit fails the cast.
            return (BaseEdit)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }
    }
}
