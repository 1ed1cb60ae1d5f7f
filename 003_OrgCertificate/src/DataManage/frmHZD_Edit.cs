/*
 * A DevExpress dialog that edits one pending leader-post record (HZD_DSH): it loads the record by
 * ID, lets the user pick the current or next year and type four adjustment counts, and writes the
 * record back through HZD_DSHService. Load fills the editors from the model, the numeric editors
 * recompute the two "after adjustment" totals as the user types, and Save validates, copies the
 * editors back into the same model object, and calls Update. The loaded model is shared state, so
 * Save depends on Load having run first. After a successful save the owning list control is asked
 * to rebind and an operation log entry is added.
 */
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OrgCertificate.DataManage
{
    public class frmHZD_Edit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The fields are assigned before InitializeComponent, so they are set before any
        /// designer-wired event can fire. hzd_dsh may be null; Save then shows a different success
        /// or failure message.
        /// </summary>
        public frmHZD_Edit(DevExpress.XtraEditors.XtraUserControl hzd_dsh,JGSYTree JgsyTree, string id)
        {
            this.ctrlHZD_DSH = hzd_dsh;
            this.JgsyTree = JgsyTree;
            ID = id;
            InitializeComponent();
        }

        /// <summary>
        /// Also serves as the Reset handler. Each call fetches the record again by ID, which
        /// discards any unsaved edits in the editors.
        /// </summary>
        private void frmHZD_Edit_Load(object sender, EventArgs e)
        {
            HZD_DSHService service = new HZD_DSHService();
            modelHZD_DSH = service.GetModel(ID);

            // The two radio options show the year numbers, and Save stores the Text of the checked
            // option as HZ_USEYEAR.
            checkJN.Text = DateTime.Now.Year.ToString();
            checkMN.Text = (DateTime.Now.Year + 1).ToString();
            // checkJN starts checked (EditValue = true in the designer), so the validity field
            // starts at the end of the current year: year Y gives "Y-12-31".
            textYXQ.Text = checkJN.Text + "-12-31";
            this.textHZ_NSJGLDZZBZ.Text = modelHZD_DSH.HZ_NSJGLDZZBZ.ToString();
            this.textHZ_NSJGLDZZSY.Text = modelHZD_DSH.HZ_NSJGLDZZSY.ToString();
            this.textHZ_NSJGLDFZBZ.Text = modelHZD_DSH.HZ_NSJGLDFZBZ.ToString();
            this.textHZ_NSJGLDFZSY.Text = modelHZD_DSH.HZ_NSJGLDFZSY.ToString();
            this.textHZ_NSJGLDZZNR.Text = modelHZD_DSH.HZ_NSJGLDZZNR.ToString();
            this.textHZ_NSJGLDZZNM.Text = modelHZD_DSH.HZ_NSJGLDZZNM.ToString();
            this.textHZ_NSJGLDFZNR.Text = modelHZD_DSH.HZ_NSJGLDFZNR.ToString();
            this.textHZ_NSJGLDFZNM.Text = modelHZD_DSH.HZ_NSJGLDFZNM.ToString();
            // Totals come from the stored values: actual + proposed appointments - proposed
            // removals. For example, actual 3, appoint 1 and remove 2 gives 3 + 1 - 2 = 2.
            // text_EditValueChanging keeps these totals current while typing.
            this.textZZSum.Text = (modelHZD_DSH.HZ_NSJGLDZZSY + modelHZD_DSH.HZ_NSJGLDZZNR - modelHZD_DSH.HZ_NSJGLDZZNM).ToString();
            this.textFZSum.Text = (modelHZD_DSH.HZ_NSJGLDFZSY + modelHZD_DSH.HZ_NSJGLDFZNR - modelHZD_DSH.HZ_NSJGLDFZNM).ToString();
        }

        private IContainer components = null;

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
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textHZ_NSJGLDFZNR = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkJN = new DevExpress.XtraEditors.CheckEdit();
            this.checkMN = new DevExpress.XtraEditors.CheckEdit();
            this.textFZSum = new DevExpress.XtraEditors.TextEdit();
            this.textHZ_NSJGLDFZSY = new DevExpress.XtraEditors.TextEdit();
            this.textZZSum = new DevExpress.XtraEditors.TextEdit();
            this.textHZ_NSJGLDFZNM = new DevExpress.XtraEditors.TextEdit();
            this.textHZ_NSJGLDZZSY = new DevExpress.XtraEditors.TextEdit();
            this.textHZ_NSJGLDZZNM = new DevExpress.XtraEditors.TextEdit();
            this.textYXQ = new DevExpress.XtraEditors.TextEdit();
            this.textHZ_NSJGLDZZNR = new DevExpress.XtraEditors.TextEdit();
            this.textHZ_NSJGLDZZBZ = new DevExpress.XtraEditors.TextEdit();
            this.textHZ_NSJGLDFZBZ = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnZSQK = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRest = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZNR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkJN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFZSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZZSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZNM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYXQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZNR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();

            //
            //textHZ_NSJGLDFZNR
            //
            this.layoutControlItem11.Control = this.textHZ_NSJGLDFZNR;
            this.layoutControlItem11.CustomizationFormText = "拟任 ";
            this.layoutControlItem11.Location = new Point(486, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem11.Text = "拟任 ";
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            //
            //textHZ_NSJGLDFZNR
            //
            this.textHZ_NSJGLDFZNR.EditValue = "0";
            this.textHZ_NSJGLDFZNR.Location = new Point(500, 150);
            this.textHZ_NSJGLDFZNR.Name = "textHZ_NSJGLDFZNR";
            this.textHZ_NSJGLDFZNR.Properties.MaxLength = 5;
            this.textHZ_NSJGLDFZNR.Size = new System.Drawing.Size(98, 20);
            this.textHZ_NSJGLDFZNR.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDFZNR.TabIndex = 3;
            this.textHZ_NSJGLDFZNR.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.text_EditValueChanging);
            this.textHZ_NSJGLDFZNR.KeyPress += new KeyPressEventHandler( this.text_KeyPress);
            //
            //layoutControl1
            //
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(checkJN);
            this.layoutControl1.Controls.Add(checkMN);
            this.layoutControl1.Controls.Add(this.textFZSum);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDFZSY);
            this.layoutControl1.Controls.Add(this.textZZSum);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDFZNM);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDZZSY);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDFZNR);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDZZNM);
            this.layoutControl1.Controls.Add(this.textYXQ);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDZZNR);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDZZBZ);
            this.layoutControl1.Controls.Add(this.textHZ_NSJGLDFZBZ);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(537, 457, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(624, 276);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            //
            //checkJN
            //
            this.checkJN.EditValue = true;
            this.checkJN.Location = new Point(153, 34);
            this.checkJN.Name = "checkJN";
            this.checkJN.Properties.Caption = "今年";
            this.checkJN.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkJN.Properties.RadioGroupIndex = 1;
            this.checkJN.Size = new System.Drawing.Size(71, 19);
            this.checkJN.StyleController = this.layoutControl1;
            this.checkJN.TabIndex = 5;
            this.checkJN.CheckedChanged += new EventHandler(this.checkJN_CheckedChanged);
            //
            //checkMN
            //
            this.checkMN.Location = new Point(228, 34);
            this.checkMN.Name = "checkMN";
            this.checkMN.Properties.Caption = "明年";
            this.checkMN.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkMN.Properties.RadioGroupIndex = 1;
            this.checkMN.Size = new System.Drawing.Size(72, 19);
            this.checkMN.StyleController = this.layoutControl1;
            this.checkMN.TabIndex = 4;
            this.checkMN.TabStop = false;
            this.checkMN.CheckedChanged += new EventHandler(this.checkJN_CheckedChanged);
            //
            //textFZSum
            //
            this.textFZSum.Location = new Point(460, 242);
            this.textFZSum.Name = "textFZSum";
            this.textFZSum.Properties.ReadOnly = true;
            this.textFZSum.Size = new System.Drawing.Size(150, 20);
            this.textFZSum.StyleController = this.layoutControl1;
            this.textFZSum.TabIndex = 3;
            //
            //textHZ_NSJGLDFZSY
            //
            this.textHZ_NSJGLDFZSY.Location = new Point(460, 82);
            this.textHZ_NSJGLDFZSY.Name = "textHZ_NSJGLDFZSY";
            this.textHZ_NSJGLDFZSY.Properties.ReadOnly = true;
            this.textHZ_NSJGLDFZSY.Size = new System.Drawing.Size(150, 20);
            this.textHZ_NSJGLDFZSY.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDFZSY.TabIndex = 2;
            //
            //textZZSum
            //
            this.textZZSum.Location = new Point(150, 242);
            this.textZZSum.Name = "textZZSum";
            this.textZZSum.Properties.ReadOnly = true;
            this.textZZSum.Size = new System.Drawing.Size(150, 20);
            this.textZZSum.StyleController = this.layoutControl1;
            this.textZZSum.TabIndex = 3;
            //
            //textHZ_NSJGLDFZNM
            //
            this.textHZ_NSJGLDFZNM.EditValue = "0";
            this.textHZ_NSJGLDFZNM.Location = new Point(500, 174);
            this.textHZ_NSJGLDFZNM.Name = "textHZ_NSJGLDFZNM";
            this.textHZ_NSJGLDFZNM.Properties.MaxLength = 5;
            this.textHZ_NSJGLDFZNM.Size = new System.Drawing.Size(98, 20);
            this.textHZ_NSJGLDFZNM.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDFZNM.TabIndex = 3;
            this.textHZ_NSJGLDFZNM.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.text_EditValueChanging);
            this.textHZ_NSJGLDFZNM.KeyPress += new KeyPressEventHandler( this.text_KeyPress);
            //
            //textHZ_NSJGLDZZSY
            //
            this.textHZ_NSJGLDZZSY.Location = new Point(460, 58);
            this.textHZ_NSJGLDZZSY.Name = "textHZ_NSJGLDZZSY";
            this.textHZ_NSJGLDZZSY.Properties.ReadOnly = true;
            this.textHZ_NSJGLDZZSY.Size = new System.Drawing.Size(150, 20);
            this.textHZ_NSJGLDZZSY.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDZZSY.TabIndex = 2;
            //
            //textHZ_NSJGLDZZNM
            //
            this.textHZ_NSJGLDZZNM.EditValue = "0";
            this.textHZ_NSJGLDZZNM.Location = new Point(189, 174);
            this.textHZ_NSJGLDZZNM.Name = "textHZ_NSJGLDZZNM";
            this.textHZ_NSJGLDZZNM.Properties.MaxLength = 5;
            this.textHZ_NSJGLDZZNM.Size = new System.Drawing.Size(99, 20);
            this.textHZ_NSJGLDZZNM.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDZZNM.TabIndex = 3;
            this.textHZ_NSJGLDZZNM.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.text_EditValueChanging);
            this.textHZ_NSJGLDZZNM.KeyPress += new KeyPressEventHandler( this.text_KeyPress);
            //
            //textYXQ
            //
            this.textYXQ.Location = new Point(460, 34);
            this.textYXQ.Name = "textYXQ";
            this.textYXQ.Properties.ReadOnly = true;
            this.textYXQ.Size = new System.Drawing.Size(150, 20);
            this.textYXQ.StyleController = this.layoutControl1;
            this.textYXQ.TabIndex = 2;
            //
            //textHZ_NSJGLDZZNR
            //
            this.textHZ_NSJGLDZZNR.EditValue = "0";
            this.textHZ_NSJGLDZZNR.Location = new Point(189, 150);
            this.textHZ_NSJGLDZZNR.Name = "textHZ_NSJGLDZZNR";
            this.textHZ_NSJGLDZZNR.Properties.MaxLength = 5;
            this.textHZ_NSJGLDZZNR.Size = new System.Drawing.Size(99, 20);
            this.textHZ_NSJGLDZZNR.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDZZNR.TabIndex = 3;
            this.textHZ_NSJGLDZZNR.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.text_EditValueChanging);
            this.textHZ_NSJGLDZZNR.KeyPress += new KeyPressEventHandler( this.text_KeyPress);
            //
            //textHZ_NSJGLDZZBZ
            //
            this.textHZ_NSJGLDZZBZ.Location = new Point(150, 57);
            this.textHZ_NSJGLDZZBZ.Name = "textHZ_NSJGLDZZBZ";
            this.textHZ_NSJGLDZZBZ.Properties.ReadOnly = true;
            this.textHZ_NSJGLDZZBZ.Size = new System.Drawing.Size(150, 20);
            this.textHZ_NSJGLDZZBZ.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDZZBZ.TabIndex = 2;
            //
            //textHZ_NSJGLDFZBZ
            //
            this.textHZ_NSJGLDFZBZ.Location = new Point(150, 81);
            this.textHZ_NSJGLDFZBZ.Name = "textHZ_NSJGLDFZBZ";
            this.textHZ_NSJGLDFZBZ.Properties.ReadOnly = true;
            this.textHZ_NSJGLDFZBZ.Size = new System.Drawing.Size(150, 20);
            this.textHZ_NSJGLDFZBZ.StyleController = this.layoutControl1;
            this.textHZ_NSJGLDFZBZ.TabIndex = 2;
            //
            //layoutControlGroup1
            //
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2, this.layoutControlGroup3, this.layoutControlGroup4 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(624, 276);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            //
            //layoutControlGroup2
            //
            this.layoutControlGroup2.CustomizationFormText = "基本信息";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8, this.emptySpaceItem1, this.layoutControlItem15, this.layoutControlItem16, this.simpleLabelItem7 });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(624, 116);
            this.layoutControlGroup2.Text = "基本信息";
            //
            //layoutControlItem3
            //
            this.layoutControlItem3.Control = this.textHZ_NSJGLDZZBZ;
            this.layoutControlItem3.CustomizationFormText = "内设机构领导正职数";
            this.layoutControlItem3.Location = new Point(0, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem3.Text = "内设机构领导正职数";
            this.layoutControlItem3.TextSize = new Size(132, 14);
            //
            //layoutControlItem4
            //
            this.layoutControlItem4.Control = this.textHZ_NSJGLDFZBZ;
            this.layoutControlItem4.CustomizationFormText = "内设机构领导副职数";
            this.layoutControlItem4.Location = new Point(0, 47);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(290, 25);
            this.layoutControlItem4.Text = "内设机构领导副职数";
            this.layoutControlItem4.TextSize = new Size(132, 14);
            //
            //layoutControlItem6
            //
            this.layoutControlItem6.Control = this.textYXQ;
            this.layoutControlItem6.CustomizationFormText = "有效期";
            this.layoutControlItem6.Location = new Point(310, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem6.Text = "有效期";
            this.layoutControlItem6.TextSize = new Size(132, 14);
            //
            //layoutControlItem7
            //
            this.layoutControlItem7.Control = this.textHZ_NSJGLDZZSY;
            this.layoutControlItem7.CustomizationFormText = "内设机构领导正职实有数";
            this.layoutControlItem7.Location = new Point(310, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem7.Text = "内设机构领导正职实有数";
            this.layoutControlItem7.TextSize = new Size(132, 14);
            //
            //layoutControlItem8
            //
            this.layoutControlItem8.Control = this.textHZ_NSJGLDFZSY;
            this.layoutControlItem8.CustomizationFormText = "内设机构领导副职实有数";
            this.layoutControlItem8.Location = new Point(310, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem8.Text = "内设机构领导副职实有数";
            this.layoutControlItem8.TextSize = new Size(132, 14);
            //
            //emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(290, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(20, 72);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            //
            //layoutControlItem15
            //
            this.layoutControlItem15.Control = checkMN;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new Point(214, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(76, 23);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            //
            //layoutControlItem16
            //
            this.layoutControlItem16.Control = checkJN;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new Point(139, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(75, 23);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            //
            //simpleLabelItem7
            //
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.CustomizationFormText = "使用年份";
            this.simpleLabelItem7.Location = new Point(0, 0);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(139, 23);
            this.simpleLabelItem7.Text = "使用年份";
            this.simpleLabelItem7.TextSize = new Size(132, 14);
            //
            //layoutControlGroup3
            //
            this.layoutControlGroup3.CustomizationFormText = "拟调整情况";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12, this.simpleLabelItem2, this.simpleLabelItem5, this.simpleLabelItem6, this.simpleLabelItem4, this.simpleLabelItem3, this.emptySpaceItem2, this.simpleLabelItem8, this.simpleLabelItem9, this.simpleLabelItem10, this.simpleLabelItem11, this.simpleLabelItem1 });
            this.layoutControlGroup3.Location = new Point(0, 116);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(624, 92);
            this.layoutControlGroup3.Text = "拟调整情况";
            //
            //layoutControlItem9
            //
            this.layoutControlItem9.Control = this.textHZ_NSJGLDZZNR;
            this.layoutControlItem9.CustomizationFormText = "拟任";
            this.layoutControlItem9.Location = new Point(175, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(103, 24);
            this.layoutControlItem9.Text = "拟任";
            this.layoutControlItem9.TextSize = new Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            //
            //layoutControlItem10
            //
            this.layoutControlItem10.Control = this.textHZ_NSJGLDZZNM;
            this.layoutControlItem10.CustomizationFormText = "拟免";
            this.layoutControlItem10.Location = new Point(175, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(103, 24);
            this.layoutControlItem10.Text = "拟免";
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            //
            //layoutControlItem12
            //
            this.layoutControlItem12.Control = this.textHZ_NSJGLDFZNM;
            this.layoutControlItem12.CustomizationFormText = "拟免";
            this.layoutControlItem12.Location = new Point(486, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem12.Text = "拟免";
            this.layoutControlItem12.TextSize = new Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            //
            //simpleLabelItem1
            //
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "内设机构领导正职数";
            this.simpleLabelItem1.Location = new Point(0, 0);
            this.simpleLabelItem1.MinSize = new Size(120, 18);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(138, 48);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "内设机构领导正职数";
            this.simpleLabelItem1.TextSize = new Size(132, 14);
            //
            //simpleLabelItem2
            //
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "内设机构领导副职数";
            this.simpleLabelItem2.Location = new Point(310, 0);
            this.simpleLabelItem2.MinSize = new Size(120, 18);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(139, 48);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "内设机构领导副职数";
            this.simpleLabelItem2.TextSize = new Size(132, 14);
            //
            //simpleLabelItem5
            //
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.CustomizationFormText = "拟任";
            this.simpleLabelItem5.Location = new Point(449, 0);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(37, 0);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(37, 18);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(37, 24);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "拟任";
            this.simpleLabelItem5.TextSize = new Size(132, 14);
            //
            //simpleLabelItem6
            //
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.CustomizationFormText = "拟免";
            this.simpleLabelItem6.Location = new Point(449, 24);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(37, 0);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(37, 18);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(37, 24);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = "拟免";
            this.simpleLabelItem6.TextSize = new Size(132, 14);
            //
            //simpleLabelItem4
            //
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.CustomizationFormText = "拟免";
            this.simpleLabelItem4.Location = new Point(138, 24);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(37, 0);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(37, 18);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(37, 24);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "拟免";
            this.simpleLabelItem4.TextSize = new Size(132, 14);
            //
            //simpleLabelItem3
            //
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "拟任";
            this.simpleLabelItem3.Location = new Point(138, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(37, 0);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(37, 24);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(37, 24);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "拟任";
            this.simpleLabelItem3.TextSize = new Size(132, 14);
            //
            //emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(290, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(20, 48);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(20, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(20, 48);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            //
            //simpleLabelItem8
            //
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem8.CustomizationFormText = "*";
            this.simpleLabelItem8.Location = new Point(278, 0);
            this.simpleLabelItem8.MaxSize = new System.Drawing.Size(12, 24);
            this.simpleLabelItem8.MinSize = new System.Drawing.Size(12, 24);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.Size = new System.Drawing.Size(12, 24);
            this.simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem8.Text = "*";
            this.simpleLabelItem8.TextSize = new Size(132, 14);
            //
            //simpleLabelItem9
            //
            this.simpleLabelItem9.AllowHotTrack = false;
            this.simpleLabelItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem9.CustomizationFormText = "*";
            this.simpleLabelItem9.Location = new Point(278, 24);
            this.simpleLabelItem9.MaxSize = new System.Drawing.Size(12, 24);
            this.simpleLabelItem9.MinSize = new System.Drawing.Size(12, 24);
            this.simpleLabelItem9.Name = "simpleLabelItem9";
            this.simpleLabelItem9.Size = new System.Drawing.Size(12, 24);
            this.simpleLabelItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem9.Text = "*";
            this.simpleLabelItem9.TextSize = new Size(132, 14);
            //
            //simpleLabelItem10
            //
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem10.CustomizationFormText = "*";
            this.simpleLabelItem10.Location = new Point(588, 0);
            this.simpleLabelItem10.MinSize = new Size(12, 24);
            this.simpleLabelItem10.Name = "simpleLabelItem10";
            this.simpleLabelItem10.Size = new System.Drawing.Size(12, 24);
            this.simpleLabelItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem10.Text = "*";
            this.simpleLabelItem10.TextSize = new Size(132, 14);
            //
            //simpleLabelItem11
            //
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem11.CustomizationFormText = "*";
            this.simpleLabelItem11.Location = new Point(588, 24);
            this.simpleLabelItem11.MinSize = new Size(12, 24);
            this.simpleLabelItem11.Name = "simpleLabelItem11";
            this.simpleLabelItem11.Size = new System.Drawing.Size(12, 24);
            this.simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem11.Text = "*";
            this.simpleLabelItem11.TextSize = new Size(132, 14);
            //
            //layoutControlGroup4
            //
            this.layoutControlGroup4.CustomizationFormText = "调整后情况";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem13, this.layoutControlItem14, this.emptySpaceItem3 });
            this.layoutControlGroup4.Location = new Point(0, 208);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(624, 68);
            this.layoutControlGroup4.Text = "调整后情况";
            //
            //layoutControlItem13
            //
            this.layoutControlItem13.Control = this.textZZSum;
            this.layoutControlItem13.CustomizationFormText = "内设机构领导正职";
            this.layoutControlItem13.Location = new Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem13.Text = "内设机构领导正职";
            this.layoutControlItem13.TextSize = new Size(132, 14);
            //
            //layoutControlItem14
            //
            this.layoutControlItem14.Control = this.textFZSum;
            this.layoutControlItem14.CustomizationFormText = "内设机构领导副职";
            this.layoutControlItem14.Location = new Point(310, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem14.Text = "内设机构领导副职";
            this.layoutControlItem14.TextSize = new Size(132, 14);
            //
            //emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(290, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(20, 24);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            //
            //panelControl1
            //
            this.panelControl1.Controls.Add(this.btnZSQK);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnRest);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 276);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 30);
            this.panelControl1.TabIndex = 5;
            //
            //btnZSQK
            //
            this.btnZSQK.Location = new Point(383, 4);
            this.btnZSQK.Name = "btnZSQK";
            this.btnZSQK.Size = new System.Drawing.Size(107, 23);
            this.btnZSQK.TabIndex = 2;
            this.btnZSQK.Text = "查看职数情况";
            this.btnZSQK.Click += new EventHandler(this.btnZSQK_Click);
            //
            //btnSave
            //
            this.btnSave.Location = new Point(134, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            //btnRest
            //
            this.btnRest.Location = new Point(217, 4);
            this.btnRest.Name = "btnRest";
            this.btnRest.Size = new System.Drawing.Size(75, 23);
            this.btnRest.TabIndex = 0;
            this.btnRest.Text = "重置";
            this.btnRest.Click += new EventHandler(this.btnRest_Click);
            //
            //btnCancel
            //
            this.btnCancel.Location = new Point(300, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            //emptySpaceItem6
            //
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem6.Location = new Point(0, 96);
            this.emptySpaceItem6.Name = "emptySpaceItem5";
            this.emptySpaceItem6.Size = new System.Drawing.Size(600, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem5";
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            //
            //frmHZD_Edit
            //
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 306);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmHZD_Edit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MODEFIED核职信息";
            this.Load += new EventHandler(this.frmHZD_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZNR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkJN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFZSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZZSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZNM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYXQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZNR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDZZBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHZ_NSJGLDFZBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }


        #region 事件
        /// <summary>
        /// The order is validate, copy the editors into modelHZD_DSH, then Update. Any exception,
        /// such as an int.Parse failure, goes to the catch, and the form stays open because Close
        /// is never reached.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string sLogContent = string.Empty;
                //校验
                string strInfo = ValidatedCtrl();
                // ValidatedCtrl returns an empty string when the input passes, so any non-empty
                // text is an error message to show.
                if (strInfo.Length > 0)
                {
                    MessageBoxShow.Error(strInfo);
                    return;
                }
                HZD_DSHService service = new HZD_DSHService();
                // The checkJN and checkMN radios share RadioGroupIndex 1, so only one is checked.
                // Whichever is not checkJN supplies the year.
                if (this.checkJN.Checked)
                    modelHZD_DSH.HZ_USEYEAR = this.checkJN.Text;
                else
                    modelHZD_DSH.HZ_USEYEAR = this.checkMN.Text;
                // The read-only fields are parsed back as well, so the model is rebuilt from all
                // eight editors and not only from the four editable ones.
                modelHZD_DSH.HZ_NSJGLDZZBZ = int.Parse(this.textHZ_NSJGLDZZBZ.Text);
                modelHZD_DSH.HZ_NSJGLDZZSY = int.Parse(this.textHZ_NSJGLDZZSY.Text);
                modelHZD_DSH.HZ_NSJGLDFZBZ = int.Parse(this.textHZ_NSJGLDFZBZ.Text);
                modelHZD_DSH.HZ_NSJGLDFZSY = int.Parse(this.textHZ_NSJGLDFZSY.Text);
                modelHZD_DSH.HZ_NSJGLDZZNR = int.Parse(this.textHZ_NSJGLDZZNR.Text);
                modelHZD_DSH.HZ_NSJGLDZZNM = int.Parse(this.textHZ_NSJGLDZZNM.Text);
                modelHZD_DSH.HZ_NSJGLDFZNR = int.Parse(this.textHZ_NSJGLDFZNR.Text);
                modelHZD_DSH.HZ_NSJGLDFZNM = int.Parse(this.textHZ_NSJGLDFZNM.Text);
                // The unit code comes from the tree node passed to the constructor, and the
                // approving user comes from the global logged-in user.
                modelHZD_DSH.JGSY_CODE = JgsyTree.JGSY_CODE;
                modelHZD_DSH.HZ_SP_USER = Mimeza.OrgCertificate.BLL.Global.User.JS_USER_NAME;

                
                if (service.Update(modelHZD_DSH))
                {
                    // The list is rebound only when the owner is a ctrlHZD_DSH. A null owner or
                    // any other control type skips the refresh.
                    if (this.ctrlHZD_DSH is ctrlHZD_DSH)
                        ((ctrlHZD_DSH)this.ctrlHZD_DSH).BindData();
                    sLogContent = LogOperate.PropmptMessage(true, Mimeza.OrgCertificate.BLL.Constant.HandleType.EDIT, Mimeza.OrgCertificate.BLL.Constant.Sender.DSH_HZD);
                    LogOperate.AddOperateLog(sLogContent);
                    // The dialog is hidden before the modal message box opens, and it is closed
                    // after that box is dismissed.
                    this.Hide();
                    if (this.ctrlHZD_DSH == null)
                        MessageBoxShow.Info( "修改核职单成功，请在待审核信息下待审核核职管理中查看!");
                    else
                        MessageBoxShow.Info("修改待审核核职管理信息成功");
                }
                else
                {
                    // On failure the dialog is hidden and closed as well. No log entry is written,
                    // and the message again depends on whether an owner control was given.
                    this.Hide();
                    if (this.ctrlHZD_DSH == null)
                        MessageBoxShow.Info("修改核职单失败，请在待审核信息下待审核核职管理中查看!");
                    else
                        MessageBoxShow.Info("修改待审核核职管理信息失败");
                }
                this.Close();
            }
            catch (Exception ex)
            {
                // The user gets a generic failure prompt, and the exception text, together with
                // the unit name, goes to the application log.
                MessageBoxShow.InDSHInfo(false, Mimeza.OrgCertificate.BLL.Constant.HandleType.EDIT, Mimeza.OrgCertificate.BLL.Constant.Sender.DSH_HZD);
                LogAccess.LogAppException(string.Format("修改【{0}】机构核职单失败!原因是:{1}",JgsyTree.JGSY_NAME,ex.Message));
            }
        }

        private void btnRest_Click(object sender, EventArgs e)
        {
            frmHZD_Edit_Load(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both radios are wired to this handler. It reads only checkJN, so the result is the same
        /// whichever radio raised the event.
        /// </summary>
        private void checkJN_CheckedChanged(object sender, EventArgs e)
        {
            if (checkJN.Checked)
                this.textYXQ.Text = checkJN.Text + "-12-31";
            else
                this.textYXQ.Text = checkMN.Text + "-12-31";
        }

        /// <summary>
        /// Attached to the four adjustment editors. It accepts only the digits 0 to 9 and backspace
        /// (character code 8). With MaxLength 5, an entry can be at most 99999.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8) //录入0到9及退格键(ASCii码值)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns an empty string when the input is valid. Otherwise it returns the first rule
        /// that failed.
        /// </summary>
        private string ValidatedCtrl()
        {
            string sCtrl = string.Empty;
            // All four fields must be non-empty, and at least one of them must be 1 or more. The
            // else-if means the parsing only runs once every field has text. For example, 0, 0, 0,
            // 0 is rejected, while 1, 0, 0, 0 passes.
            if (textHZ_NSJGLDZZNR.Text.Length < 1 || textHZ_NSJGLDZZNM.Text.Length < 1 || textHZ_NSJGLDFZNR.Text.Length < 1 || textHZ_NSJGLDFZNM.Text.Length < 1)
                sCtrl = "拟调整情况不能为空!";
            else if (int.Parse(textHZ_NSJGLDZZNR.Text) < 1 && int.Parse(textHZ_NSJGLDZZNM.Text) < 1 && int.Parse(textHZ_NSJGLDFZNR.Text) < 1 && int.Parse(textHZ_NSJGLDFZNM.Text) < 1)
                sCtrl = "[内设机构领导正职-拟任]、[内设机构领导正职-拟免]、[内设机构领导副职-拟任]、[内设机构领导副职-拟免]至少有一项大于等于1，请重新填写！";
            return sCtrl;
        }

        /// <summary>
        /// EditValueChanging fires before the edited text is committed, so the sender's Text still
        /// holds the old value. PendingText uses e.NewValue for the sender and the current Text for
        /// the other three editors.
        /// </summary>
        private void text_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string zznr = PendingText(sender, textHZ_NSJGLDZZNR, e);
            string zznm = PendingText(sender, textHZ_NSJGLDZZNM, e);
            string fznr = PendingText(sender, textHZ_NSJGLDFZNR, e);
            string fznm = PendingText(sender, textHZ_NSJGLDFZNM, e);
            // If any of the four editors is empty, for example while the user deletes every digit,
            // the totals keep their previous values and are not recomputed.
            if (zznr.Length > 0 && zznm.Length > 0 && fznr.Length > 0 && fznm.Length > 0)
            {
                // For example, actual 3, typing 2 into the appointment field and 1 in the removal
                // field gives 3 + 2 - 1 = 4.
                this.textZZSum.Text = (int.Parse(textHZ_NSJGLDZZSY.Text) + int.Parse(zznr) - int.Parse(zznm)).ToString();
                this.textFZSum.Text = (int.Parse(textHZ_NSJGLDFZSY.Text) + int.Parse(fznr) - int.Parse(fznm)).ToString();
            }
        }

        /// <summary>
        /// Returns the incoming value when edit is the control raising the event, and the editor's
        /// current text otherwise.
        /// </summary>
        private string PendingText(object sender, DevExpress.XtraEditors.TextEdit edit, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            return sender == edit ? Convert.ToString(e.NewValue) : edit.Text;
        }

        private void btnZSQK_Click(object sender, EventArgs e)
        {
        }

        #endregion
        #region control

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDFZNR;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit checkJN;
        private DevExpress.XtraEditors.CheckEdit checkMN;
        private DevExpress.XtraEditors.TextEdit textFZSum;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDFZSY;
        private DevExpress.XtraEditors.TextEdit textZZSum;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDFZNM;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDZZSY;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDZZNM;
        private DevExpress.XtraEditors.TextEdit textYXQ;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDZZNR;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDZZBZ;
        private DevExpress.XtraEditors.TextEdit textHZ_NSJGLDFZBZ;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnRest;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraEditors.SimpleButton btnZSQK;
        #endregion

        /// <summary>
        /// The owner control that opened the dialog. It may be null, and Save checks its type
        /// before rebinding.
        /// </summary>
        private DevExpress.XtraEditors.XtraUserControl ctrlHZD_DSH;
        /// <summary>
        /// The unit node being edited. Save reads JGSY_CODE from it, and the error log reads
        /// JGSY_NAME.
        /// </summary>
        private Mimeza.OrgCertificate.Model.JGSYTree JgsyTree;
        /// <summary>
        /// The record key passed to GetModel on every load or reset.
        /// </summary>
        private string ID;
        /// <summary>
        /// Filled by Load, changed in place by Save, and then passed to Update.
        /// </summary>
        private HZD_DSH modelHZD_DSH;


    }
}
