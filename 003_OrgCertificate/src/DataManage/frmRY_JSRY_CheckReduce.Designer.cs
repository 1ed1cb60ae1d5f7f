namespace OrgCertificate.DataManage
{
    partial class frmRY_JSRY_CheckReduce
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRY_JSRY_CheckReduce));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGONGWY_HJSJ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtGONGWY_HJWH = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGONGWY_HJQX = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BZ = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJSJ.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(68, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(99, 15);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(109, 20);
            this.txtName.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "核减人员时间";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "核减人员去向";
            // 
            // txtGONGWY_HJSJ
            // 
            this.txtGONGWY_HJSJ.EditValue = null;
            this.txtGONGWY_HJSJ.Location = new System.Drawing.Point(99, 50);
            this.txtGONGWY_HJSJ.Name = "txtGONGWY_HJSJ";
            this.txtGONGWY_HJSJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGONGWY_HJSJ.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtGONGWY_HJSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtGONGWY_HJSJ.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtGONGWY_HJSJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtGONGWY_HJSJ.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtGONGWY_HJSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtGONGWY_HJSJ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGONGWY_HJSJ.Size = new System.Drawing.Size(109, 20);
            this.txtGONGWY_HJSJ.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(44, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "核减文号";
            // 
            // txtGONGWY_HJWH
            // 
            this.txtGONGWY_HJWH.Location = new System.Drawing.Point(99, 115);
            this.txtGONGWY_HJWH.Name = "txtGONGWY_HJWH";
            this.txtGONGWY_HJWH.Size = new System.Drawing.Size(109, 20);
            this.txtGONGWY_HJWH.TabIndex = 3;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(35, 152);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(74, 23);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(150, 152);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(74, 23);
            this.btnCancle.TabIndex = 6;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl21.Location = new System.Drawing.Point(217, 53);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(7, 14);
            this.labelControl21.TabIndex = 51;
            this.labelControl21.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(217, 88);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 51;
            this.labelControl5.Text = "*";
            // 
            // txtGONGWY_HJQX
            // 
            this.txtGONGWY_HJQX.Location = new System.Drawing.Point(98, 82);
            this.txtGONGWY_HJQX.Name = "txtGONGWY_HJQX";
            this.txtGONGWY_HJQX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGONGWY_HJQX.Properties.DisplayFormat.FormatString = "d";
            this.txtGONGWY_HJQX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtGONGWY_HJQX.Properties.EditFormat.FormatString = "d";
            this.txtGONGWY_HJQX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtGONGWY_HJQX.Properties.NullText = "";
            this.txtGONGWY_HJQX.Size = new System.Drawing.Size(109, 20);
            this.txtGONGWY_HJQX.TabIndex = 2;
            this.txtGONGWY_HJQX.Tag = "55";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(52, 219);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "备    注";
            this.labelControl6.Visible = false;
            // 
            // txt_BZ
            // 
            this.txt_BZ.Location = new System.Drawing.Point(100, 203);
            this.txt_BZ.Name = "txt_BZ";
            this.txt_BZ.Properties.MaxLength = 500;
            this.txt_BZ.Size = new System.Drawing.Size(108, 50);
            this.txt_BZ.TabIndex = 4;
            this.txt_BZ.Visible = false;
            // 
            // frmRY_JSRY_CheckReduce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 193);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_BZ);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtGONGWY_HJWH);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtGONGWY_HJSJ);
            this.Controls.Add(this.txtGONGWY_HJQX);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmRY_JSRY_CheckReduce";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "核减人员信息";
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJSJ.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_HJQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit txtGONGWY_HJSJ;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtGONGWY_HJWH;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit txtGONGWY_HJQX;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit txt_BZ;
    }
}
