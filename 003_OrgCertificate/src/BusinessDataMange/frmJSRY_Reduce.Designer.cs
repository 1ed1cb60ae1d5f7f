namespace OrgCertificate.BusinessDataMange
{
    partial class frmJSRY_Reduce
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.DateEdit txtJSSJ;
        private DevExpress.XtraEditors.LookUpEdit txtJSQX;
        private DevExpress.XtraEditors.MemoEdit txtJSYY;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancle;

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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtJSSJ = new DevExpress.XtraEditors.DateEdit();
            this.txtJSQX = new DevExpress.XtraEditors.LookUpEdit();
            this.txtJSYY = new DevExpress.XtraEditors.MemoEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSYY.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "姓    名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 21);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "减少人员时间 *";
            // 
            // txtJSSJ
            // 
            this.txtJSSJ.EditValue = null;
            this.txtJSSJ.Location = new System.Drawing.Point(120, 55);
            this.txtJSSJ.Name = "txtJSSJ";
            this.txtJSSJ.Size = new System.Drawing.Size(220, 20);
            this.txtJSSJ.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "减少人员去向 *";
            // 
            // txtJSQX
            // 
            this.txtJSQX.Location = new System.Drawing.Point(120, 89);
            this.txtJSQX.Name = "txtJSQX";
            this.txtJSQX.Properties.NullText = "";
            this.txtJSQX.Size = new System.Drawing.Size(220, 20);
            this.txtJSQX.TabIndex = 5;
            this.txtJSQX.Tag = "55";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 126);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "减少原因";
            // 
            // txtJSYY
            // 
            this.txtJSYY.Location = new System.Drawing.Point(120, 123);
            this.txtJSYY.Name = "txtJSYY";
            this.txtJSYY.Size = new System.Drawing.Size(220, 60);
            this.txtJSYY.TabIndex = 7;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(120, 200);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 8;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(230, 200);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 9;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // frmJSRY_Reduce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 245);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtJSSJ);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtJSQX);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtJSYY);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJSRY_Reduce";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "减少人员信息";
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSYY.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
