namespace OrgCertificate.Query
{
    partial class frmQueryZGBMRY
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueryZGBMRY));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.butClose = new DevExpress.XtraEditors.SimpleButton();
            this.butExport = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_SYRY = new DevExpress.XtraGrid.GridControl();
            this.gridView_SYRY = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SYRY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SYRY)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.butClose);
            this.panelControl1.Controls.Add(this.butExport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 578);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(974, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // butClose
            // 
            this.butClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butClose.Location = new System.Drawing.Point(490, 4);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "关闭";
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // butExport
            // 
            this.butExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butExport.Location = new System.Drawing.Point(409, 4);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(75, 23);
            this.butExport.TabIndex = 0;
            this.butExport.Text = "导出";
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // gridControl_SYRY
            // 
            this.gridControl_SYRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SYRY.Location = new System.Drawing.Point(0, 0);
            this.gridControl_SYRY.MainView = this.gridView_SYRY;
            this.gridControl_SYRY.Name = "gridControl_SYRY";
            this.gridControl_SYRY.Size = new System.Drawing.Size(974, 578);
            this.gridControl_SYRY.TabIndex = 60;
            this.gridControl_SYRY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SYRY});
            // 
            // gridView_SYRY
            // 
            this.gridView_SYRY.GridControl = this.gridControl_SYRY;
            this.gridView_SYRY.Name = "gridView_SYRY";
            this.gridView_SYRY.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_SYRY_RowClick);
            // 
            // frmQueryZGBMRY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 608);
            this.Controls.Add(this.gridControl_SYRY);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmQueryZGBMRY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主管部门人员查询结果";
            this.Load += new System.EventHandler(this.frmQuery_ZGBM_RY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SYRY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SYRY)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton butClose;
        private DevExpress.XtraEditors.SimpleButton butExport;
        private DevExpress.XtraGrid.GridControl gridControl_SYRY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SYRY;
    }
}
