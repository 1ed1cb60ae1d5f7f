namespace OrgCertificate.DataManage
{
    partial class ctrlTSQKSMBZ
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labUnaudited = new DevExpress.XtraEditors.LabelControl();
            this.btnADD = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_TSQKSM = new DevExpress.XtraGrid.GridControl();
            this.gridView_TSQKSM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTYPE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCRTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TSQKSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TSQKSM)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labUnaudited);
            this.panelControl1.Controls.Add(this.btnADD);
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 30);
            this.panelControl1.TabIndex = 0;
            // 
            // labUnaudited
            // 
            this.labUnaudited.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUnaudited.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUnaudited.Location = new System.Drawing.Point(5, 8);
            this.labUnaudited.Name = "labUnaudited";
            this.labUnaudited.Size = new System.Drawing.Size(270, 17);
            this.labUnaudited.TabIndex = 53;
            this.labUnaudited.Text = "当前机构存在未审核信息，不能进行维护";
            this.labUnaudited.Visible = false;
            // 
            // btnADD
            // 
            this.btnADD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnADD.Location = new System.Drawing.Point(538, 4);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(75, 23);
            this.btnADD.TabIndex = 1;
            this.btnADD.Text = "增加";
            this.btnADD.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(619, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // gridControl_TSQKSM
            // 
            this.gridControl_TSQKSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_TSQKSM.Location = new System.Drawing.Point(0, 30);
            this.gridControl_TSQKSM.MainView = this.gridView_TSQKSM;
            this.gridControl_TSQKSM.Name = "gridControl_TSQKSM";
            this.gridControl_TSQKSM.Size = new System.Drawing.Size(700, 470);
            this.gridControl_TSQKSM.TabIndex = 3;
            this.gridControl_TSQKSM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_TSQKSM});
            // 
            // gridView_TSQKSM
            // 
            this.gridView_TSQKSM.Columns.Add(this.colTYPE_NAME);
            this.gridView_TSQKSM.Columns.Add(this.colCONTENT);
            this.gridView_TSQKSM.Columns.Add(this.colCRTIME);
            this.gridView_TSQKSM.GridControl = this.gridControl_TSQKSM;
            this.gridView_TSQKSM.Name = "gridView_TSQKSM";
            this.gridView_TSQKSM.OptionsView.ShowGroupPanel = false;
            // 
            // colTYPE_NAME
            // 
            this.colTYPE_NAME.Caption = "类别";
            this.colTYPE_NAME.FieldName = "TYPE_NAME";
            this.colTYPE_NAME.Name = "colTYPE_NAME";
            this.colTYPE_NAME.Visible = true;
            this.colTYPE_NAME.VisibleIndex = 0;
            // 
            // colCONTENT
            // 
            this.colCONTENT.Caption = "内容";
            this.colCONTENT.FieldName = "CONTENT";
            this.colCONTENT.Name = "colCONTENT";
            this.colCONTENT.Visible = true;
            this.colCONTENT.VisibleIndex = 1;
            // 
            // colCRTIME
            // 
            this.colCRTIME.Caption = "填写时间";
            this.colCRTIME.FieldName = "CRTIME";
            this.colCRTIME.Name = "colCRTIME";
            this.colCRTIME.Visible = true;
            this.colCRTIME.VisibleIndex = 2;
            // 
            // ctrlTSQKSMBZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_TSQKSM);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlTSQKSMBZ";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TSQKSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TSQKSM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labUnaudited;
        private DevExpress.XtraEditors.SimpleButton btnADD;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraGrid.GridControl gridControl_TSQKSM;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_TSQKSM;
        private DevExpress.XtraGrid.Columns.GridColumn colTYPE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn colCRTIME;
    }
}
