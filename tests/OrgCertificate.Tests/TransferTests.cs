using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using Xunit;
using static OrgCertificate.Tests.ExchangeTests;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// Business report and upload, business update and upgrade against the
    /// servers stubs/WebServices/start-servers.sh starts on 127.0.0.1 (FTP on 21, the SOAP
    /// services on 8081), set through the seeded sys_configure rows and App.config. A server that
    /// is not running makes these tests fail.
    /// </summary>
    [Collection("database")]
    public class TransferTests
    {
        // The folder the servers keep their data in (start-servers.sh), where the authority's side
        // puts its answers and upgrade packages.
        static readonly string SrvDir = Environment.GetEnvironmentVariable("ORGCERT_SRV_DIR") ?? "/tmp/orgcert-servers";
        readonly string dir;
        readonly string unit = "T" + DateTime.Now.Ticks.ToString().Substring(8);

        static TransferTests()
        {
            // Under the test host (no entry assembly) Mono's System.Web.Services puts the web
            // configuration system in place when the first proxy is made, and the app settings
            // (CurrentDBName, WSDefaltURL) are gone; the program's own process keeps them. The
            // first proxy is made here and the client configuration system put back.
            new MyWebService.MyWebService();
            typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null,
                Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }

        public TransferTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "trf" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZYJGBZSMZ.mdb"), dir + "ZYJGBZSMZ.mdb");
            DBHelperOleDb.DBPath = dir;
        }

        [Fact]
        public void Report_uploads_the_package_by_FTP_and_the_service_takes_it_and_holds_the_unit()
        {
            // ctrlBusinessApplyNew: FTP test, service test, checkBeforeAccept, upload, acceptData
            Ftp ftp = FTPService.GetFtpInstance();
            Assert.True(ftp.TestConnect());
            Assert.True(DataTransfer.TestConnect());
            Assert.Equal("finish", DataTransfer.checkBeforeAccept(unit));

            string ywd = "B" + unit;
            string remote = string.Format("{0}/{1}/{2}/{3}/{4}/{5}.zip", "cs_data", "smz", unit.Substring(0, 6), unit, ywd, unit + "-sbsjb-" + ywd);
            File.WriteAllBytes(dir + "p.zip", Encoding.UTF8.GetBytes("申报数据包" + unit));
            Assert.True(ftp.UploadFile(dir + "p.zip", remote));
            Assert.True(ftp.DownLoadFile(remote, dir + "back.zip"));
            Assert.Equal(File.ReadAllBytes(dir + "p.zip"), File.ReadAllBytes(dir + "back.zip"));
            Assert.False(ftp.DownLoadFile("cs_data/smz/none/none.zip", dir + "none.zip"));

            Assert.NotEqual("success", DataTransfer.AcceptData(unit, ywd, "cs_data/smz/none/none.zip"));
            Assert.Equal("success", DataTransfer.AcceptData(unit, ywd, remote));
            // the package waits at the authority: the next report is refused
            Assert.Equal("unfinish1", DataTransfer.checkBeforeAccept(unit));
            DateTime.Parse(DataTransfer.GetServerDate());
        }

        [Fact]
        public void Update_gets_the_authoritys_answers_and_they_are_taken_once()
        {
            // ctrlBusinessUpdate / DataUpdate: sendData, FTP download of bs_data, setFkState
            Assert.True(DataTransfer.TestConnect());
            Assert.Equal("", DataTransfer.SendData(unit));

            // the authority answers with a package on the FTP server and a line for the unit
            Directory.CreateDirectory(Path.Combine(SrvDir, "ws", "feedback", "smz"));
            File.WriteAllText(Path.Combine(SrvDir, "ws", "feedback", "smz", unit + ".txt"), "P1,K" + unit + ",0\n");
            File.WriteAllBytes(dir + "k.zip", new byte[] { 1, 2, 3 });
            string ftpFilePath = string.Format("{0}/{1}/{2}/{3}/{4}/{4}.zip", "bs_data", "smz", unit.Substring(0, 6), unit, "K" + unit);
            Assert.True(FTPService.GetFtpInstance().UploadFile(dir + "k.zip", ftpFilePath));

            Assert.Equal("recieve", DataTransfer.checkBeforeAccept(unit));
            string packets = DataTransfer.SendData(unit);
            Assert.Equal("P1,K" + unit + ",0", packets);
            string package = packets.Split(';')[0].Split(',')[1];
            Assert.True(FTPService.GetFtpInstance().DownLoadFile(string.Format("bs_data/smz/{0}/{1}/{2}/{2}.zip", unit.Substring(0, 6), unit, package), dir + "got.zip"));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(dir + "got.zip"));

            Assert.Equal("true", DataTransfer.SetFKState(unit));
            Assert.Equal("", DataTransfer.SendData(unit));
            Assert.Equal("finish", DataTransfer.checkBeforeAccept(unit));
        }

        [Fact]
        public void Upgrade_is_found_only_when_the_server_lists_a_package_from_the_local_version_up()
        {
            // CheckVersionInfo (frmLogin, frmUpgrade): upgrade_package/upgrade_info.ini on the FTP
            // server against ExeVersion (1.0 in the seed)
            Ftp ftp = FTPService.GetFtpInstance();
            List<string> list;
            File.WriteAllText(dir + "upgrade_info.ini", "0.9=upgrade09\r\n");
            Assert.True(ftp.UploadFile(dir + "upgrade_info.ini", "upgrade_package/upgrade_info.ini"));
            Assert.Equal(0, CheckVersionInfo.CheckUpgradeInfo(out list));
            Assert.Empty(list);

            File.WriteAllText(dir + "upgrade_info.ini", "0.9=upgrade09\r\n1.1=upgrade11\r\n");
            Assert.True(ftp.UploadFile(dir + "upgrade_info.ini", "upgrade_package/upgrade_info.ini"));
            Assert.Equal(1, CheckVersionInfo.CheckUpgradeInfo(out list));
            Assert.Equal(new[] { "1.1版本升级包(upgrade11)" }, list);

            // DataUpdate: the upgrade service names the newest package above the local version
            var myWeb = new MyWebService.MyWebService();
            myWeb.Url = new sys_configureService().GetConfigByType("WSUPDATEURL").SCONF_VALUE;
            File.WriteAllText(Path.Combine(SrvDir, "ws", "AzUpgrade", "versions.txt"), "1.0=up10.zip\n");
            string url = "", newVison = "";
            myWeb.GetDownLoadUrl("1", ref url, ref newVison);
            Assert.Equal("", url);
            File.WriteAllText(Path.Combine(SrvDir, "ws", "AzUpgrade", "versions.txt"), "1.0=up10.zip\n1.2=up12.zip\n");
            myWeb.GetDownLoadUrl("1", ref url, ref newVison);
            Assert.Equal("up12.zip", url);
            Assert.Equal("1.2", newVison);
        }

        [Fact]
        public void Data_update_starts_the_published_upgrader_and_the_program_ends()
        {
            // Run fails unless the program's process ends by itself; its upgrader notes its argument.
            string marker = Run("upgrade").Single(l => l.StartsWith("upgrader ")).Substring(9);
            Assert.Equal("3", File.ReadAllText(marker));
        }

        [Fact]
        public void Reported_changes_go_up_and_the_authoritys_answer_becomes_current_data()
        {
            Assert.Equal(new[] { "report 1个单位业务申报成功! business.xml,business_track.xml,jgsy_jbqk_dsh.xml unfinish1",
                    "report 1个单位业务申报成功! business.xml,business_track.xml,jgsy_jbqk_dsh.xml,jgsy_tz_dsh.xml unfinish1",
                    "update 1个单位业务更新成功! 1个单位业务更新失败!", "first 新名称 5 answered True", "second 旧名称 2 answered False" },
                Run("business").Where(l => new[] { "report ", "update ", "first ", "second " }.Any(l.StartsWith)).ToArray());
        }

        [Fact]
        public void Report_counts_a_unit_failed_when_its_package_cannot_be_made_or_the_service_cannot_be_reached_and_filed_on_a_retry()
        {
            Assert.Equal(new[] { "apply 2个单位业务申报成功! 1个单位业务申报失败!", "apply 0个单位业务申报成功! 2个单位业务申报失败!",
                    "apply 2个单位业务申报成功!", "status rows repainted off the UI thread 0" },
                Run("apply").Where(l => l.StartsWith("apply ") || l.StartsWith("status ")).ToArray());
        }

        /// <summary>
        /// Two public institutions under the user's department, each with a name change pending
        /// under its open business: 数据上报 reports the first, 业务申报 the second, from frmMain's
        /// 业务管理 menu. The authority answers both, the second without its package on the FTP
        /// server; 业务数据更新 then applies the first.
        /// </summary>
        internal static int Business()
        {
            string dept = "T" + DateTime.Now.Ticks.ToString().Substring(8), first = dept + "-12-1", second = dept + "-12-2";
            NewDatabase("business");
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = dept, JGSY_PARENT_CODE = "", JGSY_NAME = "上报部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "1" });
            new JG_SYDW_USERService().Add(new JG_SYDW_USER { JS_USER_CODE = "1", JGSY_CODE = dept, JG_SYDW_TYPE = "04", JS_USER_NAME = "reporter", JS_USER_PASSWORD = "pw", JS_USER_ISVALID = "1" });
            Global.User = new JG_SYDW_USERService().GetModel("reporter");
            foreach (string code in new[] { first, second })
            {
                new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = code, JGSY_PARENT_CODE = dept, JGSY_NAME = "旧名称", JGSY_TYPE = "12", JGSY_PARENT_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = code });
                string bns;
                new CommonCtrl.SystemConfigChange(new JGSYTreeService().GetModel(code)).SaveBuessiness(out bns, "0");
                new JGSY_COMMON_DSHService().Add(new JGSY_COMMON_DSH { JGSY_CODE = code, JGSY_PARENT_CODE = dept, JGSY_NAME = "新名称", JGSY_TYPE = "12", DSH_ID = bns, BNS_ID = bns });
            }
            if (new frmInitLoading().ShowDialog() != DialogResult.OK) return 1;
            Answerer().Start();
            frmMain main = new frmMain();
            main.Show();
            Field<SimpleButton>(main, "btnBusiness").PerformClick();
            Control panel2 = main.splitContainerControl.Panel2;
            TreeList menu = Field<TreeList>(main.splitContainerControl.Panel1.Controls[0], "treeMenuList");

            menu.FocusedNode = MenuNode(menu, "数据上报");
            DevExpress.XtraGrid.Views.Grid.GridView rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel2.Controls.OfType<ctrlBusinessApplyNew>().Single(), "gridView1");
            rows.SetRowCellValue(Enumerable.Range(0, rows.RowCount).Single(i => first.Equals(rows.GetRowCellValue(i, "JGSY_CODE"))), "IsChecked", true);
            Package(first, Field<SimpleButton>(panel2.Controls.OfType<ctrlBusinessApplyNew>().Single(), "btnYWSB"));

            menu.FocusedNode = MenuNode(menu, "业务申报");
            ctrlBusinessApply apply = panel2.Controls.OfType<ctrlBusinessApply>().Single();
            TreeList units = Field<TreeList>(apply, "treeListJgsyCommon");
            PumpUntil(() => Field<SimpleButton>(apply, "btnApply").Enabled && units.FindNodeByKeyID(second).StateImageIndex != 8, "the unit tree");
            ClickStateImage(units, units.FindNodeByKeyID(second));
            Package(second, Field<SimpleButton>(apply, "btnApply"));

            // The authority's answer: the business done, its track, and the unit's current row.
            string answer = Path.Combine(Path.GetTempPath(), "answer-" + Guid.NewGuid().ToString("N")), bnsFirst = BnsId(first);
            Directory.CreateDirectory(answer);
            Xml(answer, "business", "bns_id=" + bnsFirst, "jgsy_code=" + first, "bns_type=1", "bns_state=5");
            Xml(answer, "business_track", "bnst_id=" + Guid.NewGuid().ToString("N"), "businessid=" + bnsFirst, "bns_state=5", "bnst_opinion=同意");
            Xml(answer, "jgsy_common", "jgsy_code=" + first, "jgsy_parent_code=" + dept, "jgsy_name=新名称", "jgsy_type=12", "jgsy_parent_type=04", "jgsy_states=1");
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(answer + ".zip", answer, false, null);
            Assert.True(FTPService.GetFtpInstance().UploadFile(answer + ".zip", string.Format("bs_data/smz/{0}/{1}/{2}/{2}.zip", first.Substring(0, 6), first, bnsFirst)));
            Directory.CreateDirectory(Path.Combine(SrvDir, "ws", "feedback", "smz"));
            foreach (string code in new[] { first, second })
                File.WriteAllText(Path.Combine(SrvDir, "ws", "feedback", "smz", code + ".txt"), "P1," + BnsId(code) + ",0\n");

            menu.FocusedNode = MenuNode(menu, "业务数据更新");
            Console.WriteLine("update " + Press(panel2.Controls.OfType<ctrlBusinessUpdate>().Single().btnUpdateBusinessData).Replace("\r\n", " "));
            foreach (string code in new[] { first, second })
                Console.WriteLine((code == first ? "first " : "second ") + new JGSY_COMMONService().GetModel(code).JGSY_NAME + " "
                    + DBHelperOleDb.GetSingle("select BNS_STATE from BUSINESS where JGSY_CODE='" + code + "'") + " answered " + (DataTransfer.SendData(code) == ""));
            main.Close();
            return 0;
        }

        /// <summary>
        /// 业务申报 from frmMain: a branch of a public institution (type 13, which has no adjustment
        /// tables), a public institution and an internal organ (type 15, whose package
        /// CreateXMLZipPackage cannot make); then two public institutions while the data-exchange
        /// service cannot be reached, and again once it can. Last the screen is shown again, and
        /// the tree rows its status worker repaints are counted by thread.
        /// </summary>
        internal static int Apply()
        {
            string dept = "T" + DateTime.Now.Ticks.ToString().Substring(8);
            NewDatabase("apply");
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = dept, JGSY_PARENT_CODE = "", JGSY_NAME = "申报部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "1" });
            new JG_SYDW_USERService().Add(new JG_SYDW_USER { JS_USER_CODE = "1", JGSY_CODE = dept, JG_SYDW_TYPE = "04", JS_USER_NAME = "reporter", JS_USER_PASSWORD = "pw", JS_USER_ISVALID = "1" });
            Global.User = new JG_SYDW_USERService().GetModel("reporter");
            string[] codes = { dept + "-13-1", dept + "-12-2", dept + "-12-3", dept + "-12-4", dept + "-15-5" };
            foreach (string code in codes)
            {
                new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = code, JGSY_PARENT_CODE = dept, JGSY_NAME = "单位" + code.Substring(code.Length - 1), JGSY_TYPE = code.Substring(code.Length - 4, 2), JGSY_PARENT_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = code });
                string bns;
                new CommonCtrl.SystemConfigChange(new JGSYTreeService().GetModel(code)).SaveBuessiness(out bns, "0");
            }
            if (new frmInitLoading().ShowDialog() != DialogResult.OK) return 1;
            Answerer().Start();
            frmMain main = new frmMain();
            main.Show();
            Field<SimpleButton>(main, "btnBusiness").PerformClick();
            TreeList menu = Field<TreeList>(main.splitContainerControl.Panel1.Controls[0], "treeMenuList");
            menu.FocusedNode = MenuNode(menu, "业务申报");
            ctrlBusinessApply apply = main.splitContainerControl.Panel2.Controls.OfType<ctrlBusinessApply>().Single();
            TreeList units = Field<TreeList>(apply, "treeListJgsyCommon");
            PumpUntil(() => Field<SimpleButton>(apply, "btnApply").Enabled && codes.All(c => units.FindNodeByKeyID(c).StateImageIndex != 8), "the unit tree");
            foreach (int i in new[] { 0, 1, 4 }) ClickStateImage(units, units.FindNodeByKeyID(codes[i]));
            Console.WriteLine("apply " + Press(Field<SimpleButton>(apply, "btnApply")).Replace("\r\n", " "));
            foreach (int i in new[] { 0, 1, 2, 3, 4 }) ClickStateImage(units, units.FindNodeByKeyID(codes[i]));
            DataTransfer.UpdateServiceUri("http://127.0.0.1:1/DataTransferWS.asmx");
            Console.WriteLine("apply " + Press(Field<SimpleButton>(apply, "btnApply")).Replace("\r\n", " "));
            DataTransfer.TestConnect();
            Console.WriteLine("apply " + Press(Field<SimpleButton>(apply, "btnApply")).Replace("\r\n", " "));
            int ui = System.Threading.Thread.CurrentThread.ManagedThreadId, off = 0;
            Field<DataGridView>(units, "grid").Invalidated += (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != ui) off++; };
            menu.FocusedNode = MenuNode(menu, "数据上报");
            menu.FocusedNode = MenuNode(menu, "业务申报");
            PumpUntil(() => Field<SimpleButton>(apply, "btnApply").Enabled && codes.All(c => units.FindNodeByKeyID(c).StateImageIndex != 8), "the unit tree again");
            Console.WriteLine("status rows repainted off the UI thread " + off);
            main.Close();
            return 0;
        }

        static string BnsId(string code)
        {
            return DBHelperOleDb.GetSingle("select BNS_ID from BUSINESS where JGSY_CODE='" + code + "'").ToString();
        }

        /// <summary>Presses the button and returns the message that ends its work.</summary>
        static string Press(SimpleButton button)
        {
            int seen = Messages.Count;
            button.PerformClick();
            PumpUntil(() => Messages.Count > seen, button.Text);
            return Messages[seen];
        }

        /// <summary>The unit reported by the button: its message, the files of its package on the FTP server, and what the service says of the unit.</summary>
        static void Package(string code, SimpleButton button)
        {
            string message = Press(button), zip = Path.Combine(SrvDir, "ftp", "cs_data", "smz", code.Substring(0, 6), code, BnsId(code), code + "-sbsjb-" + BnsId(code) + ".zip");
            using (ICSharpCode.SharpZipLib.Zip.ZipFile file = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
                Console.WriteLine("report " + message + " " + string.Join(",", file.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Select(e => e.Name).OrderBy(n => n)) + " " + DataTransfer.checkBeforeAccept(code));
        }

        /// <summary>An answer file as the authority writes it: one row of the table, its fields typed.</summary>
        static void Xml(string dir, string table, params string[] fields)
        {
            File.WriteAllText(Path.Combine(dir, table + ".xml"), "<" + table + "s><" + table + ">" + string.Concat(fields.Select(f => "<property field_name=\"" + f.Split('=')[0]
                + "\" field_type=\"varchar\">" + f.Split('=')[1] + "</property>")) + "</" + table + "></" + table + "s>");
        }

        /// <summary>The upgrader of a published package (DzbzzUpgrade.exe): it notes its arguments in the marker file.</summary>
        static string Upgrader(string dir)
        {
            string marker = Path.Combine(Path.GetTempPath(), "upgrader-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(dir, "DzbzzUpgrade.exe") },
                "class U { static void Main(string[] a) { System.IO.File.WriteAllText(@\"" + marker + "\", string.Join(\" \", a)); } }");
            Console.WriteLine("upgrader " + marker);
            return marker;
        }

        /// <summary>
        /// 系统管理 >> 数据更新 with an upgrade published on the upgrade service, the program run as
        /// Program.Main runs it (Application.Run of frmMain): the package is downloaded and
        /// unpacked, its upgrader started, and the program must end.
        /// </summary>
        internal static int Upgrade()
        {
            NewDatabase("upgrade");
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = "130000-04-90051", JGSY_PARENT_CODE = "", JGSY_NAME = "升级部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "1" });
            new JG_SYDW_USERService().Add(new JG_SYDW_USER { JS_USER_CODE = "1", JGSY_CODE = "130000-04-90051", JG_SYDW_TYPE = "04", JS_USER_NAME = "upgrader", JS_USER_PASSWORD = "pw", JS_USER_ISVALID = "1" });
            Global.User = new JG_SYDW_USERService().GetModel("upgrader");
            string package = Path.Combine(Path.GetTempPath(), "package-" + Guid.NewGuid().ToString("N"));
            Upgrader(package);
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(Path.Combine(SrvDir, "ws", "AzUpgrade", "up12.zip"), package, false, null);
            File.WriteAllText(Path.Combine(SrvDir, "ws", "AzUpgrade", "versions.txt"), "1.0=up10.zip\n1.2=up12.zip\n");
            if (new frmInitLoading().ShowDialog() != DialogResult.OK) return 1;
            Answerer().Start();
            frmMain main = new frmMain();
            Timer driver = new Timer { Interval = 500 };
            driver.Tick += delegate
            {
                // A button of a form disabled by an open message box ignores PerformClick.
                if (Application.OpenForms.Cast<Form>().Any(f => f != main && f.Modal)) return;
                driver.Stop();
                Field<SimpleButton>(main, "btnSystemManage").PerformClick();
                TreeList menu = Field<TreeList>(main.splitContainerControl.Panel1.Controls[0], "treeMenuList");
                menu.FocusedNode = MenuNode(menu, "数据更新");
                SystemManage.ctrlDataUpdate update = main.splitContainerControl.Panel2.Controls.OfType<SystemManage.ctrlDataUpdate>().Single();
                Field<CheckEdit>(update, "chkUpdateData").Checked = false;
                Field<CheckEdit>(update, "chkAutoUpdate").Checked = true;
                Field<SimpleButton>(update, "btnUpdate").PerformClick();
            };
            driver.Start();
            Application.Run(main);
            return 1;
        }
    }
}
