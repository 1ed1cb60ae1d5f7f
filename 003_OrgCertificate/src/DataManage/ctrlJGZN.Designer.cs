namespace OrgCertificate.DataManage
{
    partial class ctrlJGZN
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_JGZN_PZWH = new DevExpress.XtraEditors.TextEdit();
            this.txt_JGZN_DESP = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelAdd = new DevExpress.XtraEditors.PanelControl();
            this.labUnaudited = new DevExpress.XtraEditors.LabelControl();
            this.btnADD = new DevExpress.XtraEditors.SimpleButton();
            this.panelName = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGZN_PZWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGZN_DESP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAdd)).BeginInit();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).BeginInit();
            this.panelName.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_JGZN_PZWH);
            this.layoutControl1.Controls.Add(this.txt_JGZN_DESP);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 152);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_JGZN_PZWH
            // 
            this.txt_JGZN_PZWH.Location = new System.Drawing.Point(147, 12);
            this.txt_JGZN_PZWH.Name = "txt_JGZN_PZWH";
            this.txt_JGZN_PZWH.Size = new System.Drawing.Size(200, 20);
            this.txt_JGZN_PZWH.StyleController = this.layoutControl1;
            this.txt_JGZN_PZWH.TabIndex = 1;
            // 
            // txt_JGZN_DESP
            // 
            this.txt_JGZN_DESP.Location = new System.Drawing.Point(147, 36);
            this.txt_JGZN_DESP.Name = "txt_JGZN_DESP";
            this.txt_JGZN_DESP.Size = new System.Drawing.Size(560, 100);
            this.txt_JGZN_DESP.StyleController = this.layoutControl1;
            this.txt_JGZN_DESP.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 152);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_JGZN_PZWH;
            this.layoutControlItem1.CustomizationFormText = "批准文号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem1.Text = "批准文号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_JGZN_DESP;
            this.layoutControlItem2.CustomizationFormText = "主要职责";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(695, 104);
            this.layoutControlItem2.Text = "主要职责";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(130, 14);
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.btnCancle);
            this.panelName.Controls.Add(this.btnSave);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelName.Location = new System.Drawing.Point(0, 152);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(700, 36);
            this.panelName.TabIndex = 1;
            this.panelName.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(345, 6);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 1;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // panelAdd
            // 
            this.panelAdd.Controls.Add(this.labUnaudited);
            this.panelAdd.Controls.Add(this.btnADD);
            this.panelAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdd.Location = new System.Drawing.Point(0, 0);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(700, 30);
            this.panelAdd.TabIndex = 2;
            // 
            // labUnaudited
            // 
            this.labUnaudited.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUnaudited.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUnaudited.Location = new System.Drawing.Point(5, 8);
            this.labUnaudited.Name = "labUnaudited";
            this.labUnaudited.Size = new System.Drawing.Size(270, 17);
            this.labUnaudited.TabIndex = 53;
            this.labUnaudited.Text = "当前机构存在未审核信息，不能进行维护";
            this.labUnaudited.Visible = false;
            // 
            // btnADD
            // 
            this.btnADD.Location = new System.Drawing.Point(400, 4);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(75, 23);
            this.btnADD.TabIndex = 3;
            this.btnADD.Text = "增加";
            this.btnADD.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ctrlJGZN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.panelAdd);
            this.Name = "ctrlJGZN";
            this.Size = new System.Drawing.Size(700, 188);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGZN_PZWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGZN_DESP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAdd)).EndInit();
            this.panelAdd.ResumeLayout(false);
            this.panelAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).EndInit();
            this.panelName.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_JGZN_PZWH;
        private DevExpress.XtraEditors.MemoEdit txt_JGZN_DESP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.PanelControl panelAdd;
        private DevExpress.XtraEditors.LabelControl labUnaudited;
        private DevExpress.XtraEditors.SimpleButton btnADD;
    }
}
