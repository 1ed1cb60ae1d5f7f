namespace OrgCertificate.DataManage
{
    partial class ctrlHBGL_BZSYKXXCX
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEditEnd_Effective;
        private DevExpress.XtraEditors.DateEdit dateEditStart_Effective;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl_BZSYKXXCX;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView GridView_BZSYKXXCX;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_JGName;
        private DevExpress.XtraEditors.TextEdit txt_BZSYTZDH;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEditEnd_Authorize;
        private DevExpress.XtraEditors.DateEdit dateEditStart_Authorize;
        private DevExpress.XtraEditors.TextEdit txt_BianZhiShiYongKaHao;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit LookUpEdit_YouXiaoZhuangTai;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit lookUpEdit_ShiYongZhuangTai;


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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_ShiYongZhuangTai = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LookUpEdit_YouXiaoZhuangTai = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BianZhiShiYongKaHao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd_Authorize = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStart_Authorize = new DevExpress.XtraEditors.DateEdit();
            this.txt_BZSYTZDH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_JGName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd_Effective = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStart_Effective = new DevExpress.XtraEditors.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_BZSYKXXCX = new DevExpress.XtraGrid.GridControl();
            this.GridView_BZSYKXXCX = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ShiYongZhuangTai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_YouXiaoZhuangTai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BianZhiShiYongKaHao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Authorize.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Authorize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Authorize.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Authorize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZSYTZDH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Effective.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Effective.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Effective.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Effective.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BZSYKXXCX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_BZSYKXXCX)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lookUpEdit_ShiYongZhuangTai);
            this.groupControl1.Controls.Add(this.LookUpEdit_YouXiaoZhuangTai);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txt_BianZhiShiYongKaHao);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.dateEditEnd_Authorize);
            this.groupControl1.Controls.Add(this.dateEditStart_Authorize);
            this.groupControl1.Controls.Add(this.txt_BZSYTZDH);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txt_JGName);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.btnFind);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dateEditEnd_Effective);
            this.groupControl1.Controls.Add(this.dateEditStart_Effective);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1105, 104);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询";
            this.groupControl1.Visible = false;
            // 
            // lookUpEdit_ShiYongZhuangTai
            // 
            this.lookUpEdit_ShiYongZhuangTai.Location = new System.Drawing.Point(437, 70);
            this.lookUpEdit_ShiYongZhuangTai.Name = "lookUpEdit_ShiYongZhuangTai";
            this.lookUpEdit_ShiYongZhuangTai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ShiYongZhuangTai.Size = new System.Drawing.Size(61, 20);
            this.lookUpEdit_ShiYongZhuangTai.TabIndex = 74;
            // 
            // LookUpEdit_YouXiaoZhuangTai
            // 
            this.LookUpEdit_YouXiaoZhuangTai.Location = new System.Drawing.Point(302, 70);
            this.LookUpEdit_YouXiaoZhuangTai.Name = "LookUpEdit_YouXiaoZhuangTai";
            this.LookUpEdit_YouXiaoZhuangTai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_YouXiaoZhuangTai.Size = new System.Drawing.Size(66, 20);
            this.LookUpEdit_YouXiaoZhuangTai.TabIndex = 73;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(383, 73);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 69;
            this.labelControl9.Text = "使用状态";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(248, 73);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 67;
            this.labelControl8.Text = "有效状态";
            // 
            // txt_BianZhiShiYongKaHao
            // 
            this.txt_BianZhiShiYongKaHao.Location = new System.Drawing.Point(112, 69);
            this.txt_BianZhiShiYongKaHao.Name = "txt_BianZhiShiYongKaHao";
            this.txt_BianZhiShiYongKaHao.Properties.MaxLength = 100;
            this.txt_BianZhiShiYongKaHao.Size = new System.Drawing.Size(130, 20);
            this.txt_BianZhiShiYongKaHao.TabIndex = 66;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(34, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 65;
            this.labelControl7.Text = "编制使用卡号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(694, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 14);
            this.labelControl5.TabIndex = 63;
            this.labelControl5.Text = "——";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(514, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "核准时间";
            // 
            // dateEditEnd_Authorize
            // 
            this.dateEditEnd_Authorize.EditValue = null;
            this.dateEditEnd_Authorize.Location = new System.Drawing.Point(722, 36);
            this.dateEditEnd_Authorize.Name = "dateEditEnd_Authorize";
            this.dateEditEnd_Authorize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd_Authorize.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEnd_Authorize.Size = new System.Drawing.Size(120, 20);
            this.dateEditEnd_Authorize.TabIndex = 61;
            // 
            // dateEditStart_Authorize
            // 
            this.dateEditStart_Authorize.EditValue = null;
            this.dateEditStart_Authorize.Location = new System.Drawing.Point(568, 36);
            this.dateEditStart_Authorize.Name = "dateEditStart_Authorize";
            this.dateEditStart_Authorize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart_Authorize.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStart_Authorize.Size = new System.Drawing.Size(120, 20);
            this.dateEditStart_Authorize.TabIndex = 62;
            // 
            // txt_BZSYTZDH
            // 
            this.txt_BZSYTZDH.Location = new System.Drawing.Point(350, 36);
            this.txt_BZSYTZDH.Name = "txt_BZSYTZDH";
            this.txt_BZSYTZDH.Properties.MaxLength = 100;
            this.txt_BZSYTZDH.Size = new System.Drawing.Size(148, 20);
            this.txt_BZSYTZDH.TabIndex = 60;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(248, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 14);
            this.labelControl4.TabIndex = 59;
            this.labelControl4.Text = "编制使用通知单号";
            // 
            // txt_JGName
            // 
            this.txt_JGName.Location = new System.Drawing.Point(112, 36);
            this.txt_JGName.Name = "txt_JGName";
            this.txt_JGName.Properties.MaxLength = 100;
            this.txt_JGName.Size = new System.Drawing.Size(130, 20);
            this.txt_JGName.TabIndex = 58;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Text = "机构名称";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(860, 67);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 56;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(860, 33);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 56;
            this.btnFind.Text = "查询";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(694, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "——";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(526, 73);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "有效期";
            // 
            // dateEditEnd_Effective
            // 
            this.dateEditEnd_Effective.EditValue = null;
            this.dateEditEnd_Effective.Location = new System.Drawing.Point(722, 70);
            this.dateEditEnd_Effective.Name = "dateEditEnd_Effective";
            this.dateEditEnd_Effective.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd_Effective.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEnd_Effective.Size = new System.Drawing.Size(120, 20);
            this.dateEditEnd_Effective.TabIndex = 0;
            // 
            // dateEditStart_Effective
            // 
            this.dateEditStart_Effective.EditValue = null;
            this.dateEditStart_Effective.Location = new System.Drawing.Point(568, 70);
            this.dateEditStart_Effective.Name = "dateEditStart_Effective";
            this.dateEditStart_Effective.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart_Effective.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStart_Effective.Size = new System.Drawing.Size(120, 20);
            this.dateEditStart_Effective.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl_BZSYKXXCX);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 104);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1105, 543);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "编制卡管理";
            // 
            // gridControl_BZSYKXXCX
            // 
            this.gridControl_BZSYKXXCX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BZSYKXXCX.Location = new System.Drawing.Point(2, 22);
            this.gridControl_BZSYKXXCX.MainView = this.GridView_BZSYKXXCX;
            this.gridControl_BZSYKXXCX.Name = "gridControl_BZSYKXXCX";
            this.gridControl_BZSYKXXCX.Size = new System.Drawing.Size(1101, 519);
            this.gridControl_BZSYKXXCX.TabIndex = 7;
            this.gridControl_BZSYKXXCX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView_BZSYKXXCX});
            // 
            // GridView_BZSYKXXCX
            // 
            this.GridView_BZSYKXXCX.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GridView_BZSYKXXCX.GridControl = this.gridControl_BZSYKXXCX;
            this.GridView_BZSYKXXCX.Name = "GridView_BZSYKXXCX";
            this.GridView_BZSYKXXCX.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridView_BZSYKXXCX_RowClick);
            // 
            // ctrlHBGL_BZSYKXXCX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "ctrlHBGL_BZSYKXXCX";
            this.Size = new System.Drawing.Size(1105, 647);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ShiYongZhuangTai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_YouXiaoZhuangTai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BianZhiShiYongKaHao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Authorize.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Authorize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Authorize.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Authorize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZSYTZDH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Effective.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd_Effective.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Effective.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart_Effective.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BZSYKXXCX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_BZSYKXXCX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
