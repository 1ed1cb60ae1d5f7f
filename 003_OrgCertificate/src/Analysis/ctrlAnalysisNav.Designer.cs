namespace OrgCertificate.Analysis
{
    partial class ctrlAnalysisNav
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAnalysisNav));
            this.treeMenuList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.treeMenuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeMenuList
            // 
            this.treeMenuList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.treeMenuList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeMenuList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeMenuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMenuList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMenuList.Location = new System.Drawing.Point(0, 0);
            this.treeMenuList.Name = "treeMenuList";
            this.treeMenuList.OptionsBehavior.Editable = false;
            this.treeMenuList.OptionsBehavior.ShowToolTips = false;
            this.treeMenuList.OptionsLayout.AddNewColumns = false;
            this.treeMenuList.OptionsMenu.EnableColumnMenu = false;
            this.treeMenuList.OptionsMenu.EnableFooterMenu = false;
            this.treeMenuList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeMenuList.OptionsView.ShowColumns = false;
            this.treeMenuList.OptionsView.ShowHorzLines = false;
            this.treeMenuList.OptionsView.ShowIndicator = false;
            this.treeMenuList.SelectImageList = this.imageCollection1;
            this.treeMenuList.Size = new System.Drawing.Size(282, 618);
            this.treeMenuList.TabIndex = 2;
            this.treeMenuList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMenuList_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "folder_classic_opened.png");
            this.imageCollection1.Images.SetKeyName(1, "folder_classic.png");
            this.imageCollection1.Images.SetKeyName(2, "bullet_blue_collapse.png");
            // 
            // ctrlAnalysisNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeMenuList);
            this.Name = "ctrlAnalysisNav";
            this.Size = new System.Drawing.Size(282, 618);
            ((System.ComponentModel.ISupportInitialize)(this.treeMenuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeMenuList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
