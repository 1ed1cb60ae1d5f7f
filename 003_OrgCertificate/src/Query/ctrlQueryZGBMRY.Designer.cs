namespace OrgCertificate.Query
{
    partial class ctrlQueryZGBMRY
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGONGWY_byxx = new DevExpress.XtraEditors.TextEdit();
            this.checkGONGWY_XL = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.bEGONGWY_ZJYY = new DevExpress.XtraEditors.ButtonEdit();
            this.txtGONGWY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.dateGONGWY_RENXIANZHISJ2 = new DevExpress.XtraEditors.DateEdit();
            this.bEGONGWY_RYFL = new DevExpress.XtraEditors.ButtonEdit();
            this.dateGONGWY_RUBIANDJSJ2 = new DevExpress.XtraEditors.DateEdit();
            this.checkGONGWY_XW = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.dateGONGWY_CSNY2 = new DevExpress.XtraEditors.DateEdit();
            this.checkGONGWY_XB = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkGONGWY_MZ = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGONGWY_SFZH = new DevExpress.XtraEditors.TextEdit();
            this.bEGONGWY_BZLB = new DevExpress.XtraEditors.ButtonEdit();
            this.bEGONGWY_ZSJB = new DevExpress.XtraEditors.ButtonEdit();
            this.dateGONGWY_CSNY1 = new DevExpress.XtraEditors.DateEdit();
            this.dateGONGWY_RUBIANDJSJ1 = new DevExpress.XtraEditors.DateEdit();
            this.dateGONGWY_RENXIANZHISJ1 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labBZLB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.butRest = new DevExpress.XtraEditors.SimpleButton();
            this.butFind = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labTitle = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_byxx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_XL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_ZJYY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_RYFL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_XW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_XB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_MZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_SFZH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_BZLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_ZSJB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labBZLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.comboBoxEdit2);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.txtGONGWY_byxx);
            this.layoutControl1.Controls.Add(this.checkGONGWY_XL);
            this.layoutControl1.Controls.Add(this.bEGONGWY_ZJYY);
            this.layoutControl1.Controls.Add(this.txtGONGWY_NAME);
            this.layoutControl1.Controls.Add(this.dateGONGWY_RENXIANZHISJ2);
            this.layoutControl1.Controls.Add(this.bEGONGWY_RYFL);
            this.layoutControl1.Controls.Add(this.dateGONGWY_RUBIANDJSJ2);
            this.layoutControl1.Controls.Add(this.checkGONGWY_XW);
            this.layoutControl1.Controls.Add(this.dateGONGWY_CSNY2);
            this.layoutControl1.Controls.Add(this.checkGONGWY_XB);
            this.layoutControl1.Controls.Add(this.checkGONGWY_MZ);
            this.layoutControl1.Controls.Add(this.txtGONGWY_SFZH);
            this.layoutControl1.Controls.Add(this.bEGONGWY_BZLB);
            this.layoutControl1.Controls.Add(this.bEGONGWY_ZSJB);
            this.layoutControl1.Controls.Add(this.dateGONGWY_CSNY1);
            this.layoutControl1.Controls.Add(this.dateGONGWY_RUBIANDJSJ1);
            this.layoutControl1.Controls.Add(this.dateGONGWY_RENXIANZHISJ1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(229, 239, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1006, 542);
            this.layoutControl1.TabIndex = 22;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(818, 36);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Size = new System.Drawing.Size(62, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl1;
            this.comboBoxEdit2.TabIndex = 59;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(628, 36);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(62, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 58;
            // 
            // txtGONGWY_byxx
            // 
            this.txtGONGWY_byxx.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGONGWY_byxx.Location = new System.Drawing.Point(628, 204);
            this.txtGONGWY_byxx.Name = "txtGONGWY_byxx";
            this.txtGONGWY_byxx.Properties.MaxLength = 200;
            this.txtGONGWY_byxx.Size = new System.Drawing.Size(356, 20);
            this.txtGONGWY_byxx.StyleController = this.layoutControl1;
            this.txtGONGWY_byxx.TabIndex = 50;
            // 
            // checkGONGWY_XL
            // 
            this.checkGONGWY_XL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkGONGWY_XL.EditValue = "";
            this.checkGONGWY_XL.Location = new System.Drawing.Point(628, 180);
            this.checkGONGWY_XL.Name = "checkGONGWY_XL";
            this.checkGONGWY_XL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkGONGWY_XL.Size = new System.Drawing.Size(356, 20);
            this.checkGONGWY_XL.StyleController = this.layoutControl1;
            this.checkGONGWY_XL.TabIndex = 56;
            this.checkGONGWY_XL.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkComboBoxEditValueChanging);
            // 
            // bEGONGWY_ZJYY
            // 
            this.bEGONGWY_ZJYY.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bEGONGWY_ZJYY.Location = new System.Drawing.Point(628, 84);
            this.bEGONGWY_ZJYY.Name = "bEGONGWY_ZJYY";
            this.bEGONGWY_ZJYY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.bEGONGWY_ZJYY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bEGONGWY_ZJYY.Size = new System.Drawing.Size(356, 21);
            this.bEGONGWY_ZJYY.StyleController = this.layoutControl1;
            this.bEGONGWY_ZJYY.TabIndex = 53;
            this.bEGONGWY_ZJYY.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bEGONGWY_ButtonClick);
            // 
            // txtGONGWY_NAME
            // 
            this.txtGONGWY_NAME.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGONGWY_NAME.Location = new System.Drawing.Point(136, 12);
            this.txtGONGWY_NAME.Name = "txtGONGWY_NAME";
            this.txtGONGWY_NAME.Properties.MaxLength = 50;
            this.txtGONGWY_NAME.Size = new System.Drawing.Size(354, 20);
            this.txtGONGWY_NAME.StyleController = this.layoutControl1;
            this.txtGONGWY_NAME.TabIndex = 51;
            // 
            // dateGONGWY_RENXIANZHISJ2
            // 
            this.dateGONGWY_RENXIANZHISJ2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateGONGWY_RENXIANZHISJ2.EditValue = null;
            this.dateGONGWY_RENXIANZHISJ2.Location = new System.Drawing.Point(628, 156);
            this.dateGONGWY_RENXIANZHISJ2.Name = "dateGONGWY_RENXIANZHISJ2";
            this.dateGONGWY_RENXIANZHISJ2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateGONGWY_RENXIANZHISJ2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateGONGWY_RENXIANZHISJ2.Size = new System.Drawing.Size(356, 20);
            this.dateGONGWY_RENXIANZHISJ2.StyleController = this.layoutControl1;
            this.dateGONGWY_RENXIANZHISJ2.TabIndex = 41;
            // 
            // bEGONGWY_RYFL
            // 
            this.bEGONGWY_RYFL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bEGONGWY_RYFL.Location = new System.Drawing.Point(628, 60);
            this.bEGONGWY_RYFL.Name = "bEGONGWY_RYFL";
            this.bEGONGWY_RYFL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.bEGONGWY_RYFL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bEGONGWY_RYFL.Size = new System.Drawing.Size(356, 21);
            this.bEGONGWY_RYFL.StyleController = this.layoutControl1;
            this.bEGONGWY_RYFL.TabIndex = 53;
            this.bEGONGWY_RYFL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bEGONGWY_ButtonClick);
            // 
            // dateGONGWY_RUBIANDJSJ2
            // 
            this.dateGONGWY_RUBIANDJSJ2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateGONGWY_RUBIANDJSJ2.EditValue = null;
            this.dateGONGWY_RUBIANDJSJ2.Location = new System.Drawing.Point(628, 132);
            this.dateGONGWY_RUBIANDJSJ2.Name = "dateGONGWY_RUBIANDJSJ2";
            this.dateGONGWY_RUBIANDJSJ2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateGONGWY_RUBIANDJSJ2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateGONGWY_RUBIANDJSJ2.Size = new System.Drawing.Size(356, 20);
            this.dateGONGWY_RUBIANDJSJ2.StyleController = this.layoutControl1;
            this.dateGONGWY_RUBIANDJSJ2.TabIndex = 40;
            // 
            // checkGONGWY_XW
            // 
            this.checkGONGWY_XW.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkGONGWY_XW.EditValue = "";
            this.checkGONGWY_XW.Location = new System.Drawing.Point(136, 204);
            this.checkGONGWY_XW.Name = "checkGONGWY_XW";
            this.checkGONGWY_XW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkGONGWY_XW.Size = new System.Drawing.Size(354, 20);
            this.checkGONGWY_XW.StyleController = this.layoutControl1;
            this.checkGONGWY_XW.TabIndex = 56;
            this.checkGONGWY_XW.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkComboBoxEditValueChanging);
            // 
            // dateGONGWY_CSNY2
            // 
            this.dateGONGWY_CSNY2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateGONGWY_CSNY2.EditValue = null;
            this.dateGONGWY_CSNY2.Location = new System.Drawing.Point(628, 108);
            this.dateGONGWY_CSNY2.Name = "dateGONGWY_CSNY2";
            this.dateGONGWY_CSNY2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateGONGWY_CSNY2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateGONGWY_CSNY2.Size = new System.Drawing.Size(356, 20);
            this.dateGONGWY_CSNY2.StyleController = this.layoutControl1;
            this.dateGONGWY_CSNY2.TabIndex = 44;
            // 
            // checkGONGWY_XB
            // 
            this.checkGONGWY_XB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkGONGWY_XB.EditValue = "";
            this.checkGONGWY_XB.Location = new System.Drawing.Point(136, 36);
            this.checkGONGWY_XB.Name = "checkGONGWY_XB";
            this.checkGONGWY_XB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkGONGWY_XB.Size = new System.Drawing.Size(354, 20);
            this.checkGONGWY_XB.StyleController = this.layoutControl1;
            this.checkGONGWY_XB.TabIndex = 56;
            this.checkGONGWY_XB.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkComboBoxEditValueChanging);
            // 
            // checkGONGWY_MZ
            // 
            this.checkGONGWY_MZ.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkGONGWY_MZ.EditValue = "";
            this.checkGONGWY_MZ.Location = new System.Drawing.Point(136, 180);
            this.checkGONGWY_MZ.Name = "checkGONGWY_MZ";
            this.checkGONGWY_MZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkGONGWY_MZ.Size = new System.Drawing.Size(354, 20);
            this.checkGONGWY_MZ.StyleController = this.layoutControl1;
            this.checkGONGWY_MZ.TabIndex = 56;
            this.checkGONGWY_MZ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkComboBoxEditValueChanging);
            // 
            // txtGONGWY_SFZH
            // 
            this.txtGONGWY_SFZH.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGONGWY_SFZH.Location = new System.Drawing.Point(628, 12);
            this.txtGONGWY_SFZH.Name = "txtGONGWY_SFZH";
            this.txtGONGWY_SFZH.Properties.MaxLength = 18;
            this.txtGONGWY_SFZH.Size = new System.Drawing.Size(356, 20);
            this.txtGONGWY_SFZH.StyleController = this.layoutControl1;
            this.txtGONGWY_SFZH.TabIndex = 51;
            // 
            // bEGONGWY_BZLB
            // 
            this.bEGONGWY_BZLB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bEGONGWY_BZLB.Location = new System.Drawing.Point(136, 60);
            this.bEGONGWY_BZLB.Name = "bEGONGWY_BZLB";
            this.bEGONGWY_BZLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.bEGONGWY_BZLB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bEGONGWY_BZLB.Size = new System.Drawing.Size(354, 21);
            this.bEGONGWY_BZLB.StyleController = this.layoutControl1;
            this.bEGONGWY_BZLB.TabIndex = 53;
            this.bEGONGWY_BZLB.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bEGONGWY_ButtonClick);
            // 
            // bEGONGWY_ZSJB
            // 
            this.bEGONGWY_ZSJB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bEGONGWY_ZSJB.Location = new System.Drawing.Point(136, 84);
            this.bEGONGWY_ZSJB.Name = "bEGONGWY_ZSJB";
            this.bEGONGWY_ZSJB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.bEGONGWY_ZSJB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bEGONGWY_ZSJB.Size = new System.Drawing.Size(354, 21);
            this.bEGONGWY_ZSJB.StyleController = this.layoutControl1;
            this.bEGONGWY_ZSJB.TabIndex = 53;
            this.bEGONGWY_ZSJB.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bEGONGWY_ButtonClick);
            // 
            // dateGONGWY_CSNY1
            // 
            this.dateGONGWY_CSNY1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateGONGWY_CSNY1.EditValue = null;
            this.dateGONGWY_CSNY1.Location = new System.Drawing.Point(136, 108);
            this.dateGONGWY_CSNY1.Name = "dateGONGWY_CSNY1";
            this.dateGONGWY_CSNY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateGONGWY_CSNY1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateGONGWY_CSNY1.Size = new System.Drawing.Size(354, 20);
            this.dateGONGWY_CSNY1.StyleController = this.layoutControl1;
            this.dateGONGWY_CSNY1.TabIndex = 42;
            // 
            // dateGONGWY_RUBIANDJSJ1
            // 
            this.dateGONGWY_RUBIANDJSJ1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateGONGWY_RUBIANDJSJ1.EditValue = null;
            this.dateGONGWY_RUBIANDJSJ1.Location = new System.Drawing.Point(136, 132);
            this.dateGONGWY_RUBIANDJSJ1.Name = "dateGONGWY_RUBIANDJSJ1";
            this.dateGONGWY_RUBIANDJSJ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateGONGWY_RUBIANDJSJ1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateGONGWY_RUBIANDJSJ1.Size = new System.Drawing.Size(354, 20);
            this.dateGONGWY_RUBIANDJSJ1.StyleController = this.layoutControl1;
            this.dateGONGWY_RUBIANDJSJ1.TabIndex = 43;
            // 
            // dateGONGWY_RENXIANZHISJ1
            // 
            this.dateGONGWY_RENXIANZHISJ1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateGONGWY_RENXIANZHISJ1.EditValue = null;
            this.dateGONGWY_RENXIANZHISJ1.Location = new System.Drawing.Point(136, 156);
            this.dateGONGWY_RENXIANZHISJ1.Name = "dateGONGWY_RENXIANZHISJ1";
            this.dateGONGWY_RENXIANZHISJ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateGONGWY_RENXIANZHISJ1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateGONGWY_RENXIANZHISJ1.Size = new System.Drawing.Size(354, 20);
            this.dateGONGWY_RENXIANZHISJ1.StyleController = this.layoutControl1;
            this.dateGONGWY_RENXIANZHISJ1.TabIndex = 39;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.layoutControlItem1,
            this.layoutControlItem13,
            this.layoutControlItem2,
            this.emptySpaceItem5,
            this.labBZLB,
            this.layoutControlItem16,
            this.layoutControlItem5,
            this.layoutControlItem17,
            this.layoutControlItem6,
            this.layoutControlItem18,
            this.layoutControlItem7,
            this.layoutControlItem19,
            this.layoutControlItem8,
            this.layoutControlItem20,
            this.layoutControlItem10,
            this.layoutControlItem22,
            this.layoutControlItem11,
            this.layoutControlItem23,
            this.emptySpaceItem1,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem25});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1006, 542);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(482, 306);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(492, 216);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(484, 306);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtGONGWY_NAME;
            this.layoutControlItem1.CustomizationFormText = "姓名";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem1.Text = "姓名";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtGONGWY_SFZH;
            this.layoutControlItem13.CustomizationFormText = "身份证号";
            this.layoutControlItem13.Location = new System.Drawing.Point(492, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem13.Text = "身份证号";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkGONGWY_XB;
            this.layoutControlItem2.CustomizationFormText = "性别";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem2.Text = "性别";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(120, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(482, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 522);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labBZLB
            // 
            this.labBZLB.Control = this.bEGONGWY_BZLB;
            this.labBZLB.CustomizationFormText = "编制类别";
            this.labBZLB.Location = new System.Drawing.Point(0, 48);
            this.labBZLB.MaxSize = new System.Drawing.Size(0, 24);
            this.labBZLB.MinSize = new System.Drawing.Size(190, 24);
            this.labBZLB.Name = "labBZLB";
            this.labBZLB.Size = new System.Drawing.Size(482, 24);
            this.labBZLB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labBZLB.Text = "编制类别";
            this.labBZLB.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.bEGONGWY_RYFL;
            this.layoutControlItem16.CustomizationFormText = "人员分类";
            this.layoutControlItem16.Location = new System.Drawing.Point(492, 48);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(190, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "人员分类";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bEGONGWY_ZSJB;
            this.layoutControlItem5.CustomizationFormText = "领导职务";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(190, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "领导职务";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.bEGONGWY_ZJYY;
            this.layoutControlItem17.CustomizationFormText = "职称";
            this.layoutControlItem17.Location = new System.Drawing.Point(492, 72);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(190, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "进入本单位形式";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dateGONGWY_CSNY1;
            this.layoutControlItem6.CustomizationFormText = "出生日期（开始）";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem6.Text = "出生日期（开始）";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dateGONGWY_CSNY2;
            this.layoutControlItem18.CustomizationFormText = "出生日期（结束）";
            this.layoutControlItem18.Location = new System.Drawing.Point(492, 96);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem18.Text = "出生日期（结束）";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dateGONGWY_RUBIANDJSJ1;
            this.layoutControlItem7.CustomizationFormText = "入编登记时间（开始）";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem7.Text = "入编登记时间（开始）";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.dateGONGWY_RUBIANDJSJ2;
            this.layoutControlItem19.CustomizationFormText = "入编登记时间（结束）";
            this.layoutControlItem19.Location = new System.Drawing.Point(492, 120);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem19.Text = "入编登记时间（结束）";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dateGONGWY_RENXIANZHISJ1;
            this.layoutControlItem8.CustomizationFormText = "进入本单位时间（开始）";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem8.Text = "任现职时间（开始）";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.dateGONGWY_RENXIANZHISJ2;
            this.layoutControlItem20.CustomizationFormText = "进入本单位时间（结束）";
            this.layoutControlItem20.Location = new System.Drawing.Point(492, 144);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem20.Text = "任现职时间（结束）";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkGONGWY_MZ;
            this.layoutControlItem10.CustomizationFormText = "民族";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem10.Text = "民族";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.checkGONGWY_XL;
            this.layoutControlItem22.CustomizationFormText = "学历";
            this.layoutControlItem22.Location = new System.Drawing.Point(492, 168);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem22.Text = "学历";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkGONGWY_XW;
            this.layoutControlItem11.CustomizationFormText = "学位";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItem11.Text = "学位";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtGONGWY_byxx;
            this.layoutControlItem23.CustomizationFormText = "毕业学校";
            this.layoutControlItem23.Location = new System.Drawing.Point(492, 192);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItem23.Text = "毕业学校";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(120, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(976, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 522);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(872, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.comboBoxEdit1;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(492, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem21.Text = "是否高配";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.comboBoxEdit2;
            this.layoutControlItem25.CustomizationFormText = "是否公务员登记";
            this.layoutControlItem25.Location = new System.Drawing.Point(682, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem25.Text = "是否公务员登记";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(120, 14);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.butRest);
            this.panelControl3.Controls.Add(this.butFind);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 566);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1006, 30);
            this.panelControl3.TabIndex = 21;
            // 
            // butRest
            // 
            this.butRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butRest.Location = new System.Drawing.Point(506, 4);
            this.butRest.Name = "butRest";
            this.butRest.Size = new System.Drawing.Size(75, 23);
            this.butRest.TabIndex = 1;
            this.butRest.Text = "清空";
            this.butRest.Click += new System.EventHandler(this.butRest_Click);
            // 
            // butFind
            // 
            this.butFind.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butFind.Location = new System.Drawing.Point(425, 4);
            this.butFind.Name = "butFind";
            this.butFind.Size = new System.Drawing.Size(75, 23);
            this.butFind.TabIndex = 0;
            this.butFind.Text = "查询";
            this.butFind.Click += new System.EventHandler(this.butFind_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labTitle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1006, 24);
            this.panelControl1.TabIndex = 19;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(42, 84, 168);
            this.labelControl1.Location = new System.Drawing.Point(5, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(251, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "当前位置： 查询 >> 查询机构人员>>";
            // 
            // labTitle
            // 
            this.labTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(42, 84, 168);
            this.labTitle.Location = new System.Drawing.Point(259, 3);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(120, 17);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "主管部门人员查询";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem14.Location = new System.Drawing.Point(493, 24);
            this.layoutControlItem14.Name = "layoutControlItem15";
            this.layoutControlItem14.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem14.Text = "layoutControlItem15";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.comboBoxEdit1;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem24.Location = new System.Drawing.Point(492, 24);
            this.layoutControlItem24.Name = "layoutControlItem21";
            this.layoutControlItem24.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem24.Text = "是否高配";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(132, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // ctrlQueryZGBMRY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlQueryZGBMRY";
            this.Size = new System.Drawing.Size(1006, 596);
            this.Load += new System.EventHandler(this.ctrlQuery_ZGBM_RY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_byxx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_XL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_ZJYY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_RYFL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_XW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_XB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGONGWY_MZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGONGWY_SFZH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_BZLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEGONGWY_ZSJB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_CSNY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RUBIANDJSJ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGONGWY_RENXIANZHISJ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labBZLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labTitle;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit bEGONGWY_ZJYY;
        private DevExpress.XtraEditors.ButtonEdit bEGONGWY_RYFL;
        private DevExpress.XtraEditors.ButtonEdit bEGONGWY_ZSJB;
        private DevExpress.XtraEditors.ButtonEdit bEGONGWY_BZLB;
        private DevExpress.XtraEditors.TextEdit txtGONGWY_SFZH;
        private DevExpress.XtraEditors.TextEdit txtGONGWY_NAME;
        private DevExpress.XtraEditors.TextEdit txtGONGWY_byxx;
        private DevExpress.XtraEditors.DateEdit dateGONGWY_RENXIANZHISJ2;
        private DevExpress.XtraEditors.DateEdit dateGONGWY_RUBIANDJSJ2;
        private DevExpress.XtraEditors.DateEdit dateGONGWY_RENXIANZHISJ1;
        private DevExpress.XtraEditors.DateEdit dateGONGWY_CSNY2;
        private DevExpress.XtraEditors.DateEdit dateGONGWY_RUBIANDJSJ1;
        private DevExpress.XtraEditors.DateEdit dateGONGWY_CSNY1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton butRest;
        private DevExpress.XtraEditors.SimpleButton butFind;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkGONGWY_XW;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkGONGWY_MZ;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkGONGWY_XL;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkGONGWY_XB;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem labBZLB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    }
}
