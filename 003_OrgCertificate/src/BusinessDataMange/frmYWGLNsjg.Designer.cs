namespace OrgCertificate.BusinessDataMange
{
    partial class frmYWGLNsjg
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.TextEdit txt_JGSY_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.TextEdit txt_BZS;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.TextEdit txt_BEIZHU;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.MemoEdit memo_JGZN;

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
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_JGSY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BZS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BEIZHU = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memo_JGZN = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGSY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BEIZHU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_JGZN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "机构名称：";
            // 
            // txt_JGSY_NAME
            // 
            this.txt_JGSY_NAME.Location = new System.Drawing.Point(90, 20);
            this.txt_JGSY_NAME.Name = "txt_JGSY_NAME";
            this.txt_JGSY_NAME.Size = new System.Drawing.Size(400, 20);
            this.txt_JGSY_NAME.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "编制数：";
            // 
            // txt_BZS
            // 
            this.txt_BZS.Location = new System.Drawing.Point(90, 55);
            this.txt_BZS.Name = "txt_BZS";
            this.txt_BZS.Size = new System.Drawing.Size(150, 20);
            this.txt_BZS.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "备注：";
            // 
            // txt_BEIZHU
            // 
            this.txt_BEIZHU.Location = new System.Drawing.Point(90, 90);
            this.txt_BEIZHU.Name = "txt_BEIZHU";
            this.txt_BEIZHU.Size = new System.Drawing.Size(400, 20);
            this.txt_BEIZHU.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 128);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "主要职责：";
            // 
            // memo_JGZN
            // 
            this.memo_JGZN.Location = new System.Drawing.Point(90, 125);
            this.memo_JGZN.Name = "memo_JGZN";
            this.memo_JGZN.Size = new System.Drawing.Size(400, 160);
            this.memo_JGZN.TabIndex = 7;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(150, 300);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(78, 27);
            this.btSave.TabIndex = 10;
            this.btSave.Text = "保存";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(280, 300);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(78, 27);
            this.btCancel.TabIndex = 11;
            this.btCancel.Text = "关闭";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // frmYWGLNsjg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 340);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_JGSY_NAME);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_BZS);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_BEIZHU);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memo_JGZN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYWGLNsjg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "内设机构信息";
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGSY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BEIZHU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_JGZN.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
