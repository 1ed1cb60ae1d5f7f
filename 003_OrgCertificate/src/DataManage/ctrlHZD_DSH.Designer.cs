namespace OrgCertificate.DataManage
{
    partial class ctrlHZD_DSH
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControl_HZD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_HZD;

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
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_HZD = new DevExpress.XtraGrid.GridControl();
            this.gridView_HZD = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_HZD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_HZD)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(879, 30);
            this.panelControl1.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(718, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(799, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridControl_HZD
            // 
            this.gridControl_HZD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_HZD.Location = new System.Drawing.Point(0, 30);
            this.gridControl_HZD.MainView = this.gridView_HZD;
            this.gridControl_HZD.Name = "gridControl_HZD";
            this.gridControl_HZD.Size = new System.Drawing.Size(879, 586);
            this.gridControl_HZD.TabIndex = 1;
            this.gridControl_HZD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_HZD});
            // 
            // gridView_HZD
            // 
            this.gridView_HZD.GridControl = this.gridControl_HZD;
            this.gridView_HZD.Name = "gridView_HZD";
            this.gridView_HZD.OptionsView.ShowGroupPanel = false;
            // 
            // ctrlHZD_DSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_HZD);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlHZD_DSH";
            this.Size = new System.Drawing.Size(879, 616);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_HZD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_HZD)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
