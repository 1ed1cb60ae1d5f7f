namespace OrgCertificate
{
    partial class ctrlBusinessHistory
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBNS_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colJGSY_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn colJGSY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colJGSY_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colBNS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colBNS_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn colBNS_STARTTIME;
        private DevExpress.XtraGrid.Columns.GridColumn colBNS_ENDTIME;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERNAME;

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
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBNS_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJGSY_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJGSY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJGSY_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBNS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBNS_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBNS_STARTTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBNS_ENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.lblTitle.Text = "当前位置:业务管理>>业务历史";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnRefresh);
            this.panelControl2.Controls.Add(this.btnView);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 24);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(827, 33);
            this.panelControl2.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(662, 5);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(743, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 57);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(827, 555);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.Add(this.colBNS_ID);
            this.gridView1.Columns.Add(this.colJGSY_CODE);
            this.gridView1.Columns.Add(this.colJGSY_NAME);
            this.gridView1.Columns.Add(this.colJGSY_TYPE);
            this.gridView1.Columns.Add(this.colBNS_TYPE);
            this.gridView1.Columns.Add(this.colBNS_STATE);
            this.gridView1.Columns.Add(this.colBNS_STARTTIME);
            this.gridView1.Columns.Add(this.colBNS_ENDTIME);
            this.gridView1.Columns.Add(this.colUSERNAME);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBNS_ID
            // 
            this.colBNS_ID.Caption = "业务单号";
            this.colBNS_ID.FieldName = "BNS_ID";
            this.colBNS_ID.Name = "colBNS_ID";
            this.colBNS_ID.Visible = true;
            this.colBNS_ID.VisibleIndex = 0;
            // 
            // colJGSY_CODE
            // 
            this.colJGSY_CODE.Caption = "机构代码";
            this.colJGSY_CODE.FieldName = "JGSY_CODE";
            this.colJGSY_CODE.Name = "colJGSY_CODE";
            this.colJGSY_CODE.Visible = true;
            this.colJGSY_CODE.VisibleIndex = 0;
            // 
            // colJGSY_NAME
            // 
            this.colJGSY_NAME.Caption = "机构名称";
            this.colJGSY_NAME.FieldName = "JGSY_NAME";
            this.colJGSY_NAME.Name = "colJGSY_NAME";
            this.colJGSY_NAME.Visible = true;
            this.colJGSY_NAME.VisibleIndex = 1;
            // 
            // colJGSY_TYPE
            // 
            this.colJGSY_TYPE.Caption = "机构类型";
            this.colJGSY_TYPE.FieldName = "JGSY_TYPE";
            this.colJGSY_TYPE.Name = "colJGSY_TYPE";
            this.colJGSY_TYPE.Visible = true;
            this.colJGSY_TYPE.VisibleIndex = 2;
            // 
            // colBNS_TYPE
            // 
            this.colBNS_TYPE.Caption = "业务类型";
            this.colBNS_TYPE.FieldName = "BNS_TYPE";
            this.colBNS_TYPE.Name = "colBNS_TYPE";
            this.colBNS_TYPE.Visible = true;
            this.colBNS_TYPE.VisibleIndex = 3;
            // 
            // colBNS_STATE
            // 
            this.colBNS_STATE.Caption = "业务状态";
            this.colBNS_STATE.FieldName = "BNS_STATE";
            this.colBNS_STATE.Name = "colBNS_STATE";
            this.colBNS_STATE.Visible = true;
            this.colBNS_STATE.VisibleIndex = 4;
            // 
            // colBNS_STARTTIME
            // 
            this.colBNS_STARTTIME.Caption = "开始时间";
            this.colBNS_STARTTIME.FieldName = "BNS_STARTTIME";
            this.colBNS_STARTTIME.Name = "colBNS_STARTTIME";
            this.colBNS_STARTTIME.Visible = true;
            this.colBNS_STARTTIME.VisibleIndex = 5;
            // 
            // colBNS_ENDTIME
            // 
            this.colBNS_ENDTIME.Caption = "办结时间";
            this.colBNS_ENDTIME.FieldName = "BNS_ENDTIME";
            this.colBNS_ENDTIME.Name = "colBNS_ENDTIME";
            this.colBNS_ENDTIME.Visible = true;
            this.colBNS_ENDTIME.VisibleIndex = 6;
            // 
            // colUSERNAME
            // 
            this.colUSERNAME.Caption = "经办人";
            this.colUSERNAME.FieldName = "USERNAME";
            this.colUSERNAME.Name = "colUSERNAME";
            this.colUSERNAME.Visible = true;
            this.colUSERNAME.VisibleIndex = 7;
            // 
            // ctrlBusinessHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrlBusinessHistory";
            this.Size = new System.Drawing.Size(827, 612);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
