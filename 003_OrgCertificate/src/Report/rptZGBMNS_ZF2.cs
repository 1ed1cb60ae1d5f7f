/*
 * Builds a landscape A4 report that lists the internal departments of the unit held in
 * Global.JgsyTree, with one detail row per department. Each row shows the department name and
 * twelve value columns of approved and actual staff counts. The constructor lays out the bands,
 * then ProcessDataSource chooses a department type from the unit's type, binds every value label
 * to that type's column names, and assigns the rows fetched through NSQKSYQK_Report. Each value
 * label in Detail shares its X position and width with its header label in PageHeader, so values
 * line up under their headers.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 内下设情况 of the unit chosen in the tree when its internal departments hold several kinds of
    /// politics-and-law (政法) staffing: each kind approved and in post.
    /// </summary>
    public class rptZGBMNS_ZF2 : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        private XRLabel labCaption;
        private XRLabel labJgsy_Name;
        private XRLabel xrLabel1;
        private XRLabel labJGSY_NAME;
        private XRLabel xrLabel2;
        private XRLabel labCol2;
        private XRLabel xrLabel3;
        private XRLabel labCol3;
        private XRLabel xrLabel4;
        private XRLabel labCol4;
        private XRLabel xrLabel5;
        private XRLabel labCol5;
        private XRLabel xrLabel6;
        private XRLabel labCol6;
        private XRLabel xrLabel7;
        private XRLabel labCol7;
        private XRLabel xrLabel8;
        private XRLabel labCol8;
        private XRLabel xrLabel9;
        private XRLabel labCol9;
        private XRLabel xrLabel10;
        private XRLabel labCol10;
        private XRLabel xrLabel11;
        private XRLabel labCol11;
        private XRLabel xrLabel12;
        private XRLabel labCol12;
        private XRLabel xrLabel13;
        private XRLabel labCol13;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        NSQKSYQK_Report nsReport = new NSQKSYQK_Report();
        /// <summary>
        /// ProcessDataSource overwrites this from Global.JgsyTree, so a value set from outside
        /// before it runs is not used.
        /// </summary>
        public JGSYTree JgsyTree;

        public rptZGBMNS_ZF2()
        {
            // Must run first, because ProcessDataSource adds bindings to labels that only exist
            // after this call.
            InitializeComponent();
            ProcessDataSource();
        }

        public void ProcessDataSource()
        {
            // Like the caller, this reads the unit chosen in the navigation tree.
            JgsyTree = Global.JgsyTree;
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            // Falls back to JGLX_ZGBMNSJG when the unit's type matches none of the three checks
            // below.
            string nsType = Constant.JGLX_ZGBMNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_XSJG) nsType = Constant.JGLX_XSJGNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) nsType = Constant.JGLX_JXZHNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) nsType = Constant.JGLX_SYDWNSJG;
            // Each kind of internal department keeps its numbers in its own table and columns.
            bool sydw = nsType == Constant.JGLX_SYDWNSJG;
            // Picks one of three column families: SLN_* when the type is JGLX_SYDWNSJG, N_*_ST
            // when it is JGLX_JXZHNSJG, and N_*_OG2 for all other types.
            this.labCol2.DataBindings.Add("Text", null, sydw ? "SLN_BZRS" : nsType == Constant.JGLX_JXZHNSJG ? "N_A_ST" : "N_A_OG2");
            this.labCol3.DataBindings.Add("Text", null, sydw ? "SLN_SYRY" : nsType == Constant.JGLX_JXZHNSJG ? "N_R_ST" : "N_R_OG2");
            string[] zf = { "GA", "JCY", "FY", "SF", "AQ" };
            // Holds two labels for each entry in zf, in header order: the approved-count label
            // first, then the actual-count label.
            XRLabel[] zfLabels = { labCol4, labCol5, labCol6, labCol7, labCol8, labCol9, labCol10, labCol11, labCol12, labCol13 };
            for (int i = 0; i < zf.Length; i++)
            {
                // Example: when i is 0, labCol4 binds to SLN_ZF_GA_BZRS or N_A_ZF_GA, and labCol5
                // binds to SLN_ZF_GA_SYRS or N_R_ZF_GA.
                zfLabels[2 * i].DataBindings.Add("Text", null, sydw ? "SLN_ZF_" + zf[i] + "_BZRS" : "N_A_ZF_" + zf[i]);
                zfLabels[2 * i + 1].DataBindings.Add("Text", null, sydw ? "SLN_ZF_" + zf[i] + "_SYRS" : "N_R_ZF_" + zf[i]);
            }
            // The query is keyed by unit code and department type, and each returned row fills one
            // Detail band.
            this.DataSource = nsReport.getNSJGReport(JgsyTree.JGSY_CODE, nsType);
        }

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

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.labCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.labJgsy_Name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labJGSY_NAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCol13 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labJGSY_NAME,
            this.labCol2,
            this.labCol3,
            this.labCol4,
            this.labCol5,
            this.labCol6,
            this.labCol7,
            this.labCol8,
            this.labCol9,
            this.labCol10,
            this.labCol11,
            this.labCol12,
            this.labCol13});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 60F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(989F, 20F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labCaption,
            this.labJgsy_Name});
            this.ReportHeader.HeightF = 90F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labCaption
            // 
            this.labCaption.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.labCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.labCaption.Name = "labCaption";
            this.labCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCaption.SizeF = new System.Drawing.SizeF(1089F, 35F);
            this.labCaption.StylePriority.UseFont = false;
            this.labCaption.StylePriority.UseTextAlignment = false;
            this.labCaption.Text = "内下设情况";
            this.labCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labJgsy_Name
            // 
            this.labJgsy_Name.Font = new System.Drawing.Font("宋体", 12F);
            this.labJgsy_Name.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55F);
            this.labJgsy_Name.Name = "labJgsy_Name";
            this.labJgsy_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Name.SizeF = new System.Drawing.SizeF(1089F, 25F);
            this.labJgsy_Name.StylePriority.UseFont = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(187.7586F, 40F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "内设机构名称";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labJGSY_NAME
            // 
            this.labJGSY_NAME.DataBindings.Add("Text", null, "JGSY_NAME");
            this.labJGSY_NAME.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labJGSY_NAME.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labJGSY_NAME.Name = "labJGSY_NAME";
            this.labJGSY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJGSY_NAME.SizeF = new System.Drawing.SizeF(187.7586F, 25F);
            this.labJGSY_NAME.StylePriority.UseFont = false;
            this.labJGSY_NAME.StylePriority.UseTextAlignment = false;
            this.labJGSY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(187.7586F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "核定编制";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol2
            // 
            this.labCol2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol2.LocationFloat = new DevExpress.Utils.PointFloat(187.7586F, 0F);
            this.labCol2.Name = "labCol2";
            this.labCol2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol2.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol2.StylePriority.UseFont = false;
            this.labCol2.StylePriority.UseTextAlignment = false;
            this.labCol2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(262.8621F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "实有人数";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol3
            // 
            this.labCol3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol3.LocationFloat = new DevExpress.Utils.PointFloat(262.8621F, 0F);
            this.labCol3.Name = "labCol3";
            this.labCol3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol3.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol3.StylePriority.UseFont = false;
            this.labCol3.StylePriority.UseTextAlignment = false;
            this.labCol3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(337.9655F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "公安核定";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol4
            // 
            this.labCol4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol4.LocationFloat = new DevExpress.Utils.PointFloat(337.9655F, 0F);
            this.labCol4.Name = "labCol4";
            this.labCol4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol4.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol4.StylePriority.UseFont = false;
            this.labCol4.StylePriority.UseTextAlignment = false;
            this.labCol4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(413.069F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "公安实有";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol5
            // 
            this.labCol5.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol5.LocationFloat = new DevExpress.Utils.PointFloat(413.069F, 0F);
            this.labCol5.Name = "labCol5";
            this.labCol5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol5.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol5.StylePriority.UseFont = false;
            this.labCol5.StylePriority.UseTextAlignment = false;
            this.labCol5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(488.1724F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "检察院核定";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol6
            // 
            this.labCol6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol6.LocationFloat = new DevExpress.Utils.PointFloat(488.1724F, 0F);
            this.labCol6.Name = "labCol6";
            this.labCol6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol6.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol6.StylePriority.UseFont = false;
            this.labCol6.StylePriority.UseTextAlignment = false;
            this.labCol6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(563.2759F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "检察院实有";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol7
            // 
            this.labCol7.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol7.LocationFloat = new DevExpress.Utils.PointFloat(563.2759F, 0F);
            this.labCol7.Name = "labCol7";
            this.labCol7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol7.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol7.StylePriority.UseFont = false;
            this.labCol7.StylePriority.UseTextAlignment = false;
            this.labCol7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(638.3793F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "法院核定";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol8
            // 
            this.labCol8.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol8.LocationFloat = new DevExpress.Utils.PointFloat(638.3793F, 0F);
            this.labCol8.Name = "labCol8";
            this.labCol8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol8.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol8.StylePriority.UseFont = false;
            this.labCol8.StylePriority.UseTextAlignment = false;
            this.labCol8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(713.4828F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "法院实有";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol9
            // 
            this.labCol9.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol9.LocationFloat = new DevExpress.Utils.PointFloat(713.4828F, 0F);
            this.labCol9.Name = "labCol9";
            this.labCol9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol9.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol9.StylePriority.UseFont = false;
            this.labCol9.StylePriority.UseTextAlignment = false;
            this.labCol9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(788.5862F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "司法核定";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol10
            // 
            this.labCol10.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol10.LocationFloat = new DevExpress.Utils.PointFloat(788.5862F, 0F);
            this.labCol10.Name = "labCol10";
            this.labCol10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol10.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol10.StylePriority.UseFont = false;
            this.labCol10.StylePriority.UseTextAlignment = false;
            this.labCol10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(863.6897F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "司法实有";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol11
            // 
            this.labCol11.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol11.LocationFloat = new DevExpress.Utils.PointFloat(863.6897F, 0F);
            this.labCol11.Name = "labCol11";
            this.labCol11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol11.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol11.StylePriority.UseFont = false;
            this.labCol11.StylePriority.UseTextAlignment = false;
            this.labCol11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(938.7931F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "安全核定";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol12
            // 
            this.labCol12.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol12.LocationFloat = new DevExpress.Utils.PointFloat(938.7931F, 0F);
            this.labCol12.Name = "labCol12";
            this.labCol12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol12.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol12.StylePriority.UseFont = false;
            this.labCol12.StylePriority.UseTextAlignment = false;
            this.labCol12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1013.8966F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(75.1034F, 40F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "安全实有";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol13
            // 
            this.labCol13.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol13.LocationFloat = new DevExpress.Utils.PointFloat(1013.8966F, 0F);
            this.labCol13.Name = "labCol13";
            this.labCol13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol13.SizeF = new System.Drawing.SizeF(75.1034F, 25F);
            this.labCol13.StylePriority.UseFont = false;
            this.labCol13.StylePriority.UseTextAlignment = false;
            this.labCol13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptZGBMNS_ZF2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader});
            this.DisplayName = "内下设情况";
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 60);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Transverse;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
