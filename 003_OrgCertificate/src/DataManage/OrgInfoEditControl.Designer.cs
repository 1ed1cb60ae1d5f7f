namespace OrgCertificate.DataManage
{
    public partial class OrgInfoEditControl
    {
        /// <summary> 
        /// 设计器所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_zfzxzzs = new DevExpress.XtraEditors.TextEdit();
            this.txt_zfzxbzs = new DevExpress.XtraEditors.TextEdit();
            this.txt_TYSHXYDM = new DevExpress.XtraEditors.TextEdit();
            this.txtYWYM2 = new DevExpress.XtraEditors.TextEdit();
            this.txtYWYM1 = new DevExpress.XtraEditors.TextEdit();
            this.txtZWYM2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZWYM1 = new DevExpress.XtraEditors.TextEdit();
            this.txtLSDW = new DevExpress.XtraEditors.TextEdit();
            this.txtPZWH = new DevExpress.XtraEditors.TextEdit();
            this.txtLXDH = new DevExpress.XtraEditors.TextEdit();
            this.txtYZBM = new DevExpress.XtraEditors.TextEdit();
            this.txtLXR = new DevExpress.XtraEditors.TextEdit();
            this.txtTXDZ = new DevExpress.XtraEditors.TextEdit();
            this.txt_ZuZhiJiGouDaiMa = new DevExpress.XtraEditors.TextEdit();
            this.inUseDeptLeaderCount = new DevExpress.XtraEditors.TextEdit();
            this.txt_ShiYouNeiSheJiGouShu = new DevExpress.XtraEditors.TextEdit();
            this.txt_PiZhunNeiSheJiGouShu = new DevExpress.XtraEditors.TextEdit();
            this.inUseAdminEstablishment = new DevExpress.XtraEditors.TextEdit();
            this.approvedAdminEstablishment = new DevExpress.XtraEditors.TextEdit();
            this.approvedDeptLeaderCount = new DevExpress.XtraEditors.TextEdit();
            this.txtQTQC = new DevExpress.XtraEditors.TextEdit();
            this.txtJGBM = new DevExpress.XtraEditors.TextEdit();
            this.inUseSecondLevelLeaderCount = new DevExpress.XtraEditors.TextEdit();
            this.syQTGZS = new DevExpress.XtraEditors.TextEdit();
            this.txtGFJC = new DevExpress.XtraEditors.TextEdit();
            this.approvedSecondLevelLeaderCount = new DevExpress.XtraEditors.TextEdit();
            this.pzQTGZS = new DevExpress.XtraEditors.TextEdit();
            this.txtJGQC = new DevExpress.XtraEditors.TextEdit();
            this.txtXGJC = new DevExpress.XtraEditors.TextEdit();
            this.txtJGJB = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_JGXZ = new DevExpress.XtraEditors.LookUpEdit();
            this.lUpJGLB = new DevExpress.XtraEditors.LookUpEdit();
            this.txtXTLB = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBZ = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupBZQK = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.panelName = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxzzs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxbzs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYSHXYDM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYWYM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYWYM1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZWYM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZWYM1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLSDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPZWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLXDH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYZBM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLXR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXDZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZuZhiJiGouDaiMa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inUseDeptLeaderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShiYouNeiSheJiGouShu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PiZhunNeiSheJiGouShu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inUseAdminEstablishment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedAdminEstablishment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedDeptLeaderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTQC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGBM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inUseSecondLevelLeaderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syQTGZS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGFJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedSecondLevelLeaderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pzQTGZS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGQC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXGJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGJB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGXZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lUpJGLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXTLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBZQK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).BeginInit();
            this.panelName.SuspendLayout();
            this.SuspendLayout();
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 38);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(1191, 10);
            this.emptySpaceItem18.Text = "emptySpaceItem18";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.layoutControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(900, 639);
            this.xtraScrollableControl1.TabIndex = 21;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.txt_zfzxzzs);
            this.layoutControl1.Controls.Add(this.txt_zfzxbzs);
            this.layoutControl1.Controls.Add(this.txt_TYSHXYDM);
            this.layoutControl1.Controls.Add(this.txtYWYM2);
            this.layoutControl1.Controls.Add(this.txtYWYM1);
            this.layoutControl1.Controls.Add(this.txtZWYM2);
            this.layoutControl1.Controls.Add(this.txtZWYM1);
            this.layoutControl1.Controls.Add(this.txtLSDW);
            this.layoutControl1.Controls.Add(this.txtPZWH);
            this.layoutControl1.Controls.Add(this.txtLXDH);
            this.layoutControl1.Controls.Add(this.txtYZBM);
            this.layoutControl1.Controls.Add(this.txtLXR);
            this.layoutControl1.Controls.Add(this.txtTXDZ);
            this.layoutControl1.Controls.Add(this.txt_ZuZhiJiGouDaiMa);
            this.layoutControl1.Controls.Add(this.inUseDeptLeaderCount);
            this.layoutControl1.Controls.Add(this.txt_ShiYouNeiSheJiGouShu);
            this.layoutControl1.Controls.Add(this.txt_PiZhunNeiSheJiGouShu);
            this.layoutControl1.Controls.Add(this.inUseAdminEstablishment);
            this.layoutControl1.Controls.Add(this.approvedAdminEstablishment);
            this.layoutControl1.Controls.Add(this.approvedDeptLeaderCount);
            this.layoutControl1.Controls.Add(this.txtQTQC);
            this.layoutControl1.Controls.Add(this.txtJGBM);
            this.layoutControl1.Controls.Add(this.inUseSecondLevelLeaderCount);
            this.layoutControl1.Controls.Add(this.syQTGZS);
            this.layoutControl1.Controls.Add(this.txtGFJC);
            this.layoutControl1.Controls.Add(this.approvedSecondLevelLeaderCount);
            this.layoutControl1.Controls.Add(this.pzQTGZS);
            this.layoutControl1.Controls.Add(this.txtJGQC);
            this.layoutControl1.Controls.Add(this.txtXGJC);
            this.layoutControl1.Controls.Add(this.txtJGJB);
            this.layoutControl1.Controls.Add(this.txt_JGXZ);
            this.layoutControl1.Controls.Add(this.lUpJGLB);
            this.layoutControl1.Controls.Add(this.txtXTLB);
            this.layoutControl1.Controls.Add(this.txtBZ);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(783, 132, 270, 788);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 639);
            this.layoutControl1.TabIndex = 20;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_zfzxzzs
            // 
            this.txt_zfzxzzs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_zfzxzzs.Location = new System.Drawing.Point(575, 333);
            this.txt_zfzxzzs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_zfzxzzs.Name = "txt_zfzxzzs";
            this.txt_zfzxzzs.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_zfzxzzs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_zfzxzzs.Properties.ReadOnly = true;
            this.txt_zfzxzzs.Size = new System.Drawing.Size(290, 20);
            this.txt_zfzxzzs.StyleController = this.layoutControl1;
            this.txt_zfzxzzs.TabIndex = 42;
            this.txt_zfzxzzs.Tag = "";
            // 
            // txt_zfzxbzs
            // 
            this.txt_zfzxbzs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_zfzxbzs.Location = new System.Drawing.Point(148, 333);
            this.txt_zfzxbzs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_zfzxbzs.Name = "txt_zfzxbzs";
            this.txt_zfzxbzs.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_zfzxbzs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_zfzxbzs.Properties.ReadOnly = true;
            this.txt_zfzxbzs.Size = new System.Drawing.Size(269, 20);
            this.txt_zfzxbzs.StyleController = this.layoutControl1;
            this.txt_zfzxbzs.TabIndex = 42;
            this.txt_zfzxbzs.Tag = "";
            // 
            // txt_TYSHXYDM
            // 
            this.txt_TYSHXYDM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_TYSHXYDM.Location = new System.Drawing.Point(148, 167);
            this.txt_TYSHXYDM.Name = "txt_TYSHXYDM";
            this.txt_TYSHXYDM.Properties.ReadOnly = true;
            this.txt_TYSHXYDM.Size = new System.Drawing.Size(265, 20);
            this.txt_TYSHXYDM.StyleController = this.layoutControl1;
            this.txt_TYSHXYDM.TabIndex = 25;
            // 
            // txtYWYM2
            // 
            this.txtYWYM2.Location = new System.Drawing.Point(148, 503);
            this.txtYWYM2.Name = "txtYWYM2";
            this.txtYWYM2.Properties.MaxLength = 50;
            this.txtYWYM2.Properties.ReadOnly = true;
            this.txtYWYM2.Size = new System.Drawing.Size(717, 20);
            this.txtYWYM2.StyleController = this.layoutControl1;
            this.txtYWYM2.TabIndex = 63;
            // 
            // txtYWYM1
            // 
            this.txtYWYM1.Location = new System.Drawing.Point(148, 479);
            this.txtYWYM1.Name = "txtYWYM1";
            this.txtYWYM1.Properties.MaxLength = 50;
            this.txtYWYM1.Properties.ReadOnly = true;
            this.txtYWYM1.Size = new System.Drawing.Size(717, 20);
            this.txtYWYM1.StyleController = this.layoutControl1;
            this.txtYWYM1.TabIndex = 62;
            // 
            // txtZWYM2
            // 
            this.txtZWYM2.Location = new System.Drawing.Point(148, 455);
            this.txtZWYM2.Name = "txtZWYM2";
            this.txtZWYM2.Properties.MaxLength = 100;
            this.txtZWYM2.Properties.ReadOnly = true;
            this.txtZWYM2.Size = new System.Drawing.Size(717, 20);
            this.txtZWYM2.StyleController = this.layoutControl1;
            this.txtZWYM2.TabIndex = 61;
            // 
            // txtZWYM1
            // 
            this.txtZWYM1.Location = new System.Drawing.Point(148, 431);
            this.txtZWYM1.Name = "txtZWYM1";
            this.txtZWYM1.Properties.MaxLength = 100;
            this.txtZWYM1.Properties.ReadOnly = true;
            this.txtZWYM1.Size = new System.Drawing.Size(717, 20);
            this.txtZWYM1.StyleController = this.layoutControl1;
            this.txtZWYM1.TabIndex = 60;
            // 
            // txtLSDW
            // 
            this.txtLSDW.Location = new System.Drawing.Point(576, 69);
            this.txtLSDW.Name = "txtLSDW";
            this.txtLSDW.Properties.MaxLength = 250;
            this.txtLSDW.Properties.ReadOnly = true;
            this.txtLSDW.Size = new System.Drawing.Size(289, 20);
            this.txtLSDW.StyleController = this.layoutControl1;
            this.txtLSDW.TabIndex = 59;
            // 
            // txtPZWH
            // 
            this.txtPZWH.Location = new System.Drawing.Point(576, 143);
            this.txtPZWH.Name = "txtPZWH";
            this.txtPZWH.Properties.MaxLength = 75;
            this.txtPZWH.Properties.ReadOnly = true;
            this.txtPZWH.Size = new System.Drawing.Size(289, 20);
            this.txtPZWH.StyleController = this.layoutControl1;
            this.txtPZWH.TabIndex = 54;
            this.txtPZWH.Validated += new System.EventHandler(this.txtPZWH_Validated);
            // 
            // txtLXDH
            // 
            this.txtLXDH.Location = new System.Drawing.Point(577, 407);
            this.txtLXDH.Name = "txtLXDH";
            this.txtLXDH.Properties.ReadOnly = true;
            this.txtLXDH.Size = new System.Drawing.Size(288, 20);
            this.txtLXDH.StyleController = this.layoutControl1;
            this.txtLXDH.TabIndex = 43;
            this.txtLXDH.Validated += new System.EventHandler(this.txtLXDH_Validated);
            // 
            // txtYZBM
            // 
            this.txtYZBM.Location = new System.Drawing.Point(577, 383);
            this.txtYZBM.Name = "txtYZBM";
            this.txtYZBM.Properties.MaxLength = 6;
            this.txtYZBM.Properties.ReadOnly = true;
            this.txtYZBM.Size = new System.Drawing.Size(288, 20);
            this.txtYZBM.StyleController = this.layoutControl1;
            this.txtYZBM.TabIndex = 43;
            this.txtYZBM.Validated += new System.EventHandler(this.txtYZBM_Validated);
            // 
            // txtLXR
            // 
            this.txtLXR.Location = new System.Drawing.Point(148, 407);
            this.txtLXR.Name = "txtLXR";
            this.txtLXR.Properties.MaxLength = 10;
            this.txtLXR.Properties.ReadOnly = true;
            this.txtLXR.Size = new System.Drawing.Size(270, 20);
            this.txtLXR.StyleController = this.layoutControl1;
            this.txtLXR.TabIndex = 43;
            // 
            // txtTXDZ
            // 
            this.txtTXDZ.Location = new System.Drawing.Point(148, 383);
            this.txtTXDZ.Name = "txtTXDZ";
            this.txtTXDZ.Properties.MaxLength = 100;
            this.txtTXDZ.Properties.ReadOnly = true;
            this.txtTXDZ.Size = new System.Drawing.Size(270, 20);
            this.txtTXDZ.StyleController = this.layoutControl1;
            this.txtTXDZ.TabIndex = 42;
            // 
            // txt_ZuZhiJiGouDaiMa
            // 
            this.txt_ZuZhiJiGouDaiMa.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_ZuZhiJiGouDaiMa.Location = new System.Drawing.Point(148, 143);
            this.txt_ZuZhiJiGouDaiMa.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_ZuZhiJiGouDaiMa.Name = "txt_ZuZhiJiGouDaiMa";
            this.txt_ZuZhiJiGouDaiMa.Properties.ReadOnly = true;
            this.txt_ZuZhiJiGouDaiMa.Size = new System.Drawing.Size(267, 20);
            this.txt_ZuZhiJiGouDaiMa.StyleController = this.layoutControl1;
            this.txt_ZuZhiJiGouDaiMa.TabIndex = 25;
            this.txt_ZuZhiJiGouDaiMa.Tag = "N22_BZ";
            this.txt_ZuZhiJiGouDaiMa.Validated += new System.EventHandler(this.txt_ZuZhiJiGouDaiMa_Validated);
            // 
            // inUseDeptLeaderCount
            // 
            this.inUseDeptLeaderCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.inUseDeptLeaderCount.Location = new System.Drawing.Point(575, 263);
            this.inUseDeptLeaderCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.inUseDeptLeaderCount.Name = "syBMLD";
            this.inUseDeptLeaderCount.Properties.Appearance.Options.UseTextOptions = true;
            this.inUseDeptLeaderCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.inUseDeptLeaderCount.Properties.ReadOnly = true;
            this.inUseDeptLeaderCount.Size = new System.Drawing.Size(290, 20);
            this.inUseDeptLeaderCount.StyleController = this.layoutControl1;
            this.inUseDeptLeaderCount.TabIndex = 24;
            this.inUseDeptLeaderCount.Tag = "N22_BZ";
            // 
            // txt_ShiYouNeiSheJiGouShu
            // 
            this.txt_ShiYouNeiSheJiGouShu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_ShiYouNeiSheJiGouShu.Location = new System.Drawing.Point(575, 217);
            this.txt_ShiYouNeiSheJiGouShu.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_ShiYouNeiSheJiGouShu.Name = "txt_ShiYouNeiSheJiGouShu";
            this.txt_ShiYouNeiSheJiGouShu.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ShiYouNeiSheJiGouShu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ShiYouNeiSheJiGouShu.Properties.ReadOnly = true;
            this.txt_ShiYouNeiSheJiGouShu.Size = new System.Drawing.Size(290, 20);
            this.txt_ShiYouNeiSheJiGouShu.StyleController = this.layoutControl1;
            this.txt_ShiYouNeiSheJiGouShu.TabIndex = 24;
            this.txt_ShiYouNeiSheJiGouShu.Tag = "N22_BZ";
            // 
            // txt_PiZhunNeiSheJiGouShu
            // 
            this.txt_PiZhunNeiSheJiGouShu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_PiZhunNeiSheJiGouShu.Location = new System.Drawing.Point(148, 217);
            this.txt_PiZhunNeiSheJiGouShu.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_PiZhunNeiSheJiGouShu.Name = "txt_PiZhunNeiSheJiGouShu";
            this.txt_PiZhunNeiSheJiGouShu.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_PiZhunNeiSheJiGouShu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_PiZhunNeiSheJiGouShu.Properties.ReadOnly = true;
            this.txt_PiZhunNeiSheJiGouShu.Size = new System.Drawing.Size(269, 20);
            this.txt_PiZhunNeiSheJiGouShu.StyleController = this.layoutControl1;
            this.txt_PiZhunNeiSheJiGouShu.TabIndex = 24;
            this.txt_PiZhunNeiSheJiGouShu.Tag = "N22_BZ";
            this.txt_PiZhunNeiSheJiGouShu.Visible = false;
            // 
            // inUseAdminEstablishment
            // 
            this.inUseAdminEstablishment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.inUseAdminEstablishment.Location = new System.Drawing.Point(575, 309);
            this.inUseAdminEstablishment.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.inUseAdminEstablishment.Name = "syXZBZ";
            this.inUseAdminEstablishment.Properties.Appearance.Options.UseTextOptions = true;
            this.inUseAdminEstablishment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.inUseAdminEstablishment.Properties.ReadOnly = true;
            this.inUseAdminEstablishment.Size = new System.Drawing.Size(290, 20);
            this.inUseAdminEstablishment.StyleController = this.layoutControl1;
            this.inUseAdminEstablishment.TabIndex = 41;
            this.inUseAdminEstablishment.Tag = "";
            // 
            // approvedAdminEstablishment
            // 
            this.approvedAdminEstablishment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.approvedAdminEstablishment.Location = new System.Drawing.Point(148, 309);
            this.approvedAdminEstablishment.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.approvedAdminEstablishment.Name = "pzXZBZ";
            this.approvedAdminEstablishment.Properties.Appearance.Options.UseTextOptions = true;
            this.approvedAdminEstablishment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.approvedAdminEstablishment.Properties.ReadOnly = true;
            this.approvedAdminEstablishment.Size = new System.Drawing.Size(269, 20);
            this.approvedAdminEstablishment.StyleController = this.layoutControl1;
            this.approvedAdminEstablishment.TabIndex = 41;
            this.approvedAdminEstablishment.Tag = "";
            // 
            // approvedDeptLeaderCount
            // 
            this.approvedDeptLeaderCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.approvedDeptLeaderCount.Location = new System.Drawing.Point(148, 263);
            this.approvedDeptLeaderCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.approvedDeptLeaderCount.Name = "pzBMLD";
            this.approvedDeptLeaderCount.Properties.Appearance.Options.UseTextOptions = true;
            this.approvedDeptLeaderCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.approvedDeptLeaderCount.Properties.ReadOnly = true;
            this.approvedDeptLeaderCount.Size = new System.Drawing.Size(269, 20);
            this.approvedDeptLeaderCount.StyleController = this.layoutControl1;
            this.approvedDeptLeaderCount.TabIndex = 24;
            this.approvedDeptLeaderCount.Tag = "N22_BZ";
            // 
            // txtQTQC
            // 
            this.txtQTQC.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtQTQC.Location = new System.Drawing.Point(147, 46);
            this.txtQTQC.Name = "txtQTQC";
            this.txtQTQC.Properties.MaxLength = 250;
            this.txtQTQC.Properties.ReadOnly = true;
            this.txtQTQC.Size = new System.Drawing.Size(269, 20);
            this.txtQTQC.StyleController = this.layoutControl1;
            this.txtQTQC.TabIndex = 2;
            // 
            // txtJGBM
            // 
            this.txtJGBM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtJGBM.Location = new System.Drawing.Point(147, 24);
            this.txtJGBM.Name = "txtJGBM";
            this.txtJGBM.Properties.ReadOnly = true;
            this.txtJGBM.Size = new System.Drawing.Size(269, 20);
            this.txtJGBM.StyleController = this.layoutControl1;
            this.txtJGBM.TabIndex = 1;
            // 
            // inUseSecondLevelLeaderCount
            // 
            this.inUseSecondLevelLeaderCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.inUseSecondLevelLeaderCount.Location = new System.Drawing.Point(574, 286);
            this.inUseSecondLevelLeaderCount.Name = "syNSLD";
            this.inUseSecondLevelLeaderCount.Properties.Appearance.Options.UseTextOptions = true;
            this.inUseSecondLevelLeaderCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.inUseSecondLevelLeaderCount.Properties.ReadOnly = true;
            this.inUseSecondLevelLeaderCount.Size = new System.Drawing.Size(292, 20);
            this.inUseSecondLevelLeaderCount.StyleController = this.layoutControl1;
            this.inUseSecondLevelLeaderCount.TabIndex = 24;
            this.inUseSecondLevelLeaderCount.Tag = "N3_SY";
            // 
            // syQTGZS
            // 
            this.syQTGZS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.syQTGZS.Location = new System.Drawing.Point(574, 240);
            this.syQTGZS.Name = "syQTGZS";
            this.syQTGZS.Properties.Appearance.Options.UseTextOptions = true;
            this.syQTGZS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.syQTGZS.Properties.ReadOnly = true;
            this.syQTGZS.Size = new System.Drawing.Size(292, 20);
            this.syQTGZS.StyleController = this.layoutControl1;
            this.syQTGZS.TabIndex = 20;
            this.syQTGZS.Tag = "N22_SY";
            // 
            // txtGFJC
            // 
            this.txtGFJC.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGFJC.Location = new System.Drawing.Point(575, 46);
            this.txtGFJC.Name = "txtGFJC";
            this.txtGFJC.Properties.MaxLength = 250;
            this.txtGFJC.Properties.ReadOnly = true;
            this.txtGFJC.Size = new System.Drawing.Size(291, 20);
            this.txtGFJC.StyleController = this.layoutControl1;
            this.txtGFJC.TabIndex = 4;
            // 
            // approvedSecondLevelLeaderCount
            // 
            this.approvedSecondLevelLeaderCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.approvedSecondLevelLeaderCount.Location = new System.Drawing.Point(147, 286);
            this.approvedSecondLevelLeaderCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.approvedSecondLevelLeaderCount.Name = "pzNSLD";
            this.approvedSecondLevelLeaderCount.Properties.Appearance.Options.UseTextOptions = true;
            this.approvedSecondLevelLeaderCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.approvedSecondLevelLeaderCount.Properties.ReadOnly = true;
            this.approvedSecondLevelLeaderCount.Size = new System.Drawing.Size(271, 20);
            this.approvedSecondLevelLeaderCount.StyleController = this.layoutControl1;
            this.approvedSecondLevelLeaderCount.TabIndex = 23;
            this.approvedSecondLevelLeaderCount.Tag = "N3_BZ";
            // 
            // pzQTGZS
            // 
            this.pzQTGZS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pzQTGZS.Location = new System.Drawing.Point(147, 240);
            this.pzQTGZS.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pzQTGZS.Name = "pzQTGZS";
            this.pzQTGZS.Properties.Appearance.Options.UseTextOptions = true;
            this.pzQTGZS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pzQTGZS.Properties.ReadOnly = true;
            this.pzQTGZS.Size = new System.Drawing.Size(271, 20);
            this.pzQTGZS.StyleController = this.layoutControl1;
            this.pzQTGZS.TabIndex = 19;
            this.pzQTGZS.Tag = "N22_BZ";
            // 
            // txtJGQC
            // 
            this.txtJGQC.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtJGQC.Location = new System.Drawing.Point(575, 24);
            this.txtJGQC.Name = "txtJGQC";
            this.txtJGQC.Properties.MaxLength = 250;
            this.txtJGQC.Properties.ReadOnly = true;
            this.txtJGQC.Size = new System.Drawing.Size(291, 20);
            this.txtJGQC.StyleController = this.layoutControl1;
            this.txtJGQC.TabIndex = 9;
            // 
            // txtXGJC
            // 
            this.txtXGJC.Location = new System.Drawing.Point(148, 71);
            this.txtXGJC.Name = "txtXGJC";
            this.txtXGJC.Properties.MaxLength = 250;
            this.txtXGJC.Properties.ReadOnly = true;
            this.txtXGJC.Size = new System.Drawing.Size(267, 20);
            this.txtXGJC.StyleController = this.layoutControl1;
            this.txtXGJC.TabIndex = 58;
            // 
            // txtJGJB
            // 
            this.txtJGJB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtJGJB.Location = new System.Drawing.Point(148, 95);
            this.txtJGJB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtJGJB.Name = "txtJGJB";
            this.txtJGJB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJGJB.Properties.NullText = "";
            this.txtJGJB.Properties.PopupSizeable = false;
            this.txtJGJB.Properties.ReadOnly = true;
            this.txtJGJB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtJGJB.Size = new System.Drawing.Size(267, 20);
            this.txtJGJB.StyleController = this.layoutControl1;
            this.txtJGJB.TabIndex = 25;
            this.txtJGJB.Tag = "N22_BZ";
            // 
            // txt_JGXZ
            // 
            this.txt_JGXZ.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_JGXZ.Location = new System.Drawing.Point(148, 119);
            this.txt_JGXZ.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_JGXZ.Name = "txt_JGXZ";
            this.txt_JGXZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_JGXZ.Properties.NullText = "";
            this.txt_JGXZ.Properties.PopupSizeable = false;
            this.txt_JGXZ.Properties.ReadOnly = true;
            this.txt_JGXZ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_JGXZ.Size = new System.Drawing.Size(267, 20);
            this.txt_JGXZ.StyleController = this.layoutControl1;
            this.txt_JGXZ.TabIndex = 25;
            this.txt_JGXZ.Tag = "N22_BZ";
            // 
            // lUpJGLB
            // 
            this.lUpJGLB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lUpJGLB.Location = new System.Drawing.Point(575, 92);
            this.lUpJGLB.Name = "lUpJGLB";
            this.lUpJGLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUpJGLB.Properties.NullText = "";
            this.lUpJGLB.Properties.PopupSizeable = false;
            this.lUpJGLB.Properties.ReadOnly = true;
            this.lUpJGLB.Size = new System.Drawing.Size(291, 20);
            this.lUpJGLB.StyleController = this.layoutControl1;
            this.lUpJGLB.TabIndex = 7;
            this.lUpJGLB.Tag = "1";
            // 
            // txtXTLB
            // 
            this.txtXTLB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtXTLB.Location = new System.Drawing.Point(575, 117);
            this.txtXTLB.Name = "txtXTLB";
            this.txtXTLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtXTLB.Properties.NullText = "";
            this.txtXTLB.Properties.PopupSizeable = false;
            this.txtXTLB.Properties.ReadOnly = true;
            this.txtXTLB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtXTLB.Size = new System.Drawing.Size(291, 20);
            this.txtXTLB.StyleController = this.layoutControl1;
            this.txtXTLB.TabIndex = 8;
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(148, 527);
            this.txtBZ.MinimumSize = new System.Drawing.Size(0, 35);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Properties.MaxLength = 2000;
            this.txtBZ.Properties.ReadOnly = true;
            this.txtBZ.Size = new System.Drawing.Size(717, 35);
            this.txtBZ.StyleController = this.layoutControl1;
            this.txtBZ.TabIndex = 44;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutGroupBZQK,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 639);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "行政机构信息";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem21,
            this.layoutControlItem4,
            this.layoutControlItem22,
            this.layoutControlItem10,
            this.layoutControlItem28,
            this.layoutControlItem40,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.simpleLabelItem3,
            this.simpleLabelItem4,
            this.emptySpaceItem10,
            this.simpleLabelItem5,
            this.simpleLabelItem6,
            this.simpleLabelItem7,
            this.simpleLabelItem8,
            this.simpleLabelItem10,
            this.simpleLabelItem11,
            this.simpleLabelItem12,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem7,
            this.layoutControlItem13});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(900, 192);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "机构情况";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtJGBM;
            this.layoutControlItem1.CustomizationFormText = "机构编号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(176, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(406, 22);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "机构编号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtGFJC;
            this.layoutControlItem8.CustomizationFormText = "规范简称";
            this.layoutControlItem8.Location = new System.Drawing.Point(428, 22);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(176, 22);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(428, 22);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "规范简称";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtQTQC;
            this.layoutControlItem7.CustomizationFormText = "其他全称";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(176, 22);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(406, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "其他全称";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtJGQC;
            this.layoutControlItem5.CustomizationFormText = "机构全称";
            this.layoutControlItem5.Location = new System.Drawing.Point(428, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(176, 22);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(428, 22);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "机构全称";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtJGJB;
            this.layoutControlItem21.CustomizationFormText = "机构级别";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(406, 24);
            this.layoutControlItem21.Text = "机构级别";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lUpJGLB;
            this.layoutControlItem4.CustomizationFormText = "机构类别";
            this.layoutControlItem4.Location = new System.Drawing.Point(428, 68);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(428, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "机构类别";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txt_JGXZ;
            this.layoutControlItem22.CustomizationFormText = "机构性质";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(406, 24);
            this.layoutControlItem22.Text = "机构性质";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtXTLB;
            this.layoutControlItem10.CustomizationFormText = "系统类别";
            this.layoutControlItem10.Location = new System.Drawing.Point(428, 93);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(428, 25);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "系统类别";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txt_ZuZhiJiGouDaiMa;
            this.layoutControlItem28.CustomizationFormText = "组织机构代码";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(406, 24);
            this.layoutControlItem28.Text = "组织机构代码";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtPZWH;
            this.layoutControlItem40.CustomizationFormText = "批准文号";
            this.layoutControlItem40.Location = new System.Drawing.Point(428, 118);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem40.Text = "批准文号";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtXGJC;
            this.layoutControlItem44.CustomizationFormText = "习惯简称";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(406, 24);
            this.layoutControlItem44.Text = "习惯简称";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.txtLSDW;
            this.layoutControlItem45.CustomizationFormText = "隶属单位";
            this.layoutControlItem45.Location = new System.Drawing.Point(428, 44);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem45.Text = "隶属单位";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "*";
            this.simpleLabelItem1.Location = new System.Drawing.Point(406, 23);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "*";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem2.CustomizationFormText = "*";
            this.simpleLabelItem2.Location = new System.Drawing.Point(856, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "*";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem3.CustomizationFormText = "*";
            this.simpleLabelItem3.Location = new System.Drawing.Point(406, 46);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "*";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem4.CustomizationFormText = "*";
            this.simpleLabelItem4.Location = new System.Drawing.Point(856, 46);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = " ";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.emptySpaceItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(856, 92);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(22, 23);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.Text = "*";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem5.CustomizationFormText = "*";
            this.simpleLabelItem5.Location = new System.Drawing.Point(856, 115);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(14, 23);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "*";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.CustomizationFormText = " ";
            this.simpleLabelItem6.Location = new System.Drawing.Point(406, 0);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = " ";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem7.CustomizationFormText = "*";
            this.simpleLabelItem7.Location = new System.Drawing.Point(856, 23);
            this.simpleLabelItem7.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem7.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem7.Text = "*";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem8.CustomizationFormText = "*";
            this.simpleLabelItem8.Location = new System.Drawing.Point(856, 69);
            this.simpleLabelItem8.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem8.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem8.Text = "*";
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem10.CustomizationFormText = "*";
            this.simpleLabelItem10.Location = new System.Drawing.Point(406, 92);
            this.simpleLabelItem10.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem10.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem10.Name = "simpleLabelItem10";
            this.simpleLabelItem10.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem10.Text = "*";
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem11
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem11.CustomizationFormText = "*";
            this.simpleLabelItem11.Location = new System.Drawing.Point(406, 115);
            this.simpleLabelItem11.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem11.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem11.Name = "simpleLabelItem11";
            this.simpleLabelItem11.Size = new System.Drawing.Size(22, 27);
            this.simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem11.Text = "*";
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem12
            // 
            this.simpleLabelItem12.AllowHotTrack = false;
            this.simpleLabelItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem12.CustomizationFormText = "*";
            this.simpleLabelItem12.Location = new System.Drawing.Point(406, 69);
            this.simpleLabelItem12.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem12.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem12.Name = "simpleLabelItem12";
            this.simpleLabelItem12.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem12.Text = "*";
            this.simpleLabelItem12.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(428, 142);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(428, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(856, 138);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(22, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(404, 142);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(24, 24);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_TYSHXYDM;
            this.layoutControlItem13.CustomizationFormText = "统一社会信用代码";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItem13.Text = "统一社会信用代码";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutGroupBZQK
            // 
            this.layoutGroupBZQK.CustomizationFormText = "编制情况";
            this.layoutGroupBZQK.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem25,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem3,
            this.layoutControlItem27,
            this.emptySpaceItem2,
            this.emptySpaceItem5,
            this.layoutControlItem24,
            this.layoutControlItem34});
            this.layoutGroupBZQK.Location = new System.Drawing.Point(0, 192);
            this.layoutGroupBZQK.Name = "layoutGroupBZQK";
            this.layoutGroupBZQK.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutGroupBZQK.Size = new System.Drawing.Size(900, 166);
            this.layoutGroupBZQK.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupBZQK.Text = "机构编制情况";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.pzQTGZS;
            this.layoutControlItem16.CustomizationFormText = "批准其他工作机构数";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem16.Size = new System.Drawing.Size(408, 22);
            this.layoutControlItem16.Text = "批准其他工作机构数";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.approvedSecondLevelLeaderCount;
            this.layoutControlItem18.CustomizationFormText = "内设机构领导职数";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem18.Size = new System.Drawing.Size(408, 22);
            this.layoutControlItem18.Text = "内设机构领导职数";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.syQTGZS;
            this.layoutControlItem23.CustomizationFormText = "实有其他工作机构数";
            this.layoutControlItem23.Location = new System.Drawing.Point(427, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem23.Size = new System.Drawing.Size(429, 22);
            this.layoutControlItem23.Text = "实有其他工作机构数";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.inUseSecondLevelLeaderCount;
            this.layoutControlItem25.CustomizationFormText = "内设机构领导在职数 ";
            this.layoutControlItem25.Location = new System.Drawing.Point(427, 70);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem25.Size = new System.Drawing.Size(429, 22);
            this.layoutControlItem25.Text = "内设机构领导在职数 ";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_PiZhunNeiSheJiGouShu;
            this.layoutControlItem2.CustomizationFormText = "批准内设机构数";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem2.Text = "批准内设机构数";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_ShiYouNeiSheJiGouShu;
            this.layoutControlItem9.CustomizationFormText = "实有内设机构数";
            this.layoutControlItem9.Location = new System.Drawing.Point(427, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem9.Text = "实有内设机构数";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.approvedDeptLeaderCount;
            this.layoutControlItem6.CustomizationFormText = "部门领导职数 ";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem6.Text = "部门领导职数 ";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.inUseDeptLeaderCount;
            this.layoutControlItem11.CustomizationFormText = "部门领导在职人数";
            this.layoutControlItem11.Location = new System.Drawing.Point(427, 46);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem11.Text = "部门领导在职人数";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.approvedAdminEstablishment;
            this.layoutControlItem3.CustomizationFormText = "行政编制数";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem3.Text = "党政群机关行政编制数";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.inUseAdminEstablishment;
            this.layoutControlItem27.CustomizationFormText = "行政在职人数";
            this.layoutControlItem27.Location = new System.Drawing.Point(427, 92);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem27.Text = "党政群机关行政在职人数";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(856, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(22, 140);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(408, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(19, 140);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txt_zfzxbzs;
            this.layoutControlItem24.CustomizationFormText = "政法专项编制数";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem24.Text = "政法专项编制数";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txt_zfzxzzs;
            this.layoutControlItem34.CustomizationFormText = "政法专项在职人数";
            this.layoutControlItem34.Location = new System.Drawing.Point(427, 116);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem34.Text = "政法专项在职人数";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "联系方式";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem6,
            this.emptySpaceItem9,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem19,
            this.layoutControlItem26,
            this.layoutControlItem32,
            this.layoutControlItem33});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 358);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(900, 281);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "联系方式";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 183);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(878, 72);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(856, 0);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(22, 183);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(409, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(20, 48);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtTXDZ;
            this.layoutControlItem17.CustomizationFormText = "通讯地址";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(409, 24);
            this.layoutControlItem17.Text = "通讯地址";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtLXR;
            this.layoutControlItem20.CustomizationFormText = "联 系 人";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(409, 24);
            this.layoutControlItem20.Text = "联 系 人";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtYZBM;
            this.layoutControlItem29.CustomizationFormText = "邮政编码";
            this.layoutControlItem29.Location = new System.Drawing.Point(429, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem29.Text = "邮政编码";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtLXDH;
            this.layoutControlItem30.CustomizationFormText = "联系电话";
            this.layoutControlItem30.Location = new System.Drawing.Point(429, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem30.Text = "联系电话";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtBZ;
            this.layoutControlItem31.CustomizationFormText = "备     注";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(856, 39);
            this.layoutControlItem31.Text = "备     注";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtZWYM1;
            this.layoutControlItem19.CustomizationFormText = "中文域名1";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(856, 24);
            this.layoutControlItem19.Text = "中文域名1";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtZWYM2;
            this.layoutControlItem26.CustomizationFormText = "中文域名2";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(856, 24);
            this.layoutControlItem26.Text = "中文域名2";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtYWYM1;
            this.layoutControlItem32.CustomizationFormText = "英文域名1";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(856, 24);
            this.layoutControlItem32.Text = "英文域名1";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtYWYM2;
            this.layoutControlItem33.CustomizationFormText = "英文域名2";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(856, 24);
            this.layoutControlItem33.Text = "英文域名2";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_PiZhunNeiSheJiGouShu;
            this.layoutControlItem12.CustomizationFormText = "批准内设机构数";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 16);
            this.layoutControlItem12.Name = "layoutControlItem2";
            this.layoutControlItem12.Size = new System.Drawing.Size(579, 24);
            this.layoutControlItem12.Text = "批准内设机构数";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(120, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_PiZhunNeiSheJiGouShu;
            this.layoutControlItem14.CustomizationFormText = "批准内设机构数";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 16);
            this.layoutControlItem14.Name = "layoutControlItem2";
            this.layoutControlItem14.Size = new System.Drawing.Size(579, 24);
            this.layoutControlItem14.Text = "批准内设机构数";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(120, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtQTQC;
            this.layoutControlItem15.CustomizationFormText = "其他名称";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(176, 22);
            this.layoutControlItem15.Name = "layoutControlItem7";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem15.Size = new System.Drawing.Size(578, 22);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "第二名称";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(120, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(372, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 39;
            this.btnSave.Text = "保存";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancle.Location = new System.Drawing.Point(464, 3);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 40;
            this.btnCancle.Text = "返回";
            this.btnCancle.Visible = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.btnCancle);
            this.panelName.Controls.Add(this.btnSave);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelName.Location = new System.Drawing.Point(0, 610);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(900, 29);
            this.panelName.TabIndex = 24;
            // 
            // OrgInfoEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "ctrlZTQK_XSJG";
            this.Size = new System.Drawing.Size(900, 639);
            this.Load += new System.EventHandler(this.ctrlZTQK_XSJG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxzzs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxbzs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYSHXYDM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYWYM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYWYM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZWYM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZWYM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLSDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPZWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLXDH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYZBM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLXR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXDZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZuZhiJiGouDaiMa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inUseDeptLeaderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShiYouNeiSheJiGouShu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PiZhunNeiSheJiGouShu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inUseAdminEstablishment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedAdminEstablishment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedDeptLeaderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTQC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGBM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inUseSecondLevelLeaderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syQTGZS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGFJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedSecondLevelLeaderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pzQTGZS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGQC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXGJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGJB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGXZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lUpJGLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXTLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBZQK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).EndInit();
            this.panelName.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
