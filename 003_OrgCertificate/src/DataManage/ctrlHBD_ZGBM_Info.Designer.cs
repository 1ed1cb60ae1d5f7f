using System;
using System.Windows.Forms;

namespace OrgCertificate.DataManage
{
    public class ctrlHBD_ZGBM_Info: DevExpress.XtraEditors.XtraUserControl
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.textEFFECTIVE_DATE = new DevExpress.XtraEditors.TextEdit();
            this.textRYLB = new DevExpress.XtraEditors.TextEdit();
            this.textSYNF = new DevExpress.XtraEditors.TextEdit();
            this.textXZ_SY = new DevExpress.XtraEditors.TextEdit();
            this.textXZ_NZ = new DevExpress.XtraEditors.TextEdit();
            this.textBZ_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.textXZ_BZ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEFFECTIVE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRYLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSYNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXZ_SY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXZ_NZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBZ_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXZ_BZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // textEFFECTIVE_DATE
            // 
            this.textEFFECTIVE_DATE.Location = new System.Drawing.Point(368, 118);
            this.textEFFECTIVE_DATE.Name = "textEFFECTIVE_DATE";
            this.textEFFECTIVE_DATE.Properties.ReadOnly = true;
            this.textEFFECTIVE_DATE.Size = new System.Drawing.Size(120, 20);
            this.textEFFECTIVE_DATE.TabIndex = 110;
            // 
            // textRYLB
            // 
            this.textRYLB.Location = new System.Drawing.Point(170, 6);
            this.textRYLB.Name = "textRYLB";
            this.textRYLB.Properties.ReadOnly = true;
            this.textRYLB.Size = new System.Drawing.Size(120, 20);
            this.textRYLB.TabIndex = 107;
            // 
            // textSYNF
            // 
            this.textSYNF.Location = new System.Drawing.Point(170, 118);
            this.textSYNF.Name = "textSYNF";
            this.textSYNF.Properties.ReadOnly = true;
            this.textSYNF.Size = new System.Drawing.Size(120, 20);
            this.textSYNF.TabIndex = 110;
            // 
            // textXZ_SY
            // 
            this.textXZ_SY.Location = new System.Drawing.Point(368, 62);
            this.textXZ_SY.Name = "textXZ_SY";
            this.textXZ_SY.Properties.ReadOnly = true;
            this.textXZ_SY.Size = new System.Drawing.Size(120, 20);
            this.textXZ_SY.TabIndex = 109;
            // 
            // textXZ_NZ
            // 
            this.textXZ_NZ.Location = new System.Drawing.Point(170, 90);
            this.textXZ_NZ.Name = "textXZ_NZ";
            this.textXZ_NZ.Properties.ReadOnly = true;
            this.textXZ_NZ.Size = new System.Drawing.Size(120, 20);
            this.textXZ_NZ.TabIndex = 107;
            // 
            // textBZ_TYPE
            // 
            this.textBZ_TYPE.Location = new System.Drawing.Point(170, 34);
            this.textBZ_TYPE.Name = "textBZ_TYPE";
            this.textBZ_TYPE.Properties.ReadOnly = true;
            this.textBZ_TYPE.Size = new System.Drawing.Size(120, 20);
            this.textBZ_TYPE.TabIndex = 107;
            // 
            // textXZ_BZ
            // 
            this.textXZ_BZ.Location = new System.Drawing.Point(170, 62);
            this.textXZ_BZ.Name = "textXZ_BZ";
            this.textXZ_BZ.Properties.ReadOnly = true;
            this.textXZ_BZ.Size = new System.Drawing.Size(120, 20);
            this.textXZ_BZ.TabIndex = 107;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(81, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 110;
            this.labelControl1.Text = "进人方式";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 110;
            this.labelControl2.Text = "拟用编制";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(81, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 110;
            this.labelControl3.Text = "编制数";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(81, 94);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 110;
            this.labelControl4.Text = "申请拟用编制数";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(81, 122);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 110;
            this.labelControl5.Text = "使用年份";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(315, 66);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 110;
            this.labelControl6.Text = "实有人数";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(315, 122);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 110;
            this.labelControl7.Text = "有效期";
            // 
            // labID
            // 
            this.labID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labID.Location = new System.Drawing.Point(42, 66);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(7, 14);
            this.labID.TabIndex = 111;
            this.labID.Text = "1";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(1, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(533, 143);
            this.panelControl1.TabIndex = 112;
            // 
            // ctrlHBD_ZGBM_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labID);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEFFECTIVE_DATE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textXZ_SY);
            this.Controls.Add(this.textSYNF);
            this.Controls.Add(this.textRYLB);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textXZ_NZ);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textXZ_BZ);
            this.Controls.Add(this.textBZ_TYPE);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlHBD_ZGBM_Info";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(535, 145);
            ((System.ComponentModel.ISupportInitialize)(this.textEFFECTIVE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRYLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSYNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXZ_SY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXZ_NZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBZ_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXZ_BZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEFFECTIVE_DATE;
        private DevExpress.XtraEditors.TextEdit textRYLB;
        private DevExpress.XtraEditors.TextEdit textSYNF;
        private DevExpress.XtraEditors.TextEdit textXZ_SY;
        private DevExpress.XtraEditors.TextEdit textXZ_NZ;
        private DevExpress.XtraEditors.TextEdit textBZ_TYPE;
        private DevExpress.XtraEditors.TextEdit textXZ_BZ;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        #region Instance members

        Mimeza.OrgCertificate.Model.ZBD modelZBD;
        Mimeza.OrgCertificate.Model.ZBD_DSH modelZBD_DSH;

        public ctrlHBD_ZGBM_Info(object obj)
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;
            if (obj is Mimeza.OrgCertificate.Model.ZBD)
                modelZBD = (Mimeza.OrgCertificate.Model.ZBD)obj;
            else
                modelZBD_DSH = (Mimeza.OrgCertificate.Model.ZBD_DSH)obj;
            this.Layout += new LayoutEventHandler(this.ctrlHBD_ZGBM_Info_Load);
        }

        #endregion

        private void ctrlHBD_ZGBM_Info_Load(object sender, EventArgs e)
        {
            if (modelZBD != null)
            {
                //实际
                switch (modelZBD.RYLB.ToString())
                {
                    case "1":
                        textRYLB.Text = "考试录(聘)用";
                        break;
                    case "2":
                        textRYLB.Text = "调(转)任";
                        break;
                    case "3":
                        textRYLB.Text = "政策性安置";
                        break;
                    case "4":
                        textRYLB.Text = "其他";
                        break;
                }
                textBZ_TYPE.Text = Mimeza.OrgCertificate.BLL.Global.listZGBM_BZQK.Find((Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING o) =>
                   { return o.DBZ_DICTVALUE == modelZBD.BZ_TYPE; }).DBZ_DICTNAME;
                textXZ_BZ.Text = modelZBD.XZ_BZ.ToString();
                textXZ_SY.Text = modelZBD.XZ_SY.ToString();
                textXZ_NZ.Text = modelZBD.XZ_NZ.ToString();
                textSYNF.Text = modelZBD.EFFECTIVE_DATE.Value.Year.ToString();
                textEFFECTIVE_DATE.Text = modelZBD.EFFECTIVE_DATE.Value.ToShortDateString();
            }
            else
            {
                //待审核
                switch (modelZBD_DSH.RYLB.ToString())
                {
                    case "1":
                        textRYLB.Text = "考试录(聘)用";
                        break;
                    case "2":
                        textRYLB.Text = "调(转)任";
                        break;
                    case "3":
                        textRYLB.Text = "政策性安置";
                        break;
                    case "4":
                        textRYLB.Text = "其他";
                        break;
                }
                textBZ_TYPE.Text = Mimeza.OrgCertificate.BLL.Global.listZGBM_BZQK.Find((Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING o) =>
                   { return o.DBZ_DICTVALUE == modelZBD_DSH.BZ_TYPE; }).DBZ_DICTNAME;
                textXZ_BZ.Text = modelZBD_DSH.XZ_BZ.ToString();
                textXZ_SY.Text = modelZBD_DSH.XZ_SY.ToString();
                textXZ_NZ.Text = modelZBD_DSH.XZ_NZ.ToString();
                textSYNF.Text = modelZBD_DSH.EFFECTIVE_DATE.Value.Year.ToString();
                textEFFECTIVE_DATE.Text = modelZBD_DSH.EFFECTIVE_DATE.Value.ToShortDateString();
            }
        }
    }
}
