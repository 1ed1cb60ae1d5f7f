namespace OrgCertificate.DataManage
{
    partial class ctrlZTQK_NSJG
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_N_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_NAME2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_NAME_GFJC = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_NAME_XGJC = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_ZZJGDM = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_DOC_NO = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_A_OG2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_R_OG2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_A_XZ_ST = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_R_XZ_ST = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_A_L1_NU = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_R_L1_NU = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_A_L2_NU = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_R_L2_NU = new DevExpress.XtraEditors.TextEdit();
            this.txt_N_BEIZHU = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelName = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME_GFJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME_XGJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_ZZJGDM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_DOC_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_OG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_OG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_XZ_ST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_XZ_ST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_L1_NU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_L1_NU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_L2_NU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_L2_NU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_BEIZHU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).BeginInit();
            this.panelName.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_N_NAME);
            this.layoutControl1.Controls.Add(this.txt_N_NAME2);
            this.layoutControl1.Controls.Add(this.txt_N_NAME_GFJC);
            this.layoutControl1.Controls.Add(this.txt_N_NAME_XGJC);
            this.layoutControl1.Controls.Add(this.txt_N_ZZJGDM);
            this.layoutControl1.Controls.Add(this.txt_N_DOC_NO);
            this.layoutControl1.Controls.Add(this.txt_N_A_OG2);
            this.layoutControl1.Controls.Add(this.txt_N_R_OG2);
            this.layoutControl1.Controls.Add(this.txt_N_A_XZ_ST);
            this.layoutControl1.Controls.Add(this.txt_N_R_XZ_ST);
            this.layoutControl1.Controls.Add(this.txt_N_A_L1_NU);
            this.layoutControl1.Controls.Add(this.txt_N_R_L1_NU);
            this.layoutControl1.Controls.Add(this.txt_N_A_L2_NU);
            this.layoutControl1.Controls.Add(this.txt_N_R_L2_NU);
            this.layoutControl1.Controls.Add(this.txt_N_BEIZHU);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 296);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_N_NAME
            // 
            this.txt_N_NAME.Location = new System.Drawing.Point(147, 12);
            this.txt_N_NAME.Name = "txt_N_NAME";
            this.txt_N_NAME.Size = new System.Drawing.Size(200, 20);
            this.txt_N_NAME.StyleController = this.layoutControl1;
            this.txt_N_NAME.TabIndex = 1;
            // 
            // txt_N_NAME2
            // 
            this.txt_N_NAME2.Location = new System.Drawing.Point(502, 12);
            this.txt_N_NAME2.Name = "txt_N_NAME2";
            this.txt_N_NAME2.Size = new System.Drawing.Size(200, 20);
            this.txt_N_NAME2.StyleController = this.layoutControl1;
            this.txt_N_NAME2.TabIndex = 2;
            // 
            // txt_N_NAME_GFJC
            // 
            this.txt_N_NAME_GFJC.Location = new System.Drawing.Point(147, 36);
            this.txt_N_NAME_GFJC.Name = "txt_N_NAME_GFJC";
            this.txt_N_NAME_GFJC.Size = new System.Drawing.Size(200, 20);
            this.txt_N_NAME_GFJC.StyleController = this.layoutControl1;
            this.txt_N_NAME_GFJC.TabIndex = 3;
            // 
            // txt_N_NAME_XGJC
            // 
            this.txt_N_NAME_XGJC.Location = new System.Drawing.Point(502, 36);
            this.txt_N_NAME_XGJC.Name = "txt_N_NAME_XGJC";
            this.txt_N_NAME_XGJC.Size = new System.Drawing.Size(200, 20);
            this.txt_N_NAME_XGJC.StyleController = this.layoutControl1;
            this.txt_N_NAME_XGJC.TabIndex = 4;
            // 
            // txt_N_ZZJGDM
            // 
            this.txt_N_ZZJGDM.Location = new System.Drawing.Point(147, 60);
            this.txt_N_ZZJGDM.Name = "txt_N_ZZJGDM";
            this.txt_N_ZZJGDM.Size = new System.Drawing.Size(200, 20);
            this.txt_N_ZZJGDM.StyleController = this.layoutControl1;
            this.txt_N_ZZJGDM.TabIndex = 5;
            // 
            // txt_N_DOC_NO
            // 
            this.txt_N_DOC_NO.Location = new System.Drawing.Point(502, 60);
            this.txt_N_DOC_NO.Name = "txt_N_DOC_NO";
            this.txt_N_DOC_NO.Size = new System.Drawing.Size(200, 20);
            this.txt_N_DOC_NO.StyleController = this.layoutControl1;
            this.txt_N_DOC_NO.TabIndex = 6;
            // 
            // txt_N_A_OG2
            // 
            this.txt_N_A_OG2.Location = new System.Drawing.Point(147, 84);
            this.txt_N_A_OG2.Name = "txt_N_A_OG2";
            this.txt_N_A_OG2.Size = new System.Drawing.Size(200, 20);
            this.txt_N_A_OG2.StyleController = this.layoutControl1;
            this.txt_N_A_OG2.TabIndex = 7;
            // 
            // txt_N_R_OG2
            // 
            this.txt_N_R_OG2.Location = new System.Drawing.Point(502, 84);
            this.txt_N_R_OG2.Name = "txt_N_R_OG2";
            this.txt_N_R_OG2.Size = new System.Drawing.Size(200, 20);
            this.txt_N_R_OG2.StyleController = this.layoutControl1;
            this.txt_N_R_OG2.TabIndex = 8;
            // 
            // txt_N_A_XZ_ST
            // 
            this.txt_N_A_XZ_ST.Location = new System.Drawing.Point(147, 108);
            this.txt_N_A_XZ_ST.Name = "txt_N_A_XZ_ST";
            this.txt_N_A_XZ_ST.Size = new System.Drawing.Size(200, 20);
            this.txt_N_A_XZ_ST.StyleController = this.layoutControl1;
            this.txt_N_A_XZ_ST.TabIndex = 9;
            // 
            // txt_N_R_XZ_ST
            // 
            this.txt_N_R_XZ_ST.Location = new System.Drawing.Point(502, 108);
            this.txt_N_R_XZ_ST.Name = "txt_N_R_XZ_ST";
            this.txt_N_R_XZ_ST.Size = new System.Drawing.Size(200, 20);
            this.txt_N_R_XZ_ST.StyleController = this.layoutControl1;
            this.txt_N_R_XZ_ST.TabIndex = 10;
            // 
            // txt_N_A_L1_NU
            // 
            this.txt_N_A_L1_NU.Location = new System.Drawing.Point(147, 132);
            this.txt_N_A_L1_NU.Name = "txt_N_A_L1_NU";
            this.txt_N_A_L1_NU.Size = new System.Drawing.Size(200, 20);
            this.txt_N_A_L1_NU.StyleController = this.layoutControl1;
            this.txt_N_A_L1_NU.TabIndex = 11;
            // 
            // txt_N_R_L1_NU
            // 
            this.txt_N_R_L1_NU.Location = new System.Drawing.Point(502, 132);
            this.txt_N_R_L1_NU.Name = "txt_N_R_L1_NU";
            this.txt_N_R_L1_NU.Size = new System.Drawing.Size(200, 20);
            this.txt_N_R_L1_NU.StyleController = this.layoutControl1;
            this.txt_N_R_L1_NU.TabIndex = 12;
            // 
            // txt_N_A_L2_NU
            // 
            this.txt_N_A_L2_NU.Location = new System.Drawing.Point(147, 156);
            this.txt_N_A_L2_NU.Name = "txt_N_A_L2_NU";
            this.txt_N_A_L2_NU.Size = new System.Drawing.Size(200, 20);
            this.txt_N_A_L2_NU.StyleController = this.layoutControl1;
            this.txt_N_A_L2_NU.TabIndex = 13;
            // 
            // txt_N_R_L2_NU
            // 
            this.txt_N_R_L2_NU.Location = new System.Drawing.Point(502, 156);
            this.txt_N_R_L2_NU.Name = "txt_N_R_L2_NU";
            this.txt_N_R_L2_NU.Size = new System.Drawing.Size(200, 20);
            this.txt_N_R_L2_NU.StyleController = this.layoutControl1;
            this.txt_N_R_L2_NU.TabIndex = 14;
            // 
            // txt_N_BEIZHU
            // 
            this.txt_N_BEIZHU.Location = new System.Drawing.Point(147, 180);
            this.txt_N_BEIZHU.Name = "txt_N_BEIZHU";
            this.txt_N_BEIZHU.Size = new System.Drawing.Size(560, 100);
            this.txt_N_BEIZHU.StyleController = this.layoutControl1;
            this.txt_N_BEIZHU.TabIndex = 15;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 296);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_N_NAME;
            this.layoutControlItem1.CustomizationFormText = "机构全称";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem1.Text = "机构全称";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_N_NAME2;
            this.layoutControlItem2.CustomizationFormText = "其他全称";
            this.layoutControlItem2.Location = new System.Drawing.Point(355, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem2.Text = "其他全称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_N_NAME_GFJC;
            this.layoutControlItem3.CustomizationFormText = "规范简称";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem3.Text = "规范简称";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_N_NAME_XGJC;
            this.layoutControlItem4.CustomizationFormText = "习惯简称";
            this.layoutControlItem4.Location = new System.Drawing.Point(355, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem4.Text = "习惯简称";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_N_ZZJGDM;
            this.layoutControlItem5.CustomizationFormText = "组织机构代码";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem5.Text = "组织机构代码";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_N_DOC_NO;
            this.layoutControlItem6.CustomizationFormText = "批准文号";
            this.layoutControlItem6.Location = new System.Drawing.Point(355, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem6.Text = "批准文号";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txt_N_A_OG2;
            this.layoutControlItem7.CustomizationFormText = "批准内设机构数";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem7.Text = "批准内设机构数";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_N_R_OG2;
            this.layoutControlItem8.CustomizationFormText = "实有内设机构数";
            this.layoutControlItem8.Location = new System.Drawing.Point(355, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem8.Text = "实有内设机构数";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_N_A_XZ_ST;
            this.layoutControlItem9.CustomizationFormText = "行政编制数";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem9.Text = "行政编制数";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_N_R_XZ_ST;
            this.layoutControlItem10.CustomizationFormText = "行政在职人数";
            this.layoutControlItem10.Location = new System.Drawing.Point(355, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem10.Text = "行政在职人数";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_N_A_L1_NU;
            this.layoutControlItem11.CustomizationFormText = "领导职数";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem11.Text = "领导职数";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_N_R_L1_NU;
            this.layoutControlItem12.CustomizationFormText = "领导在职人数";
            this.layoutControlItem12.Location = new System.Drawing.Point(355, 120);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem12.Text = "领导在职人数";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_N_A_L2_NU;
            this.layoutControlItem13.CustomizationFormText = "内设机构领导职数";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem13.Text = "内设机构领导职数";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_N_R_L2_NU;
            this.layoutControlItem14.CustomizationFormText = "内设机构领导在职数";
            this.layoutControlItem14.Location = new System.Drawing.Point(355, 144);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem14.Text = "内设机构领导在职数";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_N_BEIZHU;
            this.layoutControlItem15.CustomizationFormText = "备注";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(695, 104);
            this.layoutControlItem15.Text = "备注";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(130, 14);
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.btnCancle);
            this.panelName.Controls.Add(this.btnSave);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelName.Location = new System.Drawing.Point(0, 296);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(700, 36);
            this.panelName.TabIndex = 1;
            this.panelName.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(345, 6);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 1;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // ctrlZTQK_NSJG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelName);
            this.Name = "ctrlZTQK_NSJG";
            this.Size = new System.Drawing.Size(700, 332);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME_GFJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_NAME_XGJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_ZZJGDM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_DOC_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_OG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_OG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_XZ_ST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_XZ_ST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_L1_NU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_L1_NU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_A_L2_NU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_R_L2_NU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_N_BEIZHU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).EndInit();
            this.panelName.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_N_NAME;
        private DevExpress.XtraEditors.TextEdit txt_N_NAME2;
        private DevExpress.XtraEditors.TextEdit txt_N_NAME_GFJC;
        private DevExpress.XtraEditors.TextEdit txt_N_NAME_XGJC;
        private DevExpress.XtraEditors.TextEdit txt_N_ZZJGDM;
        private DevExpress.XtraEditors.TextEdit txt_N_DOC_NO;
        private DevExpress.XtraEditors.TextEdit txt_N_A_OG2;
        private DevExpress.XtraEditors.TextEdit txt_N_R_OG2;
        private DevExpress.XtraEditors.TextEdit txt_N_A_XZ_ST;
        private DevExpress.XtraEditors.TextEdit txt_N_R_XZ_ST;
        private DevExpress.XtraEditors.TextEdit txt_N_A_L1_NU;
        private DevExpress.XtraEditors.TextEdit txt_N_R_L1_NU;
        private DevExpress.XtraEditors.TextEdit txt_N_A_L2_NU;
        private DevExpress.XtraEditors.TextEdit txt_N_R_L2_NU;
        private DevExpress.XtraEditors.MemoEdit txt_N_BEIZHU;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.PanelControl panelName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
    }
}
