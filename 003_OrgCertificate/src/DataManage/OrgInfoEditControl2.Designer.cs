namespace OrgCertificate.DataManage
{
    partial class OrgInfoEditControl2
    {
        private void InitializeComponent()
        {
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.panelName = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_zfzxzzs = new DevExpress.XtraEditors.TextEdit();
            this.txt_zfzxbzs = new DevExpress.XtraEditors.TextEdit();
            this.txt_TYSHXYDM = new DevExpress.XtraEditors.TextEdit();
            this.txt_qtsyzzrs = new DevExpress.XtraEditors.TextEdit();
            this.txt_qtsybzs = new DevExpress.XtraEditors.TextEdit();
            this.remarkMemo = new DevExpress.XtraEditors.MemoEdit();
            this.txt_JGBH = new DevExpress.XtraEditors.TextEdit();
            this.englishDomain2 = new DevExpress.XtraEditors.TextEdit();
            this.englishDomain1 = new DevExpress.XtraEditors.TextEdit();
            this.chineseDomain2 = new DevExpress.XtraEditors.TextEdit();
            this.chineseDomain1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_LXR = new DevExpress.XtraEditors.TextEdit();
            this.txt_LXFS = new DevExpress.XtraEditors.TextEdit();
            this.approvalDocNo = new DevExpress.XtraEditors.TextEdit();
            this.orgCodeNumber = new DevExpress.XtraEditors.TextEdit();
            this.contactPhone = new DevExpress.XtraEditors.TextEdit();
            this.postalCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_ZXTZWH = new DevExpress.XtraEditors.TextEdit();
            this.txt_XGJC = new DevExpress.XtraEditors.TextEdit();
            this.txtXZZZRS = new DevExpress.XtraEditors.TextEdit();
            this.adminStaffCount = new DevExpress.XtraEditors.TextEdit();
            this.txt_SYNSJGS = new DevExpress.XtraEditors.TextEdit();
            this.approvedInnerOrgCount = new DevExpress.XtraEditors.TextEdit();
            this.txt_BMLDZZRS = new DevExpress.XtraEditors.TextEdit();
            this.txtXZSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_SYQTGZJGS = new DevExpress.XtraEditors.TextEdit();
            this.txt_GFJC = new DevExpress.XtraEditors.TextEdit();
            this.deptLeaderCount = new DevExpress.XtraEditors.TextEdit();
            this.innerOrgLeaderCount = new DevExpress.XtraEditors.TextEdit();
            this.orgFullName = new DevExpress.XtraEditors.TextEdit();
            this.approvedOtherOrgCount = new DevExpress.XtraEditors.TextEdit();
            this.otherFullName = new DevExpress.XtraEditors.TextEdit();
            this.txt_FDDBR = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_LSDW = new DevExpress.XtraEditors.TextEdit();
            this.orgLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_XTLB = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_JGBM = new DevExpress.XtraEditors.LookUpEdit();
            this.orgNature = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_JGLB = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_SFKFQJG = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem14 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem16 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem17 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupBZQK = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem18 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).BeginInit();
            this.panelName.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxzzs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxbzs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYSHXYDM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qtsyzzrs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qtsybzs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.englishDomain2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.englishDomain1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chineseDomain2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chineseDomain1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LXR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LXFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgCodeNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZXTZWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_XGJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXZZZRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminStaffCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SYNSJGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedInnerOrgCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BMLDZZRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXZSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SYQTGZJGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GFJC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptLeaderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerOrgLeaderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedOtherOrgCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FDDBR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_LSDW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_XTLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGBM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGLB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SFKFQJG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBZQK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(1196, 1);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(595, 148);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(596, 148);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(610, 66);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem18.Location = new System.Drawing.Point(583, 22);
            this.emptySpaceItem18.MaxSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem18.MinSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem18.Name = "emptySpaceItem4";
            this.emptySpaceItem18.Size = new System.Drawing.Size(20, 22);
            this.emptySpaceItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem18.Text = "emptySpaceItem4";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem20.Location = new System.Drawing.Point(583, 22);
            this.emptySpaceItem20.MaxSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem20.MinSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem20.Name = "emptySpaceItem4";
            this.emptySpaceItem20.Size = new System.Drawing.Size(20, 22);
            this.emptySpaceItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem20.Text = "emptySpaceItem4";
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem21.Location = new System.Drawing.Point(583, 22);
            this.emptySpaceItem21.MaxSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem21.MinSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem21.Name = "emptySpaceItem4";
            this.emptySpaceItem21.Size = new System.Drawing.Size(20, 22);
            this.emptySpaceItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem21.Text = "emptySpaceItem4";
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem22.Location = new System.Drawing.Point(583, 22);
            this.emptySpaceItem22.MaxSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem22.MinSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem22.Name = "emptySpaceItem4";
            this.emptySpaceItem22.Size = new System.Drawing.Size(20, 22);
            this.emptySpaceItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem22.Text = "emptySpaceItem4";
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem23.Location = new System.Drawing.Point(583, 22);
            this.emptySpaceItem23.MaxSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem23.MinSize = new System.Drawing.Size(20, 22);
            this.emptySpaceItem23.Name = "emptySpaceItem4";
            this.emptySpaceItem23.Size = new System.Drawing.Size(20, 22);
            this.emptySpaceItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem23.Text = "emptySpaceItem4";
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.CustomizationFormText = "emptySpaceItem25";
            this.emptySpaceItem25.Location = new System.Drawing.Point(928, 266);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(242, 22);
            this.emptySpaceItem25.Text = "emptySpaceItem25";
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 88);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(564, 68);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem3.CustomizationFormText = "*";
            this.simpleLabelItem3.Location = new System.Drawing.Point(472, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(20, 22);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(20, 22);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.simpleLabelItem3.Size = new System.Drawing.Size(20, 22);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "*";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.btnCancle);
            this.panelName.Controls.Add(this.btnSave);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelName.Location = new System.Drawing.Point(0, 600);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(1000, 29);
            this.panelName.TabIndex = 21;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.layoutControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1000, 629);
            this.xtraScrollableControl1.TabIndex = 18;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.txt_qtsyzzrs);
            this.layoutControl1.Controls.Add(this.txt_qtsybzs);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.txt_zfzxzzs);
            this.layoutControl1.Controls.Add(this.txt_zfzxbzs);
            this.layoutControl1.Controls.Add(this.txt_TYSHXYDM);
            this.layoutControl1.Controls.Add(this.remarkMemo);
            this.layoutControl1.Controls.Add(this.txt_JGBH);
            this.layoutControl1.Controls.Add(this.englishDomain2);
            this.layoutControl1.Controls.Add(this.englishDomain1);
            this.layoutControl1.Controls.Add(this.chineseDomain2);
            this.layoutControl1.Controls.Add(this.chineseDomain1);
            this.layoutControl1.Controls.Add(this.txt_LXR);
            this.layoutControl1.Controls.Add(this.txt_LXFS);
            this.layoutControl1.Controls.Add(this.approvalDocNo);
            this.layoutControl1.Controls.Add(this.orgCodeNumber);
            this.layoutControl1.Controls.Add(this.contactPhone);
            this.layoutControl1.Controls.Add(this.postalCode);
            this.layoutControl1.Controls.Add(this.txt_ZXTZWH);
            this.layoutControl1.Controls.Add(this.txt_XGJC);
            this.layoutControl1.Controls.Add(this.txtXZZZRS);
            this.layoutControl1.Controls.Add(this.adminStaffCount);
            this.layoutControl1.Controls.Add(this.txt_SYNSJGS);
            this.layoutControl1.Controls.Add(this.approvedInnerOrgCount);
            this.layoutControl1.Controls.Add(this.txt_BMLDZZRS);
            this.layoutControl1.Controls.Add(this.txtXZSY);
            this.layoutControl1.Controls.Add(this.txt_SYQTGZJGS);
            this.layoutControl1.Controls.Add(this.txt_GFJC);
            this.layoutControl1.Controls.Add(this.deptLeaderCount);
            this.layoutControl1.Controls.Add(this.innerOrgLeaderCount);
            this.layoutControl1.Controls.Add(this.orgFullName);
            this.layoutControl1.Controls.Add(this.approvedOtherOrgCount);
            this.layoutControl1.Controls.Add(this.otherFullName);
            this.layoutControl1.Controls.Add(this.txt_FDDBR);
            this.layoutControl1.Controls.Add(this.lookUpEdit_LSDW);
            this.layoutControl1.Controls.Add(this.orgLevel);
            this.layoutControl1.Controls.Add(this.txt_XTLB);
            this.layoutControl1.Controls.Add(this.txt_JGBM);
            this.layoutControl1.Controls.Add(this.orgNature);
            this.layoutControl1.Controls.Add(this.txt_JGLB);
            this.layoutControl1.Controls.Add(this.txt_SFKFQJG);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(828, 310, 245, 472);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1000, 629);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_zfzxzzs
            // 
            this.txt_zfzxzzs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_zfzxzzs.Location = new System.Drawing.Point(623, 373);
            this.txt_zfzxzzs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_zfzxzzs.Name = "txt_zfzxzzs";
            this.txt_zfzxzzs.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_zfzxzzs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_zfzxzzs.Properties.ReadOnly = true;
            this.txt_zfzxzzs.Size = new System.Drawing.Size(325, 20);
            this.txt_zfzxzzs.StyleController = this.layoutControl1;
            this.txt_zfzxzzs.TabIndex = 31;
            this.txt_zfzxzzs.Tag = "";
            // 
            // txt_zfzxbzs
            // 
            this.txt_zfzxbzs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_zfzxbzs.Location = new System.Drawing.Point(148, 373);
            this.txt_zfzxbzs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_zfzxbzs.Name = "txt_zfzxbzs";
            this.txt_zfzxbzs.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_zfzxbzs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_zfzxbzs.Properties.ReadOnly = true;
            this.txt_zfzxbzs.Size = new System.Drawing.Size(315, 20);
            this.txt_zfzxbzs.StyleController = this.layoutControl1;
            this.txt_zfzxbzs.TabIndex = 31;
            this.txt_zfzxbzs.Tag = "";
            // 
            // txt_TYSHXYDM
            // 
            this.txt_TYSHXYDM.Location = new System.Drawing.Point(148, 211);
            this.txt_TYSHXYDM.Name = "txt_TYSHXYDM";
            this.txt_TYSHXYDM.Properties.MaxLength = 75;
            this.txt_TYSHXYDM.Properties.ReadOnly = true;
            this.txt_TYSHXYDM.Size = new System.Drawing.Size(313, 20);
            this.txt_TYSHXYDM.StyleController = this.layoutControl1;
            this.txt_TYSHXYDM.TabIndex = 22;
            // 
            // txt_qtsyzzrs
            // 
            this.txt_qtsyzzrs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_qtsyzzrs.Location = new System.Drawing.Point(623, 397);
            this.txt_qtsyzzrs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_qtsyzzrs.Name = "txt_qtsyzzrs";
            this.txt_qtsyzzrs.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qtsyzzrs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qtsyzzrs.Properties.ReadOnly = true;
            this.txt_qtsyzzrs.Size = new System.Drawing.Size(325, 20);
            this.txt_qtsyzzrs.StyleController = this.layoutControl1;
            this.txt_qtsyzzrs.TabIndex = 32;
            this.txt_qtsyzzrs.Tag = "";
            // 
            // txt_qtsybzs
            // 
            this.txt_qtsybzs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_qtsybzs.Location = new System.Drawing.Point(148, 397);
            this.txt_qtsybzs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_qtsybzs.Name = "txt_qtsybzs";
            this.txt_qtsybzs.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qtsybzs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_qtsybzs.Properties.ReadOnly = true;
            this.txt_qtsybzs.Size = new System.Drawing.Size(315, 20);
            this.txt_qtsybzs.StyleController = this.layoutControl1;
            this.txt_qtsybzs.TabIndex = 32;
            this.txt_qtsybzs.Tag = "";
            // 
            // remarkMemo
            // 
            this.remarkMemo.Location = new System.Drawing.Point(148, 591);
            this.remarkMemo.MinimumSize = new System.Drawing.Size(0, 35);
            this.remarkMemo.Name = "remarkMemo";
            this.remarkMemo.Properties.MaxLength = 2000;
            this.remarkMemo.Properties.ReadOnly = true;
            this.remarkMemo.Size = new System.Drawing.Size(800, 35);
            this.remarkMemo.StyleController = this.layoutControl1;
            this.remarkMemo.TabIndex = 72;
            // 
            // txt_JGBH
            // 
            this.txt_JGBH.Location = new System.Drawing.Point(622, 25);
            this.txt_JGBH.Name = "txt_JGBH";
            this.txt_JGBH.Properties.ReadOnly = true;
            this.txt_JGBH.Size = new System.Drawing.Size(326, 20);
            this.txt_JGBH.StyleController = this.layoutControl1;
            this.txt_JGBH.TabIndex = 71;
            // 
            // englishDomain2
            // 
            this.englishDomain2.Location = new System.Drawing.Point(148, 567);
            this.englishDomain2.Name = "englishDomain2";
            this.englishDomain2.Properties.MaxLength = 50;
            this.englishDomain2.Properties.ReadOnly = true;
            this.englishDomain2.Size = new System.Drawing.Size(800, 20);
            this.englishDomain2.StyleController = this.layoutControl1;
            this.englishDomain2.TabIndex = 69;
            // 
            // englishDomain1
            // 
            this.englishDomain1.Location = new System.Drawing.Point(148, 543);
            this.englishDomain1.Name = "englishDomain1";
            this.englishDomain1.Properties.MaxLength = 50;
            this.englishDomain1.Properties.ReadOnly = true;
            this.englishDomain1.Size = new System.Drawing.Size(800, 20);
            this.englishDomain1.StyleController = this.layoutControl1;
            this.englishDomain1.TabIndex = 68;
            // 
            // chineseDomain2
            // 
            this.chineseDomain2.Location = new System.Drawing.Point(148, 519);
            this.chineseDomain2.Name = "chineseDomain2";
            this.chineseDomain2.Properties.MaxLength = 100;
            this.chineseDomain2.Properties.ReadOnly = true;
            this.chineseDomain2.Size = new System.Drawing.Size(800, 20);
            this.chineseDomain2.StyleController = this.layoutControl1;
            this.chineseDomain2.TabIndex = 67;
            // 
            // chineseDomain1
            // 
            this.chineseDomain1.Location = new System.Drawing.Point(148, 495);
            this.chineseDomain1.Name = "chineseDomain1";
            this.chineseDomain1.Properties.MaxLength = 100;
            this.chineseDomain1.Properties.ReadOnly = true;
            this.chineseDomain1.Size = new System.Drawing.Size(800, 20);
            this.chineseDomain1.StyleController = this.layoutControl1;
            this.chineseDomain1.TabIndex = 66;
            // 
            // txt_LXR
            // 
            this.txt_LXR.Location = new System.Drawing.Point(148, 471);
            this.txt_LXR.Name = "txt_LXR";
            this.txt_LXR.Properties.MaxLength = 10;
            this.txt_LXR.Properties.ReadOnly = true;
            this.txt_LXR.Size = new System.Drawing.Size(317, 20);
            this.txt_LXR.StyleController = this.layoutControl1;
            this.txt_LXR.TabIndex = 65;
            // 
            // txt_LXFS
            // 
            this.txt_LXFS.Location = new System.Drawing.Point(148, 447);
            this.txt_LXFS.Name = "txt_LXFS";
            this.txt_LXFS.Properties.MaxLength = 100;
            this.txt_LXFS.Properties.ReadOnly = true;
            this.txt_LXFS.Size = new System.Drawing.Size(317, 20);
            this.txt_LXFS.StyleController = this.layoutControl1;
            this.txt_LXFS.TabIndex = 64;
            // 
            // approvalDocNo
            // 
            this.approvalDocNo.Location = new System.Drawing.Point(622, 187);
            this.approvalDocNo.Name = "approvalDocNo";
            this.approvalDocNo.Properties.MaxLength = 75;
            this.approvalDocNo.Properties.ReadOnly = true;
            this.approvalDocNo.Size = new System.Drawing.Size(326, 20);
            this.approvalDocNo.StyleController = this.layoutControl1;
            this.approvalDocNo.TabIndex = 63;
            this.approvalDocNo.Validated += new System.EventHandler(this.txt_PZWH_Validated);
            // 
            // orgCodeNumber
            // 
            this.orgCodeNumber.Location = new System.Drawing.Point(148, 93);
            this.orgCodeNumber.Name = "orgCodeNumber";
            this.orgCodeNumber.Properties.ReadOnly = true;
            this.orgCodeNumber.Size = new System.Drawing.Size(313, 20);
            this.orgCodeNumber.StyleController = this.layoutControl1;
            this.orgCodeNumber.TabIndex = 62;
            this.orgCodeNumber.Validated += new System.EventHandler(this.txt_ZZJGDM_Validated);
            // 
            // contactPhone
            // 
            this.contactPhone.Location = new System.Drawing.Point(625, 471);
            this.contactPhone.Name = "contactPhone";
            this.contactPhone.Properties.MaxLength = 20;
            this.contactPhone.Properties.ReadOnly = true;
            this.contactPhone.Size = new System.Drawing.Size(323, 20);
            this.contactPhone.StyleController = this.layoutControl1;
            this.contactPhone.TabIndex = 57;
            this.contactPhone.Validated += new System.EventHandler(this.txt_LXDH_Validated);
            // 
            // postalCode
            // 
            this.postalCode.Location = new System.Drawing.Point(625, 447);
            this.postalCode.Name = "postalCode";
            this.postalCode.Properties.MaxLength = 6;
            this.postalCode.Properties.ReadOnly = true;
            this.postalCode.Size = new System.Drawing.Size(323, 20);
            this.postalCode.StyleController = this.layoutControl1;
            this.postalCode.TabIndex = 56;
            this.postalCode.Validated += new System.EventHandler(this.txt_YZBM_Validated);
            // 
            // txt_ZXTZWH
            // 
            this.txt_ZXTZWH.Location = new System.Drawing.Point(148, 163);
            this.txt_ZXTZWH.Name = "txt_ZXTZWH";
            this.txt_ZXTZWH.Properties.MaxLength = 75;
            this.txt_ZXTZWH.Properties.ReadOnly = true;
            this.txt_ZXTZWH.Size = new System.Drawing.Size(313, 20);
            this.txt_ZXTZWH.StyleController = this.layoutControl1;
            this.txt_ZXTZWH.TabIndex = 19;
            this.txt_ZXTZWH.Validated += new System.EventHandler(this.txt_ZXTZWH_Validated);
            // 
            // txt_XGJC
            // 
            this.txt_XGJC.Location = new System.Drawing.Point(622, 71);
            this.txt_XGJC.Name = "txt_XGJC";
            this.txt_XGJC.Properties.ReadOnly = true;
            this.txt_XGJC.Size = new System.Drawing.Size(326, 20);
            this.txt_XGJC.StyleController = this.layoutControl1;
            this.txt_XGJC.TabIndex = 19;
            // 
            // txtXZZZRS
            // 
            this.txtXZZZRS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtXZZZRS.Location = new System.Drawing.Point(623, 349);
            this.txtXZZZRS.Name = "txtXZZZRS";
            this.txtXZZZRS.Properties.Appearance.Options.UseTextOptions = true;
            this.txtXZZZRS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtXZZZRS.Properties.ReadOnly = true;
            this.txtXZZZRS.Size = new System.Drawing.Size(325, 20);
            this.txtXZZZRS.StyleController = this.layoutControl1;
            this.txtXZZZRS.TabIndex = 43;
            this.txtXZZZRS.Tag = "";
            // 
            // adminStaffCount
            // 
            this.adminStaffCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.adminStaffCount.Location = new System.Drawing.Point(148, 349);
            this.adminStaffCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.adminStaffCount.Name = "adminStaffCount";
            this.adminStaffCount.Properties.Appearance.Options.UseTextOptions = true;
            this.adminStaffCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.adminStaffCount.Properties.ReadOnly = true;
            this.adminStaffCount.Size = new System.Drawing.Size(315, 20);
            this.adminStaffCount.StyleController = this.layoutControl1;
            this.adminStaffCount.TabIndex = 30;
            this.adminStaffCount.Tag = "";
            // 
            // txt_SYNSJGS
            // 
            this.txt_SYNSJGS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_SYNSJGS.EditValue = "";
            this.txt_SYNSJGS.Location = new System.Drawing.Point(622, 260);
            this.txt_SYNSJGS.Name = "txt_SYNSJGS";
            this.txt_SYNSJGS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SYNSJGS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_SYNSJGS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SYNSJGS.Properties.ReadOnly = true;
            this.txt_SYNSJGS.Size = new System.Drawing.Size(327, 20);
            this.txt_SYNSJGS.StyleController = this.layoutControl1;
            this.txt_SYNSJGS.TabIndex = 18;
            this.txt_SYNSJGS.Tag = "";
            // 
            // approvedInnerOrgCount
            // 
            this.approvedInnerOrgCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.approvedInnerOrgCount.EditValue = "";
            this.approvedInnerOrgCount.Location = new System.Drawing.Point(147, 260);
            this.approvedInnerOrgCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.approvedInnerOrgCount.Name = "approvedInnerOrgCount";
            this.approvedInnerOrgCount.Properties.Appearance.Options.UseTextOptions = true;
            this.approvedInnerOrgCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.approvedInnerOrgCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.approvedInnerOrgCount.Properties.ReadOnly = true;
            this.approvedInnerOrgCount.Size = new System.Drawing.Size(317, 20);
            this.approvedInnerOrgCount.StyleController = this.layoutControl1;
            this.approvedInnerOrgCount.TabIndex = 17;
            this.approvedInnerOrgCount.Tag = "";
            // 
            // txt_BMLDZZRS
            // 
            this.txt_BMLDZZRS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_BMLDZZRS.Location = new System.Drawing.Point(622, 304);
            this.txt_BMLDZZRS.Name = "txt_BMLDZZRS";
            this.txt_BMLDZZRS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BMLDZZRS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_BMLDZZRS.Properties.ReadOnly = true;
            this.txt_BMLDZZRS.Size = new System.Drawing.Size(327, 20);
            this.txt_BMLDZZRS.StyleController = this.layoutControl1;
            this.txt_BMLDZZRS.TabIndex = 22;
            this.txt_BMLDZZRS.Tag = "N24_SY";
            // 
            // txtXZSY
            // 
            this.txtXZSY.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtXZSY.Location = new System.Drawing.Point(622, 326);
            this.txtXZSY.Name = "txtXZSY";
            this.txtXZSY.Properties.Appearance.Options.UseTextOptions = true;
            this.txtXZSY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtXZSY.Properties.ReadOnly = true;
            this.txtXZSY.Size = new System.Drawing.Size(327, 20);
            this.txtXZSY.StyleController = this.layoutControl1;
            this.txtXZSY.TabIndex = 24;
            this.txtXZSY.Tag = "N3_SY";
            // 
            // txt_SYQTGZJGS
            // 
            this.txt_SYQTGZJGS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txt_SYQTGZJGS.Location = new System.Drawing.Point(622, 282);
            this.txt_SYQTGZJGS.Name = "txt_SYQTGZJGS";
            this.txt_SYQTGZJGS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SYQTGZJGS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_SYQTGZJGS.Properties.ReadOnly = true;
            this.txt_SYQTGZJGS.Size = new System.Drawing.Size(327, 20);
            this.txt_SYQTGZJGS.StyleController = this.layoutControl1;
            this.txt_SYQTGZJGS.TabIndex = 20;
            this.txt_SYQTGZJGS.Tag = "N22_SY";
            // 
            // txt_GFJC
            // 
            this.txt_GFJC.EditValue = "";
            this.txt_GFJC.Location = new System.Drawing.Point(147, 46);
            this.txt_GFJC.Name = "txt_GFJC";
            this.txt_GFJC.Properties.MaxLength = 250;
            this.txt_GFJC.Properties.ReadOnly = true;
            this.txt_GFJC.Size = new System.Drawing.Size(315, 20);
            this.txt_GFJC.StyleController = this.layoutControl1;
            this.txt_GFJC.TabIndex = 3;
            // 
            // deptLeaderCount
            // 
            this.deptLeaderCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.deptLeaderCount.Location = new System.Drawing.Point(147, 304);
            this.deptLeaderCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.deptLeaderCount.Name = "deptLeaderCount";
            this.deptLeaderCount.Properties.Appearance.Options.UseTextOptions = true;
            this.deptLeaderCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deptLeaderCount.Properties.ReadOnly = true;
            this.deptLeaderCount.Size = new System.Drawing.Size(317, 20);
            this.deptLeaderCount.StyleController = this.layoutControl1;
            this.deptLeaderCount.TabIndex = 21;
            this.deptLeaderCount.Tag = "N24_BZ";
            // 
            // innerOrgLeaderCount
            // 
            this.innerOrgLeaderCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.innerOrgLeaderCount.Location = new System.Drawing.Point(147, 326);
            this.innerOrgLeaderCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.innerOrgLeaderCount.Name = "innerOrgLeaderCount";
            this.innerOrgLeaderCount.Properties.Appearance.Options.UseTextOptions = true;
            this.innerOrgLeaderCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.innerOrgLeaderCount.Properties.ReadOnly = true;
            this.innerOrgLeaderCount.Size = new System.Drawing.Size(317, 20);
            this.innerOrgLeaderCount.StyleController = this.layoutControl1;
            this.innerOrgLeaderCount.TabIndex = 23;
            this.innerOrgLeaderCount.Tag = "N4";
            // 
            // orgFullName
            // 
            this.orgFullName.Location = new System.Drawing.Point(147, 24);
            this.orgFullName.Name = "orgFullName";
            this.orgFullName.Properties.MaxLength = 100;
            this.orgFullName.Properties.ReadOnly = true;
            this.orgFullName.Size = new System.Drawing.Size(315, 20);
            this.orgFullName.StyleController = this.layoutControl1;
            this.orgFullName.TabIndex = 1;
            // 
            // approvedOtherOrgCount
            // 
            this.approvedOtherOrgCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.approvedOtherOrgCount.EditValue = "";
            this.approvedOtherOrgCount.Location = new System.Drawing.Point(147, 282);
            this.approvedOtherOrgCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.approvedOtherOrgCount.Name = "approvedOtherOrgCount";
            this.approvedOtherOrgCount.Properties.Appearance.Options.UseTextOptions = true;
            this.approvedOtherOrgCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.approvedOtherOrgCount.Properties.ReadOnly = true;
            this.approvedOtherOrgCount.Size = new System.Drawing.Size(317, 20);
            this.approvedOtherOrgCount.StyleController = this.layoutControl1;
            this.approvedOtherOrgCount.TabIndex = 19;
            this.approvedOtherOrgCount.Tag = "N22_BZ";
            // 
            // otherFullName
            // 
            this.otherFullName.Location = new System.Drawing.Point(621, 48);
            this.otherFullName.Name = "otherFullName";
            this.otherFullName.Properties.MaxLength = 250;
            this.otherFullName.Properties.ReadOnly = true;
            this.otherFullName.Size = new System.Drawing.Size(328, 20);
            this.otherFullName.StyleController = this.layoutControl1;
            this.otherFullName.TabIndex = 2;
            // 
            // txt_FDDBR
            // 
            this.txt_FDDBR.Location = new System.Drawing.Point(621, 116);
            this.txt_FDDBR.Name = "txt_FDDBR";
            this.txt_FDDBR.Properties.MaxLength = 10;
            this.txt_FDDBR.Properties.ReadOnly = true;
            this.txt_FDDBR.Size = new System.Drawing.Size(328, 20);
            this.txt_FDDBR.StyleController = this.layoutControl1;
            this.txt_FDDBR.TabIndex = 8;
            this.txt_FDDBR.Validated += new System.EventHandler(this.txt_FDDBR_Validated);
            // 
            // lookUpEdit_LSDW
            // 
            this.lookUpEdit_LSDW.Location = new System.Drawing.Point(622, 163);
            this.lookUpEdit_LSDW.Name = "lookUpEdit_LSDW";
            this.lookUpEdit_LSDW.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.lookUpEdit_LSDW.Properties.MaxLength = 250;
            this.lookUpEdit_LSDW.Properties.ReadOnly = true;
            this.lookUpEdit_LSDW.Size = new System.Drawing.Size(326, 20);
            this.lookUpEdit_LSDW.StyleController = this.layoutControl1;
            this.lookUpEdit_LSDW.TabIndex = 21;
            this.lookUpEdit_LSDW.Tag = "2";
            // 
            // orgLevel
            // 
            this.orgLevel.Location = new System.Drawing.Point(148, 69);
            this.orgLevel.Name = "orgLevel";
            this.orgLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orgLevel.Properties.NullText = "";
            this.orgLevel.Properties.ReadOnly = true;
            this.orgLevel.Size = new System.Drawing.Size(313, 20);
            this.orgLevel.StyleController = this.layoutControl1;
            this.orgLevel.TabIndex = 61;
            // 
            // txt_XTLB
            // 
            this.txt_XTLB.Location = new System.Drawing.Point(147, 116);
            this.txt_XTLB.Name = "txt_XTLB";
            this.txt_XTLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_XTLB.Properties.NullText = "";
            this.txt_XTLB.Properties.ReadOnly = true;
            this.txt_XTLB.Size = new System.Drawing.Size(315, 20);
            this.txt_XTLB.StyleController = this.layoutControl1;
            this.txt_XTLB.TabIndex = 9;
            // 
            // txt_JGBM
            // 
            this.txt_JGBM.Location = new System.Drawing.Point(148, 139);
            this.txt_JGBM.Name = "txt_JGBM";
            this.txt_JGBM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_JGBM.Properties.NullText = "";
            this.txt_JGBM.Properties.ReadOnly = true;
            this.txt_JGBM.Size = new System.Drawing.Size(313, 20);
            this.txt_JGBM.StyleController = this.layoutControl1;
            this.txt_JGBM.TabIndex = 21;
            // 
            // orgNature
            // 
            this.orgNature.Location = new System.Drawing.Point(621, 94);
            this.orgNature.Name = "orgNature";
            this.orgNature.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.orgNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.orgNature.Properties.NullText = "";
            this.orgNature.Properties.ReadOnly = true;
            this.orgNature.Size = new System.Drawing.Size(328, 20);
            this.orgNature.StyleController = this.layoutControl1;
            this.orgNature.TabIndex = 6;
            this.orgNature.Tag = "2";
            // 
            // txt_JGLB
            // 
            this.txt_JGLB.Location = new System.Drawing.Point(622, 139);
            this.txt_JGLB.Name = "txt_JGLB";
            this.txt_JGLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_JGLB.Properties.NullText = "";
            this.txt_JGLB.Properties.ReadOnly = true;
            this.txt_JGLB.Size = new System.Drawing.Size(326, 20);
            this.txt_JGLB.StyleController = this.layoutControl1;
            this.txt_JGLB.TabIndex = 19;
            // 
            // txt_SFKFQJG
            // 
            this.txt_SFKFQJG.Location = new System.Drawing.Point(13, 187);
            this.txt_SFKFQJG.Name = "txt_SFKFQJG";
            this.txt_SFKFQJG.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txt_SFKFQJG.Properties.Caption = "是否开发区机构";
            this.txt_SFKFQJG.Properties.ReadOnly = true;
            this.txt_SFKFQJG.Size = new System.Drawing.Size(448, 19);
            this.txt_SFKFQJG.StyleController = this.layoutControl1;
            this.txt_SFKFQJG.TabIndex = 45;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutGroupBZQK,
            this.layoutControlGroup4,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem46});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(983, 761);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem1,
            this.layoutControlItem9,
            this.layoutControlItem24,
            this.layoutControlItem15,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem10,
            this.emptySpaceItem3,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.simpleLabelItem4,
            this.emptySpaceItem11,
            this.simpleLabelItem5,
            this.simpleLabelItem6,
            this.simpleLabelItem7,
            this.emptySpaceItem4,
            this.simpleLabelItem8,
            this.simpleLabelItem11,
            this.simpleLabelItem13,
            this.simpleLabelItem14,
            this.simpleLabelItem15,
            this.simpleLabelItem16,
            this.simpleLabelItem17,
            this.emptySpaceItem9,
            this.layoutControlItem33,
            this.emptySpaceItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(983, 236);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "基本信息";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.Control = this.txt_GFJC;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(452, 22);
            this.layoutControlItem2.Text = "规范简称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem5.Control = this.txt_XTLB;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(452, 22);
            this.layoutControlItem5.Text = "系统类别";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem11.Control = this.orgNature;
            this.layoutControlItem11.CustomizationFormText = "机构级别";
            this.layoutControlItem11.Location = new System.Drawing.Point(474, 70);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(465, 22);
            this.layoutControlItem11.Text = "机构性质";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem12.Control = this.txt_FDDBR;
            this.layoutControlItem12.CustomizationFormText = "批准文号";
            this.layoutControlItem12.Location = new System.Drawing.Point(474, 92);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(465, 22);
            this.layoutControlItem12.Text = "法定代表人";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem1.Control = this.orgFullName;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(452, 22);
            this.layoutControlItem1.Text = "机构全称";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem9.Control = this.otherFullName;
            this.layoutControlItem9.CustomizationFormText = "机构编号";
            this.layoutControlItem9.Location = new System.Drawing.Point(474, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(465, 22);
            this.layoutControlItem9.Text = "其他全称";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txt_JGLB;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(474, 114);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItem24.Text = "机构类别";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_XGJC;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(474, 46);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItem15.Text = "习惯简称";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_ZXTZWH;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem8.Text = "最新调整文号";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_JGBM;
            this.layoutControlItem13.CustomizationFormText = "组织机构代码";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem13.Text = "机构编码";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lookUpEdit_LSDW;
            this.layoutControlItem6.CustomizationFormText = "机构编码";
            this.layoutControlItem6.Location = new System.Drawing.Point(474, 138);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItem6.Text = "隶属单位";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_SFKFQJG;
            this.layoutControlItem10.CustomizationFormText = "单位负责人";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem10.Text = "是否开发区机构";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(452, 162);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(22, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.orgLevel;
            this.layoutControlItem44.CustomizationFormText = "机构级别";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem44.Text = "机构级别";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.orgCodeNumber;
            this.layoutControlItem45.CustomizationFormText = "组织机构代码";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem45.Text = "组织机构代码";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.approvalDocNo;
            this.layoutControlItem3.CustomizationFormText = "批准文号";
            this.layoutControlItem3.Location = new System.Drawing.Point(474, 162);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItem3.Text = "批准文号";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txt_JGBH;
            this.layoutControlItem7.CustomizationFormText = "机构编号";
            this.layoutControlItem7.Location = new System.Drawing.Point(474, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItem7.Text = "机构编号";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.CustomizationFormText = "*";
            this.simpleLabelItem1.Location = new System.Drawing.Point(452, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(22, 23);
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
            this.simpleLabelItem2.Location = new System.Drawing.Point(452, 46);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "*";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem4.CustomizationFormText = "*";
            this.simpleLabelItem4.Location = new System.Drawing.Point(939, 70);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "*";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(452, 92);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(22, 24);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem5.CustomizationFormText = "*";
            this.simpleLabelItem5.Location = new System.Drawing.Point(452, 116);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "*";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem6.CustomizationFormText = "*";
            this.simpleLabelItem6.Location = new System.Drawing.Point(452, 139);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = "*";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem7.CustomizationFormText = "*";
            this.simpleLabelItem7.Location = new System.Drawing.Point(939, 116);
            this.simpleLabelItem7.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem7.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem7.Text = "*";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(939, 139);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(22, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem8.CustomizationFormText = "*";
            this.simpleLabelItem8.Location = new System.Drawing.Point(939, 163);
            this.simpleLabelItem8.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem8.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem8.Text = "*";
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem11
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.AppearanceItemCaption.BorderColor = System.Drawing.Color.Red;
            this.simpleLabelItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem11.AppearanceItemCaption.Options.UseBorderColor = true;
            this.simpleLabelItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem11.CustomizationFormText = "*";
            this.simpleLabelItem11.Location = new System.Drawing.Point(452, 23);
            this.simpleLabelItem11.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem11.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem11.Name = "simpleLabelItem11";
            this.simpleLabelItem11.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem11.Text = "*";
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem13
            // 
            this.simpleLabelItem13.AllowHotTrack = false;
            this.simpleLabelItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem13.CustomizationFormText = " ";
            this.simpleLabelItem13.Location = new System.Drawing.Point(939, 0);
            this.simpleLabelItem13.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem13.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem13.Name = "simpleLabelItem13";
            this.simpleLabelItem13.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem13.Text = " ";
            this.simpleLabelItem13.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem14
            // 
            this.simpleLabelItem14.AllowHotTrack = false;
            this.simpleLabelItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem14.CustomizationFormText = "*";
            this.simpleLabelItem14.Location = new System.Drawing.Point(939, 23);
            this.simpleLabelItem14.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem14.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem14.Name = "simpleLabelItem14";
            this.simpleLabelItem14.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem14.Text = "*";
            this.simpleLabelItem14.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem15
            // 
            this.simpleLabelItem15.AllowHotTrack = false;
            this.simpleLabelItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem15.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem15.CustomizationFormText = "*";
            this.simpleLabelItem15.Location = new System.Drawing.Point(939, 46);
            this.simpleLabelItem15.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem15.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem15.Name = "simpleLabelItem15";
            this.simpleLabelItem15.Size = new System.Drawing.Size(22, 24);
            this.simpleLabelItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem15.Text = "*";
            this.simpleLabelItem15.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem16
            // 
            this.simpleLabelItem16.AllowHotTrack = false;
            this.simpleLabelItem16.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem16.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem16.CustomizationFormText = "*";
            this.simpleLabelItem16.Location = new System.Drawing.Point(452, 69);
            this.simpleLabelItem16.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem16.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem16.Name = "simpleLabelItem16";
            this.simpleLabelItem16.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem16.Text = "*";
            this.simpleLabelItem16.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem17
            // 
            this.simpleLabelItem17.AllowHotTrack = false;
            this.simpleLabelItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem17.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem17.CustomizationFormText = "*";
            this.simpleLabelItem17.Location = new System.Drawing.Point(939, 93);
            this.simpleLabelItem17.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem17.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem17.Name = "simpleLabelItem17";
            this.simpleLabelItem17.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem17.Text = "*";
            this.simpleLabelItem17.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(475, 186);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(486, 24);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txt_TYSHXYDM;
            this.layoutControlItem33.CustomizationFormText = "统一社会信用代码";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem33.Text = "统一社会信用代码";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(452, 186);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(23, 24);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupBZQK
            // 
            this.layoutGroupBZQK.CustomizationFormText = "layoutControlGroup4";
            this.layoutGroupBZQK.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem30,
            this.layoutControlItem37,
            this.emptySpaceItem1,
            this.emptySpaceItem8,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem47,
            this.layoutControlItem48});
            this.layoutGroupBZQK.Location = new System.Drawing.Point(0, 236);
            this.layoutGroupBZQK.Name = "layoutGroupBZQK";
            this.layoutGroupBZQK.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutGroupBZQK.Size = new System.Drawing.Size(983, 186);
            this.layoutGroupBZQK.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupBZQK.Text = "机构编制职数情况";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem20.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem20.Control = this.approvedOtherOrgCount;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem20.Size = new System.Drawing.Size(454, 22);
            this.layoutControlItem20.Text = "批准其他工作机构数";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem21.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem21.Control = this.deptLeaderCount;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem21.Size = new System.Drawing.Size(454, 22);
            this.layoutControlItem21.Text = "部门领导职数";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem22.Control = this.innerOrgLeaderCount;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem22.Size = new System.Drawing.Size(454, 22);
            this.layoutControlItem22.Text = "内设机构领导职数";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.txt_qtsybzs;
            this.layoutControlItem47.CustomizationFormText = "群团事业编制数";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem47.Text = "群团事业编制数";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.txt_qtsyzzrs;
            this.layoutControlItem48.CustomizationFormText = "群团事业在职人数";
            this.layoutControlItem48.Location = new System.Drawing.Point(475, 136);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem48.Text = "群团事业在职人数";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem27.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem27.Control = this.txt_SYQTGZJGS;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(475, 22);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem27.Size = new System.Drawing.Size(464, 22);
            this.layoutControlItem27.Text = "实有其他工作机构数";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem28.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem28.Control = this.txt_BMLDZZRS;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(475, 44);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem28.Size = new System.Drawing.Size(464, 22);
            this.layoutControlItem28.Text = "部门领导在职人数";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem29.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem29.Control = this.txtXZSY;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(475, 66);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem29.Size = new System.Drawing.Size(464, 22);
            this.layoutControlItem29.Text = "内设机构领导在职数";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem17.Control = this.approvedInnerOrgCount;
            this.layoutControlItem17.CustomizationFormText = "内设机构数";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem17.Size = new System.Drawing.Size(454, 22);
            this.layoutControlItem17.Text = "批准内设机构数";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem18.Control = this.txt_SYNSJGS;
            this.layoutControlItem18.CustomizationFormText = "内设机构数";
            this.layoutControlItem18.Location = new System.Drawing.Point(475, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem18.Size = new System.Drawing.Size(464, 22);
            this.layoutControlItem18.Text = "实有内设机构数";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.adminStaffCount;
            this.layoutControlItem30.CustomizationFormText = "党政群机关行政编制数";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem30.Text = "党政群机关行政编制数";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtXZZZRS;
            this.layoutControlItem37.CustomizationFormText = "机关其他在职人数";
            this.layoutControlItem37.Location = new System.Drawing.Point(475, 88);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem37.Text = "党政群机关行政在职人数";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(454, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(21, 160);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(939, 0);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(22, 160);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txt_zfzxbzs;
            this.layoutControlItem35.CustomizationFormText = "政法专项编制数";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem35.Text = "政法专项编制数";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txt_zfzxzzs;
            this.layoutControlItem36.CustomizationFormText = "政法专项在职人数";
            this.layoutControlItem36.Location = new System.Drawing.Point(475, 112);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem36.Text = "政法专项在职人数";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "网上名称";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.emptySpaceItem2,
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.layoutControlItem26,
            this.layoutControlItem32,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem25});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 422);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(983, 219);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "联系方式";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.postalCode;
            this.layoutControlItem40.CustomizationFormText = "公益域名1";
            this.layoutControlItem40.Location = new System.Drawing.Point(477, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem40.Text = "邮政编码";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.contactPhone;
            this.layoutControlItem41.CustomizationFormText = "公益域名2";
            this.layoutControlItem41.Location = new System.Drawing.Point(477, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem41.Text = "联系电话";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_LXFS;
            this.layoutControlItem4.CustomizationFormText = "通讯地址";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(456, 24);
            this.layoutControlItem4.Text = "通讯地址";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_LXR;
            this.layoutControlItem14.CustomizationFormText = "联系人";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(456, 24);
            this.layoutControlItem14.Text = "联系人";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(456, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(21, 48);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chineseDomain1;
            this.layoutControlItem16.CustomizationFormText = "中文域名1";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(939, 24);
            this.layoutControlItem16.Text = "中文域名1";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.chineseDomain2;
            this.layoutControlItem19.CustomizationFormText = "中文域名2";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(939, 24);
            this.layoutControlItem19.Text = "中文域名2";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.englishDomain1;
            this.layoutControlItem26.CustomizationFormText = "英文域名1";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(939, 24);
            this.layoutControlItem26.Text = "英文域名1";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.englishDomain2;
            this.layoutControlItem32.CustomizationFormText = "英文域名2";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(939, 24);
            this.layoutControlItem32.Text = "英文域名2";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(132, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(939, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(22, 23);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(22, 193);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 183);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(939, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.remarkMemo;
            this.layoutControlItem25.CustomizationFormText = "备注";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(939, 39);
            this.layoutControlItem25.Text = "备注";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(132, 14);
            // 
            // simpleLabelItem9
            // 
            this.simpleLabelItem9.AllowHotTrack = false;
            this.simpleLabelItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem9.CustomizationFormText = "*";
            this.simpleLabelItem9.Location = new System.Drawing.Point(462, 0);
            this.simpleLabelItem9.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem9.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem9.Name = "simpleLabelItem1";
            this.simpleLabelItem9.Size = new System.Drawing.Size(122, 23);
            this.simpleLabelItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem9.Text = "*";
            this.simpleLabelItem9.TextSize = new System.Drawing.Size(108, 14);
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.simpleLabelItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem10.CustomizationFormText = "*";
            this.simpleLabelItem10.Location = new System.Drawing.Point(462, 0);
            this.simpleLabelItem10.MaxSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem10.MinSize = new System.Drawing.Size(22, 23);
            this.simpleLabelItem10.Name = "simpleLabelItem1";
            this.simpleLabelItem10.Size = new System.Drawing.Size(22, 23);
            this.simpleLabelItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem10.Text = "*";
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(108, 14);
            // 
            // simpleLabelItem12
            // 
            this.simpleLabelItem12.AllowHotTrack = false;
            this.simpleLabelItem12.CustomizationFormText = "LabelsimpleLabelItem12";
            this.simpleLabelItem12.Location = new System.Drawing.Point(835, 0);
            this.simpleLabelItem12.Name = "simpleLabelItem12";
            this.simpleLabelItem12.Size = new System.Drawing.Size(133, 70);
            this.simpleLabelItem12.Text = "LabelsimpleLabelItem12";
            this.simpleLabelItem12.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.adminStaffCount;
            this.layoutControlItem31.CustomizationFormText = "党政群机关行政编制数";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem31.Name = "layoutControlItem30";
            this.layoutControlItem31.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem31.Text = "党政群机关行政编制数";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(132, 14);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.adminStaffCount;
            this.layoutControlItem34.CustomizationFormText = "党政群机关行政编制数";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem34.Name = "layoutControlItem30";
            this.layoutControlItem34.Size = new System.Drawing.Size(462, 24);
            this.layoutControlItem34.Text = "党政群机关行政编制数";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(132, 14);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // simpleLabelItem18
            // 
            this.simpleLabelItem18.AllowHotTrack = false;
            this.simpleLabelItem18.CustomizationFormText = "LabelsimpleLabelItem18";
            this.simpleLabelItem18.Location = new System.Drawing.Point(0, 112);
            this.simpleLabelItem18.Name = "simpleLabelItem18";
            this.simpleLabelItem18.Size = new System.Drawing.Size(136, 18);
            this.simpleLabelItem18.Text = "LabelsimpleLabelItem18";
            this.simpleLabelItem18.TextSize = new System.Drawing.Size(132, 14);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textEdit1.Location = new System.Drawing.Point(2, 643);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(979, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 73;
            this.textEdit1.Tag = "";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.textEdit1;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 641);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(983, 24);
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // textEdit2
            // 
            this.textEdit2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textEdit2.Location = new System.Drawing.Point(2, 667);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(979, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 74;
            this.textEdit2.Tag = "";
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.textEdit2;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 665);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(983, 24);
            this.layoutControlItem39.Text = "layoutControlItem39";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.layoutControlItem39.TextVisible = false;
            // 
            // textEdit3
            // 
            this.textEdit3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textEdit3.Location = new System.Drawing.Point(2, 691);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(979, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 75;
            this.textEdit3.Tag = "";
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.textEdit3;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 689);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(983, 24);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // textEdit4
            // 
            this.textEdit4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textEdit4.Location = new System.Drawing.Point(137, 715);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(844, 20);
            this.textEdit4.StyleController = this.layoutControl1;
            this.textEdit4.TabIndex = 76;
            this.textEdit4.Tag = "";
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.textEdit4;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 713);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(983, 24);
            this.layoutControlItem43.Text = "layoutControlItem43";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(132, 14);
            // 
            // textEdit5
            // 
            this.textEdit5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textEdit5.Location = new System.Drawing.Point(2, 739);
            this.textEdit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(979, 20);
            this.textEdit5.StyleController = this.layoutControl1;
            this.textEdit5.TabIndex = 77;
            this.textEdit5.Tag = "";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.textEdit5;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 737);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(983, 24);
            this.layoutControlItem46.Text = "layoutControlItem46";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextToControlDistance = 0;
            this.layoutControlItem46.TextVisible = false;
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancle.Location = new System.Drawing.Point(503, 4);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 44;
            this.btnCancle.Text = "返回";
            this.btnCancle.Visible = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(422, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 43;
            this.btnSave.Text = "保存";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // OrgInfoEditControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "OrgInfoEditControl2";
            this.Size = new System.Drawing.Size(1000, 629);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelName)).EndInit();
            this.panelName.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxzzs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfzxbzs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TYSHXYDM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qtsyzzrs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qtsybzs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.englishDomain2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.englishDomain1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chineseDomain2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chineseDomain1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LXR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LXFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvalDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgCodeNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZXTZWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_XGJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXZZZRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminStaffCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SYNSJGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedInnerOrgCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BMLDZZRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXZSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SYQTGZJGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GFJC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptLeaderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerOrgLeaderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approvedOtherOrgCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FDDBR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_LSDW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_XTLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGBM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JGLB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SFKFQJG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBZQK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
