namespace OrgCertificate.BusinessDataMange
{
    partial class ctrBusinessDataHBDMain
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridContro1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnModefied = new DevExpress.XtraEditors.SimpleButton();
            this.BtnYWSB = new DevExpress.XtraEditors.SimpleButton();
            this.butAdd = new DevExpress.XtraEditors.SimpleButton();
            this.butAllChoose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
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
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.lblTitle.Location = new System.Drawing.Point(5, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(237, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "当前位置:编制核准>>编制数据填报";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridContro1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(827, 588);
            this.panelControl1.TabIndex = 2;
            // 
            // gridContro1
            // 
            this.gridContro1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContro1.Location = new System.Drawing.Point(2, 32);
            this.gridContro1.MainView = this.gridView1;
            this.gridContro1.Name = "gridContro1";
            this.gridContro1.Size = new System.Drawing.Size(823, 554);
            this.gridContro1.TabIndex = 3;
            this.gridContro1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.GridControl = this.gridContro1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.BtnDelete);
            this.panelControl3.Controls.Add(this.BtnModefied);
            this.panelControl3.Controls.Add(this.BtnYWSB);
            this.panelControl3.Controls.Add(this.butAdd);
            this.panelControl3.Controls.Add(this.butAllChoose);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(823, 30);
            this.panelControl3.TabIndex = 2;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelete.Location = new System.Drawing.Point(662, 3);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(75, 23);
            this.BtnDelete.TabIndex = 58;
            this.BtnDelete.Text = "删除";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnModefied
            // 
            this.BtnModefied.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnModefied.Location = new System.Drawing.Point(581, 3);
            this.BtnModefied.Name = "BtnModefied";
            this.BtnModefied.Size = new System.Drawing.Size(75, 23);
            this.BtnModefied.TabIndex = 57;
            this.BtnModefied.Text = "修改";
            this.BtnModefied.Click += new System.EventHandler(this.BtnModefied_Click);
            // 
            // BtnYWSB
            // 
            this.BtnYWSB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnYWSB.Location = new System.Drawing.Point(743, 3);
            this.BtnYWSB.Name = "BtnYWSB";
            this.BtnYWSB.Size = new System.Drawing.Size(75, 23);
            this.BtnYWSB.TabIndex = 56;
            this.BtnYWSB.Text = "上报";
            this.BtnYWSB.Click += new System.EventHandler(this.BtnYWSB_Click);
            // 
            // butAdd
            // 
            this.butAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butAdd.Location = new System.Drawing.Point(500, 3);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(75, 23);
            this.butAdd.TabIndex = 56;
            this.butAdd.Text = "新增";
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butAllChoose
            // 
            this.butAllChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butAllChoose.Location = new System.Drawing.Point(419, 3);
            this.butAllChoose.Name = "butAllChoose";
            this.butAllChoose.Size = new System.Drawing.Size(75, 23);
            this.butAllChoose.TabIndex = 56;
            this.butAllChoose.Text = "全选";
            this.butAllChoose.Click += new System.EventHandler(this.butAllChoose_Click);
            // 
            // ctrBusinessDataHBDMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrBusinessDataHBDMain";
            this.Size = new System.Drawing.Size(827, 612);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;
        private DevExpress.XtraEditors.SimpleButton BtnModefied;
        private DevExpress.XtraEditors.SimpleButton BtnYWSB;
        private DevExpress.XtraEditors.SimpleButton butAdd;
        private DevExpress.XtraEditors.SimpleButton butAllChoose;
        private DevExpress.XtraGrid.GridControl gridContro1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;

    }
}
