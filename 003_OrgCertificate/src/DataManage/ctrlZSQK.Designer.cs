namespace OrgCertificate.DataManage
{
    partial class ctrlZSQK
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.gridControl_ZSQK = new DevExpress.XtraGrid.GridControl();
            this.gridView_ZSQK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDBZ_BZCAPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBZS = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ZSQK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ZSQK)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_ZSQK
            // 
            this.gridControl_ZSQK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ZSQK.Location = new System.Drawing.Point(0, 0);
            this.gridControl_ZSQK.MainView = this.gridView_ZSQK;
            this.gridControl_ZSQK.Name = "gridControl_ZSQK";
            this.gridControl_ZSQK.Size = new System.Drawing.Size(700, 500);
            this.gridControl_ZSQK.TabIndex = 0;
            this.gridControl_ZSQK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ZSQK});
            // 
            // gridView_ZSQK
            // 
            this.gridView_ZSQK.Columns.Add(this.colDBZ_BZCAPTION);
            this.gridView_ZSQK.Columns.Add(this.colBZS);
            this.gridView_ZSQK.GridControl = this.gridControl_ZSQK;
            this.gridView_ZSQK.Name = "gridView_ZSQK";
            this.gridView_ZSQK.OptionsView.ShowGroupPanel = false;
            // 
            // colDBZ_BZCAPTION
            // 
            this.colDBZ_BZCAPTION.Caption = "编制（职数）类别";
            this.colDBZ_BZCAPTION.FieldName = "DBZ_BZCAPTION";
            this.colDBZ_BZCAPTION.Name = "colDBZ_BZCAPTION";
            this.colDBZ_BZCAPTION.Visible = true;
            this.colDBZ_BZCAPTION.VisibleIndex = 0;
            // 
            // colBZS
            // 
            this.colBZS.Caption = "编制数（职数）";
            this.colBZS.FieldName = "BZS";
            this.colBZS.Name = "colBZS";
            this.colBZS.Visible = true;
            this.colBZS.VisibleIndex = 1;
            // 
            // ctrlZSQK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_ZSQK);
            this.Name = "ctrlZSQK";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ZSQK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ZSQK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_ZSQK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ZSQK;
        private DevExpress.XtraGrid.Columns.GridColumn colDBZ_BZCAPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colBZS;
    }
}
