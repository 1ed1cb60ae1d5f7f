namespace OrgCertificate
{
    partial class ctrlExportRY
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textJG;
        private DevExpress.XtraEditors.SimpleButton butSelect;
        private DevExpress.XtraEditors.SimpleButton butExport;
        private DevExpress.XtraEditors.SimpleButton butRest;
        private DevExpress.XtraEditors.MemoEdit memoLog;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textJG = new DevExpress.XtraEditors.TextEdit();
            this.butSelect = new DevExpress.XtraEditors.SimpleButton();
            this.butExport = new DevExpress.XtraEditors.SimpleButton();
            this.butRest = new DevExpress.XtraEditors.SimpleButton();
            this.memoLog = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textJG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textJG);
            this.panelControl1.Controls.Add(this.butSelect);
            this.panelControl1.Controls.Add(this.butExport);
            this.panelControl1.Controls.Add(this.butRest);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(974, 140);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Location = new System.Drawing.Point(231, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "选择机构：";
            // 
            // textJG
            // 
            this.textJG.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textJG.Location = new System.Drawing.Point(303, 27);
            this.textJG.Name = "textJG";
            this.textJG.Properties.ReadOnly = true;
            this.textJG.Size = new System.Drawing.Size(325, 20);
            this.textJG.TabIndex = 1;
            // 
            // butSelect
            // 
            this.butSelect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butSelect.Location = new System.Drawing.Point(645, 22);
            this.butSelect.Name = "butSelect";
            this.butSelect.Size = new System.Drawing.Size(96, 31);
            this.butSelect.TabIndex = 2;
            this.butSelect.Text = "选择";
            this.butSelect.Click += new System.EventHandler(this.butSelect_Click);
            // 
            // butExport
            // 
            this.butExport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butExport.Location = new System.Drawing.Point(376, 87);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(96, 31);
            this.butExport.TabIndex = 3;
            this.butExport.Text = "导出";
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butRest
            // 
            this.butRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butRest.Location = new System.Drawing.Point(501, 87);
            this.butRest.Name = "butRest";
            this.butRest.Size = new System.Drawing.Size(96, 31);
            this.butRest.TabIndex = 4;
            this.butRest.Text = "重置";
            this.butRest.Click += new System.EventHandler(this.butRest_Click);
            // 
            // memoLog
            // 
            this.memoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoLog.Location = new System.Drawing.Point(0, 140);
            this.memoLog.Name = "memoLog";
            this.memoLog.Properties.ReadOnly = true;
            this.memoLog.Size = new System.Drawing.Size(974, 400);
            this.memoLog.TabIndex = 1;
            // 
            // ctrlExportRY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoLog);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlExportRY";
            this.Size = new System.Drawing.Size(974, 540);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textJG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
