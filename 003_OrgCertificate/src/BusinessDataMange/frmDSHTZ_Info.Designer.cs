namespace OrgCertificate.BusinessDataMange
{
    partial class frmDSHTZ_Info
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memo_TZMC;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_PZWH;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_SHIJIAN;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_ZTC;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTZ_PZNSJGS;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_PZQTGZJGS;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memo_BDZY;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit memo_BZ;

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
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memo_TZMC = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PZWH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SHIJIAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ZTC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTZ_PZNSJGS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PZQTGZJGS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memo_BDZY = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.memo_BZ = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_TZMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SHIJIAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTZ_PZNSJGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZQTGZJGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BDZY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "台账名称：";
            // 
            // memo_TZMC
            // 
            this.memo_TZMC.Location = new System.Drawing.Point(140, 15);
            this.memo_TZMC.Name = "memo_TZMC";
            this.memo_TZMC.Properties.ReadOnly = true;
            this.memo_TZMC.Size = new System.Drawing.Size(520, 40);
            this.memo_TZMC.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "批准文号：";
            // 
            // txt_PZWH
            // 
            this.txt_PZWH.Location = new System.Drawing.Point(140, 65);
            this.txt_PZWH.Name = "txt_PZWH";
            this.txt_PZWH.Properties.ReadOnly = true;
            this.txt_PZWH.Size = new System.Drawing.Size(150, 20);
            this.txt_PZWH.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(310, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "批准时间：";
            // 
            // txt_SHIJIAN
            // 
            this.txt_SHIJIAN.Location = new System.Drawing.Point(440, 65);
            this.txt_SHIJIAN.Name = "txt_SHIJIAN";
            this.txt_SHIJIAN.Properties.ReadOnly = true;
            this.txt_SHIJIAN.Size = new System.Drawing.Size(150, 20);
            this.txt_SHIJIAN.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 98);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "主题词：";
            // 
            // txt_ZTC
            // 
            this.txt_ZTC.Location = new System.Drawing.Point(140, 95);
            this.txt_ZTC.Name = "txt_ZTC";
            this.txt_ZTC.Properties.ReadOnly = true;
            this.txt_ZTC.Size = new System.Drawing.Size(150, 20);
            this.txt_ZTC.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(310, 98);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "批准内设机构数：";
            // 
            // txtTZ_PZNSJGS
            // 
            this.txtTZ_PZNSJGS.Location = new System.Drawing.Point(440, 95);
            this.txtTZ_PZNSJGS.Name = "txtTZ_PZNSJGS";
            this.txtTZ_PZNSJGS.Properties.ReadOnly = true;
            this.txtTZ_PZNSJGS.Size = new System.Drawing.Size(150, 20);
            this.txtTZ_PZNSJGS.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 128);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "批准其他工作机构数：";
            // 
            // txt_PZQTGZJGS
            // 
            this.txt_PZQTGZJGS.Location = new System.Drawing.Point(140, 125);
            this.txt_PZQTGZJGS.Name = "txt_PZQTGZJGS";
            this.txt_PZQTGZJGS.Properties.ReadOnly = true;
            this.txt_PZQTGZJGS.Size = new System.Drawing.Size(150, 20);
            this.txt_PZQTGZJGS.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 158);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "变动摘要：";
            // 
            // memo_BDZY
            // 
            this.memo_BDZY.Location = new System.Drawing.Point(140, 155);
            this.memo_BDZY.Name = "memo_BDZY";
            this.memo_BDZY.Properties.ReadOnly = true;
            this.memo_BDZY.Size = new System.Drawing.Size(520, 60);
            this.memo_BDZY.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 228);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "备注：";
            // 
            // memo_BZ
            // 
            this.memo_BZ.Location = new System.Drawing.Point(140, 225);
            this.memo_BZ.Name = "memo_BZ";
            this.memo_BZ.Properties.ReadOnly = true;
            this.memo_BZ.Size = new System.Drawing.Size(520, 50);
            this.memo_BZ.TabIndex = 15;
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(300, 290);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 27);
            this.butCancel.TabIndex = 30;
            this.butCancel.Text = "关闭";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // frmDSHTZ_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 330);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memo_TZMC);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_PZWH);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_SHIJIAN);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_ZTC);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtTZ_PZNSJGS);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_PZQTGZJGS);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.memo_BDZY);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.memo_BZ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDSHTZ_Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "待审核台账信息";
            ((System.ComponentModel.ISupportInitialize)(this.memo_TZMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SHIJIAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTZ_PZNSJGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZQTGZJGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BDZY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BZ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
