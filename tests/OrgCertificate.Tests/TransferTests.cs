using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Tools;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// Business report and upload (job 14), business update (15) and upgrade (23) against the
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
    }
}
