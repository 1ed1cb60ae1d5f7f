namespace OrgCertificate.BusinessDataMange
{
    partial class BWRYINFO
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtXM;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit txtXB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSFZH;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit txtSZJG;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtGWFB;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtYGXS;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtQDHTQK;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtGZLY;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtGZQX;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtXM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtXB = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSFZH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSZJG = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGWFB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtYGXS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtQDHTQK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtGZLY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtGZQX = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtXM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSFZH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSZJG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGWFB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYGXS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQDHTQK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZLY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZQX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "姓    名 *";
            // 
            // txtXM
            // 
            this.txtXM.Location = new System.Drawing.Point(120, 21);
            this.txtXM.Name = "txtXM";
            this.txtXM.Size = new System.Drawing.Size(240, 20);
            this.txtXM.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "性    别";
            // 
            // txtXB
            // 
            this.txtXB.Location = new System.Drawing.Point(120, 53);
            this.txtXB.Name = "txtXB";
            this.txtXB.Properties.NullText = "";
            this.txtXB.Size = new System.Drawing.Size(240, 20);
            this.txtXB.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "身份证号 *";
            // 
            // txtSFZH
            // 
            this.txtSFZH.Location = new System.Drawing.Point(120, 85);
            this.txtSFZH.Name = "txtSFZH";
            this.txtSFZH.Size = new System.Drawing.Size(240, 20);
            this.txtSFZH.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "所在机构";
            // 
            // txtSZJG
            // 
            this.txtSZJG.Location = new System.Drawing.Point(120, 117);
            this.txtSZJG.Name = "txtSZJG";
            this.txtSZJG.Properties.NullText = "";
            this.txtSZJG.Size = new System.Drawing.Size(240, 20);
            this.txtSZJG.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(24, 152);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "岗位分类";
            // 
            // txtGWFB
            // 
            this.txtGWFB.Location = new System.Drawing.Point(120, 149);
            this.txtGWFB.Name = "txtGWFB";
            this.txtGWFB.Size = new System.Drawing.Size(240, 20);
            this.txtGWFB.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 184);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "用工形式";
            // 
            // txtYGXS
            // 
            this.txtYGXS.Location = new System.Drawing.Point(120, 181);
            this.txtYGXS.Name = "txtYGXS";
            this.txtYGXS.Size = new System.Drawing.Size(240, 20);
            this.txtYGXS.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 216);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "签订合同情况";
            // 
            // txtQDHTQK
            // 
            this.txtQDHTQK.Location = new System.Drawing.Point(120, 213);
            this.txtQDHTQK.Name = "txtQDHTQK";
            this.txtQDHTQK.Size = new System.Drawing.Size(240, 20);
            this.txtQDHTQK.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(24, 248);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "工资来源";
            // 
            // txtGZLY
            // 
            this.txtGZLY.Location = new System.Drawing.Point(120, 245);
            this.txtGZLY.Name = "txtGZLY";
            this.txtGZLY.Size = new System.Drawing.Size(240, 20);
            this.txtGZLY.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 280);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "工作期限";
            // 
            // txtGZQX
            // 
            this.txtGZQX.Location = new System.Drawing.Point(120, 277);
            this.txtGZQX.Name = "txtGZQX";
            this.txtGZQX.Size = new System.Drawing.Size(240, 20);
            this.txtGZQX.TabIndex = 17;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 319);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(230, 319);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BWRYINFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 364);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtXM);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtXB);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtSFZH);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtSZJG);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtGWFB);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtYGXS);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtQDHTQK);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtGZLY);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtGZQX);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BWRYINFO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编外人员信息";
            ((System.ComponentModel.ISupportInitialize)(this.txtXM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSFZH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSZJG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGWFB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYGXS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQDHTQK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZLY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZQX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
