namespace OrgCertificate.SystemManage
{
    partial class ctrlSysConfig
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
            this.lblU_Address = new DevExpress.XtraEditors.LabelControl();
            this.txtU_Address = new DevExpress.XtraEditors.TextEdit();
            this.lblWSUPDATEURL = new DevExpress.XtraEditors.LabelControl();
            this.txtWSUPDATEURL = new DevExpress.XtraEditors.TextEdit();
            this.lblFTP_Ip = new DevExpress.XtraEditors.LabelControl();
            this.txtFTP_Ip = new DevExpress.XtraEditors.TextEdit();
            this.lblFTP_Port = new DevExpress.XtraEditors.LabelControl();
            this.txtFTP_Port = new DevExpress.XtraEditors.TextEdit();
            this.lblFTP_User = new DevExpress.XtraEditors.LabelControl();
            this.txtFTP_User = new DevExpress.XtraEditors.TextEdit();
            this.lblFTP_Pwd = new DevExpress.XtraEditors.LabelControl();
            this.txtFTP_Pwd = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoCheckPak = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtU_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWSUPDATEURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_Ip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_Port.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_Pwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoCheckPak.Properties)).BeginInit();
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
            this.lblTitle.Text = "当前位置:系统管理>>系统设置";
            // 
            // groupMain
            // 
            this.groupMain.Controls.Add(this.lblU_Address);
            this.groupMain.Controls.Add(this.txtU_Address);
            this.groupMain.Controls.Add(this.lblWSUPDATEURL);
            this.groupMain.Controls.Add(this.txtWSUPDATEURL);
            this.groupMain.Controls.Add(this.lblFTP_Ip);
            this.groupMain.Controls.Add(this.txtFTP_Ip);
            this.groupMain.Controls.Add(this.lblFTP_Port);
            this.groupMain.Controls.Add(this.txtFTP_Port);
            this.groupMain.Controls.Add(this.lblFTP_User);
            this.groupMain.Controls.Add(this.txtFTP_User);
            this.groupMain.Controls.Add(this.lblFTP_Pwd);
            this.groupMain.Controls.Add(this.txtFTP_Pwd);
            this.groupMain.Controls.Add(this.chkAutoCheckPak);
            this.groupMain.Controls.Add(this.chkAutoUpdate);
            this.groupMain.Controls.Add(this.btnSave);
            this.groupMain.Location = new System.Drawing.Point(20, 40);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(560, 346);
            this.groupMain.TabIndex = 1;
            this.groupMain.Text = "系统设置";
            // 
            // lblU_Address
            // 
            this.lblU_Address.Location = new System.Drawing.Point(20, 43);
            this.lblU_Address.Name = "lblU_Address";
            this.lblU_Address.Size = new System.Drawing.Size(120, 14);
            this.lblU_Address.TabIndex = 0;
            this.lblU_Address.Text = "数据交换服务地址：";
            // 
            // txtU_Address
            // 
            this.txtU_Address.Location = new System.Drawing.Point(150, 40);
            this.txtU_Address.Name = "txtU_Address";
            this.txtU_Address.Size = new System.Drawing.Size(380, 20);
            this.txtU_Address.TabIndex = 1;
            // 
            // lblWSUPDATEURL
            // 
            this.lblWSUPDATEURL.Location = new System.Drawing.Point(20, 75);
            this.lblWSUPDATEURL.Name = "lblWSUPDATEURL";
            this.lblWSUPDATEURL.Size = new System.Drawing.Size(120, 14);
            this.lblWSUPDATEURL.TabIndex = 2;
            this.lblWSUPDATEURL.Text = "升级服务地址：";
            // 
            // txtWSUPDATEURL
            // 
            this.txtWSUPDATEURL.Location = new System.Drawing.Point(150, 72);
            this.txtWSUPDATEURL.Name = "txtWSUPDATEURL";
            this.txtWSUPDATEURL.Size = new System.Drawing.Size(380, 20);
            this.txtWSUPDATEURL.TabIndex = 3;
            // 
            // lblFTP_Ip
            // 
            this.lblFTP_Ip.Location = new System.Drawing.Point(20, 107);
            this.lblFTP_Ip.Name = "lblFTP_Ip";
            this.lblFTP_Ip.Size = new System.Drawing.Size(120, 14);
            this.lblFTP_Ip.TabIndex = 4;
            this.lblFTP_Ip.Text = "FTP地址：";
            // 
            // txtFTP_Ip
            // 
            this.txtFTP_Ip.Location = new System.Drawing.Point(150, 104);
            this.txtFTP_Ip.Name = "txtFTP_Ip";
            this.txtFTP_Ip.Size = new System.Drawing.Size(380, 20);
            this.txtFTP_Ip.TabIndex = 5;
            // 
            // lblFTP_Port
            // 
            this.lblFTP_Port.Location = new System.Drawing.Point(20, 139);
            this.lblFTP_Port.Name = "lblFTP_Port";
            this.lblFTP_Port.Size = new System.Drawing.Size(120, 14);
            this.lblFTP_Port.TabIndex = 6;
            this.lblFTP_Port.Text = "FTP端口：";
            // 
            // txtFTP_Port
            // 
            this.txtFTP_Port.Location = new System.Drawing.Point(150, 136);
            this.txtFTP_Port.Name = "txtFTP_Port";
            this.txtFTP_Port.Size = new System.Drawing.Size(380, 20);
            this.txtFTP_Port.TabIndex = 7;
            // 
            // lblFTP_User
            // 
            this.lblFTP_User.Location = new System.Drawing.Point(20, 171);
            this.lblFTP_User.Name = "lblFTP_User";
            this.lblFTP_User.Size = new System.Drawing.Size(120, 14);
            this.lblFTP_User.TabIndex = 8;
            this.lblFTP_User.Text = "FTP用户名：";
            // 
            // txtFTP_User
            // 
            this.txtFTP_User.Location = new System.Drawing.Point(150, 168);
            this.txtFTP_User.Name = "txtFTP_User";
            this.txtFTP_User.Size = new System.Drawing.Size(380, 20);
            this.txtFTP_User.TabIndex = 9;
            // 
            // lblFTP_Pwd
            // 
            this.lblFTP_Pwd.Location = new System.Drawing.Point(20, 203);
            this.lblFTP_Pwd.Name = "lblFTP_Pwd";
            this.lblFTP_Pwd.Size = new System.Drawing.Size(120, 14);
            this.lblFTP_Pwd.TabIndex = 10;
            this.lblFTP_Pwd.Text = "FTP密码：";
            // 
            // txtFTP_Pwd
            // 
            this.txtFTP_Pwd.Location = new System.Drawing.Point(150, 200);
            this.txtFTP_Pwd.Name = "txtFTP_Pwd";
            this.txtFTP_Pwd.Properties.PasswordChar = '*';
            this.txtFTP_Pwd.Size = new System.Drawing.Size(380, 20);
            this.txtFTP_Pwd.TabIndex = 11;
            // 
            // chkAutoCheckPak
            // 
            this.chkAutoCheckPak.Location = new System.Drawing.Point(148, 232);
            this.chkAutoCheckPak.Name = "chkAutoCheckPak";
            this.chkAutoCheckPak.Properties.Caption = "数据更新时检测下发数据包";
            this.chkAutoCheckPak.Size = new System.Drawing.Size(380, 19);
            this.chkAutoCheckPak.TabIndex = 12;
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.Location = new System.Drawing.Point(148, 264);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Properties.Caption = "数据更新时检测升级包";
            this.chkAutoUpdate.Size = new System.Drawing.Size(380, 19);
            this.chkAutoUpdate.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(150, 304);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ctrlSysConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrlSysConfig";
            this.Size = new System.Drawing.Size(827, 612);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtU_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWSUPDATEURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_Ip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_Port.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTP_Pwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoCheckPak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.LabelControl lblU_Address;
        private DevExpress.XtraEditors.TextEdit txtU_Address;
        private DevExpress.XtraEditors.LabelControl lblWSUPDATEURL;
        private DevExpress.XtraEditors.TextEdit txtWSUPDATEURL;
        private DevExpress.XtraEditors.LabelControl lblFTP_Ip;
        private DevExpress.XtraEditors.TextEdit txtFTP_Ip;
        private DevExpress.XtraEditors.LabelControl lblFTP_Port;
        private DevExpress.XtraEditors.TextEdit txtFTP_Port;
        private DevExpress.XtraEditors.LabelControl lblFTP_User;
        private DevExpress.XtraEditors.TextEdit txtFTP_User;
        private DevExpress.XtraEditors.LabelControl lblFTP_Pwd;
        private DevExpress.XtraEditors.TextEdit txtFTP_Pwd;
        private DevExpress.XtraEditors.CheckEdit chkAutoCheckPak;
        private DevExpress.XtraEditors.CheckEdit chkAutoUpdate;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
