namespace OrgCertificate
{
    partial class frmImportInitData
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportInitData));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnStartImportData = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseForm = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblImportProgress = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectDBFile = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectDBFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "请选择导入的数据包:";
            // 
            // btnStartImportData
            // 
            this.btnStartImportData.Location = new System.Drawing.Point(93, 72);
            this.btnStartImportData.Name = "btnStartImportData";
            this.btnStartImportData.Size = new System.Drawing.Size(77, 23);
            this.btnStartImportData.TabIndex = 3;
            this.btnStartImportData.Text = "开始导入";
            this.btnStartImportData.Click += new System.EventHandler(this.btnStartImportData_Click);
            // 
            // btnCloseForm
            // 
            this.btnCloseForm.Location = new System.Drawing.Point(204, 72);
            this.btnCloseForm.Name = "btnCloseForm";
            this.btnCloseForm.Size = new System.Drawing.Size(77, 23);
            this.btnCloseForm.TabIndex = 4;
            this.btnCloseForm.Text = "关闭窗口";
            this.btnCloseForm.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(9, 138);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(352, 18);
            this.progressBar.TabIndex = 5;
            // 
            // lblImportProgress
            // 
            this.lblImportProgress.Location = new System.Drawing.Point(12, 108);
            this.lblImportProgress.Name = "lblImportProgress";
            this.lblImportProgress.Size = new System.Drawing.Size(96, 14);
            this.lblImportProgress.TabIndex = 6;
            this.lblImportProgress.Text = "导入初始化数据...";
            // 
            // btnSelectDBFile
            // 
            this.btnSelectDBFile.EditValue = "";
            this.btnSelectDBFile.Location = new System.Drawing.Point(11, 41);
            this.btnSelectDBFile.Name = "btnSelectDBFile";
            this.btnSelectDBFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnSelectDBFile.Properties.ReadOnly = true;
            this.btnSelectDBFile.Size = new System.Drawing.Size(350, 21);
            this.btnSelectDBFile.TabIndex = 7;
            this.btnSelectDBFile.Click += new System.EventHandler(this.btnSelectDBFile_Click);
            // 
            // frmImportInitData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 197);
            this.Controls.Add(this.btnSelectDBFile);
            this.Controls.Add(this.lblImportProgress);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCloseForm);
            this.Controls.Add(this.btnStartImportData);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportInitData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入初始化数据包";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportInitData_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectDBFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnStartImportData;
        private DevExpress.XtraEditors.SimpleButton btnCloseForm;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.LabelControl lblImportProgress;
        private DevExpress.XtraEditors.ButtonEdit btnSelectDBFile;
    }
}
