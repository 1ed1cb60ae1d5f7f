/*
 * Runs an online update dialog that works in a background worker started on load. Depending on the
 * constructor flags, it pulls per-organization data packages over FTP and applies them to the
 * local database, then asks a web service for a newer software package, downloads it and hands
 * over to an external upgrader. Both data passes walk the organization list held in
 * listJgsyCommon. They mark a failed organization by setting its DEP_CODE to "error" and record
 * each organization that had packages in dataString. Messages from the worker reach the memo log
 * through InvokeUpdateOperateLog, which marshals to the UI thread. When the worker ends,
 * bgWorker_RunWorkerCompleted builds a summary from that shared state and closes the dialog with
 * OK.
 */
using DevExpress.XtraEditors;
using OrgCertificate.MyWebService;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace OrgCertificate.SystemManage
{
    public partial class DataUpdate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// FTP文件临时保存目录
        /// </summary>
        private string applyDataTmpPath
        {
            get
            {
                // Each package is saved here as <id>.zip and unpacked into a sibling <id> folder.
                // Cleanup deletes this whole folder recursively, so it is recreated before every
                // download.
                return Global.AppPath + "\\dump";
            }
        }
        /// <summary>
        /// 当前版本
        /// </summary>
        private double nowVison = 0;
        /// <summary>
        /// 最新版本
        /// </summary>
        private string newVison = "";
        /// <summary>
        /// 保存新版本的名字
        /// </summary>
        private string UpName = "";
        /// <summary>
        /// 更新业务单据的状态标志
        /// </summary>
        private bool IsUpdateData = false;
        /// <summary>
        /// 进行版本更新
        /// </summary>
        private bool IsAutoUpDate = false;
        /// <summary>
        /// 记录业务数据是否更新成功
        /// </summary>
        private bool IsSuess = true;
        /// <summary>
        /// 更新升级包的Webservice地址
        /// </summary>
        private string updateUrl = string.Empty;
        /// <summary>
        /// 保存下载的List
        /// </summary>
        private ArrayList dataString = new ArrayList();
        /// <summary>
        /// 保存WebService连接
        /// </summary>
        private MyWebService.MyWebService myWeb = new MyWebService.MyWebService();
        /// <summary>
        /// 申报状态
        /// </summary>
        private int applyState
        {
            // Only read by bgWorker_RunWorkerCompleted: the Success value produces the summary,
            // while Error and any other value skip it.
            get { return _applyState; }
            set { _applyState = value; }
        }
        /// <summary>
        /// 申报状态
        /// </summary>
        private int _applyState;

        /// <summary>
        /// 业务数据待申报的机构
        /// </summary>
        private List<JGSYTree> listJgsyCommon;

        /// <summary>
        /// With both flags left false, the worker does nothing and the completion handler just
        /// closes the dialog with OK.
        /// </summary>
        public DataUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isUpdateData enables the FTP data stage and isAutoUpdate the upgrade stage. nowVisn is
        /// sent to the service as its ToString text, and url becomes both the web service address
        /// and the base of the package download address.
        /// </summary>
        public DataUpdate(bool isUpdateData, bool isAutoUpdate,
            double nowVisn, string url)
        {
            InitializeComponent();
            this.nowVison = nowVisn;
            this.IsUpdateData = isUpdateData;
            this.IsAutoUpDate = isAutoUpdate;
            this.updateUrl = url;
        }
        /// <summary>
        /// The data stage runs before the upgrade stage because a completed upgrade exits the
        /// process, which would cut off anything after it.
        /// </summary>
        private void DataUpdate_Load(object sender, EventArgs e)
        {
            BackgroundWorker bW = new BackgroundWorker();
            bW.DoWork += new DoWorkEventHandler(delegate(object sender1, DoWorkEventArgs e1)
            {
                // Logs through InvokeUpdateOperateLog because this delegate runs on a worker
                // thread.
                InvokeUpdateOperateLog("正在检测服务连接!");
                if (this.IsUpdateData)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.lblUpgradeTip.Text = "正在检测更新下发数据包信息";
                        labTxt.Text = "更新中";
                        // Marquee style is used because the data passes report no measurable
                        // progress; the upgrade stage switches back to Blocks before downloading.
                        DataUpprogressBar.Style = ProgressBarStyle.Marquee;
                    });
                    // Each early return leaves the whole DoWork delegate, so a failed FTP or
                    // WebService test also skips the upgrade stage below.
                    Ftp ftpService = FTPService.GetFtpInstance();
                    //测试FTP连接
                    if (!ftpService.TestConnect())
                    {

                        InvokeUpdateOperateLog("测试FTP连接失败,请检查系统配置!");
                        return;
                    }
                    //测试WebService连接
                    if (!DataTransfer.TestConnect())
                    {
                        InvokeUpdateOperateLog("测试WebService连接失败,请检查系统配置!");
                        return;
                    }
                    // Must be loaded before both passes, which iterate it and flag entries in
                    // place; the completion summary then searches the same list.
                    listJgsyCommon = new JGSYTreeService().GetExportJgsyTree(Global.User.JS_USER_NAME);
                    // The HBD pass runs first. UpdateBusinessData clears DEP_CODE only when it is
                    // not already "error", so a failure flagged here still counts in the summary.
                    UpdateHBDBusinessData();
                    UpdateBusinessData();//当被选择进行在线升级业务下发的数据的时候
                }
                if (this.IsAutoUpDate)
                {
                    string url = "";
                    // The service address must be set before the call; the download address below
                    // is derived from it.
                    myWeb.Url = updateUrl;
                    try
                    {
                        // Sends the current version and receives by ref the package file name in
                        // url and the new version text in newVison. Any exception ends the worker
                        // after two log lines.
                        myWeb.GetDownLoadUrl(nowVison.ToString(), ref url, ref newVison);
                    }
                    catch (Exception)
                    {
                        InvokeUpdateOperateLog("测试WebService连接失败,请检查网络连接!");
                        InvokeUpdateOperateLog("");
                        return;
                    }
                    // url still holds the bare file name here, so it is copied before url is
                    // rebuilt into a full address.
                    UpName = url;
                    string full = this.myWeb.Url.ToString();
                    if (UpName != "")
                    {
                        // Replaces the last path segment of the service address. For example,
                        // "a/b/Service.asmx" with package "pkg.zip" becomes
                        // "a/b//AzUpgrade//pkg.zip".
                        url = full.Substring(0, full.LastIndexOf("/")) + "//AzUpgrade//" + UpName;
                    }
                    // url is non-empty exactly when the service returned a file name, because url
                    // and UpName start out equal.
                    if (url != "")
                    {
                        labTxt.Text = "0%";
                        DataUpprogressBar.Style = ProgressBarStyle.Blocks;
                        string updload = "/DzbzzUpgrade/" + UpName;
                        string savepath = (AppDomain.CurrentDomain.BaseDirectory + updload);
                        // The upgrade folder is removed and recreated so the package downloads
                        // into an empty folder. savepath is BaseDirectory + "/DzbzzUpgrade/" +
                        // UpName, and DownFile later cuts it at the last "/" to get this folder.
                        if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\DzbzzUpgrade"))
                        {
                            Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "\\DzbzzUpgrade", true);
                        }
                        Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\DzbzzUpgrade");
                        // Runs synchronously on the worker thread; if the download completes, this
                        // call ends the process instead of returning.
                        DownFile(url, savepath, DataUpprogressBar, labTxt);
                    }
                    else
                    {
                        InvokeUpdateOperateLog("没有检测到要更新的升级包!");
                        InvokeUpdateOperateLog("");
                    }
                }
            });
            bW.RunWorkerCompleted +=
                    new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            // Started from Load on the UI thread, so RunWorkerCompleted is raised back on the UI
            // thread and may touch the controls directly.
            bW.RunWorkerAsync();
        }

        void bgWorker_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            // Only the data stage produces a summary; an upgrade-only run just closes.
            if (IsUpdateData)
            {
                labTxt.Text = "更新完成";
                List<JGSYTree> jgsyListDataE;
                switch (applyState)
                {
                    case (int)DataTransfer.ApplyState.Error:
                        break;
                    case (int)DataTransfer.ApplyState.Success:
                        // Counts organizations flagged by either pass. For example, with 5
                        // organizations, 3 codes in dataString and 1 flagged, the log reads
                        // "3个单位业务更新成功!1个单位业务更新失败!". dataString holds every organization that had
                        // packages, including flagged ones.
                        jgsyListDataE = listJgsyCommon.FindAll(delegate(JGSYTree o) { return o.DEP_CODE == "error"; });
                        if (jgsyListDataE.Count > 0)
                        {
                            if (dataString == null || dataString.Count == 0)
                            {
                                InvokeUpdateOperateLog(string.Format("{0}个单位业务更新失败!", jgsyListDataE.Count));
                            }
                            else
                            {
                                InvokeUpdateOperateLog(string.Format("{0}个单位业务更新成功!{1}个单位业务更新失败!", dataString.Count, jgsyListDataE.Count));
                            }
                        }
                        else
                        {
                            if (dataString == null || dataString.Count == 0)
                            {
                                // Neither pass found packages for any organization.
                                InvokeUpdateOperateLog("没有检测到要更新的数据！");
                            }
                            else
                            {
                                InvokeUpdateOperateLog(string.Format("{0}个单位全部业务更新成功!", dataString.Count));
                            }
                        }
                        break;
                }
            }


            // The dialog returns OK whatever the outcome; callers get no failure signal through
            // DialogResult.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 更新进度条的信息
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="position"></param>
        private void UpdateInitProgress(string txt, int position)
        {
            // Invoke blocks the worker until the UI thread has applied the text and bar position,
            // so the updates stay in order.
            if (this.InvokeRequired)//子线程工作中
            {
                DelegateUpdateLog dataUpdate = new DelegateUpdateLog(UpdateProgressText);
                this.Invoke(dataUpdate, new object[] { txt, position });
            }
            else
            {
                this.UpdateProgressText(txt, position);
            }
        }

        /// <summary>
        /// 更新进度条的文本
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="position"></param>
        private void UpdateProgressText(string txt, int position)
        {
            this.labTxt.Text = txt;
            // position must lie between the bar's Minimum and Maximum, or ProgressBar throws.
            this.DataUpprogressBar.Value = position;
        }

        /// <summary>
        /// 下载文件，保存到指定的路径
        /// </summary>
        /// <param name="downurl">URL网络路径</param>
        /// <param name="localPath">本地路径</param>
        /// <param name="prog">进度条</param>
        /// <param name="lb">错误信息</param>
        private void DownFile(string downurl, string localPath, ProgressBar prog, Label lb)
        {
            // Stays 0 when no progress bar is passed, and the completion check below depends on
            // it.
            float percent = 0;
            try
            {
                this.lblUpgradeTip.Text = "当前软件版本,检测到可更新的升级包:从 " + nowVison.ToString() + " 升级到 " + newVison.ToString();
                // Uses the version pair filled in by GetDownLoadUrl before this method was called.
                InvokeUpdateOperateLog("检测到可更新的升级包:从 " + nowVison.ToString() + " 升级到 " + newVison.ToString());
                InvokeUpdateOperateLog("正在下载升级包......");
                //创建发送请求
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(downurl);
                request.Method = "GET";//GET
                //将请求转化为响应，并接受响应信息
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                using (Stream fs = response.GetResponseStream())
                {
                    if (prog != null)
                    {
                        // The bar's range is the byte count the server announces, so bar positions
                        // are raw byte offsets.
                        prog.Maximum = (int)response.ContentLength;
                    }
                    using (Stream stream = new FileStream(localPath, FileMode.Create)) //将下载的文件写入到流中
                    {
                        long currentBytePosition = 0;
                        // The buffer is sized to the whole announced length, so a single Read may
                        // return the entire file, though loops of partial reads are also handled.
                        byte[] bytes = new byte[response.ContentLength];//以字节方式获取文件
                        int length = fs.Read(bytes, 0, bytes.Length);//n:读毕返回0
                        while (length > 0)
                        {
                            //设置进度条参数
                            currentBytePosition = length + currentBytePosition;
                            if (prog != null)
                            {
                                prog.Value = (int)currentBytePosition;
                                // Bytes received divided by the total, times 100. For example,
                                // 512000 of 1024000 bytes gives 50, shown as "50.00%".
                                percent = (((float)currentBytePosition / (float)prog.Maximum) * 100);
                                UpdateInitProgress(percent.ToString("f2") + "%", (int)currentBytePosition);
                            }
                            //写入文档
                            stream.Write(bytes, 0, length);
                            length = fs.Read(bytes, 0, bytes.Length);
                        }
                    }
                    // Matches only when the float percent formats as exactly 100, meaning every
                    // announced byte arrived and a progress bar was supplied. Otherwise the method
                    // ends without unpacking or logging.
                    if (percent.ToString() == "100")
                    {
                        InvokeUpdateOperateLog("升级包下载完成......");
                        SharpZipLibHelper ss = new SharpZipLibHelper();
                        // Everything up to the last "/" of the save path, which is the freshly
                        // created DzbzzUpgrade folder.
                        string savepath = localPath.Substring(0, localPath.LastIndexOf("/"));
                        if (File.Exists(localPath))
                        {
                            ss.UnZipDirectory(localPath, savepath, "");
                            // The new version is stored in the config before the external upgrader
                            // starts, since the process exits right after.
                            SetXMLConfig.SetValue("softVision", newVison.ToString());
                            // Starts the unpacked DzbzzUpgrade.exe with the argument "3", then
                            // shuts the application down so the upgrader can work.
                            Process.Start(string.Format("{0}\\DzbzzUpgrade.exe", savepath), "3");
                            this.Invoke(new MethodInvoker(System.Windows.Forms.Application.Exit));
                            // Ends the process immediately, so the completion handler never runs
                            // after a successful upgrade.
                            Environment.Exit(0);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Catches failures from the request, the write, the unzip and the launch alike;
                // all of them produce this one message.
                InvokeUpdateOperateLog("升级包下载失败......");
            }
        }

        /// <summary>
        /// Callable from any thread; from the worker it blocks until the UI thread has appended the
        /// line.
        /// </summary>
        private void InvokeUpdateOperateLog(string logTxt)
        {
            if (this.InvokeRequired)
            {
                DelegateUpdateLognew dataUpdate = new DelegateUpdateLognew(UpdateOperateLog);
                this.Invoke(dataUpdate, new object[] { logTxt });
            }
            else
            {
                this.UpdateOperateLog(logTxt);
            }
        }

        private void UpdateOperateLog(string logTxt)
        {
            // An empty message appends a bare line break, used as a separator between sections of
            // the log.
            if (logTxt == "")
            {
                txtUpdateLog.Text += "\r\n";
            }
            else
            {
                // Each entry is prefixed with the local time in the current culture's default
                // format.
                txtUpdateLog.Text += string.Format("{0}: {1}\r\n", DateTime.Now.ToString(), logTxt);
            }
            // Moving the caret to the end and scrolling keeps the newest entry visible.
            txtUpdateLog.SelectionStart = this.txtUpdateLog.Text.Length;
            txtUpdateLog.ScrollToCaret();
        }

        /// <summary>
        /// 更新办理数据
        /// </summary>
        private void UpdateBusinessData()
        {
            try
            {
                InvokeUpdateOperateLog("正在更新业务单数据...");
                // Runs serially per organization. An "error" reply from the service stops the
                // whole loop, while per-package failures only flag the organization.
                foreach (JGSYTree jgsyDataTree in listJgsyCommon)
                {
                    InvokeUpdateOperateLog(string.Format("正在检查是否有 [{0}] 更新数据...", jgsyDataTree.JGSY_NAME));
                    // Clears earlier markers but keeps "error" from the HBD pass, so the summary
                    // counts an organization that failed in either pass.
                    if (jgsyDataTree.DEP_CODE != "error") jgsyDataTree.DEP_CODE = "";
                    // Returns "error", an empty string when there is nothing to do, or
                    // ";"-separated entries of three comma-separated fields.
                    string result = DataTransfer.SendData(jgsyDataTree.JGSY_CODE);

                    if (result.Equals("error"))
                    {
                        InvokeUpdateOperateLog(string.Format("Web服务访问错误,请检查配置和网络连接!", jgsyDataTree.JGSY_NAME));
                        break;
                    }
                    if (result.Equals(""))
                    {
                        InvokeUpdateOperateLog(string.Format("无 [{0}] 更新业务数据!", jgsyDataTree.JGSY_NAME));
                    }
                    else
                    {
                        // Deduplicated because both passes add to the same list; its Count is the
                        // organization total in the summary.
                        if (!dataString.Contains(jgsyDataTree.JGSY_CODE))
                        {
                            dataString.Add(jgsyDataTree.JGSY_CODE);
                        }
                        InvokeUpdateOperateLog("正在下载业务数据包...");
                        // For example, "a,1001,1" yields disk "a", applyId "1001" and dataType
                        // "1". An entry with fewer than three fields throws and ends the pass
                        // through the outer catch.
                        var resultA = result.Split(';');
                        for (int i = 0; i < resultA.Length; i++)
                        {
                            var disk = resultA[i].Split(',')[0];
                            var applyId = resultA[i].Split(',')[1];
                            var dataType = resultA[i].Split(',')[2];
                            string localpath = applyDataTmpPath + "\\" + applyId + ".zip";
                            Ftp ftpService = FTPService.GetFtpInstance();
                            //远程下载的数据
                            string remoteFilePath = string.Format("{0}/{1}/{2}/{3}/{4}/{5}.zip"
                                , "bs_data"
                                , "smz"
                                , jgsyDataTree.JGSY_CODE.Substring(0, 6)
                                , jgsyDataTree.JGSY_CODE
                                , applyId
                                , applyId);
                            // The temp folder is recreated whenever a previous cleanup removed it.
                            if (!Directory.Exists(localpath.Substring(0, localpath.LastIndexOf("\\"))))
                            {
                                Directory.CreateDirectory(localpath.Substring(0, localpath.LastIndexOf("\\")));
                            }
                            bool downLoadResult = ftpService.DownLoadFile(remoteFilePath, localpath);
                            //下载文件失败
                            if (!downLoadResult)
                            {
                                // A missing package only flags the organization; the loop moves on
                                // to the next entry.
                                InvokeUpdateOperateLog("未在服务器上找到更新的数据包，执行结束!");
                                jgsyDataTree.DEP_CODE = "error";
                            }
                            else
                            {
                                InvokeUpdateOperateLog("正在解压业务数据包...");
                                // Unpacks into a folder named like the zip without its extension,
                                // for example dump\1001.
                                Directory.CreateDirectory(localpath.Substring(0, localpath.LastIndexOf(".")));
                                SharpZipLibHelper unZip = new SharpZipLibHelper();
                                unZip.UnZipDirectory(localpath, localpath.Substring(0, localpath.LastIndexOf(".")), "");
                                // Type "6" goes through UpdateCXYW instead of UpdateDataHandle.
                                // The continue below skips the deletion at the end of the loop
                                // body.
                                if (dataType == "6")
                                {
                                    IList<SqlParamPair> paramList = new List<SqlParamPair>();
                                    new OrgCertificate.CommonCtrl.UpdateBusiness().UpdateCXYW(applyId,
                                          ref paramList, localpath.Substring(0, localpath.LastIndexOf(".")), applyId);
                                    // All statements collected in paramList run as one
                                    // transaction, so a package is applied fully or not at all.
                                    bool isSqlSucess = DBHelperOleDb.ExecuteSqlTran(paramList);
                                    string strsql = string.Empty;
                                    if (isSqlSucess)
                                        strsql = DataTransfer.SetFKState(jgsyDataTree.JGSY_CODE);
                                    InvokeUpdateOperateLog(string.Format("更新办理数据包{0}!", isSqlSucess ? "成功" : "失败"));
                                    if (!isSqlSucess)
                                    {
                                        jgsyDataTree.DEP_CODE = "error";
                                    }
                                    continue;
                                }
                                else if (dataType == "1")
                                {
                                    BUSINESSService businessService = new BUSINESSService();
                                    // A type "1" package whose apply id is not already present
                                    // locally is discarded without being applied or flagged.
                                    if (!businessService.ExistsBNSId(applyId))
                                    {
                                        File.Delete(localpath);
                                        Directory.Delete(localpath.Substring(0, localpath.LastIndexOf("\\")), true);
                                        continue;
                                    }
                                }
                                try
                                {
                                    IList<SqlParamPair> paramList = new List<SqlParamPair>();
                                    InvokeUpdateOperateLog("正在更新业务数据...");
                                    // UpdateDataHandle parses the unpacked folder and adds
                                    // statements to paramList by ref; false means the package
                                    // could not be parsed.
                                    bool dataHandleResult = new OrgCertificate.CommonCtrl.UpdateBusiness().UpdateDataHandle
                                        (jgsyDataTree.JGSY_CODE, jgsyDataTree.JGSY_TYPE, localpath.Substring(0, localpath.LastIndexOf(".")),
                                        applyId, ref paramList, disk);
                                    if (!dataHandleResult)
                                    {
                                        InvokeUpdateOperateLog("解析接收数据包出错!");
                                        InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyDataTree.JGSY_NAME));
                                        // The temp files are removed here because the continue
                                        // skips the shared cleanup at the end of the loop body.
                                        File.Delete(localpath);
                                        Directory.Delete(localpath.Substring(0, localpath.LastIndexOf("\\")), true);
                                        jgsyDataTree.DEP_CODE = "error";
                                        //错误！
                                        continue;
                                    }
                                    bool isSqlSucess = DBHelperOleDb.ExecuteSqlTran(paramList);
                                    string strsql = string.Empty;
                                    if (isSqlSucess)
                                    {
                                        strsql = DataTransfer.SetFKState(jgsyDataTree.JGSY_CODE);
                                    }
                                    InvokeUpdateOperateLog(string.Format("更新办理数据包{0}!", isSqlSucess ? "成功" : "失败"));
                                    if (!isSqlSucess)
                                    {
                                        jgsyDataTree.DEP_CODE = "error";
                                    }
                                    InvokeUpdateOperateLog(string.Format(" [{0}] 业务数据更新结束!", jgsyDataTree.JGSY_NAME));
                                }
                                catch (Exception e)
                                {
                                    // Any exception while applying a package is logged, flags the
                                    // organization and then falls through to the cleanup below.
                                    LogAccess.LogAppException(string.Format("更新 [{0}] 业务数据出错!", jgsyDataTree.JGSY_NAME) + e.Message);
                                    InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyDataTree.JGSY_NAME));
                                    jgsyDataTree.DEP_CODE = "error";
                                }
                                //删除临时压缩文件
                                File.Delete(localpath);
                                // Removes the whole temp folder, including the unpacked files, so
                                // the next package starts from an empty folder.
                                Directory.Delete(localpath.Substring(0, localpath.LastIndexOf("\\")), true);
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // The outer catch ends the whole pass; organizations not yet visited are neither
                // processed nor flagged.
                LogAccess.LogAppException("更新业务数据出错!" + e.Message);
                InvokeUpdateOperateLog("更新业务数据出错!");
            }
        }

        /// <summary>
        /// 更新核编单数据
        /// </summary>
        private void UpdateHBDBusinessData()
        {
            try
            {
                InvokeUpdateOperateLog("正在更新核编单数据...");
                foreach (JGSYTree jgsyDataTree in listJgsyCommon)
                {
                    //检测是否有升级机构
                    InvokeUpdateOperateLog(string.Format("正在检查是否有 [{0}] 更新数据...", jgsyDataTree.JGSY_NAME));
                    // Returns "error", an empty string or ";"-separated entries of two
                    // comma-separated fields; only the first field names the remote and local
                    // files.
                    string result = DataTransfer.sendBzhzData(jgsyDataTree.JGSY_CODE);

                    if (result.Equals("error"))
                    {
                        InvokeUpdateOperateLog(string.Format("Web服务访问错误,请检查配置和网络连接!", jgsyDataTree.JGSY_NAME));
                        // A service failure stops the HBD pass, but the business pass still runs
                        // afterwards.
                        break;
                    }
                    if (result.Equals(""))
                    {
                        InvokeUpdateOperateLog(string.Format("无 [{0}] 更新业务数据!", jgsyDataTree.JGSY_NAME));
                        InvokeUpdateOperateLog("");
                    }
                    else
                    {
                        if (!dataString.Contains(jgsyDataTree.JGSY_CODE))
                        {
                            dataString.Add(jgsyDataTree.JGSY_CODE);
                        }
                        InvokeUpdateOperateLog("正在下载业务数据包...");
                        var resultA = result.Split(';');
                        for (int i = 0; i < resultA.Length; i++)
                        {
                            var bzhz_id = resultA[i].Split(',')[0];
                            var applyId = resultA[i].Split(',')[1];
                            //远程下载的数据
                            string remoteFilePath = string.Format("{0}/{1}/{2}/{3}/{4}/{5}.zip"
                                , "bs_data"
                                , "bzhz"
                                , jgsyDataTree.JGSY_CODE.Substring(0, 6)
                                , jgsyDataTree.JGSY_CODE
                                , bzhz_id
                                , bzhz_id);

                            //本地保存的数据
                            Ftp ftpService = FTPService.GetFtpInstance();
                            string localFilePath = applyDataTmpPath + "\\" + bzhz_id + ".zip";
                            //目录不存在则创建
                            if (!Directory.Exists(localFilePath.Substring(0, localFilePath.LastIndexOf("\\"))))
                            {
                                Directory.CreateDirectory(localFilePath.Substring(0, localFilePath.LastIndexOf("\\")));
                            }
                            //开始下载
                            bool downLoadResult = ftpService.DownLoadFile(remoteFilePath, localFilePath);
                            //下载文件失败
                            if (!downLoadResult)
                            {
                                InvokeUpdateOperateLog("未在服务器上找到更新的数据包,执行结束!");
                                jgsyDataTree.DEP_CODE = "error";
                            }
                            else
                            {

                                // Unlike the business pass, unpacking is inside this try, so a bad
                                // archive flags the organization and still reaches the cleanup.
                                try
                                {
                                    InvokeUpdateOperateLog("正在解压业务数据包...");
                                    Directory.CreateDirectory(localFilePath.Substring(0, localFilePath.LastIndexOf(".")));
                                    SharpZipLibHelper unZip = new SharpZipLibHelper();
                                    unZip.UnZipDirectory(localFilePath, localFilePath.Substring(0, localFilePath.LastIndexOf(".")), "");
                                    IList<SqlParamPair> paramList = new List<SqlParamPair>();
                                    InvokeUpdateOperateLog("正在更新业务数据...");
                                    // UpdateHBDData fills paramList from the unpacked folder; a
                                    // false result skips the database step for this package.
                                    bool dataHandleResult = new OrgCertificate.CommonCtrl.UpdateBusiness().UpdateHBDData
                                        (localFilePath.Substring(0, localFilePath.LastIndexOf(".")), bzhz_id, ref paramList);
                                    if (!dataHandleResult)
                                    {
                                        InvokeUpdateOperateLog("解析接收数据包出错!");
                                        InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyDataTree.JGSY_NAME));
                                        File.Delete(localFilePath);
                                        Directory.Delete(localFilePath.Substring(0, localFilePath.LastIndexOf("\\")), true);
                                        jgsyDataTree.DEP_CODE = "error";
                                        //错误！
                                        continue;
                                    }
                                    // The collected statements are committed in one transaction.
                                    // SetFKState is called only after success, and its reply is
                                    // not used.
                                    bool isSqlSucess = DBHelperOleDb.ExecuteSqlTran(paramList);
                                    string strsql = string.Empty;
                                    if (isSqlSucess)
                                    {
                                        strsql = DataTransfer.SetFKState(jgsyDataTree.JGSY_CODE);
                                    }
                                    InvokeUpdateOperateLog(string.Format("更新办理数据包{0}!", isSqlSucess ? "成功" : "失败"));
                                    if (!isSqlSucess)
                                    {
                                        jgsyDataTree.DEP_CODE = "error";
                                    }
                                    InvokeUpdateOperateLog(string.Format(" [{0}] 业务数据更新结束!", jgsyDataTree.JGSY_NAME));
                                }
                                catch (Exception e)
                                {
                                    LogAccess.LogAppException(string.Format("更新 [{0}] 业务数据出错!", jgsyDataTree.JGSY_NAME) + e.Message);
                                    InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyDataTree.JGSY_NAME));
                                    jgsyDataTree.DEP_CODE = "error";
                                }
                                //删除临时压缩文件
                                File.Delete(localFilePath);
                                // Deletes the whole temp folder recursively, just as the business
                                // pass does after each package.
                                Directory.Delete(localFilePath.Substring(0, localFilePath.LastIndexOf("\\")), true);
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                LogAccess.LogAppException("更新业务数据出错!" + e.Message);
                InvokeUpdateOperateLog("更新业务数据出错!");
            }
        }
        /// <summary>
        /// The signature matches UpdateProgressText so that UpdateInitProgress can pass it to
        /// Invoke.
        /// </summary>
        public delegate void DelegateUpdateLog(string logTxt, int position);
    }
}
