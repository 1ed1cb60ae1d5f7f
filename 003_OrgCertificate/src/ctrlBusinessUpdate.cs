/*
 * Runs a background update that pulls pending packages for each organization the current user can
 * export, applies them to the local database and shows a summary. A click on the update button
 * tests the FTP and web service connections on a BackgroundWorker, then runs the HBD pass followed
 * by the business pass. Each pass asks the web service for a package list per organization,
 * downloads each zip over FTP into the dump folder, unzips it, builds SQL through UpdateBusiness,
 * runs it in one transaction and then calls SetFKState. The worker and the completion handler
 * share applyState, dataString and the DEP_CODE flag on each organization. Log lines and button
 * state changes are marshalled to the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OrgCertificate.CommonCtrl;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate {
    public partial class ctrlBusinessUpdate : ModuleControlBase {

        /// <summary>
        /// Only hooks Load here, so the dump folder and the organization list are prepared when the
        /// control first loads rather than when it is constructed.
        /// </summary>
        public ctrlBusinessUpdate() {
            InitializeComponent();

            this.Load += new EventHandler(ctrlBusinessUpdate_Load);
        }

        /// <summary>
        /// listJgsyCommon is filled only here, so every update run works on the organization list
        /// as it was when the control loaded.
        /// </summary>
        private void ctrlBusinessUpdate_Load(object sender, EventArgs e) {
            if (!Directory.Exists(applyDataTmpPath)) Directory.CreateDirectory(applyDataTmpPath);

            BindUpdateJgsyTree();
        }

        #region 变量
        /// <summary>
        /// Holds the codes of organizations that returned pending packages in the current run; it
        /// is cleared at each click.
        /// </summary>
        private ArrayList dataString = new ArrayList();
        private List<JGSYTree> listJgsyCommon;
        /// <summary>
        /// Written by the worker and read by the completion handler. The worker also sets -4 for an
        /// empty organization list, which matches no branch in the handler, so no message box
        /// appears.
        /// </summary>
        private int applyState = 0;//-1表示ftp连接失败,-2表示webservice连接失败,0无操作,1表示正常
        /// <summary>
        /// Recomputed on each read. The folder is deleted and recreated many times during a run.
        /// </summary>
        private string applyDataTmpPath => Mimeza.OrgCertificate.BLL.Global.AppPath + "\\dump";
        #endregion

        #region 操作类
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData() {
            // Clears only the log text; applyState, dataString and the organization flags are left
            // as they are.
            txtUpdateLog.Text = string.Empty;
        }


        /// <summary>
        /// 绑定更新机构树
        /// </summary>
        private void BindUpdateJgsyTree() {
            // The list is fetched for the current user's JS_USER_NAME.
            JGSYTreeService jgsySev = new JGSYTreeService();
            listJgsyCommon = jgsySev.GetExportJgsyTree(Global.User.JS_USER_NAME);
        }
        #endregion

        #region 核编单业务数据更新
        /// <summary>
        /// 更新业务数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateBusinessData_Click(object sender, EventArgs e) {
            // Only the description is set here; the dialog itself is created later, when
            // SetControlEnable(false) runs inside the worker.
            WaitingScreen.SetWaitDialogDescription("正在进行业务更新...");

            // Resets the per-run state. applyState stays 1 unless an early exit overwrites it, and
            // 1 is the value that selects the summary branch.
            dataString.Clear();
            applyState = 1;

            // Both buttons are disabled for the duration of the two passes and re-enabled when
            // they finish.
            List<Control> listCtrl = new List<Control>();
            listCtrl.Add(btnClearLog);
            listCtrl.Add(btnUpdateBusinessData);

            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += (sender1, e1) => {
                // The FTP test runs first. On failure the worker returns before touching any
                // organization, and the completion handler shows the FTP error.
                Ftp ftp = Mimeza.OrgCertificate.BLL.FTPService.GetFtpInstance();
                if (!ftp.TestConnect()) {
                    applyState = -1;
                    InvokeUpdateOperateLog("测试FTP连接失败,请检查系统配置!");
                    WaitingScreen.CloseWaitDialog();
                    return;
                }

                InvokeUpdateOperateLog("测试FTP连接成功...");

                // Reached only after FTP succeeded. A failure returns with -2 before any
                // organization is processed.
                bool testConn = DataTransfer.TestConnect();
                if (!testConn) {
                    applyState = -2;
                    InvokeUpdateOperateLog("测试WebService连接失败,请检查系统配置!");
                    WaitingScreen.CloseWaitDialog();
                    return;
                }

                InvokeUpdateOperateLog("测试WebService连接成功...");

                // With no organizations the worker stops without disabling the buttons and without
                // a summary.
                if (listJgsyCommon.Count == 0) {
                    applyState = -4;
                    return;
                }

                InvokeSetControlEnable(listCtrl, false);

                // The HBD pass runs before the business pass. DEP_CODE is cleared for every
                // organization once here, so an HBD failure flag stays for the summary.
                listJgsyCommon.ForEach(o => o.DEP_CODE = "");
                // Each pass catches its own exceptions, so a failure inside the HBD pass still
                // lets the business pass run.
                UpdateHBDBusinessData();

                UpdateBusinessData();

                // Passing true also closes the wait dialog (see SetControlEnable).
                InvokeSetControlEnable(listCtrl, true);
            };

            // The worker is created on the UI thread, so RunWorkerCompleted is raised there and
            // the handler can show message boxes directly.
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 清空日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearLog_Click(object sender, EventArgs e) {
            txtUpdateLog.Text = string.Empty;
        }

        /// <summary>
        /// 后台执行完成调用方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Each negative state maps to its own error message; only state 1 leads to the update
            // summary.
            if (applyState == -1) {
                MessageBoxShow.Error("FTP连接失败,请检查FTP连接参数或网络配置!");
            }
            else if (applyState == -2) {
                MessageBoxShow.Error("WebService连接失败,请检查WebService设置!");
            }
            else if (applyState == -3) {
                MessageBoxShow.Error("检测到当前软件不是最新版本,请先进行软件升级再进行申报数据!");
            }
            else if (applyState == 1) {
                // Example: dataString holds 5 codes and 2 organizations are flagged "error", so
                // the message reports 3 succeeded and 2 failed. With no flags and an empty
                // dataString, the no-data message is shown.
                var errorList = listJgsyCommon.FindAll(o => o.DEP_CODE == "error");
                if (errorList.Count > 0) {
                    if (dataString == null || dataString.Count == 0) {
                        MessageBoxShow.Info(string.Format("{0}个单位业务更新失败!", errorList.Count));
                    }
                    else {
                        MessageBoxShow.Info(string.Format("{0}个单位业务更新成功!\r\n{1}个单位业务更新失败!", dataString.Count - errorList.Count, errorList.Count));
                    }
                }
                else {
                    if (dataString == null || dataString.Count == 0) {
                        MessageBoxShow.Info("没有检测到要更新的数据！");
                    }
                    else {
                        MessageBoxShow.Info(string.Format("{0}个单位全部业务更新成功!", dataString.Count));
                    }
                }
            }

            // Runs after every outcome, including the connection failures.
            Global.InitJgsyTree();
        }
        #endregion

        #region 数据包处理
        /// <summary>
        /// 更新业务数据
        /// </summary>
        private void UpdateBusinessData() {
            // An exception not caught inside the loop ends the pass for all remaining
            // organizations, for example from parsing, unzipping or the state "6" branch. It is
            // only logged.
            try {
                InvokeUpdateOperateLog("正在更新业务单数据...");
                foreach (var jgsyTree in listJgsyCommon) {
                    InvokeUpdateOperateLog(string.Format("正在检查是否有 [{0}] 更新数据...", jgsyTree.JGSY_NAME));
                    // DEP_CODE is reused as a per-run failure flag: it is cleared before the HBD
                    // pass and set to "error" on failure. The completion handler counts
                    // organizations whose flag is "error".
                    if (jgsyTree.DEP_CODE != "error") jgsyTree.DEP_CODE = "";

                    #region 判断是否有新的业务数据未更新
                    // The result is "error", an empty string, or entries separated by ';', each
                    // holding comma-separated fields read below as packet, package and state.
                    var strNewUnupdatePacket = DataTransfer.SendData(jgsyTree.JGSY_CODE);
                    if (strNewUnupdatePacket.Equals("error")) {
                        InvokeUpdateOperateLog(string.Format("Web服务访问错误,请检查配置和网络连接!", jgsyTree.JGSY_NAME));
                        // Break stops the pass for every remaining organization without flagging
                        // any of them as "error".
                        break;
                    }

                    if (strNewUnupdatePacket.Equals("")) {
                        InvokeUpdateOperateLog(string.Format("无 [{0}] 更新业务数据!", jgsyTree.JGSY_NAME));
                        continue;
                    }
                    #endregion

                    // dataString collects organization codes that had pending data, with no
                    // duplicates across both passes. The completion summary counts those not
                    // flagged "error" as updated.
                    if (!dataString.Contains(jgsyTree.JGSY_CODE)) {
                        dataString.Add(jgsyTree.JGSY_CODE);
                    }

                    #region 下载数据包
                    InvokeUpdateOperateLog("正在下载业务数据包...");
                    // Example: "P1,K1,6;P2,K2,0" yields two entries. An entry with fewer than
                    // three comma fields throws on indexing, and the outer catch then ends the
                    // pass.
                    var datapackage = strNewUnupdatePacket.Split(';');
                    for (var i = 0; i < datapackage.Length; i++) {
                        var packet = datapackage[i].Split(',')[0];
                        var package = datapackage[i].Split(',')[1];
                        var state = datapackage[i].Split(',')[2];



                        // Example: package K1 gives dump\K1.zip, which is extracted into dump\K1.
                        var localFilePath = applyDataTmpPath + "\\" + package + ".zip";
                        var ftp = Mimeza.OrgCertificate.BLL.FTPService.GetFtpInstance();
                        // The remote path uses the first six characters of JGSY_CODE, so a shorter
                        // code throws, plus the package name as both folder and file name.
                        var ftpFilePath = $"{"bs_data"}/{"smz"}/{jgsyTree.JGSY_CODE.Substring(0, 6)}/{jgsyTree.JGSY_CODE}/{package}/{package}.zip";
                        // This check is needed for every package, because each package's cleanup
                        // deletes the whole dump folder.
                        if (!Directory.Exists(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")))) {
                            Directory.CreateDirectory(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")));
                        }
                        var result = ftp.DownLoadFile(ftpFilePath, localFilePath);
                        if (!result) {
                            InvokeUpdateOperateLog("未在服务器上找到更新的数据包，执行结束!");
                            jgsyTree.DEP_CODE = "error";
                            // A failed download flags the organization and moves on to its next
                            // package, not to the next organization.
                            continue;
                        }
                        #endregion

                        #region 解压数据包
                        InvokeUpdateOperateLog("正在解压业务数据包...");
                        // The extraction folder is the zip path with ".zip" removed. Unzipping
                        // happens outside the inner try, so a bad archive reaches the outer catch.
                        Directory.CreateDirectory(localFilePath.Substring(0, localFilePath.LastIndexOf(".")));
                        var zipHelper = new SharpZipLibHelper();
                        zipHelper.UnZipDirectory(localFilePath, localFilePath.Substring(0, localFilePath.LastIndexOf(".")),"");
                        #endregion

                        #region 解析并更新业务数据
                        // Packages with state "6" go through UpdateCXYW. This branch has no try of
                        // its own, so an exception here is caught only by the method's outer
                        // catch.
                        if (state == "6") {//从变更单处理过来
                            IList<SqlParamPair> listSql = new List<SqlParamPair>();
                            //更新数据库
                            new UpdateBusiness().UpdateCXYW(package, ref listSql, localFilePath.Substring(0, localFilePath.LastIndexOf(".")), package);

                            // All SQL collected by the UpdateBusiness call runs in one
                            // transaction, and SetFKState is called only when it reports success.
                            var isSuccess = DBHelperOleDb.ExecuteSqlTran(listSql);
                            var strResult = string.Empty;
                            if (isSuccess) {
                                strResult = DataTransfer.SetFKState(jgsyTree.JGSY_CODE);
                            }
                            InvokeUpdateOperateLog(string.Format("更新办理数据包{0}!", isSuccess ? "成功" : "失败"));
                            if (!isSuccess) {
                                jgsyTree.DEP_CODE = "error";
                            }
                        }
                        else {
                            try {
                                if (state == "1") {//从导航处理过来
                                    // The existence check is made only for state "1" packages.
                                    var isExists = new BUSINESSService().ExistsBNSId(package);
                                    if (!isExists) {
                                        // Only this package is skipped; its files are removed
                                        // before moving on to the next package.
                                        File.Delete(localFilePath);
                                        Directory.Delete(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")), true);
                                        continue;
                                    }
                                    IList<SqlParamPair> listSql = new List<SqlParamPair>();
                                    //更新数据库
                                    new UpdateBusiness().UpdateDHYW(package, ref listSql, localFilePath.Substring(0, localFilePath.LastIndexOf(".")));

                                    var isSuccess = DBHelperOleDb.ExecuteSqlTran(listSql);
                                    var strResult = string.Empty;
                                    if (isSuccess) {
                                        strResult = DataTransfer.SetFKState(jgsyTree.JGSY_CODE);
                                    }
                                    InvokeUpdateOperateLog(string.Format("更新办理数据包{0}!", isSuccess ? "成功" : "失败"));
                                    if (!isSuccess) {
                                        jgsyTree.DEP_CODE = "error";
                                    }
                                }
                                else {
                                    // All states other than "6" and "1" go through
                                    // UpdateDataHandle, which also receives the organization code
                                    // and type and the packet field. It returns false when the
                                    // package cannot be handled.
                                    IList<SqlParamPair> listSql = new List<SqlParamPair>();
                                    InvokeUpdateOperateLog("正在更新业务数据...");
                                    var result1 = new UpdateBusiness().UpdateDataHandle(jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, localFilePath.Substring(0, localFilePath.LastIndexOf(".")), package,
                                        ref listSql, packet);
                                    if (!result1) {
                                        InvokeUpdateOperateLog("解析接收数据包出错!");
                                        InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyTree.JGSY_NAME));
                                        File.Delete(localFilePath);
                                        Directory.Delete(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")), true);
                                        jgsyTree.DEP_CODE = "error";
                                        continue;
                                    }

                                    var isSuccess = DBHelperOleDb.ExecuteSqlTran(listSql);
                                    var strResult = string.Empty;
                                    if (isSuccess) {
                                        strResult = DataTransfer.SetFKState(jgsyTree.JGSY_CODE);
                                    }
                                    InvokeUpdateOperateLog(string.Format("更新办理数据包{0}!", isSuccess ? "成功" : "失败"));
                                    if (!isSuccess) {
                                        jgsyTree.DEP_CODE = "error";
                                    }
                                }

                                InvokeUpdateOperateLog(string.Format(" [{0}] 业务数据更新结束!", jgsyTree.JGSY_NAME));
                            }
                            catch (Exception ex) {
                                LogAccess.LogAppException(string.Format("更新 [{0}] 业务数据出错!", jgsyTree.JGSY_NAME) + ex.Message);
                                InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyTree.JGSY_NAME));
                                jgsyTree.DEP_CODE = "error";
                            }

                            // Removes the zip and then the whole dump folder recursively,
                            // including the extraction folder; the next package recreates the
                            // folder.
                            File.Delete(localFilePath);
                            Directory.Delete(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")), true);
                        }
                        #endregion
                    }
                }

                // Logged when the loop ends normally or by break, but not after an exception.
                InvokeUpdateOperateLog("所有机构业务数据更新结束!");
            }
            catch (Exception ex) {
                LogAccess.LogAppException("更新业务数据出错!" + ex.Message);
                InvokeUpdateOperateLog("更新业务数据出错!");
            }
        }

        /// <summary>
        /// Same structure as UpdateBusinessData, but it asks sendBzhzData for the list, downloads
        /// from the bs_data/bzhz tree, and applies the data with UpdateHBDData. Each entry needs at
        /// least two comma fields.
        /// </summary>
        private void UpdateHBDBusinessData() {
            try {
                InvokeUpdateOperateLog("正在更新核编单数据...");
                foreach (var jgsyTree in listJgsyCommon) {
                    InvokeUpdateOperateLog(string.Format("正在检查是否有 [{0}] 更新数据...", jgsyTree.JGSY_NAME));
                    #region 判断是否有新的核编单未更新
                    var strNewUnupdatePacket = DataTransfer.sendBzhzData(jgsyTree.JGSY_CODE);
                    if (strNewUnupdatePacket.Equals("error")) {
                        InvokeUpdateOperateLog(string.Format("Web服务访问错误,请检查配置和网络连接!", jgsyTree.JGSY_NAME));
                        break;
                    }

                    if (strNewUnupdatePacket.Equals("")) {
                        InvokeUpdateOperateLog(string.Format("无 [{0}] 更新业务数据!", jgsyTree.JGSY_NAME));
                        continue;
                    }
                    #endregion

                    // Shares dataString with the business pass, so an organization with pending
                    // data in both passes is counted once.
                    if (!dataString.Contains(jgsyTree.JGSY_CODE)) {
                        dataString.Add(jgsyTree.JGSY_CODE);
                    }

                    #region 下载数据包
                    InvokeUpdateOperateLog("正在下载业务数据包...");
                    var datapackage = strNewUnupdatePacket.Split(';');
                    for (var i = 0; i < datapackage.Length; i++) {
                        var packet = datapackage[i].Split(',')[0];
                        var package = datapackage[i].Split(',')[1];


                        // Unlike the business pass, both the remote folder and the file name come
                        // from the first field, packet.
                        var strFilepath = $"{"bs_data"}/{"bzhz"}/{jgsyTree.JGSY_CODE.Substring(0, 6)}/{jgsyTree.JGSY_CODE}/{packet}/{packet}.zip";

                        var ftp1 = Mimeza.OrgCertificate.BLL.FTPService.GetFtpInstance();

                        // The local zip is also named after packet, so it is extracted into
                        // dump\<packet>.
                        var localFilePath = applyDataTmpPath + "\\" + packet + ".zip";
                        if (!Directory.Exists(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")))) {
                            Directory.CreateDirectory(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")));
                        }
                        var result = ftp1.DownLoadFile(strFilepath, localFilePath);
                        if (!result) {
                            InvokeUpdateOperateLog("未在服务器上找到更新的数据包,执行结束!");
                            jgsyTree.DEP_CODE = "error";
                            continue;
                        }
                        #endregion

                        // Unzipping is inside this try, so a bad archive only flags this
                        // organization and the pass continues.
                        try {
                            #region 解压数据包
                            InvokeUpdateOperateLog("正在解压业务数据包...");
                            Directory.CreateDirectory(localFilePath.Substring(0, localFilePath.LastIndexOf(".")));
                            var zipHelper = new SharpZipLibHelper();
                            zipHelper.UnZipDirectory(localFilePath,
                                localFilePath.Substring(0, localFilePath.LastIndexOf(".")), "");
                            #endregion

                            IList<SqlParamPair> listSql = new List<SqlParamPair>();
                            InvokeUpdateOperateLog("正在更新业务数据...");
                            // UpdateHBDData fills listSql from the extracted folder and returns
                            // false when it cannot parse the package.
                            var reulst = new UpdateBusiness().UpdateHBDData(localFilePath.Substring(0, localFilePath.LastIndexOf(".")), packet, ref listSql);

                            if (!reulst) {
                                InvokeUpdateOperateLog("解析接收数据包出错!");
                                InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyTree.JGSY_NAME));
                                File.Delete(localFilePath);
                                Directory.Delete(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")), true);
                                jgsyTree.DEP_CODE = "error";
                                continue;
                            }

                            var isSuccess = DBHelperOleDb.ExecuteSqlTran(listSql);
                            var strResult = string.Empty;
                            if (isSuccess) {
                                strResult = DataTransfer.SetFKState(jgsyTree.JGSY_CODE);
                            }
                            InvokeUpdateOperateLog(string.Format("更新办理数据包{0}!", isSuccess ? "成功" : "失败"));
                            if (!isSuccess) {
                                jgsyTree.DEP_CODE = "error";
                            }

                            InvokeUpdateOperateLog(string.Format(" [{0}] 业务数据更新结束!", jgsyTree.JGSY_NAME));
                        }
                        catch (Exception ex) {
                            LogAccess.LogAppException(string.Format("更新 [{0}] 业务数据出错!", jgsyTree.JGSY_NAME) + ex.Message);
                            InvokeUpdateOperateLog(string.Format("更新 [{0}] 业务数据出错!", jgsyTree.JGSY_NAME));
                            jgsyTree.DEP_CODE = "error";
                        }

                        // The same cleanup as in the business pass. It runs after success and
                        // after the catch; the early continue above does its own cleanup.
                        File.Delete(localFilePath);
                        Directory.Delete(localFilePath.Substring(0, localFilePath.LastIndexOf(@"\")), true);
                    }
                }
            }
            catch (Exception ex) {
                LogAccess.LogAppException("更新业务数据出错!" + ex.Message);
                InvokeUpdateOperateLog("更新业务数据出错!");
            }
        }

        #endregion

        #region 线程
        /// <summary>
        /// Invoke is synchronous, so the worker waits until the line has been appended. A call from
        /// the UI thread writes directly.
        /// </summary>
        private void InvokeUpdateOperateLog(string logTxt) {
            if (this.InvokeRequired) {
                DelegateUpdateLog delegateLog = new DelegateUpdateLog(UpdateOperateLog);
                this.Invoke(delegateLog, logTxt);
            }
            else {
                UpdateOperateLog(logTxt);
            }
        }

        private void UpdateOperateLog(string logTxt) {
            // Each line is prefixed with DateTime.Now in the current culture's format. The caret
            // is then moved to the end and scrolled into view, so the newest line stays visible.
            txtUpdateLog.Text += string.Format("{0}: {1}\r\n", DateTime.Now.ToString(), logTxt);
            //光标移至最后  
            txtUpdateLog.SelectionStart = txtUpdateLog.Text.Length;
            //文本框滚动,使光标可见  
            txtUpdateLog.ScrollToCaret();
        }

        /// <summary>
        /// 异步调用设置控件是否可用
        /// </summary>
        public void InvokeSetControlEnable(List<Control> listCtrl, bool isEnable) {
            // The same marshalling pattern as InvokeUpdateOperateLog, so that the controls'
            // Enabled state is changed on the UI thread.
            if (this.InvokeRequired) {
                DelegateSetCtrlEnable delegateCtrl = new DelegateSetCtrlEnable(SetControlEnable);
                this.Invoke(delegateCtrl, listCtrl, isEnable);
            }
            else {
                SetControlEnable(listCtrl, isEnable);
            }
        }

        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        public void SetControlEnable(List<Control> listCtrl, bool isEnable) {
            // Disabling creates the wait dialog and enabling closes it, so the dialog spans the
            // two passes started by the update button.
            if (isEnable)
                WaitingScreen.CloseWaitDialog();
            else 
                WaitingScreen.CreateWaitDialog();
            foreach (var c in listCtrl) {
                c.Enabled = isEnable;
            }
        }
        #endregion    
    }
}
