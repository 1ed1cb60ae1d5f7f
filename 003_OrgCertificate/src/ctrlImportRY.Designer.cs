namespace OrgCertificate
{
    partial class ctrlImportRY
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labTreeNode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textPath;
        private DevExpress.XtraEditors.SimpleButton butOpen;
        private DevExpress.XtraEditors.CheckEdit ckCompareUpdate;
        private DevExpress.XtraEditors.SimpleButton butImport;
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
            this.labTreeNode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textPath = new DevExpress.XtraEditors.TextEdit();
            this.butOpen = new DevExpress.XtraEditors.SimpleButton();
            this.ckCompareUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.butImport = new DevExpress.XtraEditors.SimpleButton();
            this.butRest = new DevExpress.XtraEditors.SimpleButton();
            this.memoLog = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCompareUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labTreeNode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textPath);
            this.panelControl1.Controls.Add(this.butOpen);
            this.panelControl1.Controls.Add(this.ckCompareUpdate);
            this.panelControl1.Controls.Add(this.butImport);
            this.panelControl1.Controls.Add(this.butRest);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(974, 170);
            this.panelControl1.TabIndex = 0;
            // 
            // labTreeNode
            // 
            this.labTreeNode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labTreeNode.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.labTreeNode.Location = new System.Drawing.Point(207, 10);
            this.labTreeNode.Name = "labTreeNode";
            this.labTreeNode.Size = new System.Drawing.Size(200, 17);
            this.labTreeNode.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Location = new System.Drawing.Point(207, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选择导入文件：";
            // 
            // textPath
            // 
            this.textPath.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textPath.Location = new System.Drawing.Point(303, 41);
            this.textPath.Name = "textPath";
            this.textPath.Properties.ReadOnly = true;
            this.textPath.Size = new System.Drawing.Size(325, 20);
            this.textPath.TabIndex = 2;
            // 
            // butOpen
            // 
            this.butOpen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butOpen.Location = new System.Drawing.Point(645, 36);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(96, 31);
            this.butOpen.TabIndex = 3;
            this.butOpen.Text = "浏览";
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // ckCompareUpdate
            // 
            this.ckCompareUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ckCompareUpdate.EditValue = true;
            this.ckCompareUpdate.Location = new System.Drawing.Point(303, 78);
            this.ckCompareUpdate.Name = "ckCompareUpdate";
            this.ckCompareUpdate.Properties.Caption = "按身份证号更新已有人员";
            this.ckCompareUpdate.Size = new System.Drawing.Size(325, 19);
            this.ckCompareUpdate.TabIndex = 4;
            // 
            // butImport
            // 
            this.butImport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butImport.Location = new System.Drawing.Point(376, 117);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(96, 31);
            this.butImport.TabIndex = 5;
            this.butImport.Text = "导入";
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // butRest
            // 
            this.butRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butRest.Location = new System.Drawing.Point(501, 117);
            this.butRest.Name = "butRest";
            this.butRest.Size = new System.Drawing.Size(96, 31);
            this.butRest.TabIndex = 6;
            this.butRest.Text = "重置";
            this.butRest.Click += new System.EventHandler(this.butRest_Click);
            // 
            // memoLog
            // 
            this.memoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoLog.Location = new System.Drawing.Point(0, 170);
            this.memoLog.Name = "memoLog";
            this.memoLog.Properties.ReadOnly = true;
            this.memoLog.Size = new System.Drawing.Size(974, 370);
            this.memoLog.TabIndex = 1;
            // 
            // ctrlImportRY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoLog);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlImportRY";
            this.Size = new System.Drawing.Size(974, 540);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCompareUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
