using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using OrgCertificate.CommonCtrl;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.BusinessDataMange
{
    partial class frmJGZNAdd
    {
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.MemoEdit txtJGZN_DESP;
        private DevExpress.XtraEditors.TextEdit txtJGZN_PZWH;
        private DevExpress.XtraEditors.LabelControl labelControl10;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJGZNAdd));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtJGZN_DESP = new DevExpress.XtraEditors.MemoEdit();
            this.txtJGZN_PZWH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGZN_DESP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGZN_PZWH.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(550, 218);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "批准文号:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "主要职责：";
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(177, 377);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(78, 27);
            this.btSave.TabIndex = 2;
            this.btSave.Text = "保存";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(277, 376);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(81, 27);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "关闭";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // txtJGZN_DESP
            // 
            this.txtJGZN_DESP.Location = new System.Drawing.Point(65, 62);
            this.txtJGZN_DESP.Name = "txtJGZN_DESP";
            this.txtJGZN_DESP.Properties.MaxLength = 4000;
            this.txtJGZN_DESP.Size = new System.Drawing.Size(443, 305);
            this.txtJGZN_DESP.TabIndex = 4;
            // 
            // txtJGZN_PZWH
            // 
            this.txtJGZN_PZWH.Location = new System.Drawing.Point(65, 28);
            this.txtJGZN_PZWH.Name = "txtJGZN_PZWH";
            this.txtJGZN_PZWH.Size = new System.Drawing.Size(248, 20);
            this.txtJGZN_PZWH.TabIndex = 5;
            this.txtJGZN_PZWH.Validated += new System.EventHandler(this.txtJGZN_PZWH_Validated);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(319, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "*";
            // 
            // frmJGZNAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 412);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtJGZN_PZWH);
            this.Controls.Add(this.txtJGZN_DESP);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmJGZNAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "机构职能";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGZN_DESP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGZN_PZWH.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
    }
}
