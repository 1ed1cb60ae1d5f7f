/*
 * Lists pending business records in a grid, lets the user check rows, and uploads each checked
 * unit's data to a remote platform. The upload button first runs per-type quota or total checks on
 * the UI thread. If they pass, a BackgroundWorker tests the web service and runs StartApplyData.
 * For each unit, StartApplyData writes a new track record, builds an XML-plus-attachments folder,
 * zips it, sends it by FTP and asks the web service to load it. Outcome is shared through
 * applyState, strmessageboxInfo and the DEP_CODE flag on each entry of listJgsyCommon; the
 * completion handler reads all three to build the final message and then reloads the grid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using System.Data;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using OrgCertificate.CommonCtrl;
using DevExpress.XtraPrinting;

namespace OrgCertificate
{
    public class ctrlBusinessApplyNew : ModuleControlBase
    {
        private IContainer components = null;

        #region 控件
        public DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnYWSB;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        #endregion

        #region 定义变量
        /// <summary>
        /// Used by the grid refresh and by delete; the other service fields below feed the quota
        /// and total checks in the upload button handler.
        /// </summary>
        BUSINESSService busunessService = new BUSINESSService();
        BUSINESS business = new BUSINESS();
        BUSINESS_TRACKService businessTrackSev = new BUSINESS_TRACKService();
        LO_NEXTService loNextSev = new LO_NEXTService();
        JDXZ_NEXTService jdxzNextSev = new JDXZ_NEXTService();
        SY_NSJGService syNsjgSev = new SY_NSJGService();
        BMLDZSService bmldService = new BMLDZSService();
        LOCAL_BDService local_bdService = new LOCAL_BDService();
        SY_BDService syBDService = new SY_BDService();
        JDXZ_BDService jdxzBDSev = new JDXZ_BDService();
        BMLDZS_BDService bmldbdService = new BMLDZS_BDService();
        /// <summary>
        /// Supplies IsCheck, which decides per unit whether the "机构变更" remaining-number check
        /// applies at all.
        /// </summary>
        SystemConfigChange sysconfig = new SystemConfigChange();
        /// <summary>
        /// Replaced with a fresh document for every configuration entry in CreateXMLZipPackage, so
        /// each XML file starts from its own root.
        /// </summary>
        XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Accumulates the text shown once the upload ends; StartApplyData clears it, the worker
        /// thread writes to it, and the completion handler appends a summary and displays it.
        /// </summary>
        string strmessageboxInfo = string.Empty;
        private JGSYTree jgsyTree;
        int cx;
        /// <summary>
        /// Outcome code read by bgWorker_RunWorkerCompleted: 1 means the run finished (per-unit
        /// failures are counted separately), 2 means an exception aborted StartApplyData, -2 means
        /// the web service test failed, and -1 and -3 select FTP and version messages.
        /// </summary>
        private int applyState
        {
            get { return cx; }
            set { cx = value; }
        }

        /// <summary>
        /// Local staging root, "&lt;AppPath&gt;\dump"; each unit gets a subfolder and a sibling
        /// .zip here.
        /// </summary>
        private string applyDataTmpPath
        {
            get
            {
                return Global.AppPath + "\\dump";
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public ctrlBusinessApplyNew()
        {
            InitializeComponent();
            this.gridView1.OptionsView.ColumnAutoWidth = true;
            // Configures the grid's columns from the XML file under the "YWSB" key; it must run
            // before Columns[1] is read on the next line.
            SetGridView sv = new SetGridView(this.gridView1, "DataConfig\\YWDataGridView.xml", "YWSB");
            DevExpress.XtraGrid.Columns.GridColumn g = this.gridView1.Columns[1];
            // Columns[1] must exist and carry an editor at this point, or the constructor throws;
            // a click on that editor opens the detail view for the focused row.
            g.ColumnEdit.Click += new EventHandler(OperateSee_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnYWSB = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(808, 24);
            this.panelTitle.TabIndex = 12;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(42, 84, 168);
            this.lblTitle.Location = new System.Drawing.Point(8, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(207, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "当前位置:业务管理>>数据上报";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(808, 617);
            this.panelControl1.TabIndex = 13;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 32);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(804, 583);
            this.panelControl3.TabIndex = 53;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 579);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnDelete);
            this.panelControl2.Controls.Add(this.btnSelectAll);
            this.panelControl2.Controls.Add(this.btnYWSB);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(804, 30);
            this.panelControl2.TabIndex = 52;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Location = new System.Drawing.Point(562, 5);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnYWSB
            // 
            this.btnYWSB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYWSB.Location = new System.Drawing.Point(643, 5);
            this.btnYWSB.Name = "btnYWSB";
            this.btnYWSB.Size = new System.Drawing.Size(75, 23);
            this.btnYWSB.TabIndex = 2;
            this.btnYWSB.Text = "上报";
            this.btnYWSB.Click += new System.EventHandler(this.btnYWSB_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(724, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ctrlBusinessApplyNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrlBusinessApplyNew";
            this.Size = new System.Drawing.Size(808, 641);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the detail module for the focused row inside the main form's right-hand panel. A
        /// business type containing "变更" or "变动" goes to ctrBusinessDataManageMain and passes the
        /// type along. Any other type goes to ctrBusinessDataCXMain with an empty type. Both
        /// receive the unit model and the business id (BNS_ID).
        /// </summary>
        private void OperateSee_Click(object sender, EventArgs e)
        {
            JGSYTree jgsy = new JGSYTree();
            string jgdm = this.gridView1.GetFocusedRowCellValue("JGSY_CODE").ToString();
            string bnd_type = this.gridView1.GetFocusedRowCellValue("BNS_TYPE").ToString();
            string ywh = this.gridView1.GetFocusedRowCellValue("BNS_ID").ToString();
            jgsy = new JGSYTreeService().GetModel(jgdm);
            // The cast assumes this control is hosted in a frmMain, since the target panel is that
            // form's splitContainerControl.Panel2.
            frmMain f = (frmMain)this.ParentForm;
            System.Windows.Forms.Control pControl = f.splitContainerControl.Panel2;
            if (bnd_type.Contains("变更") || bnd_type.Contains("变动"))
            {
                OrgCertificate.BusinessDataMange.ctrBusinessDataManageMain ctr = new OrgCertificate.BusinessDataMange.ctrBusinessDataManageMain();
                ModuleControlBase cCtl = ctr;
                Manager.MenuManager.ShowModule(pControl, "ctrBusinessDataManageMain", ref cCtl);
                cCtl.InitData(new DSHParameter(jgsy, false, false, "ctrBusinessDataManageMain", false, ywh, false, bnd_type));
            }
            else
            {
                OrgCertificate.BusinessDataMange.ctrBusinessDataCXMain ctr = new OrgCertificate.BusinessDataMange.ctrBusinessDataCXMain();
                ModuleControlBase cCtl = ctr;
                Manager.MenuManager.ShowModule(pControl, "ctrBusinessDataCXMain", ref cCtl);
                cCtl.InitData(new DSHParameter(jgsy, false, false, "ctrBusinessDataCXMain", false, ywh, false, ""));
            }
        }

        #endregion

        #region 获取数据和传输数据

        /// <summary>
        /// 筛选将要被上传的机构
        /// </summary>
        private void GetApplyJgsyCommon()
        {
            // Rebuilds the list from checked rows only. Unlike the upload button's loop, it does
            // not copy the row's BNS_ID onto the model, so the quota checks that read jgsy.BNS_ID
            // would not see it.
            listJgsyCommon = new List<JGSYTree>();
            for (int cursor = 0; cursor < this.gridView1.DataRowCount; cursor++)
            {
                if (this.gridView1.GetRowCellValue(cursor, "IsChecked").ToString() == "True")
                {
                    string jgsy_code = this.gridView1.GetRowCellValue(cursor, "JGSY_CODE").ToString();
                    string ywh = this.gridView1.GetRowCellValue(cursor, "BNS_ID").ToString();
                    JGSYTree jgsy = new JGSYTreeService().GetModel(jgsy_code);
                    listJgsyCommon.Add(jgsy);
                }
            }
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 开始申报数据
        /// </summary>
        private void StartApplyData()
        {
            // Declared outside the loop so the outer catch can reset the business id most recently
            // assigned.
            string ywd = "";
            try
            {
                LogAccess.Log("开始上报业务");
                // Cleared here because the same field also carries the previous run's text.
                this.strmessageboxInfo = string.Empty;
                foreach (JGSYTree jgsy in listJgsyCommon)
                {
                    LogAccess.Log("开始查看机构是否可以上报，上报的机构为：" + jgsy.JGSY_CODE);
                    string curr_jgdm = jgsy.JGSY_CODE;
                    string paif_type = jgsy.JGSY_TYPE;
                    // The returned text is matched by substring. "unfinish" combined with a digit
                    // 1 to 4 picks which pending-state message to show. "recieve" means there is
                    // newer data to pull first. Anything else lets the unit proceed.
                    string hasNotfinish = DataTransfer.checkBeforeAccept(curr_jgdm);
                    if (hasNotfinish.ToLower().Contains("unfinish"))
                    {
                        if (hasNotfinish.ToLower().Contains("1"))
                            this.strmessageboxInfo = string.Format("【{0}】编办处存在待送审业务单，暂时不能上报。\r\n", jgsy.JGSY_NAME);
                        else if (hasNotfinish.ToLower().Contains("2"))
                            this.strmessageboxInfo = string.Format("【{0}】编办处存在待受理业务单，暂时不能上报。\r\n", jgsy.JGSY_NAME);
                        else if (hasNotfinish.ToLower().Contains("3"))
                            this.strmessageboxInfo = string.Format("【{0}】编办处存在待授权业务单，暂时不能更新。\r\n", jgsy.JGSY_NAME);
                        else if (hasNotfinish.ToLower().Contains("4"))
                            this.strmessageboxInfo = string.Format("【{0}】编办处存在待办理业务单，暂时不能更新。\r\n", jgsy.JGSY_NAME);
                        else
                            this.strmessageboxInfo = string.Format("【{0}】BS返回的值有问题，请联系技术人员。\r\n", jgsy.JGSY_NAME);
                        // DEP_CODE is reused as a failure marker; bgWorker_RunWorkerCompleted
                        // counts entries whose DEP_CODE is "error" to report how many units
                        // failed.
                        jgsy.DEP_CODE = "error";
                        // A rejected unit is skipped without DataReset, because nothing has been
                        // written for it yet.
                        continue;
                    }
                    else if (hasNotfinish.ToLower().Contains("recieve"))
                    {
                        this.strmessageboxInfo = string.Format("【{0}】有未更新的数据，请先进行业务更新。\r\n", jgsy.JGSY_NAME);
                        jgsy.DEP_CODE = "error";
                        continue;
                    }
                    else
                    {
                        LogAccess.Log("获取当前业务单号");
                        //获取业务单号
                        string db_query = "SELECT * FROM business WHERE JGSY_CODE='" + EscapeSqlValue(jgsy.JGSY_CODE) + "' AND BNS_STATE='1'";
                        DataTable db_ywd = DBHelperOleDb.Query(db_query).Tables[0];
                        if (db_ywd != null && db_ywd.Rows.Count > 0)
                        {
                            ywd = db_ywd.Rows[0]["BNS_ID"].ToString();
                        }
                        else
                        {
                            ywd = "";
                            this.strmessageboxInfo += string.Format("【{0}】未找到业务单号。\r\n", jgsy.JGSY_NAME);
                            jgsy.DEP_CODE = "error";
                            continue;
                        }
                        LogAccess.Log("创建压缩包的目录");
                        //创建压缩包的目录
                        string cname = string.Format("{0}-sbsjb-{1}", curr_jgdm, ywd);
                        string folderPath = applyDataTmpPath + "\\" + cname;
                        if (Directory.Exists(folderPath))
                        {
                            // Removes any folder left from an earlier attempt, so the package
                            // holds only this run's files.
                            Directory.Delete(folderPath, true);
                        }
                        if (Directory.Exists(folderPath + ".zip"))
                        {
                            // Only a directory carrying the .zip name is removed here, and without
                            // recursion, so it must be empty for the call to succeed.
                            Directory.Delete(folderPath);
                        }
                        Directory.CreateDirectory(folderPath);
                        LogAccess.Log("开始添加一条新的业务轨迹");
                        //添加一条新的业务轨迹
                        if (!InsertBusnissTrack(ywd, jgsy))
                        {
                            this.strmessageboxInfo += "生成业务轨迹数据出现异常!\r\n";
                            jgsy.DEP_CODE = "error";
                            DataReset(ywd);
                            continue;
                        }
                        LogAccess.Log("开始生成压缩包");
                        // Writes the XML files and copies pictures and attachments into
                        // folderPath; it returns false instead of throwing.
                        if (!CreateXMLZipPackage(curr_jgdm, paif_type, folderPath, ywd))
                        {
                            strmessageboxInfo += "生成业务申报数据包出现异常!\r\n";
                            jgsy.DEP_CODE = "error";
                            DataReset(ywd);
                            continue;
                        }
                        LogAccess.Log("开始往ftp上上传申报数据包");
                        //压缩业务
                        SharpZipLibHelper zipHelp = new SharpZipLibHelper();
                        // Produces folderPath + ".zip" next to the staging folder; that archive is
                        // the file uploaded next.
                        bool v = zipHelp.Compress(folderPath, folderPath + ".zip", true);
                        if (!v)
                        {
                            LogAccess.Log("压缩业务申报数据包失败");
                            this.strmessageboxInfo += "压缩业务申报数据包失败\r\n";
                            jgsy.DEP_CODE = "error";
                            DataReset(ywd);
                            continue;
                        }
                        //ftp上传
                        Ftp ftp = FTPService.GetFtpInstance();
                        // The remote path is cs_data/smz/<first 6 characters of unit code>/<unit
                        // code>/<business id>/<folder name>.zip. A unit code shorter than 6
                        // characters makes Substring throw, which lands in the outer catch and
                        // stops the remaining units.
                        bool b = ftp.UploadFile(folderPath + ".zip", string.Format(@"{0}/{1}/{2}/{3}/{4}/{5}", "cs_data", "smz", curr_jgdm.Substring(0, 6), curr_jgdm, ywd, folderPath.Substring(folderPath.LastIndexOf("\\") + 1) + ".zip"));
                        if (!b)
                        {
                            LogAccess.Log("往ftp上上传业务申报数据包失败");
                            this.strmessageboxInfo += "上传业务申报数据包失败\r\n";
                            jgsy.DEP_CODE = "error";
                            DataReset(ywd);
                            continue;
                        }
                        LogAccess.Log("ftp上上传数据包成功");
                        LogAccess.Log("开始调用web服务接口");
                        //解析数据包
                        string message1 = DataTransfer.AcceptData(curr_jgdm, ywd, string.Format(@"{0}/{1}/{2}/{3}/{4}/{5}.zip", "cs_data", "smz", curr_jgdm.Substring(0, 6), curr_jgdm, ywd, cname));
                        // Any reply other than the exact text "success" counts as a failure and is
                        // rolled back.
                        if (!message1.Equals("success"))
                        {
                            LogAccess.Log("平台方法返回不是success");
                            this.strmessageboxInfo += "WebService解析数据包失败！\r\n";
                            jgsy.DEP_CODE = "error";
                            DataReset(ywd);
                            continue;
                        }
                        LogAccess.Log("申报数据成功");
                        LogAccess.Log("删除本地的上报服务压缩包");
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the whole loop, so units after the failing one are not
                // attempted and keep whatever DEP_CODE they had. applyState 2 makes the completion
                // handler add the general failure line.
                this.strmessageboxInfo = this.strmessageboxInfo + "申报过程出现异常..." + ex.Message + "\r\n";
                this.applyState = 2;
                DataReset(ywd);
            }
        }
        /// <summary>
        /// 上报失败之后的数据重置
        /// </summary>
        private void DataReset(string ywd)
        {
            // Hands the business id to BUSINESSService.DataReset, which performs the rollback
            // after a failed step.
            new BUSINESSService().DataReset(ywd);
        }

        /// <summary>
        /// 进度条的代理方法
        /// </summary>
        private void InvokeUpdateOperateLog(string logTxt)
        {
            // StartApplyData runs on a worker thread, so calls from there are marshalled to the UI
            // thread with Invoke before touching controls.
            if (InvokeRequired)
            {
                DelegateUpdateLog d = new DelegateUpdateLog(UpdateOperateLog);
                Invoke(d, new object[] { logTxt });
            }
            else
            {
                UpdateOperateLog(logTxt);
            }
        }
        #endregion
        #region 上报成功后的状态处理
        /// <summary>
        /// Runs after DoWork finishes; BackgroundWorker raises this on the thread that started it,
        /// here the UI thread, so showing the message box and rebinding the grid are allowed.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WaitingScreen.CloseWaitDialog();
            switch (applyState)
            {
                case -1:
                    this.strmessageboxInfo += "FTP连接失败,请检查FTP连接参数或网络配置!\r\n";
                    break;
                case -2:
                    this.strmessageboxInfo += "WebService连接失败,请检查WebService设置!\r\n";
                    break;
                case -3:
                    this.strmessageboxInfo += "检测到当前软件不是最新版本,请先进行软件升级再进行申报数据!\r\n";
                    break;
                case 1:
                    // Failures are counted from the DEP_CODE marker. For example, 5 checked units
                    // with 2 marked "error" report 3 successes and 2 failures.
                    List<JGSYTree> list = this.listJgsyCommon.FindAll(o => o.DEP_CODE == "error");
                    if (list.Count > 0)
                    {
                        this.strmessageboxInfo += string.Format("{0}个单位业务申报成功!\r\n{1}个单位业务申报失败!", this.listJgsyCommon.Count - list.Count, list.Count);
                    }
                    else
                    {
                        this.strmessageboxInfo += string.Format("{0}个单位业务申报成功!", this.listJgsyCommon.Count);
                    }
                    break;
                case 2:
                    strmessageboxInfo += "上报失败，上报过程中出现异常!\r\n";
                    break;
                default:
                    break;
            }
            MessageBoxShow.Info(strmessageboxInfo);
            // Rebinding resets every IsChecked value to false, so the user starts from an empty
            // selection after each run.
            RefreshGridViewByConditons();
        }
        #endregion

        #region 创建xml数据包压缩
        /// <summary>
        /// 生成xml数据包并压缩
        /// </summary>
        /// <param name="jgsy_code">机构代码</param>
        /// <param name="jgsy_type">机构类型</param>
        /// <param name="folderPath">压缩包存储路径</param>
        private bool CreateXMLZipPackage(string jgsy_code, string jgsy_type, string folderPath, string ywd)
        {
            // Any exception while building the package is logged and turned into false. That
            // includes File.Copy finding the target already present, for example the same name in
            // both the picture list and the attachment list.
            try
            {
                sys_configureService sysConfigSev = new sys_configureService();
                // Only configuration entries with SCONF_FLAG "2" are exported; each one names a
                // table (SCONF_TYPE) and holds a SQL format string (SCONF_VALUE).
                List<sys_configure> configures = sysConfigSev.GetApplyConfigure().FindAll(o => o.SCONF_FLAG == "2");
                foreach (sys_configure config in configures)
                {
                    // Entries whose type contains "version" are never written into the package.
                    if (config.SCONF_TYPE.ToLower().Contains("version"))
                    {
                        continue;
                    }
                    string chsql = "";
                    // The type filters use substring matches on the lower-cased SCONF_TYPE. Unit
                    // types "04" and "06" drop any entry containing "jdxz", "12" drops entries
                    // containing "lo" or "jdxz", and "10" drops entries containing "lo".
                    if (jgsy_type == "04" && config.SCONF_TYPE.ToLower().Contains("jdxz"))
                    {
                        continue;
                    }
                    if (jgsy_type == "06" && config.SCONF_TYPE.ToLower().Contains("jdxz"))
                    {
                        continue;
                    }
                    if (jgsy_type == "12")
                    {
                        if (config.SCONF_TYPE.ToLower().Contains("lo") || config.SCONF_TYPE.ToLower().Contains("jdxz"))
                        {
                            continue;
                        }
                    }
                    if (jgsy_type == "10" && config.SCONF_TYPE.ToLower().Contains("lo"))
                    {
                        continue;
                    }
                    // Names derive from SCONF_TYPE. For example "LO_NEXT" gives file lo_next.xml,
                    // root element lo_nexts and node path /lo_nexts/lo_next.
                    string fileName = config.SCONF_TYPE.ToLower() + ".xml";
                    string rootName = config.SCONF_TYPE.ToLower();
                    xmlDoc = new XmlDocument();
                    YWSBXmlHelper.InitXMLYWSB(xmlDoc, rootName + "s");
                    string tableName = config.SCONF_TYPE.ToLower();
                    string nodepath = "/" + rootName + "s/" + tableName;
                    // The format placeholders depend on the table. business_track gets {0} as the
                    // business id. zj_wjys gets {0} as the id returned by GetLstYsbh_pk. All
                    // others get {0} as the unit code and {1} as the business id.
                    if (rootName == "business_track")
                    {
                        chsql = string.Format(config.SCONF_VALUE, EscapeSqlValue(ywd));
                    }
                    else if (rootName == "zj_wjys")
                    {
                        string lsywd = new BUSINESSService().GetLstYsbh_pk(ywd);
                        chsql = string.Format(config.SCONF_VALUE, EscapeSqlValue(lsywd));
                    }
                    else
                    {
                        chsql = string.Format(config.SCONF_VALUE, EscapeSqlValue(jgsy_code), EscapeSqlValue(ywd));
                    }
                    DataSet ds = DBHelperOleDb.Query(chsql);
                    if (ds != null)
                    {
                        // A query that returns no rows writes no file, so the package holds XML
                        // only for tables that have data.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            YWSBXmlHelper.InsertDataToXML(xmlDoc, nodepath, tableName, ds.Tables[0]);
                            xmlDoc.Save(folderPath + "\\" + fileName);
                        }
                    }
                }
                string fullpath = string.Empty;
                List<string> listPicName = new ZJ_WJYSService().GetPicName(ywd);
                // Pictures are copied from OPDATA\PIC on the drive letter in Global.Ukeypf; names
                // whose source file is missing are skipped without error.
                if (listPicName.Count > 0)
                {
                    Directory.CreateDirectory(folderPath + "\\File");
                    //存在--copy照片到目录里
                    foreach (string temp in listPicName)
                    {
                        fullpath = Global.Ukeypf + ":\\OPDATA\\PIC\\" + temp;
                        if (File.Exists(fullpath))
                        {
                            File.Copy(fullpath, folderPath + "\\File\\" + temp);
                        }
                    }
                }
                //附件
                List<string> listFileName = new BUSINESSService().GetFileName(ywd);
                // Attachments come from OPDATA\FUJIAN on the same drive and share the File
                // subfolder with the pictures, which is created only if the picture step did not
                // create it.
                if (listFileName.Count > 0)
                {
                    if (!Directory.Exists(folderPath + "\\File"))
                    {
                        Directory.CreateDirectory(folderPath + "\\File");
                    }
                    foreach (string temp in listFileName)
                    {
                        fullpath = Global.Ukeypf + ":\\OPDATA\\FUJIAN\\" + temp;
                        if (File.Exists(fullpath))
                        {
                            File.Copy(fullpath, folderPath + "\\File\\" + temp);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogAccess.LogAppException("创建业务上报数据XML时报错:" + e.Message);
                return false;
            }
        }
        #endregion
        private void UpdateOperateLog(string logTxt)
        {
        }

        /// <summary>
        /// Filled by the upload button handler, read and flagged by StartApplyData on the worker
        /// thread, and counted by the completion handler.
        /// </summary>
        private List<JGSYTree> listJgsyCommon;
        /// <summary>
        /// 初始化页面
        /// </summary>
        public override void InitData(object obj)
        {
            // Load errors are swallowed here; RefreshGridViewByConditons already reports its own
            // failures, and the wait dialog is always closed.
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载信息...");
                RefreshGridViewByConditons();
            }
            catch
            {

            }
            finally
            {
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 根据查询条件刷新列表
        /// </summary>
        public void RefreshGridViewByConditons()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable listData = new DataTable();
            try
            {
                // Loads the pending list with the arguments "0" and an empty string, then adds the
                // checkbox column the rest of the class depends on.
                listData = busunessService.GetYWSBList("0", "").Tables[0];
                //添加复选列
                System.Data.DataColumn IsChecked = new System.Data.DataColumn("IsChecked", System.Type.GetType("System.Boolean"));
                // Adding a column with a DefaultValue fills existing rows with false. That is why
                // the Field<bool> reads in btnSelectAll_Click and the ToString() reads elsewhere
                // do not meet DBNull.
                IsChecked.DefaultValue = false;
                if (listData != null)
                {
                    listData.Columns.Add(IsChecked);
                }
                // BeginDataUpdate and EndDataUpdate group the rebinding and focus reset into a
                // single grid update.
                this.gridView1.BeginDataUpdate();
                this.gridControl1.DataSource = listData;
                this.gridView1.ClearSelection();//去除原始的光标
                this.gridView1.Appearance.FocusedCell.Options.Reset();//去除原始单元格光标
                this.gridView1.EndDataUpdate();
                this.gridView1.RefreshData();
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //添加一条新的业务轨迹
        private bool InsertBusnissTrack(string bnsId, JGSYTree jgsytree)
        {
            // Builds the new track row for this submission, then stamps the current track row with
            // who acted and when.
            LogAccess.Log("获取服务器的时间");
            // The id is a new GUID without dashes, giving 32 hexadecimal characters.
            string Guid = System.Guid.NewGuid().ToString().Replace("-", "");
            #region 创建一条即将要插入的轨迹数据
            BUSINESS_TRACK bnsTrack = new BUSINESS_TRACK();
            string serverDate = DataTransfer.GetServerDate();
            bnsTrack.BNST_ID = Guid;
            bnsTrack.BUSINESSID = bnsId;
            bnsTrack.BNS_STATE = "2";
            bnsTrack.CHECK_DEP = jgsytree.DEP_CODE;
            // If the local culture's date text uses slashes, slashes in the server date are
            // replaced with dashes before parsing. The operate time below parses the server date
            // without that replacement.
            if (DateTime.Now.ToString().Contains("/"))
                bnsTrack.BNST_ARRIVETIME = DateTime.Parse(serverDate.Replace("/", "-"));
            else
                bnsTrack.BNST_ARRIVETIME = DateTime.Parse(serverDate);
            bnsTrack.PREV_OPER = "1";
            #endregion
            #region 更新bnst_id=curr的轨迹状态
            // The current track id is looked up through the business record and then loaded, so
            // the earlier step can be closed with operator name, type "1", time and user.
            string curr_bnst_id = new BUSINESSService().GetCurrentId(bnsId);
            var preBusinessTrack = new BUSINESS_TRACKService().GetModel(curr_bnst_id);
            if (preBusinessTrack != null)
            {
                preBusinessTrack.USERNAME = jgsytree.JGSY_NAME;
                preBusinessTrack.BNST_OPERTYPE = "1";
                preBusinessTrack.BNST_OPERTIME = DateTime.Parse(serverDate);
                preBusinessTrack.USERID = Global.User.JS_USER_NAME;
            }
            #endregion
            // The three writes are chained with &&, so a failed Add skips the state update and the
            // update of the earlier track; StartApplyData then calls DataReset.
            return businessTrackSev.Add(bnsTrack) && new BUSINESSService().UpdateState(bnsId, bnsTrack.BNST_ID) && businessTrackSev.Update(preBusinessTrack);
        }
        /// <summary>
        /// 业务申报按钮事件
        /// </summary>
        private void btnYWSB_Click(object sender, EventArgs e)
        {
            // Walks the checked rows into two parallel lists. listJgsyCommon[k] and bnsTypes[k]
            // describe the same row, so both check loops below index them together.
            if (this.gridView1.RowCount < 1)
            {
                MessageBoxShow.Info("没有要上报的数据！");
                return;
            }
            LogAccess.Log("开始添加要上报的jgsyCode");
            listJgsyCommon = new List<JGSYTree>();
            List<string> bnsTypes = new List<string>();
            for (int cursor = 0; cursor < this.gridView1.DataRowCount; cursor++)
            {
                if (this.gridView1.GetRowCellValue(cursor, "IsChecked").ToString() == "True")
                {
                    string jgsy_code = this.gridView1.GetRowCellValue(cursor, "JGSY_CODE").ToString();
                    JGSYTree jgsy = new JGSYTreeService().GetModel(jgsy_code);
                    // BNS_ID is copied onto the model here because the check services and
                    // StartApplyData identify the business by it.
                    jgsy.BNS_ID = this.gridView1.GetRowCellValue(cursor, "BNS_ID").ToString();
                    listJgsyCommon.Add(jgsy);
                    bnsTypes.Add(Convert.ToString(this.gridView1.GetRowCellValue(cursor, "BNS_TYPE")));
                }
            }

            // Each checked unit's own business type decides which check runs for it.
            // Institutional changes ("机构变更") check remaining quota, transfers
            // ("人员变动") skip checking, and every other type checks current totals.
            if (bnsTypes.Contains("机构变更"))
            {
                //数据校验
                LogAccess.Log("开始业务变更上报剩余数校验");
                // The type constant picks the remaining-number service and remaps _jgsyType to
                // "05", "11" or "13", which in turn selects the mapping tree; lx narrows that tree
                // further.
                StringBuilder jd_msg = new StringBuilder();
                for (int k = 0; k < listJgsyCommon.Count; k++)
                {
                    if (bnsTypes[k] != "机构变更")
                        continue;
                    JGSYTree jgsy = listJgsyCommon[k];
                    JGSYTree jgsy1 = jgsy;
                    object jd_shengyu = null;
                    string _jgsyType = jgsy1.JGSY_TYPE;
                    bool isCheck = false;

                    // When IsCheck is false for a unit, nothing is checked for it and it goes on
                    // to upload.
                    isCheck = this.sysconfig.IsCheck(_jgsyType, jgsy1.JGSY_CODE, jgsy1.BNS_ID);
                    string lx = string.Empty;
                    bool isQztt = new JGSY_COMMONService().Isqztt(jgsy1.JGSY_CODE);
                    if (isCheck)
                    {
                        if (_jgsyType.Equals(Constant.JGLX_ZGBM) || _jgsyType.Equals(Constant.JGLX_XSJG))
                        {
                            jd_shengyu = this.loNextSev.GetRemainNumber(jgsy1.JGSY_CODE, jgsy1.BNS_ID);
                            _jgsyType = "05";
                            if (isQztt)
                                lx = "";
                            else
                                lx = "xz";
                        }
                        else if (_jgsyType.Equals(Constant.JGLX_JXZH))
                        {
                            jd_shengyu = this.jdxzNextSev.GetRemainNumber(jgsy1.JGSY_CODE, jgsy1.BNS_ID);
                            _jgsyType = "11";
                        }
                        else if (_jgsyType.Equals(Constant.JGLX_SYDW))
                        {
                            jd_shengyu = this.syNsjgSev.GetRemainNumber(jgsy1.JGSY_CODE, jgsy1.BNS_ID);
                            _jgsyType = "13";
                            bool isZfjg = new JGSY_COMMONService().Iszfjg(jgsy1.JGSY_CODE);
                            lx = "sy";
                            if (isZfjg)
                                lx = "";
                        }
                        BMLDZS bmld_shengyu = this.bmldService.GetRemainNumber(jgsy1.JGSY_CODE, _jgsyType, jgsy1.BNS_ID);
                        DICT_BZZSMAPPINGService bllBzzsMapping = new DICT_BZZSMAPPINGService();
                        DataTable dt = bllBzzsMapping.GetZSQKTree(_jgsyType, lx).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            DataColumn[] dc ={ new DataColumn(), new DataColumn() };
                            dc[0].ColumnName = "编制数(职数)剩余数";
                            dc[0].DataType = System.Type.GetType("System.String");
                            dc[0].DefaultValue = 0;
                            dt.Columns.AddRange(dc);

                            string name = "";
                            string captain = "";
                            int shengyu = 0;
                            int[] editRow = new int[dt.Rows.Count];
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                name = dt.Rows[i]["DBZ_FIELDNAME_HZ"].ToString();
                                captain = dt.Rows[i]["DBZ_BZCAPTION"].ToString().Trim();

                                try
                                {
                                    // The value of each mapped field is read from the department
                                    // model first and then from the type-specific model. For
                                    // example, null from the first and 3 from the second gives 3.
                                    // If both are null, int.Parse("") throws and the value becomes
                                    // 0, so the field is not reported.
                                    shengyu = int.Parse(SysCommon.GetModleProperty(bmld_shengyu, name) == null ? SysCommon.GetModleProperty(jd_shengyu, name) == null ? string.Empty : SysCommon.GetModleProperty(jd_shengyu, name).ToString() : SysCommon.GetModleProperty(bmld_shengyu, name).ToString());
                                }
                                catch (Exception exc)
                                {
                                    shengyu = 0;
                                }
                                if (shengyu != 0)
                                {
                                    // Summary and category captions are exempt; only non-zero
                                    // detail captions produce a message line.
                                    if (captain != "核定编制总计" &&
                                        captain != "机关其他编制" &&
                                        captain != "核定领导职数总计" &&
                                        captain != "按领导职位划分小计" &&
                                        captain != "按领导职务层次划分小计" &&
                                        captain != "按非领导职务划分" &&
                                        captain != "领导职数高配总计" &&
                                        captain != "编制经费形式" &&
                                        captain != "财政补助" &&
                                        captain != "岗位分类职数" &&
                                        captain != "核定事业编制总计" &&
                                        captain != "领导职数总计" &&
                                        captain != "核定领导职数高配总计")
                                    {
                                        jd_msg.Append(jgsy1.JGSY_NAME + "中[" + captain + "]剩余量（" + shengyu + ")不为0，请核对!\r\n");
                                    }
                                }
                            }
                        }
                    }
                    // This test sits inside the per-unit loop, so the first unit that produces
                    // messages stops the handler before later units are checked and before any
                    // upload starts.
                    if (jd_msg.ToString() != "")
                    {
                        MessageBoxShow.Info(jd_msg.ToString());
                        return;
                    }
                }
            }
            // Runs for every checked row whose type is neither "机构变更" nor "人员变动". For example,
            // types ["机构变更","人员变动","X"] give index 0 to the first block, index 2 to this one, and
            // index 1 to neither.
            if (bnsTypes.Exists(t => t != "机构变更" && t != "人员变动"))
            {
                //数据校验
                LogAccess.Log("开始机构撤销上报剩余数校验");
                StringBuilder jd_msg = new StringBuilder();
                for (int k = 0; k < listJgsyCommon.Count; k++)
                {
                    if (bnsTypes[k] == "机构变更" || bnsTypes[k] == "人员变动")
                        continue;
                    JGSYTree jgsy = listJgsyCommon[k];
                    JGSYTree jgsy1 = jgsy;
                    object jd_shengyu = null;
                    string _jgsyType = jgsy1.JGSY_TYPE;
                    string lx = string.Empty;
                    bool isQztt = new JGSY_COMMONService().Isqztt(jgsy1.JGSY_CODE);
                    if (_jgsyType.Equals(Constant.JGLX_ZGBM) || _jgsyType.Equals(Constant.JGLX_XSJG))
                    {
                        // Same structure as the remaining-number block, but it reads current
                        // totals from the *_BD services and always runs, with no IsCheck gate.
                        jd_shengyu = this.local_bdService.GetTotalNumber(jgsy1.JGSY_CODE, jgsy1.BNS_ID);
                        _jgsyType = "05";

                        if (isQztt)
                            lx = "";
                        else
                            lx = "xz";
                    }
                    else if (_jgsyType.Equals(Constant.JGLX_JXZH))
                    {
                        jd_shengyu = this.jdxzBDSev.GetTotalNumber(jgsy1.JGSY_CODE, jgsy1.BNS_ID);
                        _jgsyType = "11";
                    }
                    else if (_jgsyType.Equals(Constant.JGLX_SYDW))
                    {
                        jd_shengyu = this.syBDService.GetTotalNumber(jgsy1.JGSY_CODE, jgsy1.BNS_ID);
                        _jgsyType = "13";
                        bool isZfjg = new JGSY_COMMONService().Iszfjg(jgsy1.JGSY_CODE);
                        lx = "sy";
                        if (isZfjg)
                            lx = "";
                    }
                    BMLDZS_BD bmld_shengyu = this.bmldbdService.GetTotalNumber(jgsy1.JGSY_CODE, _jgsyType, jgsy1.BNS_ID);
                    DICT_BZZSMAPPINGService bllBzzsMapping = new DICT_BZZSMAPPINGService();
                    DataTable dt = bllBzzsMapping.GetZSQKTree(_jgsyType, lx).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        DataColumn[] dc ={ new DataColumn(), new DataColumn() };
                        dc[0].ColumnName = "现有总编职数(职数)";
                        dc[0].DataType = System.Type.GetType("System.String");
                        dc[0].DefaultValue = 0;
                        dt.Columns.AddRange(dc);

                        string name = "";
                        string captain = "";
                        int shengyu = 0;
                        int[] editRow = new int[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            name = dt.Rows[i]["DBZ_FIELDNAME_HZ"].ToString();
                            captain = dt.Rows[i]["DBZ_BZCAPTION"].ToString().Trim();

                            try
                            {
                                // Same fallback as the remaining-number check: the department
                                // model first, then the type model, and 0 when both are missing or
                                // not an integer.
                                shengyu = int.Parse(SysCommon.GetModleProperty(bmld_shengyu, name) == null ? SysCommon.GetModleProperty(jd_shengyu, name) == null ? string.Empty : SysCommon.GetModleProperty(jd_shengyu, name).ToString() : SysCommon.GetModleProperty(bmld_shengyu, name).ToString());
                            }
                            catch (Exception exc)
                            {
                                shengyu = 0;
                            }
                            if (shengyu != 0)
                            {
                                if (captain != "核定编制总计" &&
                                    captain != "机关其他编制" &&
                                    captain != "核定领导职数总计" &&
                                    captain != "按领导职位划分小计" &&
                                    captain != "按领导职务层次划分小计" &&
                                    captain != "按非领导职务划分" &&
                                    captain != "领导职数高配总计" &&
                                    captain != "编制经费形式" &&
                                    captain != "财政补助" &&
                                    captain != "岗位分类职数" &&
                                    captain != "核定事业编制总计" &&
                                    captain != "领导职数总计" &&
                                    captain != "核定领导职数高配总计")
                                {
                                    jd_msg.Append(jgsy1.JGSY_NAME + "中[" + captain + "]编制数（" + shengyu + ")不为0，请核对!\r\n");
                                }
                            }
                        }
                    }
                    // As in the first block, the handler returns at the first unit with messages,
                    // so no upload starts while any total is non-zero.
                    if (jd_msg.ToString() != "")
                    {
                        MessageBoxShow.Info(jd_msg.ToString());
                        return;
                    }
                }
            }
            // Set before the worker starts so a normal run reports 1; DoWork can overwrite it with
            // -2, and StartApplyData's catch can overwrite it with 2.
            this.applyState = 1;
            WaitingScreen.SetWaitDialogDescription("开始申报数据...");
            BackgroundWorker bg = new BackgroundWorker();
            // The connection test runs on the worker thread; when it fails, StartApplyData is
            // skipped and the completion handler shows the web service message.
            bg.DoWork += (object bgSender, DoWorkEventArgs bgE) =>
            {
                //WebService地址
                if (!DataTransfer.TestConnect())
                {
                    this.applyState = -2;
                    return;
                }
                this.StartApplyData();
            };
            bg.RunWorkerCompleted += bgWorker_RunWorkerCompleted;
            bg.RunWorkerAsync();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (this.gridView1.RowCount < 1)
            {
                MessageBoxShow.Warning("列表中没有需要申报的数据！");
                return;
            }
            DataTable dt = this.gridControl1.DataSource as DataTable;
            // The button text holds the toggle state: "全选" checks every row and switches the text
            // to "反选", and the other text clears every row and switches back.
            if (this.btnSelectAll.Text == "全选")
            {
                var datas = dt.AsEnumerable().Where(dtTemp => !dtTemp.Field<bool>("IsChecked"));
                foreach (var dataRow in datas)
                {
                    DataRow row = dataRow as DataRow;
                    row["IsChecked"] = true;
                }
                this.btnSelectAll.Text = "反选";
            }
            else
            {
                var datas = dt.AsEnumerable().Where(dtTemp => dtTemp.Field<bool>("IsChecked"));
                foreach (var dataRow in datas)
                {
                    DataRow row = dataRow as DataRow;
                    row["IsChecked"] = false;
                }
                this.btnSelectAll.Text = "全选";
            }
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A click toggles the focused row's checkbox. The colours set here belong to the whole
            // view's focused and selected appearance, so they follow whichever row is focused, not
            // only this one.
            if (this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "IsChecked").ToString().ToLower() == "false")
            {
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "IsChecked", true);
                gridView1.Appearance.FocusedCell.BackColor = Color.Khaki;
                gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
                gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
                gridView1.Appearance.SelectedRow.BackColor = Color.Khaki;
                gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
                gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
                gridView1.Appearance.FocusedRow.BackColor = Color.Khaki;
                gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
                gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            }
            else
            {
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "IsChecked", false);
                gridView1.Appearance.FocusedCell.BackColor = Color.White;
                gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
                gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
                gridView1.Appearance.SelectedRow.BackColor = Color.White;
                gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
                gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
                gridView1.Appearance.FocusedRow.BackColor = Color.White;
                gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
                gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.gridView1.RowCount < 1)
            {
                MessageBoxShow.Info("没有要删除的信息！");
                return;
            }
            string bnsId = string.Empty;
            //检测每页状态
            int trueCount = 0;
            int cursorMark = -1;
            // Counts checked rows and keeps the BNS_ID of the last one; more than one checked row
            // is refused, since a delete handles a single record.
            for (int cursor = 0; cursor < this.gridView1.DataRowCount; cursor++)
            {
                if (this.gridView1.GetRowCellValue(cursor, "IsChecked").ToString() == "True")
                {
                    bnsId = this.gridView1.GetRowCellValue(cursor, "BNS_ID").ToString();
                    trueCount++;
                    cursorMark = cursor;
                }
            }
            if (trueCount > 1)
            {
                MessageBoxShow.Info("每次只能操作一条记录");
                return;
            }
            if (MessageBoxShow.Confirm("确定要删除吗？") == DialogResult.OK)
            {
                // The grid is reloaded only when the service reports success; a false result
                // leaves the grid and its checkboxes unchanged.
                if (busunessService.DeleteBusinessRecord(bnsId))
                {
                    MessageBox.Show("业务单删除成功！");
                    RefreshGridViewByConditons();
                }                
            }
        }
    }
}
