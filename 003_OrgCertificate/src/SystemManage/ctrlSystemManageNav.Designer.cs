namespace OrgCertificate.SystemManage
{
    partial class ctrlSystemManageNav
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
            this.treeMenuList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeMenuList)).BeginInit();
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
            this.treeMenuList.OptionsView.ShowColumns = false;
            this.treeMenuList.OptionsView.ShowHorzLines = false;
            this.treeMenuList.OptionsView.ShowIndicator = false;
            this.treeMenuList.Size = new System.Drawing.Size(282, 618);
            this.treeMenuList.TabIndex = 0;
            this.treeMenuList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMenuList_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // ctrlSystemManageNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeMenuList);
            this.Name = "ctrlSystemManageNav";
            this.Size = new System.Drawing.Size(282, 618);
            ((System.ComponentModel.ISupportInitialize)(this.treeMenuList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeMenuList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
