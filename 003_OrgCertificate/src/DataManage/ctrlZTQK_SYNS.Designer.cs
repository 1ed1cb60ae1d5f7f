namespace OrgCertificate.DataManage
{
    partial class ctrlZTQK_SYNS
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
            this.txt_SLN_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_NAME2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_JGBZWH = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_A_NSJGZS = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_R_NSJGZS = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_BZRS = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_SYRY = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_QEBKBZRS = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_QEBKSYRY = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_CEBTBZRS = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_CEBTSYRY = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_JFZLBZRS = new DevExpress.XtraEditors.TextEdit();
            this.txt_SLN_JFZLSYRY = new DevExpress.XtraEditors.TextEdit();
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
            this.panelName = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_NAME2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_JGBZWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_A_NSJGZS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_R_NSJGZS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_BZRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_SYRY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_QEBKBZRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_QEBKSYRY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_CEBTBZRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_CEBTSYRY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_JFZLBZRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_JFZLSYRY.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).BeginInit();
            this.panelName.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_SLN_NAME);
            this.layoutControl1.Controls.Add(this.txt_SLN_NAME2);
            this.layoutControl1.Controls.Add(this.txt_SLN_JGBZWH);
            this.layoutControl1.Controls.Add(this.txt_SLN_A_NSJGZS);
            this.layoutControl1.Controls.Add(this.txt_SLN_R_NSJGZS);
            this.layoutControl1.Controls.Add(this.txt_SLN_BZRS);
            this.layoutControl1.Controls.Add(this.txt_SLN_SYRY);
            this.layoutControl1.Controls.Add(this.txt_SLN_QEBKBZRS);
            this.layoutControl1.Controls.Add(this.txt_SLN_QEBKSYRY);
            this.layoutControl1.Controls.Add(this.txt_SLN_CEBTBZRS);
            this.layoutControl1.Controls.Add(this.txt_SLN_CEBTSYRY);
            this.layoutControl1.Controls.Add(this.txt_SLN_JFZLBZRS);
            this.layoutControl1.Controls.Add(this.txt_SLN_JFZLSYRY);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 192);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_SLN_NAME
            // 
            this.txt_SLN_NAME.Location = new System.Drawing.Point(147, 12);
            this.txt_SLN_NAME.Name = "txt_SLN_NAME";
            this.txt_SLN_NAME.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_NAME.StyleController = this.layoutControl1;
            this.txt_SLN_NAME.TabIndex = 1;
            // 
            // txt_SLN_NAME2
            // 
            this.txt_SLN_NAME2.Location = new System.Drawing.Point(502, 12);
            this.txt_SLN_NAME2.Name = "txt_SLN_NAME2";
            this.txt_SLN_NAME2.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_NAME2.StyleController = this.layoutControl1;
            this.txt_SLN_NAME2.TabIndex = 2;
            // 
            // txt_SLN_JGBZWH
            // 
            this.txt_SLN_JGBZWH.Location = new System.Drawing.Point(147, 36);
            this.txt_SLN_JGBZWH.Name = "txt_SLN_JGBZWH";
            this.txt_SLN_JGBZWH.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_JGBZWH.StyleController = this.layoutControl1;
            this.txt_SLN_JGBZWH.TabIndex = 3;
            // 
            // txt_SLN_A_NSJGZS
            // 
            this.txt_SLN_A_NSJGZS.Location = new System.Drawing.Point(502, 36);
            this.txt_SLN_A_NSJGZS.Name = "txt_SLN_A_NSJGZS";
            this.txt_SLN_A_NSJGZS.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_A_NSJGZS.StyleController = this.layoutControl1;
            this.txt_SLN_A_NSJGZS.TabIndex = 4;
            // 
            // txt_SLN_R_NSJGZS
            // 
            this.txt_SLN_R_NSJGZS.Location = new System.Drawing.Point(147, 60);
            this.txt_SLN_R_NSJGZS.Name = "txt_SLN_R_NSJGZS";
            this.txt_SLN_R_NSJGZS.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_R_NSJGZS.StyleController = this.layoutControl1;
            this.txt_SLN_R_NSJGZS.TabIndex = 5;
            // 
            // txt_SLN_BZRS
            // 
            this.txt_SLN_BZRS.Location = new System.Drawing.Point(502, 60);
            this.txt_SLN_BZRS.Name = "txt_SLN_BZRS";
            this.txt_SLN_BZRS.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_BZRS.StyleController = this.layoutControl1;
            this.txt_SLN_BZRS.TabIndex = 6;
            // 
            // txt_SLN_SYRY
            // 
            this.txt_SLN_SYRY.Location = new System.Drawing.Point(147, 84);
            this.txt_SLN_SYRY.Name = "txt_SLN_SYRY";
            this.txt_SLN_SYRY.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_SYRY.StyleController = this.layoutControl1;
            this.txt_SLN_SYRY.TabIndex = 7;
            // 
            // txt_SLN_QEBKBZRS
            // 
            this.txt_SLN_QEBKBZRS.Location = new System.Drawing.Point(502, 84);
            this.txt_SLN_QEBKBZRS.Name = "txt_SLN_QEBKBZRS";
            this.txt_SLN_QEBKBZRS.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_QEBKBZRS.StyleController = this.layoutControl1;
            this.txt_SLN_QEBKBZRS.TabIndex = 8;
            // 
            // txt_SLN_QEBKSYRY
            // 
            this.txt_SLN_QEBKSYRY.Location = new System.Drawing.Point(147, 108);
            this.txt_SLN_QEBKSYRY.Name = "txt_SLN_QEBKSYRY";
            this.txt_SLN_QEBKSYRY.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_QEBKSYRY.StyleController = this.layoutControl1;
            this.txt_SLN_QEBKSYRY.TabIndex = 9;
            // 
            // txt_SLN_CEBTBZRS
            // 
            this.txt_SLN_CEBTBZRS.Location = new System.Drawing.Point(502, 108);
            this.txt_SLN_CEBTBZRS.Name = "txt_SLN_CEBTBZRS";
            this.txt_SLN_CEBTBZRS.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_CEBTBZRS.StyleController = this.layoutControl1;
            this.txt_SLN_CEBTBZRS.TabIndex = 10;
            // 
            // txt_SLN_CEBTSYRY
            // 
            this.txt_SLN_CEBTSYRY.Location = new System.Drawing.Point(147, 132);
            this.txt_SLN_CEBTSYRY.Name = "txt_SLN_CEBTSYRY";
            this.txt_SLN_CEBTSYRY.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_CEBTSYRY.StyleController = this.layoutControl1;
            this.txt_SLN_CEBTSYRY.TabIndex = 11;
            // 
            // txt_SLN_JFZLBZRS
            // 
            this.txt_SLN_JFZLBZRS.Location = new System.Drawing.Point(502, 132);
            this.txt_SLN_JFZLBZRS.Name = "txt_SLN_JFZLBZRS";
            this.txt_SLN_JFZLBZRS.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_JFZLBZRS.StyleController = this.layoutControl1;
            this.txt_SLN_JFZLBZRS.TabIndex = 12;
            // 
            // txt_SLN_JFZLSYRY
            // 
            this.txt_SLN_JFZLSYRY.Location = new System.Drawing.Point(147, 156);
            this.txt_SLN_JFZLSYRY.Name = "txt_SLN_JFZLSYRY";
            this.txt_SLN_JFZLSYRY.Size = new System.Drawing.Size(200, 20);
            this.txt_SLN_JFZLSYRY.StyleController = this.layoutControl1;
            this.txt_SLN_JFZLSYRY.TabIndex = 13;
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
            this.layoutControlItem13});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 192);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_SLN_NAME;
            this.layoutControlItem1.CustomizationFormText = "机构全称";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem1.Text = "机构全称";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_SLN_NAME2;
            this.layoutControlItem2.CustomizationFormText = "其他全称";
            this.layoutControlItem2.Location = new System.Drawing.Point(355, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem2.Text = "其他全称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_SLN_JGBZWH;
            this.layoutControlItem3.CustomizationFormText = "批准文号";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem3.Text = "批准文号";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_SLN_A_NSJGZS;
            this.layoutControlItem4.CustomizationFormText = "批准内设机构数";
            this.layoutControlItem4.Location = new System.Drawing.Point(355, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem4.Text = "批准内设机构数";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_SLN_R_NSJGZS;
            this.layoutControlItem5.CustomizationFormText = "实有内设机构数";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem5.Text = "实有内设机构数";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_SLN_BZRS;
            this.layoutControlItem6.CustomizationFormText = "编制人数";
            this.layoutControlItem6.Location = new System.Drawing.Point(355, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem6.Text = "编制人数";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txt_SLN_SYRY;
            this.layoutControlItem7.CustomizationFormText = "实有人数";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem7.Text = "实有人数";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_SLN_QEBKBZRS;
            this.layoutControlItem8.CustomizationFormText = "全额拨款编制数";
            this.layoutControlItem8.Location = new System.Drawing.Point(355, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem8.Text = "全额拨款编制数";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_SLN_QEBKSYRY;
            this.layoutControlItem9.CustomizationFormText = "全额拨款实有人数";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem9.Text = "全额拨款实有人数";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_SLN_CEBTBZRS;
            this.layoutControlItem10.CustomizationFormText = "差额补贴编制数";
            this.layoutControlItem10.Location = new System.Drawing.Point(355, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem10.Text = "差额补贴编制数";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_SLN_CEBTSYRY;
            this.layoutControlItem11.CustomizationFormText = "差额补贴实有人数";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem11.Text = "差额补贴实有人数";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_SLN_JFZLBZRS;
            this.layoutControlItem12.CustomizationFormText = "经费自理编制数";
            this.layoutControlItem12.Location = new System.Drawing.Point(355, 120);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem12.Text = "经费自理编制数";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_SLN_JFZLSYRY;
            this.layoutControlItem13.CustomizationFormText = "经费自理实有人数";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem13.Text = "经费自理实有人数";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(130, 14);
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.btnCancle);
            this.panelName.Controls.Add(this.btnSave);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelName.Location = new System.Drawing.Point(0, 192);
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
            // ctrlZTQK_SYNS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelName);
            this.Name = "ctrlZTQK_SYNS";
            this.Size = new System.Drawing.Size(700, 228);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_NAME2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_JGBZWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_A_NSJGZS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_R_NSJGZS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_BZRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_SYRY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_QEBKBZRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_QEBKSYRY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_CEBTBZRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_CEBTSYRY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_JFZLBZRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLN_JFZLSYRY.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).EndInit();
            this.panelName.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_SLN_NAME;
        private DevExpress.XtraEditors.TextEdit txt_SLN_NAME2;
        private DevExpress.XtraEditors.TextEdit txt_SLN_JGBZWH;
        private DevExpress.XtraEditors.TextEdit txt_SLN_A_NSJGZS;
        private DevExpress.XtraEditors.TextEdit txt_SLN_R_NSJGZS;
        private DevExpress.XtraEditors.TextEdit txt_SLN_BZRS;
        private DevExpress.XtraEditors.TextEdit txt_SLN_SYRY;
        private DevExpress.XtraEditors.TextEdit txt_SLN_QEBKBZRS;
        private DevExpress.XtraEditors.TextEdit txt_SLN_QEBKSYRY;
        private DevExpress.XtraEditors.TextEdit txt_SLN_CEBTBZRS;
        private DevExpress.XtraEditors.TextEdit txt_SLN_CEBTSYRY;
        private DevExpress.XtraEditors.TextEdit txt_SLN_JFZLBZRS;
        private DevExpress.XtraEditors.TextEdit txt_SLN_JFZLSYRY;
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
        private DevExpress.XtraEditors.PanelControl panelName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
    }
}
