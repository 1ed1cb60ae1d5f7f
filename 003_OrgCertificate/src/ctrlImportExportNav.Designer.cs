namespace OrgCertificate
{
    partial class ctrlImportExportNav
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlDataExchange = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.tlDataExchange)).BeginInit();
            this.SuspendLayout();
            // 
            // tlDataExchange
            // 
            this.tlDataExchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDataExchange.Location = new System.Drawing.Point(0, 0);
            this.tlDataExchange.Name = "tlDataExchange";
            this.tlDataExchange.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.tlDataExchange.OptionsView.ShowColumns = false;
            this.tlDataExchange.OptionsView.ShowHorzLines = false;
            this.tlDataExchange.OptionsView.ShowIndicator = false;
            this.tlDataExchange.OptionsView.ShowVertLines = false;
            this.tlDataExchange.Size = new System.Drawing.Size(240, 580);
            this.tlDataExchange.TabIndex = 0;
            this.tlDataExchange.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.tlDataExchange_GetSelectImage);
            this.tlDataExchange.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlDataExchange_FocusedNodeChanged);
            // 
            // ctrlImportExportNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlDataExchange);
            this.Name = "ctrlImportExportNav";
            this.Size = new System.Drawing.Size(240, 580);
            this.Load += new System.EventHandler(this.ctrlImportExportMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tlDataExchange)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
