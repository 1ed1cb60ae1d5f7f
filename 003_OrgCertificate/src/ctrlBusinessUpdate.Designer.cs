namespace OrgCertificate {
    partial class ctrlBusinessUpdate {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent() {
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtUpdateLog = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnClearLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateBusinessData = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(866, 24);
            this.panelTitle.TabIndex = 12;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.lblTitle.Location = new System.Drawing.Point(7, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(237, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "当前位置:业务管理>>业务数据更新";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtUpdateLog);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 54);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(866, 562);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "业务更新日志";
            // 
            // txtUpdateLog
            // 
            this.txtUpdateLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUpdateLog.Location = new System.Drawing.Point(2, 22);
            this.txtUpdateLog.Name = "txtUpdateLog";
            this.txtUpdateLog.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtUpdateLog.Properties.Appearance.Options.UseBackColor = true;
            this.txtUpdateLog.Properties.ReadOnly = true;
            this.txtUpdateLog.Size = new System.Drawing.Size(862, 538);
            this.txtUpdateLog.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnClearLog);
            this.panelControl3.Controls.Add(this.btnUpdateBusinessData);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 24);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(866, 30);
            this.panelControl3.TabIndex = 14;
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(122, 4);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 1;
            this.btnClearLog.Text = "清空日志";
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // btnUpdateBusinessData
            // 
            this.btnUpdateBusinessData.Location = new System.Drawing.Point(5, 4);
            this.btnUpdateBusinessData.Name = "btnUpdateBusinessData";
            this.btnUpdateBusinessData.Size = new System.Drawing.Size(109, 23);
            this.btnUpdateBusinessData.TabIndex = 0;
            this.btnUpdateBusinessData.Text = "更新业务数据";
            this.btnUpdateBusinessData.Click += new System.EventHandler(this.btnUpdateBusinessData_Click);
            // 
            // ctrlBusinessUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrlBusinessUpdate";
            this.Size = new System.Drawing.Size(866, 616);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit txtUpdateLog;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnClearLog;
        public DevExpress.XtraEditors.SimpleButton btnUpdateBusinessData;
    }
}
