namespace OrgCertificate
{
    partial class ctrlImportBianWRY
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton butOpen;
        private DevExpress.XtraEditors.TextEdit textPath;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton butRest;
        private DevExpress.XtraEditors.SimpleButton butImport;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ckCompareUpdate;
        private DevExpress.XtraEditors.CheckEdit ckAllUpdate;
        private DevExpress.XtraEditors.LabelControl labTreeNode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;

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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.butOpen = new DevExpress.XtraEditors.SimpleButton();
            this.textPath = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.butRest = new DevExpress.XtraEditors.SimpleButton();
            this.butImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ckCompareUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.ckAllUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.labTreeNode = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCompareUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(645, 31);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "*";
            // 
            // butOpen
            // 
            this.butOpen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butOpen.Location = new System.Drawing.Point(671, 26);
            this.butOpen.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(96, 31);
            this.butOpen.TabIndex = 7;
            this.butOpen.Text = "浏览";
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // textPath
            // 
            this.textPath.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textPath.Location = new System.Drawing.Point(343, 27);
            this.textPath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textPath.Name = "textPath";
            this.textPath.Properties.ReadOnly = true;
            this.textPath.Size = new System.Drawing.Size(285, 20);
            this.textPath.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.butOpen);
            this.panelControl1.Controls.Add(this.textPath);
            this.panelControl1.Controls.Add(this.butRest);
            this.panelControl1.Controls.Add(this.butImport);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.ckCompareUpdate);
            this.panelControl1.Controls.Add(this.ckAllUpdate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(974, 187);
            this.panelControl1.TabIndex = 7;
            // 
            // butRest
            // 
            this.butRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butRest.Location = new System.Drawing.Point(501, 117);
            this.butRest.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butRest.Name = "butRest";
            this.butRest.Size = new System.Drawing.Size(96, 31);
            this.butRest.TabIndex = 4;
            this.butRest.Text = "重置";
            this.butRest.Click += new System.EventHandler(this.butRest_Click);
            // 
            // butImport
            // 
            this.butImport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butImport.Location = new System.Drawing.Point(376, 117);
            this.butImport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(96, 31);
            this.butImport.TabIndex = 5;
            this.butImport.Text = "导入";
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Location = new System.Drawing.Point(207, 31);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "选择导入文件：";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl2.Location = new System.Drawing.Point(207, 71);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "选择导入方式：";
            // 
            // ckCompareUpdate
            // 
            this.ckCompareUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ckCompareUpdate.EditValue = true;
            this.ckCompareUpdate.Location = new System.Drawing.Point(592, 69);
            this.ckCompareUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ckCompareUpdate.Name = "ckCompareUpdate";
            this.ckCompareUpdate.Properties.Caption = "身份证号相同更新";
            this.ckCompareUpdate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckCompareUpdate.Properties.RadioGroupIndex = 1;
            this.ckCompareUpdate.Size = new System.Drawing.Size(156, 19);
            this.ckCompareUpdate.TabIndex = 3;
            // 
            // ckAllUpdate
            // 
            this.ckAllUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ckAllUpdate.Location = new System.Drawing.Point(423, 69);
            this.ckAllUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ckAllUpdate.Name = "ckAllUpdate";
            this.ckAllUpdate.Properties.Caption = "全部更新";
            this.ckAllUpdate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckAllUpdate.Properties.RadioGroupIndex = 1;
            this.ckAllUpdate.Size = new System.Drawing.Size(96, 19);
            this.ckAllUpdate.TabIndex = 2;
            this.ckAllUpdate.TabStop = false;
            // 
            // labTreeNode
            // 
            this.labTreeNode.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labTreeNode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.labTreeNode.Location = new System.Drawing.Point(7, 7);
            this.labTreeNode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labTreeNode.Name = "labTreeNode";
            this.labTreeNode.Size = new System.Drawing.Size(75, 17);
            this.labTreeNode.TabIndex = 0;
            this.labTreeNode.Text = "选择节点名";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labTreeNode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(978, 30);
            this.panelControl2.TabIndex = 8;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 30);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(978, 583);
            this.panelControl3.TabIndex = 9;
            // 
            // ctrlImportBianWRY
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ctrlImportBianWRY";
            this.Size = new System.Drawing.Size(978, 613);
            ((System.ComponentModel.ISupportInitialize)(this.textPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckCompareUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
