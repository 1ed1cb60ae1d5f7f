/*
 * Finds available upgrade packages and installs them. On load, a BackgroundWorker asks
 * CheckVersionInfo for packages and passes the result to UpdateVersionInfo, which moves it to the
 * UI thread to fill the list and enables the button only when packages were found. Clicking the
 * button downloads each listed package over FTP into LocalSavePath and unpacks it there, deleting
 * the folder on the first failed download. After the user confirms, it starts the upgrader from
 * that folder with the run type as argument and ends the whole process through the closing
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Tools;
using System.IO;
using System.Configuration;
using System.Diagnostics;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate
{
    public partial class frmUpgrade : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 运行类型
        /// </summary>
        string SoftwareRunType
        {
            get
            {
                // The setting is read again on every access; a missing key gives null, and
                // ToString then throws.
                return System.Configuration.ConfigurationManager.AppSettings["SoftwareRunType"].ToString();
            }
        }

        /// <summary>
        /// 升级保存路径
        /// </summary>
        public string LocalSavePath
        {
            get
            {
                // Run type "1" puts the folder at the root of the first logical drive, so "C:\"
                // gives "C:\DzbzzUpgrade"; any other value uses the application's base directory.
                if (SoftwareRunType.Equals("1"))
                {
                    //公安版本(不可随意更改exe的目录,以盘符为基准)

                    string[] strDrive = Environment.GetLogicalDrives();
                    return strDrive[0] + "DzbzzUpgrade";
                }
                else
                {
                    //派出所版本
                    return AppDomain.CurrentDomain.BaseDirectory + "DzbzzUpgrade";
                }
            }
        }

        /// <summary>
        /// 升级文件列表
        /// </summary>
        string[] _listItemUpgrade;
        string[] ListItemUpgrade
        {
            get { return _listItemUpgrade; }
            set { _listItemUpgrade = value; }
        }


        public frmUpgrade()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmUpgrade_Load);
           
        }

        void frmUpgrade_Load(object sender, EventArgs e)
        {
            //更新当前版本号
            lblUpgradeTip.Text = string.Format("当前软件版本为V{0},检测到可更新的升级包:",CheckVersionInfo.GetCurrentVersion());

            //异步获取升级包
            BackgroundWorker bkw = new BackgroundWorker();
            bkw.DoWork += new DoWorkEventHandler((sender1, e1) =>
            {
                //其它不直接操作界面,通过UI_thread先告诉我需要什么,我去做,做好之后只要给我就可以了
               
                List<string> u = new List<string>();
                // The codes mean: -2 no connection, -1 an error while checking, 0 nothing newer, 1
                // packages listed in u. Only 1 enables the button, and any other code leaves the
                // list and button unchanged.
                switch (CheckVersionInfo.CheckUpgradeInfo(out u))
                {
                    case -2:
                        
                        // This runs on the worker thread, so UpdateVersionInfo must marshal the
                        // update to the UI thread.
                        UpdateVersionInfo(new string[]{"网络连接失败,请设置FTP连接参数或网络配置!"}, false);
                        break;

                    case -1:
                        
                        UpdateVersionInfo(new string[]{"获取升级版本过程错误，请检查网络连接!"}, false);
                        break;
                    case 0:
                        
                        UpdateVersionInfo(new string[]{"当前版本已经是最新版本,无升级包信息!"}, false);
                        break;

                    case 1:
                        //界面改变
                        
                        UpdateVersionInfo(u.ToArray(), true);
                        break;
                }
            });
            bkw.RunWorkerAsync();

        }

        private void btnStartUpgrade_Click(object sender, EventArgs e)
        {

            // The button is disabled first so a second click can't start another download, and
            // Refresh repaints the label because the download below blocks the UI thread.
            btnStartUpgrade.Enabled = false;
            lblUpgradeInfo.Text = "正在下载升级包...";
            lblUpgradeInfo.Refresh();

            Mimeza.OrgCertificate.Tools.Ftp ftpclient = FTPService.GetFtpInstance();
            bool isConnect = ftpclient.TestConnect();
            if (!isConnect)
            {
                MessageBoxShow.Error("网络连接失败,请设置FTP连接参数或网络配置!");
            }
            else
            {
                bool downloadSuccess = true;
                for (int i = 0; i < listBoxUpdateVersion.ItemCount; i++)
                {
                    string filepath = listBoxUpdateVersion.Items[i].ToString();
                    // Takes the text from the first "(" and strips the parentheses, so
                    // "V2.1(pkg7)" gives "pkg7", fetched as upgrade_package/pkg7.zip. An item
                    // without "(" makes Substring throw.
                    string filename = filepath.Substring(filepath.IndexOf("(")).Replace("(", "").Replace(")", "");
                    if (ftpclient.DownLoadFile(string.Format("upgrade_package/{0}.zip", filename),
                        string.Format("{0}\\{1}.zip", LocalSavePath, filename)))
                    {
                        lblUpgradeInfo.Text = "升级包已经下载成功!";
                        //下载成功紧接着解压
                        SharpZipLibHelper sp = new SharpZipLibHelper();
                        // Each package is unpacked into LocalSavePath itself, beside its zip.
                        sp.UnZipDirectory(string.Format("{0}\\{1}.zip", LocalSavePath, filename),
                            string.Format("{0}", LocalSavePath), "");
                    }
                    else
                    {
                        // On the first failed download the whole folder is deleted, including
                        // packages already unpacked, and the loop stops.
                        if (Directory.Exists(LocalSavePath))
                            Directory.Delete(LocalSavePath, true);
                        downloadSuccess = false;
                        break;
                    }
                }
                if (!downloadSuccess)
                {
                    MessageBoxShow.Error("下载升级包失败,请重新下载!");
                }
                else
                {
                    if (MessageBoxShow.Confirm("下载结束!升级会关闭当前程序,确定要升级吗?") == DialogResult.OK)
                    {
                        //执行升级文件

                        string sdr = SoftwareRunType;
                        // Starts DzbzzUpgrade.exe from the save folder, passing the run type as
                        // its only argument.
                        Process.Start(string.Format("{0}\\DzbzzUpgrade.exe", LocalSavePath), sdr);
                        // The handler is called directly with non-cancelling arguments to end this
                        // process after the upgrader is launched.
                        frmUpgrade_FormClosing(null, new FormClosingEventArgs(CloseReason.None, false));

                    }
                    else
                    {
                        // If the user declines, the downloaded and unpacked files are removed.
                        Directory.Delete(LocalSavePath, true);
                    }
                }

            }
        }
        void frmUpgrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whatever the close reason, closing is never cancelled; the form is disposed and
            // Environment.Exit ends the process even if other threads or forms remain.
            e.Cancel = false;
            this.Dispose();

            //closing
            Application.Exit();
            Environment.Exit(0);//关闭进程
        }

        #region topicCallBack

        private void UpdateVersionInfo(string[] listItem, bool enableUpgrade)
        {
            // Invoke blocks the worker until UpdateListBox has run on the UI thread.
            if (this.InvokeRequired)
            {
                DelegateUpdateListBox del = new DelegateUpdateListBox(UpdateListBox);
                this.Invoke(del, new object[] { listItem,enableUpgrade });
            }
            else
            {
                UpdateListBox(listItem,enableUpgrade);
            }
        }

        private void UpdateListBox(string[] listItem,bool enableUpgrade)
        {
            listBoxUpdateVersion.Items.Clear();
            foreach (string s in listItem)
            {             
                listBoxUpdateVersion.Items.Add(s);
            }

            // Clears any selection. The label changes only when upgrading is possible, so error
            // messages appear as the list's single item.
            listBoxUpdateVersion.SelectedIndex = -1;
            btnStartUpgrade.Enabled = enableUpgrade;

            if (enableUpgrade)
                lblUpgradeInfo.Text = "点进行更新可更新到最新版本";
        }
        #endregion
    }
}
