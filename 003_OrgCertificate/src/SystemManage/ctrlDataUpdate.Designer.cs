namespace OrgCertificate.SystemManage
{
    partial class ctrlDataUpdate
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.lblDataVersion = new DevExpress.XtraEditors.LabelControl();
            this.txtDataVersion = new DevExpress.XtraEditors.TextEdit();
            this.lblUpdateAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtUpdateAddress = new DevExpress.XtraEditors.TextEdit();
            this.chkUpdateData = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(827, 24);
            this.panelTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(42, 84, 168);
            this.lblTitle.Location = new System.Drawing.Point(5, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(207, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "当前位置:系统管理>>数据更新";
            // 
            // groupMain
            // 
            this.groupMain.Controls.Add(this.lblDataVersion);
            this.groupMain.Controls.Add(this.txtDataVersion);
            this.groupMain.Controls.Add(this.lblUpdateAddress);
            this.groupMain.Controls.Add(this.txtUpdateAddress);
            this.groupMain.Controls.Add(this.chkUpdateData);
            this.groupMain.Controls.Add(this.chkAutoUpdate);
            this.groupMain.Controls.Add(this.btnUpdate);
            this.groupMain.Location = new System.Drawing.Point(20, 40);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(560, 218);
            this.groupMain.TabIndex = 1;
            this.groupMain.Text = "数据更新";
            // 
            // lblDataVersion
            // 
            this.lblDataVersion.Location = new System.Drawing.Point(20, 43);
            this.lblDataVersion.Name = "lblDataVersion";
            this.lblDataVersion.Size = new System.Drawing.Size(120, 14);
            this.lblDataVersion.TabIndex = 0;
            this.lblDataVersion.Text = "当前数据版本：";
            // 
            // txtDataVersion
            // 
            this.txtDataVersion.Location = new System.Drawing.Point(150, 40);
            this.txtDataVersion.Name = "txtDataVersion";
            this.txtDataVersion.Properties.ReadOnly = true;
            this.txtDataVersion.Size = new System.Drawing.Size(380, 20);
            this.txtDataVersion.TabIndex = 1;
            // 
            // lblUpdateAddress
            // 
            this.lblUpdateAddress.Location = new System.Drawing.Point(20, 75);
            this.lblUpdateAddress.Name = "lblUpdateAddress";
            this.lblUpdateAddress.Size = new System.Drawing.Size(120, 14);
            this.lblUpdateAddress.TabIndex = 2;
            this.lblUpdateAddress.Text = "升级服务地址：";
            // 
            // txtUpdateAddress
            // 
            this.txtUpdateAddress.Location = new System.Drawing.Point(150, 72);
            this.txtUpdateAddress.Name = "txtUpdateAddress";
            this.txtUpdateAddress.Properties.ReadOnly = true;
            this.txtUpdateAddress.Size = new System.Drawing.Size(380, 20);
            this.txtUpdateAddress.TabIndex = 3;
            // 
            // chkUpdateData
            // 
            this.chkUpdateData.Location = new System.Drawing.Point(148, 104);
            this.chkUpdateData.Name = "chkUpdateData";
            this.chkUpdateData.Properties.Caption = "检测并更新下发数据包";
            this.chkUpdateData.Size = new System.Drawing.Size(380, 19);
            this.chkUpdateData.TabIndex = 4;
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.Location = new System.Drawing.Point(148, 136);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Properties.Caption = "检测并下载升级包";
            this.chkAutoUpdate.Size = new System.Drawing.Size(380, 19);
            this.chkAutoUpdate.TabIndex = 5;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(150, 176);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 23);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "开始更新";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // ctrlDataUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrlDataUpdate";
            this.Size = new System.Drawing.Size(827, 612);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.LabelControl lblDataVersion;
        private DevExpress.XtraEditors.TextEdit txtDataVersion;
        private DevExpress.XtraEditors.LabelControl lblUpdateAddress;
        private DevExpress.XtraEditors.TextEdit txtUpdateAddress;
        private DevExpress.XtraEditors.CheckEdit chkUpdateData;
        private DevExpress.XtraEditors.CheckEdit chkAutoUpdate;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
    }
}
