namespace OrgCertificate
{
    partial class ctrlQueryNav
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlQueryNav));
            this.treeQuery = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.treeQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeQuery
            // 
            this.treeQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeQuery.Location = new System.Drawing.Point(0, 0);
            this.treeQuery.Name = "treeQuery";
            this.treeQuery.OptionsView.ShowColumns = false;
            this.treeQuery.SelectImageList = this.imageCollection1;
            this.treeQuery.Size = new System.Drawing.Size(336, 536);
            this.treeQuery.TabIndex = 0;
            this.treeQuery.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeQuery_FocusedNodeChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "folder_classic_opened.png");
            this.imageCollection1.Images.SetKeyName(1, "folder_classic.png");
            this.imageCollection1.Images.SetKeyName(2, "bullet_blue_collapse.png");
            // 
            // ctrlQueryNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeQuery);
            this.Name = "ctrlQueryNav";
            this.Size = new System.Drawing.Size(336, 536);
            ((System.ComponentModel.ISupportInitialize)(this.treeQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeQuery;
        private DevExpress.XtraEditors.SplitContainerControl splitCtrl;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
