/*
 * Starts the desktop program. It sets up localization and skins, refuses to run a second copy, and
 * requires a USB key that is present, unexpired and initialised before login is shown. Each failed
 * check shows a message and returns from Main, so no later form opens. A successful login leads to
 * a loading dialog and then the main form; a login dialog closed with No runs the upgrade form
 * instead. Any exception is caught at the end, logged, the key is logged out and the process is
 * terminated.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using Mimeza.OrgCertificate.Tools;
using System.IO;
using Mimeza.OrgCertificate.BLL;
using OrgCertificate.CommonCtrl;
using E.UKeyService;

namespace OrgCertificate
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The instance is never used again. Constructing it is what installs the Chinese
                // localizers, so this step comes before any DevExpress form is built.
                ChineseLocalizer localizer = new ChineseLocalizer();
                SkinManager.EnableFormSkins();
                BonusSkins.Register();
                UserLookAndFeel.Default.SetSkinStyle("Office 2007 Blue");
                System.Diagnostics.Process[] myProBefore = System.Diagnostics.Process.GetProcesses();
                // The count includes this process, so more than one match means another copy is
                // already running. Names are lower-cased first, so the comparison ignores case.
                if (myProBefore.Count(o => o.ProcessName.ToLower().Equals("orgcertificate")) > 1)
                {
                    MessageBoxShow.Info("已经有一个电子编制证程序在运行,本次启动将退出!");
                    Application.Exit();
                    // Environment.Exit ends the process immediately. Application.Exit alone would
                    // not stop Main from going on into the key checks.
                    Environment.Exit(0);
                }
                EliteE eliteE = new EliteE();
                string driveName = eliteE.QueryDriveName();
                if (driveName.Equals(string.Empty))
                {
                    Mimeza.OrgCertificate.BLL.Global.Ukeypf = "";
                    MessageBoxShow.Info("请插入Key！");
                    return;
                }


                Mimeza.OrgCertificate.BLL.Global.Ukeypf = driveName; 
                //判断机构使用key
                Global.lstJgsyCode = new CheckJgsycode().Getlstjgsycode();
                Global.isCheck = !(new CheckJgsycode().IsChooseJgsycode(Global.KeyCode));
              
                //判断是否过期
                Mimeza.OrgCertificate.Tools.SenseUKeyImplementIUKey uKeyService = new Mimeza.OrgCertificate.Tools.SenseUKeyImplementIUKey();
                string strMsg = "";
                string overTime = "";
                LogAccess.Log("开始查看key是否过期");
                // Today's date is passed as yyyy-MM-dd text. A true result means the key has
                // expired, with strMsg filled for display; overTime receives the expiry date used
                // for the warning below.
                bool bl = uKeyService.QueryIsExpire(DateTime.Now.ToString("yyyy-MM-dd"), ref strMsg, ref overTime);
                LogAccess.Log("key日期状态"+bl);
                if (bl)
                {
                    MessageBoxShow.Info(strMsg);
                    TimeAlong frm = new TimeAlong();
                    frm.ShowDialog();
                    if (frm.DialogResult.ToString() != "OK")
                        return;
                    else
                        return;
                }
                else
                {
                    if (overTime != "")
                    {
                        DateTime time = DateTime.Parse(overTime);
                        TimeSpan lastTime = time.Subtract(DateTime.Now);
                        // TimeSpan.Days drops the partial day. An expiry 7 days and 20 hours away
                        // gives 7 and warns; 8 days and 1 hour gives 8 and does not. An
                        // unparseable overTime makes DateTime.Parse throw into the catch block.
                        if (lastTime.Days <= 7)
                        {
                            LogAccess.Log("key日期不到一周了！");
                            MessageBoxShow.Info("电子编制证还剩【" + lastTime.Days + "】天过期！\r\n请及时联系管理员进行延期。"); 
                        }
                    }
                }
                //销毁KEY
                 new CheckJgsycode().DestroyKey();
                    
                LogAccess.Log("key初始化！");
                // Any non-zero code from InitUniKey is treated as failure and stops start-up
                // before the database path is set.
                UInt32 resultCode = eliteE.InitUniKey();
                if (resultCode != 0)
                {
                    LogAccess.Log("key初始化失败！");
                    MessageBoxShow.Info("Ukey初始化失败！");
                    return;
                }
                //文件根目录
                string basedir = AppDomain.CurrentDomain.BaseDirectory.ToString();
                DirectoryInfo dir = Directory.CreateDirectory(basedir);
                string isBase = basedir;
                // When the program runs from a drive root, the root name equals the base directory
                // and the database path is built under it. Otherwise the database path is the
                // drive name from QueryDriveName followed by ":\".
                if (dir.Root.Name == isBase)
                {
                    DBHelperOleDb.DBPath = isBase + "%path%\\";
                }
                else
                {
                    DBHelperOleDb.DBPath = driveName + ":\\";
                }

                LogAccess.Log("开始启动电子编制证！");
                frmLogin frm1 = new frmLogin();
                DialogResult resultlogin = frm1.ShowDialog();
                // Other results from the login dialog, such as Cancel, fall out of Main and end
                // the program without opening a form.
                if (resultlogin == DialogResult.OK)
                {
                    frmInitLoading frmloading = new frmInitLoading();
                    DialogResult result = frmloading.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        Application.Run(new frmMain());
                    }
                }
                else if (resultlogin == DialogResult.No)
                {
                    frmUpgrade frmLogin = new frmUpgrade();
                    Application.Run(frmLogin);
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow.Info("电子编制证程序启动错误!"); 
                LogAccess.Log("电子编制证程序启动Main函数错误:" + ex.Message);
                EliteE eliteE = new EliteE();
                if (eliteE.ExitUkey() != "")
                {
                    MessageBox.Show("登出Ukey失败！");
                }
                Application.Exit();
                Environment.Exit(0);
            }
        }
    }
}
