namespace OrgCertificate.SystemManage
{
    partial class DataUpdate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataUpdate));
            this.DataUpprogressBar = new System.Windows.Forms.ProgressBar();
            this.lblUpgradeTip = new DevExpress.XtraEditors.LabelControl();
            this.txtUpdateLog = new DevExpress.XtraEditors.MemoEdit();
            this.labTxt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // DataUpprogressBar
            // 
            this.DataUpprogressBar.Location = new System.Drawing.Point(12, 208);
            this.DataUpprogressBar.Name = "DataUpprogressBar";
            this.DataUpprogressBar.Size = new System.Drawing.Size(386, 21);
            this.DataUpprogressBar.TabIndex = 1;
            // 
            // lblUpgradeTip
            // 
            this.lblUpgradeTip.Location = new System.Drawing.Point(12, 6);
            this.lblUpgradeTip.Name = "lblUpgradeTip";
            this.lblUpgradeTip.Size = new System.Drawing.Size(144, 14);
            this.lblUpgradeTip.TabIndex = 4;
            this.lblUpgradeTip.Text = "正在检测系统版本，请稍等";
            // 
            // txtUpdateLog
            // 
            this.txtUpdateLog.Location = new System.Drawing.Point(12, 26);
            this.txtUpdateLog.Name = "txtUpdateLog";
            this.txtUpdateLog.Size = new System.Drawing.Size(428, 176);
            this.txtUpdateLog.TabIndex = 5;
            // 
            // labTxt
            // 
            this.labTxt.AutoSize = true;
            this.labTxt.Location = new System.Drawing.Point(401, 212);
            this.labTxt.Name = "labTxt";
            this.labTxt.Size = new System.Drawing.Size(26, 14);
            this.labTxt.TabIndex = 0;
            this.labTxt.Text = "0%";
            // 
            // DataUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 241);
            this.Controls.Add(this.txtUpdateLog);
            this.Controls.Add(this.lblUpgradeTip);
            this.Controls.Add(this.DataUpprogressBar);
            this.Controls.Add(this.labTxt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线升级";
            this.Load += new System.EventHandler(this.DataUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateLog.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ProgressBar DataUpprogressBar;
        private DevExpress.XtraEditors.LabelControl lblUpgradeTip;
        private DevExpress.XtraEditors.MemoEdit txtUpdateLog;
        private System.Windows.Forms.Label labTxt;
    }
}
