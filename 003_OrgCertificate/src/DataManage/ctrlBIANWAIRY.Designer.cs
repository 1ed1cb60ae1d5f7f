namespace OrgCertificate.DataManage
{
    partial class ctrlBIANWAIRY
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labUnaudited = new DevExpress.XtraEditors.LabelControl();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.proBarExport = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelProgress = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl_BWRY = new DevExpress.XtraGrid.GridControl();
            this.gridView_BWRY = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbianwry_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbianwry_xb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbianwry_sfzh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbianwry_csny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbianwry_szjg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabControlBWRY = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageBWPY = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageFZB = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proBarExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProgress)).BeginInit();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BWRY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BWRY)).BeginInit();
            this.tabPageFZB.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.groupControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(879, 60);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(279, 30);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(196, 30);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "姓      名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(68, 31);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 20);
            this.txtName.TabIndex = 49;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labUnaudited);
            this.panelControl1.Controls.Add(this.btnAll);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 60);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(879, 30);
            this.panelControl1.TabIndex = 51;
            // 
            // labUnaudited
            // 
            this.labUnaudited.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUnaudited.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUnaudited.Location = new System.Drawing.Point(5, 11);
            this.labUnaudited.Name = "labUnaudited";
            this.labUnaudited.Size = new System.Drawing.Size(270, 17);
            this.labUnaudited.TabIndex = 53;
            this.labUnaudited.Text = "当前机构存在未审核信息，不能进行维护";
            this.labUnaudited.Visible = false;
            // 
            // btnAll
            // 
            this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAll.Location = new System.Drawing.Point(637, 4);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.TabIndex = 4;
            this.btnAll.Text = "全选";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(799, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(718, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // proBarExport
            // 
            this.proBarExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.proBarExport.Location = new System.Drawing.Point(2, 2);
            this.proBarExport.Name = "proBarExport";
            this.proBarExport.Size = new System.Drawing.Size(349, 20);
            this.proBarExport.TabIndex = 54;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.txtInfo);
            this.panelProgress.Controls.Add(this.proBarExport);
            this.panelProgress.Location = new System.Drawing.Point(275, 252);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(353, 53);
            this.panelProgress.TabIndex = 56;
            this.panelProgress.Visible = false;
            // 
            // txtInfo
            // 
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo.Location = new System.Drawing.Point(2, 22);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(349, 29);
            this.txtInfo.TabIndex = 55;
            // 
            // gridControl_BWRY
            // 
            this.gridControl_BWRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BWRY.Location = new System.Drawing.Point(0, 90);
            this.gridControl_BWRY.MainView = this.gridView_BWRY;
            this.gridControl_BWRY.Name = "gridControl_BWRY";
            this.gridControl_BWRY.Size = new System.Drawing.Size(879, 526);
            this.gridControl_BWRY.TabIndex = 58;
            this.gridControl_BWRY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BWRY});
            // 
            // gridView_BWRY
            // 
            this.gridView_BWRY.GridControl = this.gridControl_BWRY;
            this.gridView_BWRY.Name = "gridView_BWRY";
            this.gridView_BWRY.Columns.Add(this.colIsChecked);
            this.gridView_BWRY.Columns.Add(this.colbianwry_name);
            this.gridView_BWRY.Columns.Add(this.colbianwry_xb);
            this.gridView_BWRY.Columns.Add(this.colbianwry_sfzh);
            this.gridView_BWRY.Columns.Add(this.colbianwry_csny);
            this.gridView_BWRY.Columns.Add(this.colbianwry_szjg);
            this.gridView_BWRY.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_BWRY_CustomDrawRowIndicator);
            this.gridView_BWRY.OptionsView.ShowGroupPanel = false;
            // 
            // colIsChecked
            // 
            this.colIsChecked.Caption = "选择";
            this.colIsChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.Visible = true;
            this.colIsChecked.VisibleIndex = 0;
            // 
            // colbianwry_name
            // 
            this.colbianwry_name.Caption = "姓名";
            this.colbianwry_name.FieldName = "bianwry_name";
            this.colbianwry_name.Name = "colbianwry_name";
            this.colbianwry_name.Visible = true;
            this.colbianwry_name.VisibleIndex = 1;
            // 
            // colbianwry_xb
            // 
            this.colbianwry_xb.Caption = "性别";
            this.colbianwry_xb.FieldName = "bianwry_xb";
            this.colbianwry_xb.Name = "colbianwry_xb";
            this.colbianwry_xb.Visible = true;
            this.colbianwry_xb.VisibleIndex = 2;
            // 
            // colbianwry_sfzh
            // 
            this.colbianwry_sfzh.Caption = "身份证号";
            this.colbianwry_sfzh.FieldName = "bianwry_sfzh";
            this.colbianwry_sfzh.Name = "colbianwry_sfzh";
            this.colbianwry_sfzh.Visible = true;
            this.colbianwry_sfzh.VisibleIndex = 3;
            // 
            // colbianwry_csny
            // 
            this.colbianwry_csny.Caption = "出生年月";
            this.colbianwry_csny.FieldName = "bianwry_csny";
            this.colbianwry_csny.Name = "colbianwry_csny";
            this.colbianwry_csny.Visible = true;
            this.colbianwry_csny.VisibleIndex = 4;
            // 
            // colbianwry_szjg
            // 
            this.colbianwry_szjg.Caption = "所在机构";
            this.colbianwry_szjg.FieldName = "bianwry_szjg";
            this.colbianwry_szjg.Name = "colbianwry_szjg";
            this.colbianwry_szjg.Visible = true;
            this.colbianwry_szjg.VisibleIndex = 5;
            // 
            // tabControlBWRY: 编外聘用人员 (ctrlBIANWAIUSE, added by the constructor) and 非在编人员
            // 
            this.tabControlBWRY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlBWRY.Name = "tabControlBWRY";
            this.tabControlBWRY.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPageBWPY, this.tabPageFZB });
            this.tabPageBWPY.Name = "tabPageBWPY";
            this.tabPageBWPY.Text = "编外聘用人员";
            this.tabPageFZB.Controls.Add(this.panelProgress);
            this.tabPageFZB.Controls.Add(this.gridControl_BWRY);
            this.tabPageFZB.Controls.Add(this.panelControl1);
            this.tabPageFZB.Controls.Add(this.groupControl1);
            this.tabPageFZB.Name = "tabPageFZB";
            this.tabPageFZB.Text = "非在编人员";
            // 
            // ctrlBIANWAIRY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlBWRY);
            this.Name = "ctrlBIANWAIRY";
            this.Size = new System.Drawing.Size(879, 616);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proBarExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProgress)).EndInit();
            this.panelProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BWRY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BWRY)).EndInit();
            this.tabPageFZB.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraEditors.LabelControl labUnaudited;
        private DevExpress.XtraEditors.ProgressBarControl proBarExport;
        private DevExpress.XtraEditors.PanelControl panelProgress;
        private DevExpress.XtraEditors.MemoEdit txtInfo;
        private DevExpress.XtraGrid.GridControl gridControl_BWRY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BWRY;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colbianwry_name;
        private DevExpress.XtraGrid.Columns.GridColumn colbianwry_xb;
        private DevExpress.XtraGrid.Columns.GridColumn colbianwry_sfzh;
        private DevExpress.XtraGrid.Columns.GridColumn colbianwry_csny;
        private DevExpress.XtraGrid.Columns.GridColumn colbianwry_szjg;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraTab.XtraTabControl tabControlBWRY;
        private DevExpress.XtraTab.XtraTabPage tabPageBWPY;
        private DevExpress.XtraTab.XtraTabPage tabPageFZB;
    }
}
