namespace OrgCertificate.BusinessDataMange
{
    partial class TZCX_BLDataList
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_DSHTZ = new DevExpress.XtraGrid.GridControl();
            this.gridView_DSHTZ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_XYTZ = new DevExpress.XtraGrid.GridControl();
            this.gridView_XYTZ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DSHTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DSHTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_XYTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_XYTZ)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImage = global::OrgCertificate.Properties.Resources.application_windows_edit;
            this.groupControl1.Controls.Add(this.gridControl_DSHTZ);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(959, 270);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "待审核信息";
            // 
            // gridControl_DSHTZ
            // 
            this.gridControl_DSHTZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DSHTZ.Location = new System.Drawing.Point(2, 27);
            this.gridControl_DSHTZ.MainView = this.gridView_DSHTZ;
            this.gridControl_DSHTZ.Name = "gridControl_DSHTZ";
            this.gridControl_DSHTZ.Size = new System.Drawing.Size(955, 241);
            this.gridControl_DSHTZ.TabIndex = 65;
            this.gridControl_DSHTZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DSHTZ});
            // 
            // gridView_DSHTZ
            // 
            this.gridView_DSHTZ.GridControl = this.gridControl_DSHTZ;
            this.gridView_DSHTZ.Name = "gridView_DSHTZ";
            this.gridView_DSHTZ.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_DSHTZ_RowClick);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.CaptionImage = global::OrgCertificate.Properties.Resources.application_windows;
            this.groupControl2.Controls.Add(this.btnEdit);
            this.groupControl2.Controls.Add(this.gridControl_XYTZ);
            this.groupControl2.Controls.Add(this.btnDelete);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 270);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(959, 364);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "现有信息";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(892, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(53, 22);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "新增";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // gridControl_XYTZ
            // 
            this.gridControl_XYTZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_XYTZ.Location = new System.Drawing.Point(2, 27);
            this.gridControl_XYTZ.MainView = this.gridView_XYTZ;
            this.gridControl_XYTZ.Name = "gridControl_XYTZ";
            this.gridControl_XYTZ.Size = new System.Drawing.Size(955, 335);
            this.gridControl_XYTZ.TabIndex = 65;
            this.gridControl_XYTZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_XYTZ});
            // 
            // gridView_XYTZ
            // 
            this.gridView_XYTZ.GridControl = this.gridControl_XYTZ;
            this.gridView_XYTZ.Name = "gridView_XYTZ";
            this.gridView_XYTZ.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_XYTZ_RowClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(833, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 22);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Visible = false;
            // 
            // TZCX_BLDataList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "TZCX_BLDataList";
            this.Size = new System.Drawing.Size(959, 634);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DSHTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DSHTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_XYTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_XYTZ)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl_DSHTZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_DSHTZ;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraGrid.GridControl gridControl_XYTZ;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_XYTZ;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
