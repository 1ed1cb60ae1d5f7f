namespace OrgCertificate.BusinessDataMange
{
    partial class frmRYSearch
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRYSearch));
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtSfzh = new DevExpress.XtraEditors.TextEdit();
            this.lookup_xb = new DevExpress.XtraEditors.LookUpEdit();
            this.CSRQEnd = new DevExpress.XtraEditors.DateEdit();
            this.szjg = new DevExpress.XtraEditors.LookUpEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.CSRQbegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fldzw = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.zwcc = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BZLB = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.ryzt = new DevExpress.XtraEditors.TextEdit();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_RYFL = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectBZLX = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSfzh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookup_xb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szjg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQbegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQbegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldzw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zwcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ryzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RYFL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.groupControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(367, 384);
            this.xtraScrollableControl1.TabIndex = 48;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(38, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 78;
            this.labelControl7.Text = "身份证号:";
            // 
            // txtSfzh
            // 
            this.txtSfzh.Location = new System.Drawing.Point(100, 27);
            this.txtSfzh.Name = "txtSfzh";
            this.txtSfzh.Size = new System.Drawing.Size(152, 20);
            this.txtSfzh.TabIndex = 77;
            // 
            // lookup_xb
            // 
            this.lookup_xb.Location = new System.Drawing.Point(100, 82);
            this.lookup_xb.Name = "lookup_xb";
            this.lookup_xb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookup_xb.Properties.DisplayFormat.FormatString = "d";
            this.lookup_xb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lookup_xb.Properties.EditFormat.FormatString = "d";
            this.lookup_xb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lookup_xb.Properties.NullText = "";
            this.lookup_xb.Size = new System.Drawing.Size(152, 20);
            this.lookup_xb.TabIndex = 76;
            this.lookup_xb.Tag = "33";
            // 
            // CSRQEnd
            // 
            this.CSRQEnd.EditValue = null;
            this.CSRQEnd.Location = new System.Drawing.Point(236, 111);
            this.CSRQEnd.Name = "CSRQEnd";
            this.CSRQEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CSRQEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.CSRQEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CSRQEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.CSRQEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CSRQEnd.Properties.Mask.EditMask = "";
            this.CSRQEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.CSRQEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CSRQEnd.Size = new System.Drawing.Size(107, 20);
            this.CSRQEnd.TabIndex = 75;
            // 
            // szjg
            // 
            this.szjg.Location = new System.Drawing.Point(100, 144);
            this.szjg.Name = "szjg";
            this.szjg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.szjg.Properties.DisplayFormat.FormatString = "d";
            this.szjg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.szjg.Properties.EditFormat.FormatString = "d";
            this.szjg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.szjg.Properties.NullText = "";
            this.szjg.Size = new System.Drawing.Size(152, 20);
            this.szjg.TabIndex = 56;
            this.szjg.Tag = "33";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(144, 331);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 23);
            this.btnReset.TabIndex = 74;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // CSRQbegin
            // 
            this.CSRQbegin.EditValue = null;
            this.CSRQbegin.Location = new System.Drawing.Point(100, 111);
            this.CSRQbegin.Name = "CSRQbegin";
            this.CSRQbegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CSRQbegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.CSRQbegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CSRQbegin.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.CSRQbegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CSRQbegin.Properties.Mask.EditMask = "";
            this.CSRQbegin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.CSRQbegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CSRQbegin.Size = new System.Drawing.Size(109, 20);
            this.CSRQbegin.TabIndex = 55;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(217, 114);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 14);
            this.labelControl11.TabIndex = 73;
            this.labelControl11.Text = "---";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 14);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "姓    名:";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(271, 288);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(47, 23);
            this.simpleButton4.TabIndex = 72;
            this.simpleButton4.Tag = "3,dt72,非领导职务,fldzw";
            this.simpleButton4.Text = "选择";
            this.simpleButton4.Click += new System.EventHandler(this.btnSelectBZLX_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(50, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "性   别:";
            // 
            // fldzw
            // 
            this.fldzw.Location = new System.Drawing.Point(100, 291);
            this.fldzw.Name = "fldzw";
            this.fldzw.Properties.MaxLength = 50;
            this.fldzw.Size = new System.Drawing.Size(152, 20);
            this.fldzw.TabIndex = 71;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(38, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "出生日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(23, 294);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 70;
            this.labelControl10.Text = "非领导职务：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(38, 147);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "所在机构：";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(271, 260);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(47, 23);
            this.simpleButton3.TabIndex = 69;
            this.simpleButton3.Tag = "3,dt71,职务层次,zwcc";
            this.simpleButton3.Text = "选择";
            this.simpleButton3.Click += new System.EventHandler(this.btnSelectBZLX_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(38, 177);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 53;
            this.labelControl4.Text = "编制类型：";
            // 
            // zwcc
            // 
            this.zwcc.Location = new System.Drawing.Point(100, 263);
            this.zwcc.Name = "zwcc";
            this.zwcc.Properties.MaxLength = 50;
            this.zwcc.Size = new System.Drawing.Size(152, 20);
            this.zwcc.TabIndex = 68;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 52);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(152, 20);
            this.txtName.TabIndex = 50;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 266);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(76, 14);
            this.labelControl9.TabIndex = 67;
            this.labelControl9.Text = "领导职务层次:";
            // 
            // txt_BZLB
            // 
            this.txt_BZLB.Location = new System.Drawing.Point(100, 172);
            this.txt_BZLB.Name = "txt_BZLB";
            this.txt_BZLB.Properties.MaxLength = 50;
            this.txt_BZLB.Size = new System.Drawing.Size(152, 20);
            this.txt_BZLB.TabIndex = 57;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(271, 229);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(47, 23);
            this.simpleButton2.TabIndex = 66;
            this.simpleButton2.Tag = "1,22,人员状态,ryzt";
            this.simpleButton2.Text = "选择";
            this.simpleButton2.Click += new System.EventHandler(this.btnSelectBZLX_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(63, 332);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(63, 23);
            this.btnConfirm.TabIndex = 58;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // ryzt
            // 
            this.ryzt.Location = new System.Drawing.Point(100, 232);
            this.ryzt.Name = "ryzt";
            this.ryzt.Properties.MaxLength = 50;
            this.ryzt.Size = new System.Drawing.Size(152, 20);
            this.ryzt.TabIndex = 65;
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(230, 332);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(60, 23);
            this.btnCancle.TabIndex = 59;
            this.btnCancle.Text = "关闭";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(37, 235);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 64;
            this.labelControl8.Text = "人员状态：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(271, 200);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(47, 23);
            this.simpleButton1.TabIndex = 63;
            this.simpleButton1.Tag = "2,dt80,人员分类,txt_RYFL";
            this.simpleButton1.Text = "选择";
            this.simpleButton1.Click += new System.EventHandler(this.btnSelectBZLX_Click);
            // 
            // txt_RYFL
            // 
            this.txt_RYFL.Location = new System.Drawing.Point(100, 203);
            this.txt_RYFL.Name = "txt_RYFL";
            this.txt_RYFL.Properties.MaxLength = 50;
            this.txt_RYFL.Size = new System.Drawing.Size(152, 20);
            this.txt_RYFL.TabIndex = 62;
            // 
            // btnSelectBZLX
            // 
            this.btnSelectBZLX.Location = new System.Drawing.Point(271, 168);
            this.btnSelectBZLX.Name = "btnSelectBZLX";
            this.btnSelectBZLX.Size = new System.Drawing.Size(47, 23);
            this.btnSelectBZLX.TabIndex = 60;
            this.btnSelectBZLX.Tag = "1,dt20,编制类别,txt_BZLB";
            this.btnSelectBZLX.Text = "选择";
            this.btnSelectBZLX.Click += new System.EventHandler(this.btnSelectBZLX_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(38, 209);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "人员分类：";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.fldzw);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.txtSfzh);
            this.groupControl2.Controls.Add(this.btnSelectBZLX);
            this.groupControl2.Controls.Add(this.lookup_xb);
            this.groupControl2.Controls.Add(this.txt_RYFL);
            this.groupControl2.Controls.Add(this.CSRQEnd);
            this.groupControl2.Controls.Add(this.simpleButton1);
            this.groupControl2.Controls.Add(this.szjg);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.btnReset);
            this.groupControl2.Controls.Add(this.btnCancle);
            this.groupControl2.Controls.Add(this.CSRQbegin);
            this.groupControl2.Controls.Add(this.ryzt);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.btnConfirm);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.simpleButton2);
            this.groupControl2.Controls.Add(this.simpleButton4);
            this.groupControl2.Controls.Add(this.txt_BZLB);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.txtName);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.zwcc);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.simpleButton3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(367, 384);
            this.groupControl2.TabIndex = 86;
            // 
            // frmRYSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 384);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRYSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员查询";
            this.Load += new System.EventHandler(this.frmRYSearch_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSfzh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookup_xb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szjg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQbegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSRQbegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldzw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zwcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ryzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RYFL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtSfzh;
        private DevExpress.XtraEditors.LookUpEdit lookup_xb;
        private DevExpress.XtraEditors.DateEdit CSRQEnd;
        private DevExpress.XtraEditors.LookUpEdit szjg;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.DateEdit CSRQbegin;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit fldzw;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit zwcc;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_BZLB;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.TextEdit ryzt;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txt_RYFL;
        private DevExpress.XtraEditors.SimpleButton btnSelectBZLX;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
    }
}
