namespace OrgCertificate.DataManage
{
    public partial class frmGONGWY_ZGBM_ADD : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txt_BZ;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        public DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.SimpleButton btnDeletePic;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePic;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.DateEdit WorkStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.DateEdit txt_CSNY;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_JIGUAN;
        private DevExpress.XtraEditors.TextEdit txt_FORMER;
        private DevExpress.XtraEditors.LookUpEdit txt_MZ;
        private DevExpress.XtraEditors.PictureEdit picEditGWYPictrue;
        private DevExpress.XtraEditors.TextEdit IdNumber;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit PoliticalStatus;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit txt_XB;
        private DevExpress.XtraEditors.LookUpEdit txt_XW;
        private DevExpress.XtraEditors.LookUpEdit txt_XL;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txt_xuexiao;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.DateEdit txt_BYSJ;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.DateEdit txt_RDSJ;
        private DevExpress.XtraEditors.SimpleButton btnSelect_ZSJB2;
        private DevExpress.XtraEditors.SimpleButton btnSelect_ZWCC;
        private DevExpress.XtraEditors.SimpleButton btnSelect_RYFL;
        private DevExpress.XtraEditors.SimpleButton btnSelect_BZLB;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.CheckEdit IsCivilServantCheck;
        private DevExpress.XtraEditors.CheckEdit IsContractStaffCheck;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.DateEdit txt_JRSJ;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.DateEdit txt_RuBianDJSJ;
        private DevExpress.XtraEditors.TextEdit txt_RYFL;
        private DevExpress.XtraEditors.TextEdit StaffingType;
        private DevExpress.XtraEditors.DateEdit txt_RenXianZhiSJ;
        private DevExpress.XtraEditors.LookUpEdit txt_SZJG;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit RankLevel;
        private DevExpress.XtraEditors.TextEdit txt_ZJLY;
        private DevExpress.XtraEditors.TextEdit RankLevelTwo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit PublicAgencyPersonnelCategory;
        private DevExpress.XtraEditors.LabelControl PublicAgencyPersonnelCategoryLabel;
        private DevExpress.XtraEditors.SimpleButton PersonnelCategoryChangeButton;
        private DevExpress.XtraEditors.LookUpEdit lookUpGZLY;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_zhuanye;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSelect_JRBDWXS;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit EntryUnitNature;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit LeaderPostName;
        private DevExpress.XtraEditors.TextEdit txt_ZC;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton btnSelect_RYZT;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_RYZT;
        private DevExpress.XtraEditors.LabelControl label_BZJFXS;
        private DevExpress.XtraEditors.LabelControl PostCategoryLabel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit IsAdminStaffingCheck;
        private DevExpress.XtraEditors.CheckEdit IsCadreStaffingCheck;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit DocumentNumberA;
        private DevExpress.XtraEditors.ComboBoxEdit DocumentNumberB;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl LldccLabel;
        private DevExpress.XtraEditors.SimpleButton btnSelectZC;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnSelect_xzzflfldzw;
        private DevExpress.XtraEditors.SimpleButton btnSelect_ZYJSLFlDZW;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit TechnicalPostLevel;
        private DevExpress.XtraEditors.TextEdit AdminPostLevel;
        private DevExpress.XtraEditors.LabelControl AllowanceCoefficientCaptionLabel;
        private DevExpress.XtraEditors.SimpleButton SelectAllowanceCoefficientButton;
        private DevExpress.XtraEditors.TextEdit txt_bzjfxs;
        private DevExpress.XtraEditors.LabelControl StaffingCategoryLabel;
        private Mimeza.OrgCertificate.Model.T_RY_JBXX personBasicInfo;
        private bool isPublicInstitution;
        private byte[] imgBytes;
        private Mimeza.OrgCertificate.Model.JGSYTree jgsyTree;
    }
}
