namespace OrgCertificate
{
    partial class frmExport_Org_Tree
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExport_Org_Tree));
            this.tlJG = new DevExpress.XtraTreeList.TreeList();
            this.textSelect = new DevExpress.XtraEditors.TextEdit();
            this.butOk = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.tlJG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlJG
            // 
            this.tlJG.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlJG.Location = new System.Drawing.Point(0, 0);
            this.tlJG.Name = "tlJG";
            this.tlJG.Size = new System.Drawing.Size(303, 406);
            this.tlJG.TabIndex = 0;
            this.tlJG.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.tlJG_GetSelectImage);
            this.tlJG.Click += new System.EventHandler(this.tlJG_Click);
            this.tlJG.DoubleClick += new System.EventHandler(this.tlJG_DoubleClick);
            // 
            // textSelect
            // 
            this.textSelect.Location = new System.Drawing.Point(37, 429);
            this.textSelect.Name = "textSelect";
            this.textSelect.Properties.ReadOnly = true;
            this.textSelect.Size = new System.Drawing.Size(100, 20);
            this.textSelect.TabIndex = 1;
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(190, 428);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 23);
            this.butOk.TabIndex = 2;
            this.butOk.Text = "确认";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "node_1.bmp");
            this.imageCollection1.Images.SetKeyName(1, "node_5.bmp");
            this.imageCollection1.Images.SetKeyName(2, "node_2.bmp");
            this.imageCollection1.Images.SetKeyName(3, "node_10.bmp");
            this.imageCollection1.Images.SetKeyName(4, "FOLDER.GIF");
            this.imageCollection1.Images.SetKeyName(5, "HTMLFILE.GIF");
            this.imageCollection1.Images.SetKeyName(6, "node_01_open.gif");
            // 
            // frmExport_Org_Tree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 465);
            this.Controls.Add(this.butOk);
            this.Controls.Add(this.textSelect);
            this.Controls.Add(this.tlJG);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmExport_Org_Tree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "机构";
            this.Load += new System.EventHandler(this.frmExport_Org_Tree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tlJG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList tlJG;
        private DevExpress.XtraEditors.TextEdit textSelect;
        private DevExpress.XtraEditors.SimpleButton butOk;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
