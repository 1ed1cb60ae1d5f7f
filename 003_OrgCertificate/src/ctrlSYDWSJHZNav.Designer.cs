namespace OrgCertificate
{
    partial class ctrlSYDWSJHZNav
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlSYDWSJHZNav));
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.treeListMenu = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "node_1.bmp");
            this.imageList1.Images.SetKeyName(1, "node_5.bmp");
            this.imageList1.Images.SetKeyName(2, "node_2.bmp");
            this.imageList1.Images.SetKeyName(3, "node_10.bmp");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.treeListMenu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(291, 530);
            this.panelControl1.TabIndex = 0;
            // 
            // treeListMenu
            // 
            this.treeListMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListMenu.Location = new System.Drawing.Point(2, 2);
            this.treeListMenu.Name = "treeListMenu";
            this.treeListMenu.OptionsBehavior.Editable = false;
            this.treeListMenu.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeListMenu.OptionsFilter.AllowFilterEditor = false;
            this.treeListMenu.OptionsView.ShowColumns = false;
            this.treeListMenu.OptionsView.ShowHorzLines = false;
            this.treeListMenu.OptionsView.ShowIndicator = false;
            this.treeListMenu.OptionsView.ShowVertLines = false;
            this.treeListMenu.SelectImageList = this.imageCollection1;
            this.treeListMenu.Size = new System.Drawing.Size(287, 526);
            this.treeListMenu.TabIndex = 0;
            this.treeListMenu.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeListMenu_GetSelectImage);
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
            // ctrlSYDWSJHZNav
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlDataManageNav";
            this.Size = new System.Drawing.Size(291, 530);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTreeList.TreeList treeListMenu;
    }
}
