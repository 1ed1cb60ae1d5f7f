namespace OrgCertificate.ImportExport
{
  partial class ctrlSuperiorImportData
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

    private void InitializeComponent()
    {
      this.panelTop = new DevExpress.XtraEditors.PanelControl();
      this.lblTitle = new DevExpress.XtraEditors.LabelControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.btnImportData = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.txtImportFile = new DevExpress.XtraEditors.TextEdit();
      this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.txtOperateLog = new DevExpress.XtraEditors.MemoEdit();
      ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
      this.panelTop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtImportFile.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtOperateLog.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // panelTop
      // 
      this.panelTop.Controls.Add(this.lblTitle);
      this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelTop.Location = new System.Drawing.Point(0, 0);
      this.panelTop.Name = "panelTop";
      this.panelTop.Size = new System.Drawing.Size(749, 34);
      this.panelTop.TabIndex = 0;
      // 
      // lblTitle
      // 
      this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(42, 84, 168);
      this.lblTitle.Location = new System.Drawing.Point(7, 8);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(120, 17);
      this.lblTitle.TabIndex = 0;
      this.lblTitle.Text = "导入下级上报数据";
      // 
      // panelControl2
      // 
      this.panelControl2.Controls.Add(this.btnImportData);
      this.panelControl2.Controls.Add(this.labelControl1);
      this.panelControl2.Controls.Add(this.txtImportFile);
      this.panelControl2.Controls.Add(this.btnOpenFile);
      this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl2.Location = new System.Drawing.Point(0, 34);
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new System.Drawing.Size(749, 46);
      this.panelControl2.TabIndex = 1;
      // 
      // btnImportData
      // 
      this.btnImportData.Location = new System.Drawing.Point(490, 9);
      this.btnImportData.Name = "btnImportData";
      this.btnImportData.Size = new System.Drawing.Size(75, 26);
      this.btnImportData.TabIndex = 2;
      this.btnImportData.Text = "开始导入";
      this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(11, 14);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(76, 14);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "选择导入文件:";
      // 
      // txtImportFile
      // 
      this.txtImportFile.Location = new System.Drawing.Point(93, 10);
      this.txtImportFile.Name = "txtImportFile";
      this.txtImportFile.Properties.ReadOnly = true;
      this.txtImportFile.Size = new System.Drawing.Size(339, 20);
      this.txtImportFile.TabIndex = 1;
      // 
      // btnOpenFile
      // 
      this.btnOpenFile.Location = new System.Drawing.Point(431, 9);
      this.btnOpenFile.Name = "btnOpenFile";
      this.btnOpenFile.Size = new System.Drawing.Size(35, 26);
      this.btnOpenFile.TabIndex = 0;
      this.btnOpenFile.Text = "...";
      this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.txtOperateLog);
      this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupControl1.Location = new System.Drawing.Point(0, 80);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(749, 542);
      this.groupControl1.TabIndex = 2;
      this.groupControl1.Text = "导入日志";
      // 
      // txtOperateLog
      // 
      this.txtOperateLog.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtOperateLog.Location = new System.Drawing.Point(2, 22);
      this.txtOperateLog.Name = "txtOperateLog";
      this.txtOperateLog.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.txtOperateLog.Properties.Appearance.Options.UseBackColor = true;
      this.txtOperateLog.Properties.ReadOnly = true;
      this.txtOperateLog.Size = new System.Drawing.Size(745, 518);
      this.txtOperateLog.TabIndex = 0;
      // 
      // ctrlSuperiorImportData
      // 
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
      this.Appearance.ForeColor = System.Drawing.Color.FromArgb(42, 84, 168);
      this.Appearance.Options.UseFont = true;
      this.Appearance.Options.UseForeColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupControl1);
      this.Controls.Add(this.panelControl2);
      this.Controls.Add(this.panelTop);
      this.Name = "ctrlSuperiorImportData";
      this.Size = new System.Drawing.Size(749, 622);
      ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
      this.panelTop.ResumeLayout(false);
      this.panelTop.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      this.panelControl2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtImportFile.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtOperateLog.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.PanelControl panelTop;
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit txtImportFile;
    private DevExpress.XtraEditors.SimpleButton btnOpenFile;
    private DevExpress.XtraEditors.SimpleButton btnImportData;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.MemoEdit txtOperateLog;
  }
}
