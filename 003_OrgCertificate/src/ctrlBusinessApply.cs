/*
 * Lets the user pick organisation units in a tree and files each picked unit's business data. For
 * each unit it writes rows from configured tables as XML files into a temporary folder, zips the
 * folder, uploads the zip by FTP and passes the upload path to DataTransfer.AcceptData. InitData
 * binds the tree and then, on a background worker, sets each node's state image from the unit's
 * filing state. A click on a state image sets index 0 or 1, and index 0 is the mark
 * GetApplyJgsyCommon collects. btnApply_Click runs the collection and StartApplyData on a worker,
 * and tree and log access from that thread goes through the Invoke helpers. The picked units
 * travel in listJgsyCommon, with DEP_CODE "error" as the failure mark, to the completion handler
 * that reports the counts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DevExpress.XtraEditors;
using System.Drawing;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using System.Data;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate
{
    // 声明一个返回值为空,无参数的委托
    public delegate void DelegateLoadJgsyOrg();
    /// <summary>
    /// Signature InvokeUpdateOperateLog uses to marshal UpdateOperateLog onto the control's thread.
    /// </summary>
    public delegate void DelegateUpdateLog(string logTxt);
    /// <summary>
    /// Signature InvokeSetControlEnable uses to marshal SetControlEnable onto the control's thread.
    /// </summary>
    public delegate void DelegateSetCtrlEnable(List<Control> listCtrl, bool isEnable);
    public delegate void DelegateApplyJgsyOrg(List<JGSYTree> jgsyEntitys);
    /// <summary>
    /// 业务申报模块
    /// </summary>
    public class ctrlBusinessApply : ModuleControlBase
    {
        #region UI控件
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Read-only memo that receives every timestamped line written by UpdateOperateLog.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtApplyLog;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnClearLog;
        /// <summary>
        /// Its Enabled flag also gates tree clicks: treeListJgsyCommon_MouseDown ignores
        /// state-image clicks while the button is disabled, so the selection cannot change during a
        /// run.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnApply;
        public DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        /// <summary>
        /// The unit tree; each node's StateImageIndex doubles as its status icon and as its "picked
        /// for filing" mark.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListJgsyCommon;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container's components only on an explicit dispose, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: title bar on top, the unit tree docked left, and a fill panel holding
        /// the Apply and Clear buttons above the log memo.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtApplyLog = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClearLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.treeListJgsyCommon = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListJgsyCommon)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(200, 30);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(586, 547);
            this.panelControl2.TabIndex = 13;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtApplyLog);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 32);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(582, 513);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "申报日志";
            // 
            // txtApplyLog
            // 
            this.txtApplyLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApplyLog.Location = new System.Drawing.Point(2, 22);
            this.txtApplyLog.Name = "txtApplyLog";
            this.txtApplyLog.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyLog.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyLog.Properties.ReadOnly = true;
            this.txtApplyLog.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtApplyLog.Size = new System.Drawing.Size(578, 489);
            this.txtApplyLog.TabIndex = 7;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(422, 89);
            this.textEdit1.MaximumSize = new System.Drawing.Size(0, 2000);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(0, 20);
            this.textEdit1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClearLog);
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 30);
            this.panel1.TabIndex = 9;
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(89, 4);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 1;
            this.btnClearLog.Text = "清空日志";
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(6, 4);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "开始申报";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(786, 30);
            this.panelTitle.TabIndex = 11;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.lblTitle.Location = new System.Drawing.Point(7, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(207, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "当前位置:业务数据>>申报申报";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.treeListJgsyCommon);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 30);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(200, 547);
            this.panelLeft.TabIndex = 12;
            // 
            // treeListJgsyCommon
            // 
            this.treeListJgsyCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListJgsyCommon.Location = new System.Drawing.Point(2, 2);
            this.treeListJgsyCommon.Name = "treeListJgsyCommon";
            this.treeListJgsyCommon.OptionsView.ShowColumns = false;
            this.treeListJgsyCommon.OptionsView.ShowHorzLines = false;
            this.treeListJgsyCommon.OptionsView.ShowIndicator = false;
            this.treeListJgsyCommon.OptionsView.ShowVertLines = false;
            this.treeListJgsyCommon.Size = new System.Drawing.Size(196, 543);
            this.treeListJgsyCommon.TabIndex = 0;
            this.treeListJgsyCommon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListJgsyCommon_MouseDown);
            // 
            // ctrlBusinessApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrlBusinessApply";
            this.Size = new System.Drawing.Size(786, 577);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListJgsyCommon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Document currently being built. InitXMLYWSB or InitXML replaces it, the Insert methods
        /// append to it, and the caller saves it, so these calls must run in that order for each
        /// file.
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// Taken from Global once, when the control is constructed.
        /// </summary>
        private JGSYTree jgsyTree = Global.JgsyTree;
        private SystemConfigChange cofig = new SystemConfigChange();

        #region ctor
        public ctrlBusinessApply()
        {
            // The wait dialog is opened here. InitData changes its text, and the status worker (or
            // its completion handler on error) closes it.
            WaitingScreen.CreateWaitDialog();
            // 初始化UI
            InitializeComponent();
        }
        #endregion

        #region override events
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            // Clears the log so each load starts with an empty one.
            WaitingScreen.SetWaitDialogDescription("正在查询单位的申报状态...");
            txtApplyLog.Text = string.Empty;

            // The dump folder is where StartApplyData builds each unit's package folder and zip.
            if (!Directory.Exists(applyDataTmpPath))
            {
                Directory.CreateDirectory(applyDataTmpPath);
            }

            JGSYTreeService jgsyTreeService = new JGSYTreeService();
           
            // 绑定机构树外层
          
            List<JGSYTree> rows = jgsyTreeService.GetExportJgsyTree(Global.User.JS_USER_NAME);
            // Binds the flat list as a hierarchy: KeyFieldName and ParentFieldName link each row's
            // JGSY_PARENT_CODE to its parent's JGSY_CODE, and the single column shows JGSY_NAME.
            treeListJgsyCommon.Columns.Add();
            treeListJgsyCommon.Columns[0].Visible = true;
            treeListJgsyCommon.DataSource = rows;
            treeListJgsyCommon.KeyFieldName = "JGSY_CODE";
            treeListJgsyCommon.ParentFieldName = "JGSY_PARENT_CODE";
            treeListJgsyCommon.Columns[0].FieldName = "JGSY_NAME";
            // 全部展开
            this.treeListJgsyCommon.ExpandAll();
            // The built-in check boxes stay off; selection is carried by the state images instead.
            treeListJgsyCommon.OptionsView.ShowCheckBoxes = false;

            treeListJgsyCommon.StateImageList = TreeListImageState.GetImageList();
            this.treeListJgsyCommon.Columns[0].OptionsColumn.AllowEdit = false;// 禁止编辑.
   
            // Before any status lookup, every node at every depth gets image 8 as a loading
            // marker, set here on the UI thread.
            foreach (TreeListNode treeNode in treeListJgsyCommon.Nodes)
            {
                treeNode.StateImageIndex = 8;
                BindApplyStateChild(treeNode, true);
            }

            // 异步获取申报状态
            System.ComponentModel.BackgroundWorker showImageBgWork = new System.ComponentModel.BackgroundWorker();
            // Runs on a pool thread with the buttons disabled. For each root node it looks up the
            // filing state and sets image 1 when GetApplyState returns true and 6 otherwise, then
            // does the same for all descendants through BindApplyStateChild.
            showImageBgWork.DoWork += (sender1, e1) =>
            {
                this.InvokeSetControlEnable(false);

                foreach (TreeListNode treeNode in treeListJgsyCommon.Nodes)
                {
                    // Only the status lookup runs on this thread; the node is read and set on
                    // the UI thread.
                    string jgsyCode = InvokeTreeNode(() => treeNode.GetValue("JGSY_CODE")).ToString();
                    bool isApply = jgsyTreeService.GetApplyState(jgsyCode);
                    if (isApply)
                    {
                        InvokeTreeNode(() => treeNode.StateImageIndex = 1);
                    }
                    else
                    {
                        InvokeTreeNode(() => treeNode.StateImageIndex = 6);
                    }
                    BindApplyStateChild(treeNode, false);
                }
                // Reached only when every lookup succeeded; otherwise the completion handler below
                // does the re-enable and close.
                this.InvokeSetControlEnable(true);
                WaitingScreen.CloseWaitDialog();
            };
            // A lookup that throws ends DoWork before its last lines; the error is logged here,
            // on the UI thread, and the buttons and the wait dialog are restored.
            showImageBgWork.RunWorkerCompleted += (sender1, e1) =>
            {
                if (e1.Error != null)
                {
                    UpdateOperateLog("查询单位的申报状态出现异常..." + e1.Error.Message);
                    this.InvokeSetControlEnable(true);
                    WaitingScreen.CloseWaitDialog();
                }
            };
            // Returns at once; the tree is usable but the buttons stay disabled until the worker
            // finishes.
            showImageBgWork.RunWorkerAsync();
        }

        /// <summary>
        /// 设置子节点申报状态
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="isLoading"></param>
        private void BindApplyStateChild(TreeListNode treeNode, bool isLoading)
        {
            // Walks the subtree depth-first. With isLoading true it sets image 8 directly, so it
            // must be called on the UI thread. With isLoading false it looks up each child's state
            // and marshals the read of the code and the write of image 1 or 6 through
            // InvokeTreeNode.
            foreach (TreeListNode childNode in treeNode.Nodes)
            {
                if (isLoading)
                {
                    childNode.StateImageIndex = 8;
                }
                else
                {
                    string jgsyCode = InvokeTreeNode(() => childNode.GetValue("JGSY_CODE")).ToString(); ;
                    // A new service instance is created for every child node during the status
                    // pass.
                    JGSYTreeService jgsyTreeService = new JGSYTreeService();
                    bool isApply = jgsyTreeService.GetApplyState(jgsyCode);
                    if (isApply)
                    {
                        InvokeTreeNode(() => childNode.StateImageIndex = 1);
                    }
                    else
                    {
                        InvokeTreeNode(() => childNode.StateImageIndex = 6);
                    }
                }
                // Recurses with the same flag, so a call covers the whole subtree below treeNode,
                // not just its direct children.
                BindApplyStateChild(childNode, isLoading);
            }
        }

        /// <summary>
        /// 获取需要进行申报的机构信息
        /// </summary>

        List<JGSYTree> listJgsyCommon;
        /// <summary>
        /// Rebuilds listJgsyCommon from scratch in pre-order (a node before its descendants). For
        /// example, root A with image 0 and child B with image 0 gives [A, B]. Nodes with any other
        /// image are skipped, so an empty list means nothing was picked.
        /// </summary>
        private void GetApplyJgsyCommon()
        {
            listJgsyCommon = new List<JGSYTree>();
            foreach (TreeListNode treeNode in treeListJgsyCommon.Nodes)
            {
                if (treeNode.StateImageIndex == 0)
                {
                    // The tree's own data rows are added, not copies, so DEP_CODE changes made
                    // later show up in the bound objects.
                    listJgsyCommon.Add(treeListJgsyCommon.GetDataRecordByNode(treeNode) as JGSYTree);
                }
                if (treeNode.HasChildren)
                {
                    GetApplyJgsyCommon(treeNode);
                }
            }
        }

        /// <summary>
        /// 遍历获取子节点
        /// </summary>
        /// <param name="treeNode"></param>
        private void GetApplyJgsyCommon(TreeListNode treeNode)
        {
            // Same test as the root loop, applied recursively to every descendant.
            foreach (TreeListNode childNode in treeNode.Nodes)
            {
                if (childNode.StateImageIndex == 0)
                {
                    listJgsyCommon.Add(treeListJgsyCommon.GetDataRecordByNode(childNode) as JGSYTree);
                }
                if (childNode.HasChildren)
                {
                    GetApplyJgsyCommon(childNode);
                }
            }
        }

        /// <summary>
        /// 开始按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Set before the worker starts so the completion handler reports counts unless the
            // worker sets -4.
            applyState = 1;
            WaitingScreen.SetWaitDialogDescription("开始申报数据...");
            System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();
            // Runs on a pool thread. It collects the picked units, sets -4 when there are none so
            // the handler asks the user to pick some, and otherwise files them; both branches
            // re-enable the buttons before the completion handler runs.
            bgWorker.DoWork += (bgSender, bgE) => 
            {
                this.InvokeSetControlEnable(false);

                GetApplyJgsyCommon();
                if (listJgsyCommon.Count == 0)
                {
                    applyState = -4;
                    InvokeSetControlEnable(true);    
                }
                else
                {
                    StartApplyData();
                    InvokeSetControlEnable(true);
                }
            };
            // The handler runs after DoWork returns, on the thread that started the worker, where
            // it may show message boxes.
            bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);

            // The click handler returns immediately; all filing work happens on the worker.
            bgWorker.RunWorkerAsync();
            
        }

        /// <summary>
        /// 开始申报数据包
        /// </summary>
        private void StartApplyData()
        {
            // How many units this run has begun; an exception ends the run during the last one.
            int started = 0;
            try
            {
                foreach (JGSYTree jgsyCommon in listJgsyCommon)
                {
                    started++;
                    // The list holds the tree's own rows, so a mark left by an earlier run on this
                    // screen is cleared before the unit is filed again.
                    if (jgsyCommon.DEP_CODE == "error") jgsyCommon.DEP_CODE = "";
                    string jgsyCode = jgsyCommon.JGSY_CODE;
                    string jgsyType = jgsyCommon.JGSY_TYPE;

                    // A true result skips the unit and counts it as failed in the completion
                    // message.
                    if (CheckApplyIsEnd(jgsyCode))
                    {
                        InvokeUpdateOperateLog(" 【" + jgsyCommon.JGSY_NAME + "】 因上次申报业务未结束不能再进行业务申报，请先进行业务更新!");
                        jgsyCommon.DEP_CODE = "error";
                        continue;
                    }
                    InvokeUpdateOperateLog("开始 【" + jgsyCommon.JGSY_NAME + "】 业务申报...");
                    // Only a business row in state '1' is filed; the first such row supplies the
                    // business id.
                    string sql = "SELECT * FROM business WHERE JGSY_CODE='" + EscapeSql(jgsyCommon.JGSY_CODE) + "' AND BNS_STATE='1'";
                    DataTable dt = DBHelperOleDb.Query(sql).Tables[0];
                    string ywsb_id = "";  //业务申报id
                    // With no row, ywsb_id stays empty and the names below end in "-sbsjb-".
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        ywsb_id = dt.Rows[0]["BNS_ID"].ToString();
                    }

                    // For example, unit code "ABC123456" with business id "7" gives
                    // "ABC123456-sbsjb-7", built under dump\ABC123456-sbsjb-7.
                    string dataFileName = string.Format("{0}-sbsjb-{1}", jgsyCode, ywsb_id);
                    string folderPath = applyDataTmpPath + "\\" + dataFileName;

                    // 删除、创建当前文件夹
                    if (Directory.Exists(folderPath))
                    {
                        // Removes a folder left by an earlier run, including runs that left
                        // through continue before the cleanup at the bottom, so stale XML files do
                        // not end up in the new zip.
                        Directory.Delete(folderPath, true);
                    }
                    Directory.CreateDirectory(folderPath);

                    // 创建数据包
                    InvokeUpdateOperateLog("正在生成业务申报数据包...");
                    // A false return means CreateXMLZipPackage caught an exception; the unit is
                    // marked failed and skipped.
                    if (!CreateXMLZipPackage(jgsyCode, jgsyType, folderPath, ywsb_id))
                    {
                        InvokeUpdateOperateLog("生成业务申报数据包出现异常!");
                        InvokeUpdateOperateLog("【" + jgsyCommon.JGSY_NAME + "】 业务申报结束!");
                        jgsyCommon.DEP_CODE = "error";
                        continue;
                    }
                    InvokeUpdateOperateLog("生成业务申报数据包成功!");

                    //压缩数据包
                    Mimeza.OrgCertificate.Tools.SharpZipLibHelper helper = new Mimeza.OrgCertificate.Tools.SharpZipLibHelper();
                    // Produces folderPath + ".zip" beside the folder; this zip is what is uploaded
                    // next.
                    bool isZIP = helper.Compress(folderPath, folderPath + ".zip", true);// 压缩

                    InvokeUpdateOperateLog("正在上传业务申报数据包...");
                    // Remote path built from fixed segments, the first six characters of the unit
                    // code, the code, the business id and the file name. With the example above it
                    // is "cs_data/smz/ABC123/ABC123456/7/ABC123456-sbsjb-7.zip". A code shorter
                    // than six characters makes Substring throw, which ends the run in the catch
                    // below.
                    string ftpFile = string.Format("{0}/{1}/{2}/{3}/{4}/{5}.zip", "cs_data", "smz", jgsyCode.Substring(0, 6), jgsyCode, ywsb_id, dataFileName);
                    bool isToFTP = FTPService.GetFtpInstance().UploadFile(folderPath + ".zip", ftpFile);

                    // 上传数据包
                    if (!isToFTP)
                    {
                        InvokeUpdateOperateLog("上传业务申报数据包失败，业务申报失败!");
                        InvokeUpdateOperateLog("【" + jgsyCommon.JGSY_NAME + "】 业务申报结束...");
                        jgsyCommon.DEP_CODE = "error";

                        continue;
                    }
                    InvokeUpdateOperateLog("申报数据包已成功上传服务器...");

                    // 调用WS
                    InvokeUpdateOperateLog("正在调用WebService接口解析数据包...");
                   
                    // Writes the business row itself as business.xml, one business_object element
                    // per row under a root named business.
                    string xmlDataFileName = "business.xml";
                    string objectName = "business";
                    InitXMLYWSB(objectName);
                    string tagName = "business_object";
                    string tagPath = "/" + objectName + "/" + tagName;

                    if (dt != null) {
                          if(dt.Rows.Count>0){
                              InsertDataToXML(tagPath, tagName,dt);
                              xmlDoc.Save(folderPath + "\\" + xmlDataFileName);
                          }                    
                    
                    }
                    // The unit succeeds only on the exact string "success"; any other reply marks
                    // it failed.
                    string result = DataTransfer.AcceptData(jgsyCode, ywsb_id, ftpFile);
                    if (result.Equals("success"))
                    {
                        InvokeUpdateOperateLog("WebService解析数据包成功...");
                        // Moves the unit's business rows from state '1' to '2', so the next run
                        // finds no state-'1' row for it.
                        UpdateState(5,jgsyCode);
                        InvokeUpdateOperateLog("【" + jgsyCommon.JGSY_NAME + "】 业务申报结束!");
                    }
                    else
                    {
                        InvokeUpdateOperateLog("WebService解析数据包失败，业务申报失败!");
                        InvokeUpdateOperateLog("【" + jgsyCommon.JGSY_NAME + "】 业务申报结束...");
                        jgsyCommon.DEP_CODE = "error";
                    }

                    // 删除临时目录
                    Directory.Delete(folderPath, true);
                    // The folder and zip are removed only on this path; units that left through
                    // continue keep theirs until the next run deletes the folder.
                    System.IO.File.Delete(folderPath + ".zip");
                }
                // Logged even when some units failed; the counts come from the completion handler.
                InvokeUpdateOperateLog("所有机构业务数据申报结束!");
            }
            catch (Exception ex)
            {
                // The unit whose filing broke off and the units not yet reached are marked failed
                // for the completion handler.
                InvokeUpdateOperateLog("申报过程出现异常..." + ex.Message);
                // For example, with five units and a throw during the third, started is 3, so
                // indices 2, 3 and 4 are marked. The completion message then reports at most two
                // successes.
                for (int i = started - 1; i < listJgsyCommon.Count; i++)
                {
                    listJgsyCommon[i].DEP_CODE = "error";
                }
            }
        }
        /// <summary>
        /// 检测申报是否完成
        /// </summary>
        /// <param name="jgsyCode"></param>
        private bool  CheckApplyIsEnd(string jgsyCode)
        {
            // Returns whatever ExistsByJgsyCodeCheckUpdata reports for the code; StartApplyData
            // treats true as "previous filing still open".
            BUSINESSService bs = new BUSINESSService();
            return bs.ExistsByJgsyCodeCheckUpdata(jgsyCode);
        }

        /// <summary>
        /// 创建Zip数据包
        /// </summary>
        /// <param name="jgsy_code">机构撰于编码</param>
        /// <param name="jgsy_type">机构撰于类型</param>
        /// <param name="folderPath">数据包文件夹</param>
        /// <returns></returns>
        private bool CreateXMLZipPackage(string jgsy_code, string jgsy_type, string folderPath,string ywsb_id)
        {
            try
            {
                sys_configureService sc = new sys_configureService();

                // Only configuration entries with SCONF_FLAG "2" take part. Each one produces at
                // most one XML file named after its lower-cased SCONF_TYPE.
                List<sys_configure> list = sc.GetApplyConfigure().FindAll(
                                                                    delegate(sys_configure o)
                                                                    {
                                                                        return o.SCONF_FLAG == "2";
                                                                    });
                foreach (sys_configure config in list)
                {
                    string sql = "";

                    // Basic-facts entry: the unit type picks which review tables go under one
                    // jgsy_jbqk_dsh_objects element. For example, type "05" reads jgsy_common_dsh,
                    // lxfs_dsh and lo_next_dsh. A type not listed leaves CreateXml empty; Split
                    // then gives one empty table name, the query fails, and the catch returns
                    // false.
                    if (config.SCONF_TYPE.Trim() == "jgsy_jbqk_dsh")
                    {
                        string xmlDataFileName = config.SCONF_TYPE.ToLower() + ".xml";
                        string objectName = config.SCONF_TYPE.ToLower();
                        InitXMLYWSB(objectName);

                        string tagName = config.SCONF_TYPE.ToLower()+"_objects";
                        string tagPath = "/" + objectName + "/" + tagName;

                        string CreateXml = "";
                        switch (jgsy_type)
                        {
                            case "04":CreateXml = "jgsy_common_dsh,lxfs_dsh,local_dsh"; break; //法人登记	
                            case "05": case "07":CreateXml = "jgsy_common_dsh,lxfs_dsh,lo_next_dsh"; break; //分支机构登记,办事处登记
                            case "10":CreateXml = "jgsy_common_dsh,lxfs_dsh,jdxz_dsh"; break;   //基金会设立登记
                            case "11":CreateXml = "jgsy_common_dsh,lxfs_dsh,jdxz_next_dsh"; break;  //基金会分支机构设立登记
                            case "12": CreateXml = "jgsy_common_dsh,lxfs_dsh,sy_dsh"; break;  //事业单位法人设立登记
                            case "13":CreateXml = "jgsy_common_dsh,lxfs_dsh,sy_nsjg_dsh"; break; //事业单位分支机构设立登记
                            case "06":CreateXml = "jgsy_common_dsh,lxfs_dsh,xsjg_dsh"; break;  //其他机构设立登记
                            default:  break;
                        }
                        InsertDataToXMLHasChild(tagPath,tagName,CreateXml, jgsy_code);
                        xmlDoc.Save(folderPath + "\\" + xmlDataFileName);
                    
                    }

                    else if (config.SCONF_TYPE.Trim() == "jgsy_tz_dsh") {
                        string xmlDataFileName = config.SCONF_TYPE.ToLower() + ".xml";
                        string objectName = config.SCONF_TYPE.ToLower();
                        InitXMLYWSB(objectName);

                        string tagName = config.SCONF_TYPE.ToLower() + "_objects";
                        string tagPath = "/" + objectName + "/" + tagName;

                        string CreateXml = "";
                        switch (jgsy_type)
                        {
                            case "04":
                            case "06":
                                CreateXml = "local_bd_dsh,bmldzs_bd_dsh"; break; //法人登记 //其他机构设立登记	
                            case "10":
                                CreateXml = "jdxz_bd_dsh,bmldzs_bd_dsh"; break;   //基金会设立登记
                            case "12":CreateXml = "sy_bd_dsh,bmldzs_bd_dsh"; break;  //事业单位法人设立登记
                        }
                        // A type with no adjustment tables listed above (05, 07, 11, 13) writes no file.
                        if (CreateXml == "") continue;
                        InsertDataToXMLHasChild(tagPath, tagName, CreateXml, jgsy_code);
                        xmlDoc.Save(folderPath + "\\" + xmlDataFileName);
                    }
                    else {
                        // Every other configuration runs its own SQL text, with {0} replaced by
                        // the quote-escaped unit code (the business id for business_track).
                        string xmlDataFileName = config.SCONF_TYPE.ToLower() + ".xml";
                        string objectName = config.SCONF_TYPE.ToLower();
                        InitXMLYWSB(objectName);

                        string tagName = config.SCONF_TYPE.ToLower() + "_object";
                        string tagPath = "/" + objectName + "/" + tagName;

                        // SCONF_VALUE is a format string; the value passed is quote-escaped before
                        // it replaces {0}.
                        sql = string.Format(config.SCONF_VALUE, EscapeSql(config.SCONF_TYPE.ToLower() == "business_track" ? ywsb_id : jgsy_code));
                        DataSet ds = DBHelperOleDb.Query(sql);
                        // A query with no rows writes no file for that entry, so the package holds
                        // only non-empty tables plus the two grouped files.
                        if (ds != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                InsertDataToXML(tagPath, tagName, ds.Tables[0]);
                                xmlDoc.Save(folderPath + "\\" + xmlDataFileName);
                            }
                        }
                    
                    }
                    
                }
                // True means every selected entry was processed without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, from a query or from XML building, is logged and reported as
                // false. StartApplyData then marks the unit failed and moves on.
                LogAccess.LogAppException("创建业务上报数据XML时报错:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 创建公文图片
        /// </summary>
        /// <param name="jgsy_code">机构撰于编码</param>
        /// <param name="folderPath">数据包文件夹</param>
        /// <returns></returns>
        private bool CreateGongwyImage(string jgsy_code,  string folderPath)
        {
            // Uses the same SCONF_FLAG "2" entries but acts only on the one whose SCONF_TYPE is
            // exactly "GONGWY_DSH", compared without Trim or case folding.
            sys_configureService sc = new sys_configureService();
            List<sys_configure> list = sc.GetApplyConfigure().FindAll(
                                                                delegate(sys_configure o)
                                                                {
                                                                    return o.SCONF_FLAG == "2";
                                                                });
            foreach (sys_configure config in list)
            {
                if (config.SCONF_TYPE == "GONGWY_DSH")
                {
                    try
                    {
                        DataTable dt;
                        // The command text is the entry's SCONF_TYPE, a space, then SCONF_VALUE
                        // with the escaped unit code in place of {0}.
                        string sql = config.SCONF_TYPE + " " + string.Format(config.SCONF_VALUE, EscapeSql(jgsy_code));
                        gongwy_photo_dshService gs = new gongwy_photo_dshService();
                        dt = DBHelperOleDb.Query(sql).Tables[0];
                        string dshIDs = "";
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                // Builds a quoted IN list. For ids a and b the loop gives
                                // "'a','b',", and the Substring below cuts the trailing comma to
                                // "'a','b'".
                                dshIDs += "'" + EscapeSql(row["DSH_ID"].ToString()) + "',";
                            }
                            dshIDs = dshIDs.Substring(0, dshIDs.LastIndexOf(','));
                        }
                        // 按待审核ID获取公文待审核对应的图片
                        if (dshIDs != "")
                        {
                            string photoSql = "SELECT * FROM gongwy_photo_dsh where GONGWY_ID in (" + dshIDs + ")";
                            DataTable dtPhotoObject = DBHelperOleDb.Query(photoSql).Tables[0];
                            if (dtPhotoObject.Rows.Count > 0)
                            {
                                // Photos go into a photo subfolder of the package folder, one file
                                // per row named after its GONGWY_ID.
                                string photoPath = folderPath + "//photo";
                                Directory.CreateDirectory(photoPath);
                                foreach (System.Data.DataRow row in dtPhotoObject.Rows)
                                {
                                    byte[] imgByte = row["GONGWY_PHOTO_FILE"] as byte[];
                                    // Null or zero-length blobs are skipped; any other bytes are
                                    // decoded with Image.FromStream, which throws if they are not
                                    // an image format GDI+ can read.
                                    if (imgByte != null && imgByte.Length > 0)  //判断是否是图片
                                    {
                                        MemoryStream mStream = new MemoryStream(imgByte);
                                        Image imgPhoto = Image.FromStream(mStream);
                                        imgPhoto.Save(string.Format(@"{0}/{1}.JPG", photoPath, row["GONGWY_ID"].ToString()));
                                    }
                                }
                            }
                        }
                        
                    }

                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 构建XML
        /// </summary>
        /// <param name="listXmlConfig"></param>
        /// <returns></returns>
        private bool InitXML(List<DATA_TAG_DEFINE> listXmlConfig)
        {
            // Starts a new document with a GBK declaration. Each DATA_TAG_DEFINE with CLASS_LEVEL
            // "1" becomes a document-level element; every other one is appended under the node
            // named by its TAG_PATH minus the last segment. The list must therefore list parents
            // before children.
            xmlDoc = new XmlDocument();
            //创建XML的声明语句
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "GBK", null);
            xmlDoc.AppendChild(xmldecl);
            for (int i = 0; i < listXmlConfig.Count; i++)
            {
                XmlElement xeTAG_NAME = xmlDoc.CreateElement(listXmlConfig[i].TAG_NAME);
                if (listXmlConfig[i].CLASS_LEVEL == "1")
                {
                    xmlDoc.AppendChild(xeTAG_NAME);
                }
                else
                {
                    // For TAG_PATH "/root/item", LastIndexOf("/") is 5 and Substring(1, 4) is
                    // "root", which SelectSingleNode resolves from the document.
                    XmlNode xn = xmlDoc.SelectSingleNode(listXmlConfig[i].TAG_PATH.Substring(1, listXmlConfig[i].TAG_PATH.LastIndexOf("/") - 1));
                    xn.AppendChild(xeTAG_NAME);
                }
            }
            return true;
        }

        private bool InitXMLYWSB(string tagName)
        {
            // Replaces xmlDoc with a document that has a GBK declaration and a single root element
            // named tagName; all three Insert methods then look up that root.
            xmlDoc = new XmlDocument();
            //创建XML的声明语句
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "GBK", null);
            xmlDoc.AppendChild(xmldecl);

            XmlElement xeTAG_NAME = xmlDoc.CreateElement(tagName);

            xmlDoc.AppendChild(xeTAG_NAME);
            return true;
        }

        /// <summary>
        /// 根据数据项构建Xml文件
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="dt"></param>
        private void InsertDataToXML(DATA_TAG_DEFINE tag, DataTable dt)
        {
            // Parent lookup as in InitXML. Each data row becomes one TAG_NAME element holding one
            // property element per column, with the column name in field_name and the value as
            // text.
            XmlNode xn = xmlDoc.SelectSingleNode(tag.TAG_PATH.Substring(1, tag.TAG_PATH.LastIndexOf("/") - 1));
            foreach (DataRow row in dt.Rows)
            {
                XmlElement xeTAG_NAME = xmlDoc.CreateElement(tag.TAG_NAME);
                foreach (DataColumn col in dt.Columns)
                {
                    XmlElement xeColumnName = xmlDoc.CreateElement("property");
                    XmlAttribute xa = xmlDoc.CreateAttribute("field_name");
                    xa.Value = col.ColumnName;
                    xeColumnName.Attributes.Append(xa);
                    // Null and DBNull both turn into empty text here, since their ToString is
                    // empty.
                    if (row[col].ToString().Length > 0)
                        xeColumnName.InnerText = row[col].ToString();
                    else
                        xeColumnName.InnerText="";
                    xeTAG_NAME.AppendChild(xeColumnName);
                }
                xn.AppendChild(xeTAG_NAME);
            }
        }

        /// <summary>
        /// xml添加子节点
        /// </summary>
        /// <param name="TAG_PATH"></param>
        /// <param name="TAG_NAME"></param>
        /// <param name="CreateXml"></param>
        /// <param name="jgsy_code"></param>
        private void InsertDataToXMLHasChild(string TAG_PATH, string TAG_NAME, string CreateXml, string jgsy_code)
        {
            // The parent is the root from InitXMLYWSB. For "/jgsy_tz_dsh/jgsy_tz_dsh_objects" the
            // path before the last slash is "jgsy_tz_dsh".
            XmlNode xn = xmlDoc.SelectSingleNode(TAG_PATH.Substring(1, TAG_PATH.LastIndexOf("/") - 1));
            // One wrapper element collects the rows of every listed table; each row becomes an
            // element named after its table.
            XmlElement xeTAG_NAME1 = xmlDoc.CreateElement(TAG_NAME);
            string[] stringA = CreateXml.Split(',');
            for (int i=0;i<stringA.Length;i++ )
            {
                // The table names come from the fixed lists in CreateXMLZipPackage; only the unit
                // code is escaped.
                string sql = "select * from  " + stringA[i] + " where jgsy_code='" + EscapeSql(jgsy_code) + "'";
                DataTable dt = DBHelperOleDb.Query(sql).Tables[0];
                foreach (DataRow row in dt.Rows)
                 {
                    XmlElement xeTAG_NAME = xmlDoc.CreateElement(stringA[i]);  
                    xeTAG_NAME1.AppendChild(xeTAG_NAME);
                    foreach (DataColumn col in dt.Columns)
                    {
                        XmlElement xeColumnName = xmlDoc.CreateElement("property");
                        XmlAttribute xa = xmlDoc.CreateAttribute("field_name");
                        xa.Value = col.ColumnName;
                        xeColumnName.Attributes.Append(xa);
                        // Values containing '/' are written with '-' instead, so "a/b" becomes
                        // "a-b"; empty values give empty text.
                        if (row[col].ToString().Length > 0)
                            if (row[col].ToString().Contains("/"))
                            {
                                xeColumnName.InnerText = row[col].ToString().Replace('/','-');
                            }
                            else
                            {
                                xeColumnName.InnerText = row[col].ToString();
                            }
                        else 
                            xeColumnName.InnerText = "";
                        xeTAG_NAME.AppendChild(xeColumnName);
                    }
                }
                // Appending the same wrapper again after each table moves it rather than
                // duplicating it, so the root ends with one wrapper holding all rows.
                xn.AppendChild(xeTAG_NAME1);
            }
        }

        /// <summary>
        /// 根据数据项构建Xml文件
        /// </summary>
        /// <param name="TAG_PATH"></param>
        /// <param name="TAG_NAME"></param>
        /// <param name="dt"></param>
        private void InsertDataToXML(string TAG_PATH,string TAG_NAME, DataTable dt)
        {
            // Same row-to-element layout as the DATA_TAG_DEFINE overload, plus the '/' to '-'
            // replacement. Called with "/business/business_object", LastIndexOf("/") is 9 and
            // Substring(1, 8) is "business", the root.
            XmlNode xn = xmlDoc.SelectSingleNode(TAG_PATH.Substring(1, TAG_PATH.LastIndexOf("/") - 1));
            foreach (DataRow row in dt.Rows)
            {
                XmlElement xeTAG_NAME = xmlDoc.CreateElement(TAG_NAME);
                foreach (DataColumn col in dt.Columns)
                {
                    XmlElement xeColumnName = xmlDoc.CreateElement("property");
                    XmlAttribute xa = xmlDoc.CreateAttribute("field_name");
                    xa.Value = col.ColumnName;
                    xeColumnName.Attributes.Append(xa);
                    if (row[col].ToString().Length > 0)
                        if (row[col].ToString().Contains("/"))
                        {
                            xeColumnName.InnerText = row[col].ToString().Replace('/', '-');
                        }
                        else
                        {
                            xeColumnName.InnerText = row[col].ToString();
                        }
                    else xeColumnName.InnerText = "";
                    xeTAG_NAME.AppendChild(xeColumnName);
                }
                xn.AppendChild(xeTAG_NAME);
            }
        }

        /// <summary>
        /// 线程结束委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closes the wait dialog first, then shows one message chosen by applyState.
            WaitingScreen.CloseWaitDialog();
            switch (applyState)
            {
                case -1:
                    MessageBoxShow.Error("FTP连接失败,请检查FTP连接参数或网络配置!");
                    break;
                case -2:
                    MessageBoxShow.Error("WebService连接失败,请检查WebService设置!");
                    break;
                case -3:
                    MessageBoxShow.Error("检测到当前软件不是最新版本,请先进行软件升级再进行申报数据!");
                    break;
                case -4:
                    MessageBoxShow.Info("请选择业务申报的机构单位!");
                    break;
                case 1:
                    // The list collects the units marked "error", so its count is the failures.
                    // For example, five picked units with two marked give "3 succeeded, 2 failed".
                    List<JGSYTree> successTrees = listJgsyCommon.FindAll(
                                                   delegate(JGSYTree o)
                                                   {
                                                       return o.DEP_CODE == "error";
                                                   });
                    if (successTrees.Count > 0)
                    {
                        // Shown only when at least one unit is marked; otherwise the plain success
                        // count below is shown.
                        MessageBoxShow.Info(string.Format("{0}个单位业务申报成功!\r\n{1}个单位业务申报失败!", listJgsyCommon.Count - successTrees.Count, successTrees.Count));
                    }
                    else
                    {
                        MessageBoxShow.Info(string.Format("{0}个单位业务申报成功!", listJgsyCommon.Count));
                    }
                    break;
            }            
        }

        /// <summary>
        /// 左侧树选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListJgsyCommon_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left clicks that land on a node's state image count, and only while the Apply
            // button is enabled.
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeListJgsyCommon.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage && btnApply.Enabled)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = hitInfo.Node;
                    // The current index is cast to TreeNodeCheckImage. The two checked values go
                    // to index 1 and the two unchecked ones to index 0, which marks the node for
                    // GetApplyJgsyCommon; any other value leaves the node unchanged.
                    switch ((TreeNodeCheckImage)node.StateImageIndex)
                    {
                        case TreeNodeCheckImage.CheckedBranch:
                        case TreeNodeCheckImage.CheckedLeaf:
                            hitInfo.Node.StateImageIndex = 1;
                            break;
                        case TreeNodeCheckImage.UnCheckedBranch:
                        case TreeNodeCheckImage.UnCheckedLeaf:
                            hitInfo.Node.StateImageIndex = 0;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 更新日志
        /// </summary>
        /// <param name="logTxt"></param>
        private void InvokeUpdateOperateLog(string logTxt)
        {
            // 当前调用线程与创建控件的线程不是同一个线程时
            if (this.InvokeRequired)
            {
                // Invoke blocks the worker until the log line is written, so log order matches
                // call order.
                DelegateUpdateLog fun = new DelegateUpdateLog(UpdateOperateLog);
                this.Invoke(fun, logTxt);
            }
            else
            {
                UpdateOperateLog(logTxt);
            }
        }
        private void UpdateOperateLog(string logTxt)
        {
            // Appends "time: text" and a CRLF, then moves the caret to the end and scrolls so the
            // newest line stays visible. Must run on the UI thread.
            txtApplyLog.Text += string.Format("{0}: {1}\r\n", System.DateTime.Now.ToString(), logTxt);
            txtApplyLog.SelectionStart = txtApplyLog.Text.Length;
            txtApplyLog.ScrollToCaret();
        }

        /// <summary>
        /// 清空日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            // Clears only the on-screen text; nothing else holds the log.
            this.txtApplyLog.Text = string.Empty;
        }

        #region 启用/禁用UI控件的方法

        /// <summary>
        /// 设置UI控件的可用属性
        /// </summary>
        /// <param name="isEnable">可用属性</param>
        public void InvokeSetControlEnable(bool isEnable)
        {
            // Only the two buttons are toggled; the tree stays enabled, but its clicks are gated
            // by btnApply.Enabled.
            List<Control> listCtrl = new List<Control>();
            listCtrl.Add(btnApply);
            listCtrl.Add(btnClearLog);

            if (this.InvokeRequired)
            {
                DelegateSetCtrlEnable fun = new DelegateSetCtrlEnable(SetControlEnable);
                this.Invoke(fun, listCtrl, isEnable);
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }
        }


        /// <summary>
        /// 设置UI控件的可用属性
        /// </summary>
        /// <param name="listCtrl">控件集合</param>
        /// <param name="isEnable">可用属性</param>
        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            // Runs on the UI thread, reached directly or through Invoke from
            // InvokeSetControlEnable.
            foreach (Control ctrl in listCtrl)
            {
                ctrl.Enabled = isEnable;
            }
        }
        /// <summary>
        /// 在创建机构树的线程上读写节点
        /// </summary>
        /// <param name="fun"></param>
        private object InvokeTreeNode(Func<object> fun)
        {
            // 当前调用线程与创建控件的线程不是同一个线程时
            return this.InvokeRequired ? this.Invoke(fun) : fun();
        }
        /// <summary>
        /// Signature InvokeSetNodeDisEnable uses to marshal SetNodeDisEnable.
        /// </summary>
        private delegate void deleSetNodeDisEnable(JGSYTree jgsyTree);
        /// <summary>
        /// 设置机构树节点为不可用状态
        /// </summary>
        /// <param name="jgsyTree"></param>
        public void InvokeSetNodeDisEnable(JGSYTree jgsyTree)
        {
            // 当前调用线程与创建控件的线程不是同一个线程时
            if (this.InvokeRequired)
            {
                // Invoke runs SetNodeDisEnable synchronously on the control's thread before this
                // call returns.
                Delegate fun = new deleSetNodeDisEnable(SetNodeDisEnable);
                this.Invoke(fun, jgsyTree);
            }
            else
            {
                SetNodeDisEnable(jgsyTree);
            }
        }
        public void SetNodeDisEnable(JGSYTree jgsyTree)
        {
            // Finds the node whose key field (JGSY_CODE) equals the unit's code and moves image 0
            // or image 2 to image 9; other images are left as they are.
            TreeListNode tln = treeListJgsyCommon.FindNodeByKeyID(jgsyTree.JGSY_CODE);
            if (tln.StateImageIndex == 0)
            {
                tln.StateImageIndex = 9;
            }
            if (tln.StateImageIndex == 2)
            {
                tln.StateImageIndex = 9;
            }
        }


        #endregion


        /// <summary>
        /// Moves every business row of the unit in state '1' to state '2'. The result is true when
        /// at least one row changed.
        /// </summary>
        public bool UpdateState(int flag,string jscode)
        {
            string strWhere = "UPDATE business SET BNS_STATE='2' WHERE JGSY_CODE='" + EscapeSql(jscode) + "' AND BNS_STATE='1'";
            return DBHelperOleDb.ExecuteSql(strWhere) > 0 ? true : false;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example a'b
        /// becomes a''b. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// Recomputed on every access from Global.AppPath.
        /// </summary>
        private string applyDataTmpPath { get { return Global.AppPath + "\\dump"; } }
        /// <summary>
        /// Outcome code read by bgWorker_RunWorkerCompleted: 1 reports the success and failure
        /// counts, -4 asks the user to pick units, and -1 to -3 show connection or version errors.
        /// </summary>
        private int applyState { get; set; }
    }
}
