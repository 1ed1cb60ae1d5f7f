using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using BLL;

namespace OrgCertificate.DataManage
{
	public partial class InstitutionOverviewControl : ModuleControlBase
	{
		/// <summary>
		/// Layout stays suspended until every item is configured; save and return buttons start
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			panelName = new DevExpress.XtraEditors.PanelControl();
			btnCancle = new DevExpress.XtraEditors.SimpleButton();
			btnSave = new DevExpress.XtraEditors.SimpleButton();
			xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			txt_ZFSYRY = new DevExpress.XtraEditors.TextEdit();
			txt_ZFZXBZS = new DevExpress.XtraEditors.TextEdit();
			txt_TYSHXYDM = new DevExpress.XtraEditors.TextEdit();
			Remarks = new DevExpress.XtraEditors.MemoEdit();
			txt_KHYH = new DevExpress.XtraEditors.TextEdit();
			txt_FRZSH = new DevExpress.XtraEditors.TextEdit();
			txt_ZXTZWH = new DevExpress.XtraEditors.TextEdit();
			BankAccount = new DevExpress.XtraEditors.TextEdit();
			txt_FDDBR = new DevExpress.XtraEditors.TextEdit();
			txt_YWYM2 = new DevExpress.XtraEditors.TextEdit();
			txt_YWYM1 = new DevExpress.XtraEditors.TextEdit();
			txt_ZWYM2 = new DevExpress.XtraEditors.TextEdit();
			txt_ZWYM1 = new DevExpress.XtraEditors.TextEdit();
			txt_LXR = new DevExpress.XtraEditors.TextEdit();
			MailingAddress = new DevExpress.XtraEditors.TextEdit();
			txt_ZZJGDM = new DevExpress.XtraEditors.TextEdit();
			SupervisorCode = new DevExpress.XtraEditors.TextEdit();
			txt_XGJC = new DevExpress.XtraEditors.TextEdit();
			ContactPhone = new DevExpress.XtraEditors.TextEdit();
			PostalCode = new DevExpress.XtraEditors.TextEdit();
			ApprovalDocNumber = new DevExpress.XtraEditors.TextEdit();
			ShortName = new DevExpress.XtraEditors.TextEdit();
			txt_SYNSJGS = new DevExpress.XtraEditors.TextEdit();
			ApprovedInternalOrgCount = new DevExpress.XtraEditors.TextEdit();
			txt_SYRY = new DevExpress.XtraEditors.TextEdit();
			txt_DWLDSYRS = new DevExpress.XtraEditors.TextEdit();
			OtherWorkOrgCount = new DevExpress.XtraEditors.TextEdit();
			OtherFullName = new DevExpress.XtraEditors.TextEdit();
			txt_SYBZS = new DevExpress.XtraEditors.TextEdit();
			LeaderPostCount = new DevExpress.XtraEditors.TextEdit();
			txt_DWBH = new DevExpress.XtraEditors.TextEdit();
			ApprovedOtherOrgCount = new DevExpress.XtraEditors.TextEdit();
			UnitFullName = new DevExpress.XtraEditors.TextEdit();
			txt_JGGG = new DevExpress.XtraEditors.LookUpEdit();
			OrgAttribute = new DevExpress.XtraEditors.LookUpEdit();
			txt_XTLB = new DevExpress.XtraEditors.LookUpEdit();
			txt_SYDWLB = new DevExpress.XtraEditors.LookUpEdit();
			txt_JFXS = new DevExpress.XtraEditors.LookUpEdit();
			IsNonRealNameOrg = new DevExpress.XtraEditors.CheckEdit();
			IsCivilServantLawManaged = new DevExpress.XtraEditors.CheckEdit();
			txt_HYLB = new DevExpress.XtraEditors.ButtonEdit();
			EstablishmentDate = new DevExpress.XtraEditors.DateEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem14 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem16 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem17 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem18 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem19 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem20 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem21 = new DevExpress.XtraLayout.SimpleLabelItem();
			simpleLabelItem22 = new DevExpress.XtraLayout.SimpleLabelItem();
			layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutGroupBZQK = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panelName)).BeginInit();
			panelName.SuspendLayout();
			xtraScrollableControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(txt_ZFSYRY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZFZXBZS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_TYSHXYDM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Remarks.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_KHYH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_FRZSH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZXTZWH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(BankAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_FDDBR.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_YWYM2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_YWYM1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZWYM2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZWYM1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_LXR.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(MailingAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZZJGDM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(SupervisorCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_XGJC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ContactPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PostalCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ApprovalDocNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYNSJGS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ApprovedInternalOrgCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYRY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_DWLDSYRS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(OtherWorkOrgCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(OtherFullName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYBZS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(LeaderPostCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_DWBH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ApprovedOtherOrgCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(UnitFullName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_JGGG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(OrgAttribute.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_XTLB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYDWLB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_JFXS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(IsNonRealNameOrg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(IsCivilServantLawManaged.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_HYLB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(EstablishmentDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(EstablishmentDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupBZQK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
			SuspendLayout();
			// 
			// layoutControlItem23
			// 
			layoutControlItem23.CustomizationFormText = "layoutControlItem23";
			layoutControlItem23.Location = new System.Drawing.Point(0, 142);
			layoutControlItem23.Name = "layoutControlItem23";
			layoutControlItem23.Size = new System.Drawing.Size(1196, 1);
			layoutControlItem23.Text = "layoutControlItem23";
			layoutControlItem23.TextSize = new System.Drawing.Size(50, 20);
			layoutControlItem23.TextToControlDistance = 5;
			// 
			// emptySpaceItem7
			// 
			emptySpaceItem7.AllowHotTrack = false;
			emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
			emptySpaceItem7.Location = new System.Drawing.Point(595, 148);
			emptySpaceItem7.Name = "emptySpaceItem7";
			emptySpaceItem7.Size = new System.Drawing.Size(596, 148);
			emptySpaceItem7.Text = "emptySpaceItem7";
			emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup3
			// 
			layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
			layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup3.Name = "layoutControlGroup3";
			layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
			layoutControlGroup3.Size = new System.Drawing.Size(610, 66);
			layoutControlGroup3.Text = "layoutControlGroup3";
			// 
			// emptySpaceItem18
			// 
			emptySpaceItem18.AllowHotTrack = false;
			emptySpaceItem18.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem18.Location = new System.Drawing.Point(583, 22);
			emptySpaceItem18.MaxSize = new System.Drawing.Size(20, 22);
			emptySpaceItem18.MinSize = new System.Drawing.Size(20, 22);
			emptySpaceItem18.Name = "emptySpaceItem4";
			emptySpaceItem18.Size = new System.Drawing.Size(20, 22);
			emptySpaceItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem18.Text = "emptySpaceItem4";
			emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem20
			// 
			emptySpaceItem20.AllowHotTrack = false;
			emptySpaceItem20.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem20.Location = new System.Drawing.Point(583, 22);
			emptySpaceItem20.MaxSize = new System.Drawing.Size(20, 22);
			emptySpaceItem20.MinSize = new System.Drawing.Size(20, 22);
			emptySpaceItem20.Name = "emptySpaceItem4";
			emptySpaceItem20.Size = new System.Drawing.Size(20, 22);
			emptySpaceItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem20.Text = "emptySpaceItem4";
			emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem21
			// 
			emptySpaceItem21.AllowHotTrack = false;
			emptySpaceItem21.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem21.Location = new System.Drawing.Point(583, 22);
			emptySpaceItem21.MaxSize = new System.Drawing.Size(20, 22);
			emptySpaceItem21.MinSize = new System.Drawing.Size(20, 22);
			emptySpaceItem21.Name = "emptySpaceItem4";
			emptySpaceItem21.Size = new System.Drawing.Size(20, 22);
			emptySpaceItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem21.Text = "emptySpaceItem4";
			emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem22
			// 
			emptySpaceItem22.AllowHotTrack = false;
			emptySpaceItem22.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem22.Location = new System.Drawing.Point(583, 22);
			emptySpaceItem22.MaxSize = new System.Drawing.Size(20, 22);
			emptySpaceItem22.MinSize = new System.Drawing.Size(20, 22);
			emptySpaceItem22.Name = "emptySpaceItem4";
			emptySpaceItem22.Size = new System.Drawing.Size(20, 22);
			emptySpaceItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem22.Text = "emptySpaceItem4";
			emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem23
			// 
			emptySpaceItem23.AllowHotTrack = false;
			emptySpaceItem23.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem23.Location = new System.Drawing.Point(583, 22);
			emptySpaceItem23.MaxSize = new System.Drawing.Size(20, 22);
			emptySpaceItem23.MinSize = new System.Drawing.Size(20, 22);
			emptySpaceItem23.Name = "emptySpaceItem4";
			emptySpaceItem23.Size = new System.Drawing.Size(20, 22);
			emptySpaceItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem23.Text = "emptySpaceItem4";
			emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem25
			// 
			emptySpaceItem25.AllowHotTrack = false;
			emptySpaceItem25.CustomizationFormText = "emptySpaceItem25";
			emptySpaceItem25.Location = new System.Drawing.Point(928, 266);
			emptySpaceItem25.Name = "emptySpaceItem25";
			emptySpaceItem25.Size = new System.Drawing.Size(242, 22);
			emptySpaceItem25.Text = "emptySpaceItem25";
			emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup6
			// 
			layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
			layoutControlGroup6.Location = new System.Drawing.Point(0, 88);
			layoutControlGroup6.Name = "layoutControlGroup6";
			layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
			layoutControlGroup6.Size = new System.Drawing.Size(564, 68);
			layoutControlGroup6.Text = "layoutControlGroup6";
			// 
			// panelName
			// 
			panelName.Controls.Add(btnCancle);
			panelName.Controls.Add(btnSave);
			panelName.Dock = System.Windows.Forms.DockStyle.Bottom;
			panelName.Location = new System.Drawing.Point(0, 631);
			panelName.Name = "panelName";
			panelName.Size = new System.Drawing.Size(900, 33);
			panelName.TabIndex = 20;
			// 
			// btnCancle
			// 
			btnCancle.Anchor = System.Windows.Forms.AnchorStyles.Top;
			btnCancle.Location = new System.Drawing.Point(453, 4);
			btnCancle.Name = "btnCancle";
			btnCancle.Size = new System.Drawing.Size(75, 23);
			btnCancle.TabIndex = 44;
			btnCancle.Text = "返回";
			btnCancle.Visible = false;
			btnCancle.Click += new System.EventHandler(btnCancle_Click_1);
			// 
			// btnSave
			// 
			btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
			btnSave.Location = new System.Drawing.Point(372, 4);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(75, 23);
			btnSave.TabIndex = 43;
			btnSave.Text = "保存";
			btnSave.Visible = false;
			btnSave.Click += new System.EventHandler(btnSave_Click_1);
			// 
			// xtraScrollableControl1
			// 
			xtraScrollableControl1.Controls.Add(layoutControl1);
			xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
			xtraScrollableControl1.Name = "xtraScrollableControl1";
			xtraScrollableControl1.Size = new System.Drawing.Size(900, 664);
			xtraScrollableControl1.TabIndex = 18;
			// 
			// layoutControl1
			// 
			layoutControl1.AllowCustomizationMenu = false;
			layoutControl1.Controls.Add(txt_ZFSYRY);
			layoutControl1.Controls.Add(txt_ZFZXBZS);
			layoutControl1.Controls.Add(txt_TYSHXYDM);
			layoutControl1.Controls.Add(Remarks);
			layoutControl1.Controls.Add(txt_KHYH);
			layoutControl1.Controls.Add(txt_FRZSH);
			layoutControl1.Controls.Add(txt_ZXTZWH);
			layoutControl1.Controls.Add(BankAccount);
			layoutControl1.Controls.Add(txt_FDDBR);
			layoutControl1.Controls.Add(txt_YWYM2);
			layoutControl1.Controls.Add(txt_YWYM1);
			layoutControl1.Controls.Add(txt_ZWYM2);
			layoutControl1.Controls.Add(txt_ZWYM1);
			layoutControl1.Controls.Add(txt_LXR);
			layoutControl1.Controls.Add(MailingAddress);
			layoutControl1.Controls.Add(txt_ZZJGDM);
			layoutControl1.Controls.Add(SupervisorCode);
			layoutControl1.Controls.Add(txt_XGJC);
			layoutControl1.Controls.Add(ContactPhone);
			layoutControl1.Controls.Add(PostalCode);
			layoutControl1.Controls.Add(ApprovalDocNumber);
			layoutControl1.Controls.Add(ShortName);
			layoutControl1.Controls.Add(txt_SYNSJGS);
			layoutControl1.Controls.Add(ApprovedInternalOrgCount);
			layoutControl1.Controls.Add(txt_SYRY);
			layoutControl1.Controls.Add(txt_DWLDSYRS);
			layoutControl1.Controls.Add(OtherWorkOrgCount);
			layoutControl1.Controls.Add(OtherFullName);
			layoutControl1.Controls.Add(txt_SYBZS);
			layoutControl1.Controls.Add(LeaderPostCount);
			layoutControl1.Controls.Add(txt_DWBH);
			layoutControl1.Controls.Add(ApprovedOtherOrgCount);
			layoutControl1.Controls.Add(UnitFullName);
			layoutControl1.Controls.Add(txt_JGGG);
			layoutControl1.Controls.Add(OrgAttribute);
			layoutControl1.Controls.Add(txt_XTLB);
			layoutControl1.Controls.Add(txt_SYDWLB);
			layoutControl1.Controls.Add(txt_JFXS);
			layoutControl1.Controls.Add(IsNonRealNameOrg);
			layoutControl1.Controls.Add(IsCivilServantLawManaged);
			layoutControl1.Controls.Add(txt_HYLB);
			layoutControl1.Controls.Add(EstablishmentDate);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Margin = new System.Windows.Forms.Padding(0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(725, 237, 452, 262);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(900, 664);
			layoutControl1.TabIndex = 17;
			layoutControl1.Text = "layoutControl1";
			// 
			// txt_ZFSYRY
			// 
			txt_ZFSYRY.Anchor = System.Windows.Forms.AnchorStyles.Top;
			txt_ZFSYRY.Location = new System.Drawing.Point(549, 400);
			txt_ZFSYRY.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			txt_ZFSYRY.Name = "txt_ZFSYRY";
			txt_ZFSYRY.Properties.Appearance.Options.UseTextOptions = true;
			txt_ZFSYRY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txt_ZFSYRY.Size = new System.Drawing.Size(299, 20);
			txt_ZFSYRY.StyleController = layoutControl1;
			txt_ZFSYRY.TabIndex = 81;
			// 
			// txt_ZFZXBZS
			// 
			txt_ZFZXBZS.Anchor = System.Windows.Forms.AnchorStyles.Top;
			txt_ZFZXBZS.Location = new System.Drawing.Point(124, 400);
			txt_ZFZXBZS.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			txt_ZFZXBZS.Name = "txt_ZFZXBZS";
			txt_ZFZXBZS.Properties.Appearance.Options.UseTextOptions = true;
			txt_ZFZXBZS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txt_ZFZXBZS.Size = new System.Drawing.Size(288, 20);
			txt_ZFZXBZS.StyleController = layoutControl1;
			txt_ZFZXBZS.TabIndex = 80;
			// 
			// txt_TYSHXYDM
			// 
			txt_TYSHXYDM.Location = new System.Drawing.Point(124, 284);
			txt_TYSHXYDM.Name = "txt_TYSHXYDM";
			txt_TYSHXYDM.Properties.MaxLength = 50;
			txt_TYSHXYDM.Properties.ReadOnly = true;
			txt_TYSHXYDM.Size = new System.Drawing.Size(288, 20);
			txt_TYSHXYDM.StyleController = layoutControl1;
			txt_TYSHXYDM.TabIndex = 74;
			// 
			// Remarks
			// 
			Remarks.Location = new System.Drawing.Point(124, 616);
			Remarks.MinimumSize = new System.Drawing.Size(0, 35);
			Remarks.Name = "Remarks";
			Remarks.Properties.MaxLength = 2000;
			Remarks.Properties.ReadOnly = true;
			Remarks.Size = new System.Drawing.Size(724, 35);
			Remarks.StyleController = layoutControl1;
			Remarks.TabIndex = 78;
			// 
			// txt_KHYH
			// 
			txt_KHYH.Location = new System.Drawing.Point(550, 211);
			txt_KHYH.Name = "txt_KHYH";
			txt_KHYH.Properties.MaxLength = 50;
			txt_KHYH.Properties.ReadOnly = true;
			txt_KHYH.Size = new System.Drawing.Size(298, 20);
			txt_KHYH.StyleController = layoutControl1;
			txt_KHYH.TabIndex = 76;
			// 
			// txt_FRZSH
			// 
			txt_FRZSH.Location = new System.Drawing.Point(550, 187);
			txt_FRZSH.Name = "txt_FRZSH";
			txt_FRZSH.Properties.ReadOnly = true;
			txt_FRZSH.Size = new System.Drawing.Size(298, 20);
			txt_FRZSH.StyleController = layoutControl1;
			txt_FRZSH.TabIndex = 75;
			txt_FRZSH.Validated += new System.EventHandler(txt_FRZSH_Validated);
			// 
			// txt_ZXTZWH
			// 
			txt_ZXTZWH.Location = new System.Drawing.Point(550, 163);
			txt_ZXTZWH.Name = "txt_ZXTZWH";
			txt_ZXTZWH.Properties.MaxLength = 75;
			txt_ZXTZWH.Properties.ReadOnly = true;
			txt_ZXTZWH.Size = new System.Drawing.Size(298, 20);
			txt_ZXTZWH.StyleController = layoutControl1;
			txt_ZXTZWH.TabIndex = 74;
			txt_ZXTZWH.Validated += new System.EventHandler(txt_ZXTZWH_Validated);
			// 
			// BankAccount
			// 
			BankAccount.Location = new System.Drawing.Point(124, 260);
			BankAccount.Name = "BankAccount";
			BankAccount.Properties.MaxLength = 50;
			BankAccount.Properties.ReadOnly = true;
			BankAccount.Size = new System.Drawing.Size(289, 20);
			BankAccount.StyleController = layoutControl1;
			BankAccount.TabIndex = 73;
			// 
			// txt_FDDBR
			// 
			txt_FDDBR.Location = new System.Drawing.Point(124, 236);
			txt_FDDBR.Name = "txt_FDDBR";
			txt_FDDBR.Properties.MaxLength = 10;
			txt_FDDBR.Properties.ReadOnly = true;
			txt_FDDBR.Size = new System.Drawing.Size(289, 20);
			txt_FDDBR.StyleController = layoutControl1;
			txt_FDDBR.TabIndex = 72;
			txt_FDDBR.Validated += new System.EventHandler(txt_FDDBR_Validated);
			// 
			// txt_YWYM2
			// 
			txt_YWYM2.Location = new System.Drawing.Point(124, 592);
			txt_YWYM2.Name = "txt_YWYM2";
			txt_YWYM2.Properties.MaxLength = 50;
			txt_YWYM2.Properties.ReadOnly = true;
			txt_YWYM2.Size = new System.Drawing.Size(724, 20);
			txt_YWYM2.StyleController = layoutControl1;
			txt_YWYM2.TabIndex = 69;
			// 
			// txt_YWYM1
			// 
			txt_YWYM1.Location = new System.Drawing.Point(124, 568);
			txt_YWYM1.Name = "txt_YWYM1";
			txt_YWYM1.Properties.MaxLength = 50;
			txt_YWYM1.Properties.ReadOnly = true;
			txt_YWYM1.Size = new System.Drawing.Size(724, 20);
			txt_YWYM1.StyleController = layoutControl1;
			txt_YWYM1.TabIndex = 68;
			// 
			// txt_ZWYM2
			// 
			txt_ZWYM2.Location = new System.Drawing.Point(124, 544);
			txt_ZWYM2.Name = "txt_ZWYM2";
			txt_ZWYM2.Properties.MaxLength = 100;
			txt_ZWYM2.Properties.ReadOnly = true;
			txt_ZWYM2.Size = new System.Drawing.Size(724, 20);
			txt_ZWYM2.StyleController = layoutControl1;
			txt_ZWYM2.TabIndex = 67;
			// 
			// txt_ZWYM1
			// 
			txt_ZWYM1.Location = new System.Drawing.Point(124, 520);
			txt_ZWYM1.Name = "txt_ZWYM1";
			txt_ZWYM1.Properties.MaxLength = 100;
			txt_ZWYM1.Properties.ReadOnly = true;
			txt_ZWYM1.Size = new System.Drawing.Size(724, 20);
			txt_ZWYM1.StyleController = layoutControl1;
			txt_ZWYM1.TabIndex = 66;
			// 
			// txt_LXR
			// 
			txt_LXR.Location = new System.Drawing.Point(124, 496);
			txt_LXR.Name = "txt_LXR";
			txt_LXR.Properties.MaxLength = 10;
			txt_LXR.Properties.ReadOnly = true;
			txt_LXR.Size = new System.Drawing.Size(289, 20);
			txt_LXR.StyleController = layoutControl1;
			txt_LXR.TabIndex = 65;
			// 
			// MailingAddress
			// 
			MailingAddress.Location = new System.Drawing.Point(124, 472);
			MailingAddress.Name = "MailingAddress";
			MailingAddress.Properties.MaxLength = 100;
			MailingAddress.Properties.ReadOnly = true;
			MailingAddress.Size = new System.Drawing.Size(289, 20);
			MailingAddress.StyleController = layoutControl1;
			MailingAddress.TabIndex = 64;
			// 
			// txt_ZZJGDM
			// 
			txt_ZZJGDM.Location = new System.Drawing.Point(550, 139);
			txt_ZZJGDM.Name = "txt_ZZJGDM";
			txt_ZZJGDM.Properties.ReadOnly = true;
			txt_ZZJGDM.Size = new System.Drawing.Size(298, 20);
			txt_ZZJGDM.StyleController = layoutControl1;
			txt_ZZJGDM.TabIndex = 63;
			txt_ZZJGDM.Validated += new System.EventHandler(txt_ZZJGDM_Validated);
			// 
			// SupervisorCode
			// 
			SupervisorCode.Location = new System.Drawing.Point(124, 93);
			SupervisorCode.Name = "SupervisorCode";
			SupervisorCode.Properties.ReadOnly = true;
			SupervisorCode.Size = new System.Drawing.Size(289, 20);
			SupervisorCode.StyleController = layoutControl1;
			SupervisorCode.TabIndex = 62;
			// 
			// txt_XGJC
			// 
			txt_XGJC.Location = new System.Drawing.Point(124, 69);
			txt_XGJC.Name = "txt_XGJC";
			txt_XGJC.Properties.MaxLength = 250;
			txt_XGJC.Properties.ReadOnly = true;
			txt_XGJC.Size = new System.Drawing.Size(289, 20);
			txt_XGJC.StyleController = layoutControl1;
			txt_XGJC.TabIndex = 61;
			// 
			// ContactPhone
			// 
			ContactPhone.Location = new System.Drawing.Point(548, 496);
			ContactPhone.Name = "ContactPhone";
			ContactPhone.Properties.ReadOnly = true;
			ContactPhone.Size = new System.Drawing.Size(300, 20);
			ContactPhone.StyleController = layoutControl1;
			ContactPhone.TabIndex = 57;
			ContactPhone.Validated += new System.EventHandler(txt_LXDH_Validated);
			// 
			// PostalCode
			// 
			PostalCode.Location = new System.Drawing.Point(548, 472);
			PostalCode.Name = "PostalCode";
			PostalCode.Properties.MaxLength = 6;
			PostalCode.Properties.ReadOnly = true;
			PostalCode.Size = new System.Drawing.Size(300, 20);
			PostalCode.StyleController = layoutControl1;
			PostalCode.TabIndex = 56;
			PostalCode.Validated += new System.EventHandler(txt_YZBM_Validated);
			// 
			// ApprovalDocNumber
			// 
			ApprovalDocNumber.Location = new System.Drawing.Point(124, 188);
			ApprovalDocNumber.Name = "ApprovalDocNumber";
			ApprovalDocNumber.Properties.MaxLength = 75;
			ApprovalDocNumber.Properties.ReadOnly = true;
			ApprovalDocNumber.Size = new System.Drawing.Size(289, 20);
			ApprovalDocNumber.StyleController = layoutControl1;
			ApprovalDocNumber.TabIndex = 45;
			ApprovalDocNumber.Validated += new System.EventHandler(txt_PZWH_Validated);
			// 
			// ShortName
			// 
			ShortName.Location = new System.Drawing.Point(550, 47);
			ShortName.Name = "ShortName";
			ShortName.Properties.MaxLength = 250;
			ShortName.Properties.ReadOnly = true;
			ShortName.Size = new System.Drawing.Size(298, 20);
			ShortName.StyleController = layoutControl1;
			ShortName.TabIndex = 19;
			// 
			// txt_SYNSJGS
			// 
			txt_SYNSJGS.Anchor = System.Windows.Forms.AnchorStyles.Top;
			txt_SYNSJGS.EditValue = "";
			txt_SYNSJGS.Location = new System.Drawing.Point(548, 333);
			txt_SYNSJGS.Name = "txt_SYNSJGS";
			txt_SYNSJGS.Properties.Appearance.Options.UseTextOptions = true;
			txt_SYNSJGS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txt_SYNSJGS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_SYNSJGS.Properties.ReadOnly = true;
			txt_SYNSJGS.Size = new System.Drawing.Size(301, 20);
			txt_SYNSJGS.StyleController = layoutControl1;
			txt_SYNSJGS.TabIndex = 18;
			txt_SYNSJGS.Tag = "";
			// 
			// ApprovedInternalOrgCount
			// 
			ApprovedInternalOrgCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
			ApprovedInternalOrgCount.EditValue = "";
			ApprovedInternalOrgCount.Location = new System.Drawing.Point(123, 333);
			ApprovedInternalOrgCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			ApprovedInternalOrgCount.Name = "ApprovedInternalOrgCount";
			ApprovedInternalOrgCount.Properties.Appearance.Options.UseTextOptions = true;
			ApprovedInternalOrgCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ApprovedInternalOrgCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			ApprovedInternalOrgCount.Properties.ReadOnly = true;
			ApprovedInternalOrgCount.Size = new System.Drawing.Size(290, 20);
			ApprovedInternalOrgCount.StyleController = layoutControl1;
			ApprovedInternalOrgCount.TabIndex = 17;
			ApprovedInternalOrgCount.Tag = "";
			// 
			// txt_SYRY
			// 
			txt_SYRY.Anchor = System.Windows.Forms.AnchorStyles.Top;
			txt_SYRY.Location = new System.Drawing.Point(548, 377);
			txt_SYRY.Name = "txt_SYRY";
			txt_SYRY.Properties.Appearance.Options.UseTextOptions = true;
			txt_SYRY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txt_SYRY.Properties.ReadOnly = true;
			txt_SYRY.Size = new System.Drawing.Size(301, 20);
			txt_SYRY.StyleController = layoutControl1;
			txt_SYRY.TabIndex = 22;
			txt_SYRY.Tag = "N24_SY";
			// 
			// txt_DWLDSYRS
			// 
			txt_DWLDSYRS.Anchor = System.Windows.Forms.AnchorStyles.Top;
			txt_DWLDSYRS.Location = new System.Drawing.Point(548, 423);
			txt_DWLDSYRS.Name = "txt_DWLDSYRS";
			txt_DWLDSYRS.Properties.Appearance.Options.UseTextOptions = true;
			txt_DWLDSYRS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txt_DWLDSYRS.Properties.ReadOnly = true;
			txt_DWLDSYRS.Size = new System.Drawing.Size(301, 20);
			txt_DWLDSYRS.StyleController = layoutControl1;
			txt_DWLDSYRS.TabIndex = 24;
			txt_DWLDSYRS.Tag = "N3_SY";
			// 
			// OtherWorkOrgCount
			// 
			OtherWorkOrgCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
			OtherWorkOrgCount.Location = new System.Drawing.Point(548, 355);
			OtherWorkOrgCount.Name = "OtherWorkOrgCount";
			OtherWorkOrgCount.Properties.Appearance.Options.UseTextOptions = true;
			OtherWorkOrgCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			OtherWorkOrgCount.Properties.ReadOnly = true;
			OtherWorkOrgCount.Size = new System.Drawing.Size(301, 20);
			OtherWorkOrgCount.StyleController = layoutControl1;
			OtherWorkOrgCount.TabIndex = 20;
			OtherWorkOrgCount.Tag = "N22_SY";
			// 
			// OtherFullName
			// 
			OtherFullName.EditValue = "";
			OtherFullName.Location = new System.Drawing.Point(123, 46);
			OtherFullName.Name = "OtherFullName";
			OtherFullName.Properties.MaxLength = 250;
			OtherFullName.Properties.ReadOnly = true;
			OtherFullName.Size = new System.Drawing.Size(291, 20);
			OtherFullName.StyleController = layoutControl1;
			OtherFullName.TabIndex = 3;
			// 
			// txt_SYBZS
			// 
			txt_SYBZS.Anchor = System.Windows.Forms.AnchorStyles.Top;
			txt_SYBZS.Location = new System.Drawing.Point(123, 377);
			txt_SYBZS.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			txt_SYBZS.Name = "txt_SYBZS";
			txt_SYBZS.Properties.Appearance.Options.UseTextOptions = true;
			txt_SYBZS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txt_SYBZS.Properties.ReadOnly = true;
			txt_SYBZS.Size = new System.Drawing.Size(290, 20);
			txt_SYBZS.StyleController = layoutControl1;
			txt_SYBZS.TabIndex = 21;
			txt_SYBZS.Tag = "N24_BZ";
			// 
			// LeaderPostCount
			// 
			LeaderPostCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
			LeaderPostCount.Location = new System.Drawing.Point(123, 423);
			LeaderPostCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			LeaderPostCount.Name = "LeaderPostCount";
			LeaderPostCount.Properties.Appearance.Options.UseTextOptions = true;
			LeaderPostCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			LeaderPostCount.Properties.ReadOnly = true;
			LeaderPostCount.Size = new System.Drawing.Size(290, 20);
			LeaderPostCount.StyleController = layoutControl1;
			LeaderPostCount.TabIndex = 23;
			LeaderPostCount.Tag = "N4";
			// 
			// txt_DWBH
			// 
			txt_DWBH.Location = new System.Drawing.Point(123, 24);
			txt_DWBH.Name = "txt_DWBH";
			txt_DWBH.Properties.ReadOnly = true;
			txt_DWBH.Size = new System.Drawing.Size(291, 20);
			txt_DWBH.StyleController = layoutControl1;
			txt_DWBH.TabIndex = 1;
			// 
			// ApprovedOtherOrgCount
			// 
			ApprovedOtherOrgCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
			ApprovedOtherOrgCount.EditValue = "";
			ApprovedOtherOrgCount.Location = new System.Drawing.Point(123, 355);
			ApprovedOtherOrgCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			ApprovedOtherOrgCount.Name = "ApprovedOtherOrgCount";
			ApprovedOtherOrgCount.Properties.Appearance.Options.UseTextOptions = true;
			ApprovedOtherOrgCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ApprovedOtherOrgCount.Properties.ReadOnly = true;
			ApprovedOtherOrgCount.Size = new System.Drawing.Size(290, 20);
			ApprovedOtherOrgCount.StyleController = layoutControl1;
			ApprovedOtherOrgCount.TabIndex = 19;
			ApprovedOtherOrgCount.Tag = "N22_BZ";
			// 
			// UnitFullName
			// 
			UnitFullName.Location = new System.Drawing.Point(549, 24);
			UnitFullName.Name = "UnitFullName";
			UnitFullName.Properties.MaxLength = 100;
			UnitFullName.Properties.ReadOnly = true;
			UnitFullName.Size = new System.Drawing.Size(300, 20);
			UnitFullName.StyleController = layoutControl1;
			UnitFullName.TabIndex = 2;
			// 
			// txt_JGGG
			// 
			txt_JGGG.Location = new System.Drawing.Point(124, 140);
			txt_JGGG.Name = "txt_JGGG";
			txt_JGGG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			txt_JGGG.Properties.NullText = "";
			txt_JGGG.Properties.PopupSizeable = false;
			txt_JGGG.Properties.ReadOnly = true;
			txt_JGGG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			txt_JGGG.Size = new System.Drawing.Size(289, 20);
			txt_JGGG.StyleController = layoutControl1;
			txt_JGGG.TabIndex = 21;
			// 
			// OrgAttribute
			// 
			OrgAttribute.Location = new System.Drawing.Point(549, 70);
			OrgAttribute.Name = "OrgAttribute";
			OrgAttribute.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
			OrgAttribute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			OrgAttribute.Properties.NullText = "";
			OrgAttribute.Properties.ReadOnly = true;
			OrgAttribute.Size = new System.Drawing.Size(300, 20);
			OrgAttribute.StyleController = layoutControl1;
			OrgAttribute.TabIndex = 6;
			OrgAttribute.Tag = "2";
			// 
			// txt_XTLB
			// 
			txt_XTLB.Location = new System.Drawing.Point(549, 92);
			txt_XTLB.Name = "txt_XTLB";
			txt_XTLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			txt_XTLB.Properties.NullText = "";
			txt_XTLB.Properties.PopupSizeable = false;
			txt_XTLB.Properties.ReadOnly = true;
			txt_XTLB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			txt_XTLB.Size = new System.Drawing.Size(300, 20);
			txt_XTLB.StyleController = layoutControl1;
			txt_XTLB.TabIndex = 8;
			// 
			// txt_SYDWLB
			// 
			txt_SYDWLB.Location = new System.Drawing.Point(550, 115);
			txt_SYDWLB.Name = "txt_SYDWLB";
			txt_SYDWLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			txt_SYDWLB.Properties.NullText = "";
			txt_SYDWLB.Properties.PopupSizeable = false;
			txt_SYDWLB.Properties.ReadOnly = true;
			txt_SYDWLB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			txt_SYDWLB.Size = new System.Drawing.Size(298, 20);
			txt_SYDWLB.StyleController = layoutControl1;
			txt_SYDWLB.TabIndex = 19;
			// 
			// txt_JFXS
			// 
			txt_JFXS.Location = new System.Drawing.Point(124, 164);
			txt_JFXS.Name = "txt_JFXS";
			txt_JFXS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			txt_JFXS.Properties.MaxLength = 20;
			txt_JFXS.Properties.NullText = "";
			txt_JFXS.Properties.ReadOnly = true;
			txt_JFXS.Size = new System.Drawing.Size(289, 20);
			txt_JFXS.StyleController = layoutControl1;
			txt_JFXS.TabIndex = 19;
			// 
			// IsNonRealNameOrg
			// 
			IsNonRealNameOrg.EditValue = null;
			IsNonRealNameOrg.Location = new System.Drawing.Point(439, 258);
			IsNonRealNameOrg.Name = "IsNonRealNameOrg";
			IsNonRealNameOrg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			IsNonRealNameOrg.Properties.Caption = "是否非实名制机构";
			IsNonRealNameOrg.Size = new System.Drawing.Size(409, 19);
			IsNonRealNameOrg.StyleController = layoutControl1;
			IsNonRealNameOrg.TabIndex = 77;
			// 
			// IsCivilServantLawManaged
			// 
			IsCivilServantLawManaged.EditValue = null;
			IsCivilServantLawManaged.Location = new System.Drawing.Point(439, 235);
			IsCivilServantLawManaged.Name = "IsCivilServantLawManaged";
			IsCivilServantLawManaged.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			IsCivilServantLawManaged.Properties.Caption = "是否参照公务员法管理";
			IsCivilServantLawManaged.Size = new System.Drawing.Size(409, 19);
			IsCivilServantLawManaged.StyleController = layoutControl1;
			IsCivilServantLawManaged.TabIndex = 79;
			// 
			// txt_HYLB
			// 
			txt_HYLB.EditValue = "";
			txt_HYLB.Location = new System.Drawing.Point(123, 116);
			txt_HYLB.Name = "txt_HYLB";
			txt_HYLB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			txt_HYLB.Properties.ReadOnly = true;
			txt_HYLB.Size = new System.Drawing.Size(291, 21);
			txt_HYLB.StyleController = layoutControl1;
			txt_HYLB.TabIndex = 9;
			txt_HYLB.Click += new System.EventHandler(txt_HYLB_Click);
			// 
			// EstablishmentDate
			// 
			EstablishmentDate.EditValue = null;
			EstablishmentDate.Location = new System.Drawing.Point(124, 212);
			EstablishmentDate.Name = "EstablishmentDate";
			EstablishmentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			EstablishmentDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			EstablishmentDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			EstablishmentDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
			EstablishmentDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			EstablishmentDate.Properties.Mask.EditMask = "";
			EstablishmentDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			EstablishmentDate.Properties.ReadOnly = true;
			EstablishmentDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			EstablishmentDate.Size = new System.Drawing.Size(289, 20);
			EstablishmentDate.StyleController = layoutControl1;
			EstablishmentDate.TabIndex = 71;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlGroup2,
				layoutGroupBZQK,
				layoutControlGroup4});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.ShowInCustomizationForm = false;
			layoutControlGroup1.Size = new System.Drawing.Size(883, 666);
			layoutControlGroup1.Text = "Root";
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem2,
				layoutControlItem5,
				layoutControlItem11,
				layoutControlItem12,
				layoutControlItem1,
				layoutControlItem9,
				layoutControlItem24,
				layoutControlItem15,
				layoutControlItem8,
				layoutControlItem13,
				layoutControlItem10,
				layoutControlItem44,
				layoutControlItem45,
				layoutControlItem3,
				layoutControlItem36,
				layoutControlItem38,
				layoutControlItem39,
				layoutControlItem42,
				layoutControlItem43,
				layoutControlItem46,
				layoutControlItem25,
				layoutControlItem6,
				simpleLabelItem1,
				simpleLabelItem2,
				simpleLabelItem3,
				simpleLabelItem4,
				simpleLabelItem5,
				simpleLabelItem6,
				simpleLabelItem7,
				simpleLabelItem8,
				simpleLabelItem9,
				simpleLabelItem10,
				simpleLabelItem11,
				simpleLabelItem12,
				simpleLabelItem13,
				simpleLabelItem14,
				simpleLabelItem15,
				simpleLabelItem16,
				simpleLabelItem17,
				simpleLabelItem18,
				simpleLabelItem19,
				simpleLabelItem20,
				simpleLabelItem21,
				simpleLabelItem22,
				layoutControlItem31,
				emptySpaceItem3,
				emptySpaceItem4});
			layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup2.Name = "layoutControlGroup2";
			layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
			layoutControlGroup2.Size = new System.Drawing.Size(883, 309);
			layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup2.Text = "基本信息";
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem2.Control = OtherFullName;
			layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			layoutControlItem2.Location = new System.Drawing.Point(0, 22);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem2.Size = new System.Drawing.Size(404, 22);
			layoutControlItem2.Text = "其他全称";
			layoutControlItem2.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem5.Control = txt_HYLB;
			layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			layoutControlItem5.Location = new System.Drawing.Point(0, 92);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem5.Size = new System.Drawing.Size(404, 23);
			layoutControlItem5.Text = "行业类别";
			layoutControlItem5.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem11
			// 
			layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem11.Control = OrgAttribute;
			layoutControlItem11.CustomizationFormText = "机构级别";
			layoutControlItem11.Location = new System.Drawing.Point(426, 46);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem11.Size = new System.Drawing.Size(413, 22);
			layoutControlItem11.Text = "机构属性";
			layoutControlItem11.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem12
			// 
			layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem12.Control = txt_XTLB;
			layoutControlItem12.CustomizationFormText = "批准文号";
			layoutControlItem12.Location = new System.Drawing.Point(426, 68);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem12.Size = new System.Drawing.Size(413, 22);
			layoutControlItem12.Text = "系统类别";
			layoutControlItem12.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem1.Control = txt_DWBH;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem1.Size = new System.Drawing.Size(404, 22);
			layoutControlItem1.Text = "单位编号";
			layoutControlItem1.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem9
			// 
			layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem9.Control = UnitFullName;
			layoutControlItem9.CustomizationFormText = "机构编号";
			layoutControlItem9.Location = new System.Drawing.Point(426, 0);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem9.Size = new System.Drawing.Size(413, 22);
			layoutControlItem9.Text = "单位全称";
			layoutControlItem9.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem24
			// 
			layoutControlItem24.Control = txt_SYDWLB;
			layoutControlItem24.CustomizationFormText = "layoutControlItem24";
			layoutControlItem24.Location = new System.Drawing.Point(426, 90);
			layoutControlItem24.Name = "layoutControlItem24";
			layoutControlItem24.Size = new System.Drawing.Size(413, 24);
			layoutControlItem24.Text = "事业单位类别";
			layoutControlItem24.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem15
			// 
			layoutControlItem15.Control = ShortName;
			layoutControlItem15.CustomizationFormText = "layoutControlItem15";
			layoutControlItem15.Location = new System.Drawing.Point(426, 22);
			layoutControlItem15.Name = "layoutControlItem15";
			layoutControlItem15.Size = new System.Drawing.Size(413, 24);
			layoutControlItem15.Text = "规范简称";
			layoutControlItem15.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem8
			// 
			layoutControlItem8.Control = txt_JFXS;
			layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			layoutControlItem8.Location = new System.Drawing.Point(0, 139);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new System.Drawing.Size(404, 24);
			layoutControlItem8.Text = "经费形式";
			layoutControlItem8.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem13
			// 
			layoutControlItem13.Control = txt_JGGG;
			layoutControlItem13.CustomizationFormText = "组织机构代码";
			layoutControlItem13.Location = new System.Drawing.Point(0, 115);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Size = new System.Drawing.Size(404, 24);
			layoutControlItem13.Text = "机构规格";
			layoutControlItem13.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem10
			// 
			layoutControlItem10.Control = ApprovalDocNumber;
			layoutControlItem10.CustomizationFormText = "单位负责人";
			layoutControlItem10.Location = new System.Drawing.Point(0, 163);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new System.Drawing.Size(404, 24);
			layoutControlItem10.Text = "批准文号";
			layoutControlItem10.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem44
			// 
			layoutControlItem44.Control = txt_XGJC;
			layoutControlItem44.CustomizationFormText = "机构级别";
			layoutControlItem44.Location = new System.Drawing.Point(0, 44);
			layoutControlItem44.Name = "layoutControlItem44";
			layoutControlItem44.Size = new System.Drawing.Size(404, 24);
			layoutControlItem44.Text = "习惯简称";
			layoutControlItem44.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem45
			// 
			layoutControlItem45.Control = SupervisorCode;
			layoutControlItem45.CustomizationFormText = "组织机构代码";
			layoutControlItem45.Location = new System.Drawing.Point(0, 68);
			layoutControlItem45.Name = "layoutControlItem45";
			layoutControlItem45.Size = new System.Drawing.Size(404, 24);
			layoutControlItem45.Text = "主管部门";
			layoutControlItem45.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = txt_ZZJGDM;
			layoutControlItem3.CustomizationFormText = "批准文号";
			layoutControlItem3.Location = new System.Drawing.Point(426, 114);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(413, 24);
			layoutControlItem3.Text = "组织机构代码";
			layoutControlItem3.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem36
			// 
			layoutControlItem36.Control = EstablishmentDate;
			layoutControlItem36.CustomizationFormText = "法人证书号";
			layoutControlItem36.Location = new System.Drawing.Point(0, 187);
			layoutControlItem36.Name = "layoutControlItem36";
			layoutControlItem36.Size = new System.Drawing.Size(404, 24);
			layoutControlItem36.Text = "单位设立时间";
			layoutControlItem36.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem38
			// 
			layoutControlItem38.Control = txt_FDDBR;
			layoutControlItem38.CustomizationFormText = "开户银行";
			layoutControlItem38.Location = new System.Drawing.Point(0, 211);
			layoutControlItem38.Name = "layoutControlItem38";
			layoutControlItem38.Size = new System.Drawing.Size(404, 24);
			layoutControlItem38.Text = "法定代表人";
			layoutControlItem38.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem39
			// 
			layoutControlItem39.Control = BankAccount;
			layoutControlItem39.CustomizationFormText = "是否开发区机构";
			layoutControlItem39.Location = new System.Drawing.Point(0, 235);
			layoutControlItem39.Name = "layoutControlItem39";
			layoutControlItem39.Size = new System.Drawing.Size(404, 24);
			layoutControlItem39.Text = "银行账号";
			layoutControlItem39.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem42
			// 
			layoutControlItem42.Control = txt_ZXTZWH;
			layoutControlItem42.CustomizationFormText = "单位设立时间";
			layoutControlItem42.Location = new System.Drawing.Point(426, 138);
			layoutControlItem42.Name = "layoutControlItem42";
			layoutControlItem42.Size = new System.Drawing.Size(413, 24);
			layoutControlItem42.Text = "最新调整文号";
			layoutControlItem42.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem43
			// 
			layoutControlItem43.Control = txt_FRZSH;
			layoutControlItem43.CustomizationFormText = "法定代表人";
			layoutControlItem43.Location = new System.Drawing.Point(426, 162);
			layoutControlItem43.Name = "layoutControlItem43";
			layoutControlItem43.Size = new System.Drawing.Size(413, 24);
			layoutControlItem43.Text = "法人证书号";
			layoutControlItem43.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem46
			// 
			layoutControlItem46.Control = txt_KHYH;
			layoutControlItem46.CustomizationFormText = "银行账号";
			layoutControlItem46.Location = new System.Drawing.Point(426, 186);
			layoutControlItem46.Name = "layoutControlItem46";
			layoutControlItem46.Size = new System.Drawing.Size(413, 24);
			layoutControlItem46.Text = "开户银行";
			layoutControlItem46.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem25
			// 
			layoutControlItem25.Control = IsNonRealNameOrg;
			layoutControlItem25.CustomizationFormText = "是否开发区机构";
			layoutControlItem25.Location = new System.Drawing.Point(426, 233);
			layoutControlItem25.Name = "layoutControlItem25";
			layoutControlItem25.Size = new System.Drawing.Size(413, 26);
			layoutControlItem25.Text = "是否开发区机构";
			layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem25.TextToControlDistance = 0;
			layoutControlItem25.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = IsCivilServantLawManaged;
			layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			layoutControlItem6.Location = new System.Drawing.Point(426, 210);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(413, 23);
			layoutControlItem6.Text = "layoutControlItem6";
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextToControlDistance = 0;
			layoutControlItem6.TextVisible = false;
			// 
			// simpleLabelItem1
			// 
			simpleLabelItem1.AllowHotTrack = false;
			simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem1.CustomizationFormText = "LabelsimpleLabelItem1";
			simpleLabelItem1.Location = new System.Drawing.Point(404, 23);
			simpleLabelItem1.MaxSize = new System.Drawing.Size(20, 23);
			simpleLabelItem1.MinSize = new System.Drawing.Size(20, 23);
			simpleLabelItem1.Name = "simpleLabelItem1";
			simpleLabelItem1.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem1.Text = "*";
			simpleLabelItem1.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem2
			// 
			simpleLabelItem2.AllowHotTrack = false;
			simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem2.CustomizationFormText = "LabelsimpleLabelItem2";
			simpleLabelItem2.Location = new System.Drawing.Point(404, 46);
			simpleLabelItem2.MaxSize = new System.Drawing.Size(20, 23);
			simpleLabelItem2.MinSize = new System.Drawing.Size(20, 23);
			simpleLabelItem2.Name = "simpleLabelItem2";
			simpleLabelItem2.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem2.Text = "*";
			simpleLabelItem2.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem3
			// 
			simpleLabelItem3.AllowHotTrack = false;
			simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem3.CustomizationFormText = "LabelsimpleLabelItem3";
			simpleLabelItem3.Location = new System.Drawing.Point(404, 69);
			simpleLabelItem3.MaxSize = new System.Drawing.Size(20, 23);
			simpleLabelItem3.MinSize = new System.Drawing.Size(20, 23);
			simpleLabelItem3.Name = "simpleLabelItem3";
			simpleLabelItem3.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem3.Text = " ";
			simpleLabelItem3.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem4
			// 
			simpleLabelItem4.AllowHotTrack = false;
			simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem4.CustomizationFormText = "*";
			simpleLabelItem4.Location = new System.Drawing.Point(839, 23);
			simpleLabelItem4.MaxSize = new System.Drawing.Size(20, 23);
			simpleLabelItem4.MinSize = new System.Drawing.Size(20, 23);
			simpleLabelItem4.Name = "simpleLabelItem4";
			simpleLabelItem4.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem4.Text = "*";
			simpleLabelItem4.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem5
			// 
			simpleLabelItem5.AllowHotTrack = false;
			simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem5.CustomizationFormText = "*";
			simpleLabelItem5.Location = new System.Drawing.Point(839, 92);
			simpleLabelItem5.MaxSize = new System.Drawing.Size(20, 23);
			simpleLabelItem5.MinSize = new System.Drawing.Size(20, 23);
			simpleLabelItem5.Name = "simpleLabelItem5";
			simpleLabelItem5.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem5.Text = "*";
			simpleLabelItem5.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem6
			// 
			simpleLabelItem6.AllowHotTrack = false;
			simpleLabelItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem6.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem6.CustomizationFormText = "*";
			simpleLabelItem6.Location = new System.Drawing.Point(404, 92);
			simpleLabelItem6.MaxSize = new System.Drawing.Size(20, 24);
			simpleLabelItem6.MinSize = new System.Drawing.Size(20, 24);
			simpleLabelItem6.Name = "simpleLabelItem6";
			simpleLabelItem6.Size = new System.Drawing.Size(22, 24);
			simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem6.Text = "*";
			simpleLabelItem6.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem7
			// 
			simpleLabelItem7.AllowHotTrack = false;
			simpleLabelItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem7.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem7.CustomizationFormText = "*";
			simpleLabelItem7.Location = new System.Drawing.Point(839, 138);
			simpleLabelItem7.MaxSize = new System.Drawing.Size(20, 23);
			simpleLabelItem7.MinSize = new System.Drawing.Size(20, 23);
			simpleLabelItem7.Name = "simpleLabelItem7";
			simpleLabelItem7.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem7.Text = "*";
			simpleLabelItem7.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem8
			// 
			simpleLabelItem8.AllowHotTrack = false;
			simpleLabelItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem8.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem8.CustomizationFormText = "*";
			simpleLabelItem8.Location = new System.Drawing.Point(839, 161);
			simpleLabelItem8.MaxSize = new System.Drawing.Size(20, 23);
			simpleLabelItem8.MinSize = new System.Drawing.Size(20, 23);
			simpleLabelItem8.Name = "simpleLabelItem8";
			simpleLabelItem8.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem8.Text = "*";
			simpleLabelItem8.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem9
			// 
			simpleLabelItem9.AllowHotTrack = false;
			simpleLabelItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem9.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem9.CustomizationFormText = "*";
			simpleLabelItem9.Location = new System.Drawing.Point(839, 0);
			simpleLabelItem9.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem9.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem9.Name = "simpleLabelItem9";
			simpleLabelItem9.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem9.Text = "*";
			simpleLabelItem9.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem10
			// 
			simpleLabelItem10.AllowHotTrack = false;
			simpleLabelItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem10.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem10.CustomizationFormText = "*";
			simpleLabelItem10.Location = new System.Drawing.Point(839, 46);
			simpleLabelItem10.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem10.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem10.Name = "simpleLabelItem10";
			simpleLabelItem10.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem10.Text = "*";
			simpleLabelItem10.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem11
			// 
			simpleLabelItem11.AllowHotTrack = false;
			simpleLabelItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem11.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem11.CustomizationFormText = " ";
			simpleLabelItem11.Location = new System.Drawing.Point(404, 0);
			simpleLabelItem11.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem11.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem11.Name = "simpleLabelItem11";
			simpleLabelItem11.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem11.Text = " ";
			simpleLabelItem11.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem12
			// 
			simpleLabelItem12.AllowHotTrack = false;
			simpleLabelItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem12.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem12.CustomizationFormText = "*";
			simpleLabelItem12.Location = new System.Drawing.Point(404, 116);
			simpleLabelItem12.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem12.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem12.Name = "simpleLabelItem12";
			simpleLabelItem12.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem12.Text = "*";
			simpleLabelItem12.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem13
			// 
			simpleLabelItem13.AllowHotTrack = false;
			simpleLabelItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem13.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem13.CustomizationFormText = "*";
			simpleLabelItem13.Location = new System.Drawing.Point(404, 139);
			simpleLabelItem13.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem13.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem13.Name = "simpleLabelItem13";
			simpleLabelItem13.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem13.Text = "*";
			simpleLabelItem13.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem14
			// 
			simpleLabelItem14.AllowHotTrack = false;
			simpleLabelItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem14.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem14.CustomizationFormText = "*";
			simpleLabelItem14.Location = new System.Drawing.Point(404, 162);
			simpleLabelItem14.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem14.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem14.Name = "simpleLabelItem14";
			simpleLabelItem14.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem14.Text = "*";
			simpleLabelItem14.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem15
			// 
			simpleLabelItem15.AllowHotTrack = false;
			simpleLabelItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem15.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem15.CustomizationFormText = " ";
			simpleLabelItem15.Location = new System.Drawing.Point(404, 185);
			simpleLabelItem15.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem15.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem15.Name = "simpleLabelItem15";
			simpleLabelItem15.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem15.Text = " ";
			simpleLabelItem15.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem16
			// 
			simpleLabelItem16.AllowHotTrack = false;
			simpleLabelItem16.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem16.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem16.CustomizationFormText = "*";
			simpleLabelItem16.Location = new System.Drawing.Point(404, 208);
			simpleLabelItem16.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem16.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem16.Name = "simpleLabelItem16";
			simpleLabelItem16.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem16.Text = "*";
			simpleLabelItem16.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem17
			// 
			simpleLabelItem17.AllowHotTrack = false;
			simpleLabelItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem17.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem17.CustomizationFormText = " ";
			simpleLabelItem17.Location = new System.Drawing.Point(404, 231);
			simpleLabelItem17.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem17.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem17.Name = "simpleLabelItem17";
			simpleLabelItem17.Size = new System.Drawing.Size(22, 28);
			simpleLabelItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem17.Text = " ";
			simpleLabelItem17.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem18
			// 
			simpleLabelItem18.AllowHotTrack = false;
			simpleLabelItem18.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem18.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem18.CustomizationFormText = "*";
			simpleLabelItem18.Location = new System.Drawing.Point(839, 115);
			simpleLabelItem18.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem18.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem18.Name = "simpleLabelItem18";
			simpleLabelItem18.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem18.Text = "*";
			simpleLabelItem18.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem19
			// 
			simpleLabelItem19.AllowHotTrack = false;
			simpleLabelItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem19.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem19.CustomizationFormText = " ";
			simpleLabelItem19.Location = new System.Drawing.Point(839, 184);
			simpleLabelItem19.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem19.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem19.Name = "simpleLabelItem19";
			simpleLabelItem19.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem19.Text = " ";
			simpleLabelItem19.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem20
			// 
			simpleLabelItem20.AllowHotTrack = false;
			simpleLabelItem20.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem20.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem20.CustomizationFormText = " ";
			simpleLabelItem20.Location = new System.Drawing.Point(839, 207);
			simpleLabelItem20.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem20.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem20.Name = "simpleLabelItem20";
			simpleLabelItem20.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem20.Text = " ";
			simpleLabelItem20.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem21
			// 
			simpleLabelItem21.AllowHotTrack = false;
			simpleLabelItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			simpleLabelItem21.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem21.CustomizationFormText = " ";
			simpleLabelItem21.Location = new System.Drawing.Point(839, 230);
			simpleLabelItem21.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem21.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem21.Name = "simpleLabelItem21";
			simpleLabelItem21.Size = new System.Drawing.Size(22, 53);
			simpleLabelItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem21.Text = " ";
			simpleLabelItem21.TextSize = new System.Drawing.Size(108, 14);
			// 
			// simpleLabelItem22
			// 
			simpleLabelItem22.AllowHotTrack = false;
			simpleLabelItem22.CustomizationFormText = " ";
			simpleLabelItem22.Location = new System.Drawing.Point(839, 69);
			simpleLabelItem22.MaxSize = new System.Drawing.Size(22, 23);
			simpleLabelItem22.MinSize = new System.Drawing.Size(22, 23);
			simpleLabelItem22.Name = "simpleLabelItem22";
			simpleLabelItem22.Size = new System.Drawing.Size(22, 23);
			simpleLabelItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			simpleLabelItem22.Text = " ";
			simpleLabelItem22.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem31
			// 
			layoutControlItem31.Control = txt_TYSHXYDM;
			layoutControlItem31.CustomizationFormText = "统一社会信用代码";
			layoutControlItem31.Location = new System.Drawing.Point(0, 259);
			layoutControlItem31.Name = "layoutControlItem31";
			layoutControlItem31.Size = new System.Drawing.Size(403, 24);
			layoutControlItem31.Text = "统一社会信用代码";
			layoutControlItem31.TextSize = new System.Drawing.Size(108, 14);
			// 
			// emptySpaceItem3
			// 
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			emptySpaceItem3.Location = new System.Drawing.Point(427, 259);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new System.Drawing.Size(412, 24);
			emptySpaceItem3.Text = "emptySpaceItem3";
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem4
			// 
			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem4.Location = new System.Drawing.Point(403, 259);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new System.Drawing.Size(24, 24);
			emptySpaceItem4.Text = "emptySpaceItem4";
			emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutGroupBZQK
			// 
			layoutGroupBZQK.CustomizationFormText = "layoutControlGroup4";
			layoutGroupBZQK.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem20,
				layoutControlItem21,
				layoutControlItem22,
				layoutControlItem27,
				layoutControlItem28,
				layoutControlItem29,
				layoutControlItem17,
				layoutControlItem18,
				emptySpaceItem1,
				emptySpaceItem6,
				layoutControlItem33,
				layoutControlItem34});
			layoutGroupBZQK.Location = new System.Drawing.Point(0, 309);
			layoutGroupBZQK.Name = "layoutGroupBZQK";
			layoutGroupBZQK.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
			layoutGroupBZQK.Size = new System.Drawing.Size(883, 138);
			layoutGroupBZQK.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutGroupBZQK.Text = "单位编制概况";
			// 
			// layoutControlItem20
			// 
			layoutControlItem20.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem20.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem20.Control = ApprovedOtherOrgCount;
			layoutControlItem20.CustomizationFormText = "layoutControlItem20";
			layoutControlItem20.Location = new System.Drawing.Point(0, 22);
			layoutControlItem20.Name = "layoutControlItem20";
			layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem20.Size = new System.Drawing.Size(403, 22);
			layoutControlItem20.Text = "批准其他工作机构数";
			layoutControlItem20.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem21
			// 
			layoutControlItem21.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem21.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem21.Control = txt_SYBZS;
			layoutControlItem21.CustomizationFormText = "layoutControlItem21";
			layoutControlItem21.Location = new System.Drawing.Point(0, 44);
			layoutControlItem21.Name = "layoutControlItem21";
			layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem21.Size = new System.Drawing.Size(403, 22);
			layoutControlItem21.Text = "事业编制数";
			layoutControlItem21.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem22
			// 
			layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem22.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem22.Control = LeaderPostCount;
			layoutControlItem22.CustomizationFormText = "layoutControlItem22";
			layoutControlItem22.Location = new System.Drawing.Point(0, 90);
			layoutControlItem22.Name = "layoutControlItem22";
			layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem22.Size = new System.Drawing.Size(403, 22);
			layoutControlItem22.Text = "单位领导职数";
			layoutControlItem22.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem27
			// 
			layoutControlItem27.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem27.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem27.Control = OtherWorkOrgCount;
			layoutControlItem27.CustomizationFormText = "layoutControlItem27";
			layoutControlItem27.Location = new System.Drawing.Point(425, 22);
			layoutControlItem27.Name = "layoutControlItem27";
			layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem27.Size = new System.Drawing.Size(414, 22);
			layoutControlItem27.Text = "实有其他工作机构数";
			layoutControlItem27.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem28
			// 
			layoutControlItem28.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem28.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem28.Control = txt_SYRY;
			layoutControlItem28.CustomizationFormText = "layoutControlItem28";
			layoutControlItem28.Location = new System.Drawing.Point(425, 44);
			layoutControlItem28.Name = "layoutControlItem28";
			layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem28.Size = new System.Drawing.Size(414, 22);
			layoutControlItem28.Text = "实有人数";
			layoutControlItem28.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem29
			// 
			layoutControlItem29.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem29.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem29.Control = txt_DWLDSYRS;
			layoutControlItem29.CustomizationFormText = "layoutControlItem29";
			layoutControlItem29.Location = new System.Drawing.Point(425, 90);
			layoutControlItem29.Name = "layoutControlItem29";
			layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem29.Size = new System.Drawing.Size(414, 22);
			layoutControlItem29.Text = "单位领导实有人数";
			layoutControlItem29.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem17
			// 
			layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem17.Control = ApprovedInternalOrgCount;
			layoutControlItem17.CustomizationFormText = "内设机构数";
			layoutControlItem17.Location = new System.Drawing.Point(0, 0);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem17.Size = new System.Drawing.Size(403, 22);
			layoutControlItem17.Text = "批准内设机构数";
			layoutControlItem17.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem18
			// 
			layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
			layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			layoutControlItem18.Control = txt_SYNSJGS;
			layoutControlItem18.CustomizationFormText = "内设机构数";
			layoutControlItem18.Location = new System.Drawing.Point(425, 0);
			layoutControlItem18.Name = "layoutControlItem18";
			layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlItem18.Size = new System.Drawing.Size(414, 22);
			layoutControlItem18.Text = "实有内设机构数";
			layoutControlItem18.TextSize = new System.Drawing.Size(108, 14);
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(403, 0);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(22, 112);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem6
			// 
			emptySpaceItem6.AllowHotTrack = false;
			emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
			emptySpaceItem6.Location = new System.Drawing.Point(839, 0);
			emptySpaceItem6.MaxSize = new System.Drawing.Size(22, 23);
			emptySpaceItem6.MinSize = new System.Drawing.Size(22, 23);
			emptySpaceItem6.Name = "emptySpaceItem6";
			emptySpaceItem6.Size = new System.Drawing.Size(22, 112);
			emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem6.Text = "emptySpaceItem6";
			emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem33
			// 
			layoutControlItem33.Control = txt_ZFZXBZS;
			layoutControlItem33.CustomizationFormText = "layoutControlItem33";
			layoutControlItem33.Location = new System.Drawing.Point(0, 66);
			layoutControlItem33.Name = "layoutControlItem33";
			layoutControlItem33.Size = new System.Drawing.Size(403, 24);
			layoutControlItem33.Text = "政法专项编制数";
			layoutControlItem33.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem34
			// 
			layoutControlItem34.Control = txt_ZFSYRY;
			layoutControlItem34.CustomizationFormText = "layoutControlItem34";
			layoutControlItem34.Location = new System.Drawing.Point(425, 66);
			layoutControlItem34.Name = "layoutControlItem34";
			layoutControlItem34.Size = new System.Drawing.Size(414, 24);
			layoutControlItem34.Text = "政法专项实有人数";
			layoutControlItem34.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlGroup4
			// 
			layoutControlGroup4.CustomizationFormText = "网上名称";
			layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem40,
				layoutControlItem41,
				layoutControlItem4,
				layoutControlItem14,
				emptySpaceItem2,
				layoutControlItem16,
				layoutControlItem19,
				layoutControlItem26,
				layoutControlItem32,
				emptySpaceItem5,
				emptySpaceItem8,
				layoutControlItem30});
			layoutControlGroup4.Location = new System.Drawing.Point(0, 447);
			layoutControlGroup4.Name = "layoutControlGroup4";
			layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
			layoutControlGroup4.Size = new System.Drawing.Size(883, 219);
			layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup4.Text = "联系方式";
			// 
			// layoutControlItem40
			// 
			layoutControlItem40.Control = PostalCode;
			layoutControlItem40.CustomizationFormText = "公益域名1";
			layoutControlItem40.Location = new System.Drawing.Point(424, 0);
			layoutControlItem40.Name = "layoutControlItem40";
			layoutControlItem40.Size = new System.Drawing.Size(415, 24);
			layoutControlItem40.Text = "邮政编码";
			layoutControlItem40.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem41
			// 
			layoutControlItem41.Control = ContactPhone;
			layoutControlItem41.CustomizationFormText = "公益域名2";
			layoutControlItem41.Location = new System.Drawing.Point(424, 24);
			layoutControlItem41.Name = "layoutControlItem41";
			layoutControlItem41.Size = new System.Drawing.Size(415, 24);
			layoutControlItem41.Text = "联系电话";
			layoutControlItem41.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = MailingAddress;
			layoutControlItem4.CustomizationFormText = "通讯地址";
			layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(404, 24);
			layoutControlItem4.Text = "通讯地址";
			layoutControlItem4.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem14
			// 
			layoutControlItem14.Control = txt_LXR;
			layoutControlItem14.CustomizationFormText = "联系人";
			layoutControlItem14.Location = new System.Drawing.Point(0, 24);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Size = new System.Drawing.Size(404, 24);
			layoutControlItem14.Text = "联系人";
			layoutControlItem14.TextSize = new System.Drawing.Size(108, 14);
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			emptySpaceItem2.Location = new System.Drawing.Point(404, 0);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(20, 48);
			emptySpaceItem2.Text = "emptySpaceItem2";
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem16
			// 
			layoutControlItem16.Control = txt_ZWYM1;
			layoutControlItem16.CustomizationFormText = "中文域名1";
			layoutControlItem16.Location = new System.Drawing.Point(0, 48);
			layoutControlItem16.Name = "layoutControlItem16";
			layoutControlItem16.Size = new System.Drawing.Size(839, 24);
			layoutControlItem16.Text = "中文域名1";
			layoutControlItem16.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem19
			// 
			layoutControlItem19.Control = txt_ZWYM2;
			layoutControlItem19.CustomizationFormText = "中文域名2";
			layoutControlItem19.Location = new System.Drawing.Point(0, 72);
			layoutControlItem19.Name = "layoutControlItem19";
			layoutControlItem19.Size = new System.Drawing.Size(839, 24);
			layoutControlItem19.Text = "中文域名2";
			layoutControlItem19.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem26
			// 
			layoutControlItem26.Control = txt_YWYM1;
			layoutControlItem26.CustomizationFormText = "英文域名1";
			layoutControlItem26.Location = new System.Drawing.Point(0, 96);
			layoutControlItem26.Name = "layoutControlItem26";
			layoutControlItem26.Size = new System.Drawing.Size(839, 24);
			layoutControlItem26.Text = "英文域名1";
			layoutControlItem26.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem32
			// 
			layoutControlItem32.Control = txt_YWYM2;
			layoutControlItem32.CustomizationFormText = "英文域名2";
			layoutControlItem32.Location = new System.Drawing.Point(0, 120);
			layoutControlItem32.Name = "layoutControlItem32";
			layoutControlItem32.Size = new System.Drawing.Size(839, 24);
			layoutControlItem32.Text = "英文域名2";
			layoutControlItem32.TextSize = new System.Drawing.Size(108, 14);
			// 
			// emptySpaceItem5
			// 
			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			emptySpaceItem5.Location = new System.Drawing.Point(839, 0);
			emptySpaceItem5.MaxSize = new System.Drawing.Size(22, 23);
			emptySpaceItem5.MinSize = new System.Drawing.Size(22, 23);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new System.Drawing.Size(22, 193);
			emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem5.Text = "emptySpaceItem5";
			emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem8
			// 
			emptySpaceItem8.AllowHotTrack = false;
			emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
			emptySpaceItem8.Location = new System.Drawing.Point(0, 183);
			emptySpaceItem8.Name = "emptySpaceItem8";
			emptySpaceItem8.Size = new System.Drawing.Size(839, 10);
			emptySpaceItem8.Text = "emptySpaceItem8";
			emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem30
			// 
			layoutControlItem30.Control = Remarks;
			layoutControlItem30.CustomizationFormText = "备注";
			layoutControlItem30.Location = new System.Drawing.Point(0, 144);
			layoutControlItem30.Name = "layoutControlItem30";
			layoutControlItem30.Size = new System.Drawing.Size(839, 39);
			layoutControlItem30.Text = "备注";
			layoutControlItem30.TextSize = new System.Drawing.Size(108, 14);
			// 
			// layoutControlItem7
			// 
			layoutControlItem7.Control = txt_KHYH;
			layoutControlItem7.CustomizationFormText = "银行账号";
			layoutControlItem7.Location = new System.Drawing.Point(589, 210);
			layoutControlItem7.Name = "layoutControlItem46";
			layoutControlItem7.Size = new System.Drawing.Size(578, 24);
			layoutControlItem7.Text = "开户银行";
			layoutControlItem7.TextSize = new System.Drawing.Size(120, 14);
			layoutControlItem7.TextToControlDistance = 5;
			// 
			// InstitutionOverviewControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoScroll = true;
			Controls.Add(panelName);
			Controls.Add(xtraScrollableControl1);
			Name = "InstitutionOverviewControl";
			Size = new System.Drawing.Size(900, 664);
			((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panelName)).EndInit();
			panelName.ResumeLayout(false);
			xtraScrollableControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(txt_ZFSYRY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZFZXBZS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_TYSHXYDM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Remarks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_KHYH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_FRZSH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZXTZWH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(BankAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_FDDBR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_YWYM2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_YWYM1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZWYM2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZWYM1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_LXR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(MailingAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_ZZJGDM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(SupervisorCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_XGJC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ContactPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PostalCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ApprovalDocNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYNSJGS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ApprovedInternalOrgCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYRY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_DWLDSYRS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(OtherWorkOrgCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(OtherFullName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYBZS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(LeaderPostCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_DWBH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ApprovedOtherOrgCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(UnitFullName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_JGGG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(OrgAttribute.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_XTLB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_SYDWLB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_JFXS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(IsNonRealNameOrg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(IsCivilServantLawManaged.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_HYLB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(EstablishmentDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(EstablishmentDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleLabelItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupBZQK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
			ResumeLayout(false);
		}
	}
}
