namespace OrgCertificate
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMenu = new DevExpress.XtraEditors.PanelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSystemManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnBusiness = new DevExpress.XtraEditors.SimpleButton();
            this.btnSYDWSJHZ = new DevExpress.XtraEditors.SimpleButton();
            this.btnCertificate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDataManage = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelMenu)).BeginInit();
            this.panelMenu.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.lblUser);
            this.panelMenu.Controls.Add(this.btnExit);
            this.panelMenu.Controls.Add(this.btnSystemManage);
            this.panelMenu.Controls.Add(this.btnImportExport);
            this.panelMenu.Controls.Add(this.btnAnalysis);
            this.panelMenu.Controls.Add(this.btnQuery);
            this.panelMenu.Controls.Add(this.btnBusiness);
            this.panelMenu.Controls.Add(this.btnSYDWSJHZ);
            this.panelMenu.Controls.Add(this.btnCertificate);
            this.panelMenu.Controls.Add(this.btnDataManage);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(1016, 40);
            this.panelMenu.TabIndex = 0;
            // 
            // btnDataManage
            // 
            this.btnDataManage.Location = new System.Drawing.Point(8, 8);
            this.btnDataManage.Name = "btnDataManage";
            this.btnDataManage.Size = new System.Drawing.Size(90, 24);
            this.btnDataManage.TabIndex = 0;
            this.btnDataManage.Text = "数据管理";
            this.btnDataManage.Click += new System.EventHandler(this.btnDataManage_Click);
            // 
            // btnCertificate
            // 
            this.btnCertificate.Location = new System.Drawing.Point(104, 8);
            this.btnCertificate.Name = "btnCertificate";
            this.btnCertificate.Size = new System.Drawing.Size(90, 24);
            this.btnCertificate.TabIndex = 1;
            this.btnCertificate.Text = "编制证";
            this.btnCertificate.Click += new System.EventHandler(this.btnCertificate_Click);
            // 
            // btnSYDWSJHZ
            // 
            this.btnSYDWSJHZ.Location = new System.Drawing.Point(200, 8);
            this.btnSYDWSJHZ.Name = "btnSYDWSJHZ";
            this.btnSYDWSJHZ.Size = new System.Drawing.Size(110, 24);
            this.btnSYDWSJHZ.TabIndex = 2;
            this.btnSYDWSJHZ.Text = "事业单位数据汇总";
            this.btnSYDWSJHZ.Click += new System.EventHandler(this.btnSYDWSJHZ_Click);
            // 
            // btnBusiness
            // 
            this.btnBusiness.Location = new System.Drawing.Point(316, 8);
            this.btnBusiness.Name = "btnBusiness";
            this.btnBusiness.Size = new System.Drawing.Size(90, 24);
            this.btnBusiness.TabIndex = 3;
            this.btnBusiness.Text = "业务管理";
            this.btnBusiness.Click += new System.EventHandler(this.btnBusiness_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(412, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 24);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.Location = new System.Drawing.Point(508, 8);
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Size = new System.Drawing.Size(90, 24);
            this.btnAnalysis.TabIndex = 5;
            this.btnAnalysis.Text = "统计分析";
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            // 
            // btnImportExport
            // 
            this.btnImportExport.Location = new System.Drawing.Point(604, 8);
            this.btnImportExport.Name = "btnImportExport";
            this.btnImportExport.Size = new System.Drawing.Size(90, 24);
            this.btnImportExport.TabIndex = 6;
            this.btnImportExport.Text = "数据交换";
            this.btnImportExport.Click += new System.EventHandler(this.btnImportExport_Click);
            // 
            // btnSystemManage
            // 
            this.btnSystemManage.Location = new System.Drawing.Point(700, 8);
            this.btnSystemManage.Name = "btnSystemManage";
            this.btnSystemManage.Size = new System.Drawing.Size(90, 24);
            this.btnSystemManage.TabIndex = 9;
            this.btnSystemManage.Text = "系统管理";
            this.btnSystemManage.Click += new System.EventHandler(this.btnSystemManage_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(796, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 24);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(906, 13);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(180, 14);
            this.lblUser.TabIndex = 8;
            this.lblUser.Text = "当前用户：";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 40);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1016, 690);
            this.splitContainerControl.SplitterPosition = 260;
            this.splitContainerControl.TabIndex = 1;
            this.splitContainerControl.Text = "splitContainerControl";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 730);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.panelMenu);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电子编制证";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelMenu)).EndInit();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.splitContainerControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelMenu;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.SimpleButton btnDataManage;
        private DevExpress.XtraEditors.SimpleButton btnCertificate;
        private DevExpress.XtraEditors.SimpleButton btnSYDWSJHZ;
        private DevExpress.XtraEditors.SimpleButton btnBusiness;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnImportExport;
        private DevExpress.XtraEditors.SimpleButton btnSystemManage;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        public DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
    }
}
