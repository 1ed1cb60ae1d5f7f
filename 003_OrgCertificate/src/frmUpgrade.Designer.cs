namespace OrgCertificate
{
    partial class frmUpgrade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpgrade));
            this.btnStartUpgrade = new DevExpress.XtraEditors.SimpleButton();
            this.lblUpgradeTip = new DevExpress.XtraEditors.LabelControl();
            this.listBoxUpdateVersion = new DevExpress.XtraEditors.ListBoxControl();
            this.lblUpgradeInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUpdateVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStartUpgrade
            // 
            this.btnStartUpgrade.Location = new System.Drawing.Point(321, 119);
            this.btnStartUpgrade.Name = "btnStartUpgrade";
            this.btnStartUpgrade.Size = new System.Drawing.Size(75, 23);
            this.btnStartUpgrade.TabIndex = 0;
            this.btnStartUpgrade.Text = "进行升级";
            this.btnStartUpgrade.Click += new System.EventHandler(this.btnStartUpgrade_Click);
            // 
            // lblUpgradeTip
            // 
            this.lblUpgradeTip.Location = new System.Drawing.Point(14, 8);
            this.lblUpgradeTip.Name = "lblUpgradeTip";
            this.lblUpgradeTip.Size = new System.Drawing.Size(200, 14);
            this.lblUpgradeTip.TabIndex = 1;
            this.lblUpgradeTip.Text = "当前软件版本,检测到可更新的升级包:";
            // 
            // listBoxUpdateVersion
            // 
            this.listBoxUpdateVersion.Items.AddRange(new object[] {
            "正在下载升级包..."});
            this.listBoxUpdateVersion.Location = new System.Drawing.Point(12, 31);
            this.listBoxUpdateVersion.Name = "listBoxUpdateVersion";
            this.listBoxUpdateVersion.Size = new System.Drawing.Size(384, 82);
            this.listBoxUpdateVersion.TabIndex = 2;
            // 
            // lblUpgradeInfo
            // 
            this.lblUpgradeInfo.Location = new System.Drawing.Point(14, 120);
            this.lblUpgradeInfo.Name = "lblUpgradeInfo";
            this.lblUpgradeInfo.Size = new System.Drawing.Size(0, 14);
            this.lblUpgradeInfo.TabIndex = 3;
            // 
            // frmUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 146);
            this.Controls.Add(this.lblUpgradeInfo);
            this.Controls.Add(this.listBoxUpdateVersion);
            this.Controls.Add(this.lblUpgradeTip);
            this.Controls.Add(this.btnStartUpgrade);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件升级";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpgrade_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxUpdateVersion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnStartUpgrade;
        private DevExpress.XtraEditors.LabelControl lblUpgradeTip;
        private DevExpress.XtraEditors.ListBoxControl listBoxUpdateVersion;
        private DevExpress.XtraEditors.LabelControl lblUpgradeInfo;
    }
}
