/*
 * Builds a landscape A4 table of the chosen unit's internal departments, one detail row each, with
 * the unit's name in the report header. The constructor lays out the bands and labels first.
 * ProcessDataSource then picks the kind of internal department from the unit's type, binds the two
 * number columns to that kind's field names, and loads the rows through
 * NSQKSYQK_Report.getNSJGReport.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 内下设情况 of the unit chosen in the tree: its internal departments with their staffing numbers.
    /// </summary>
    public class rptZGBMNS : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        private XRLabel labCaption;
        /// <summary>
        /// Header label that shows the unit's name once, unlike labJGSY_NAME, which prints each
        /// row's JGSY_NAME field.
        /// </summary>
        private XRLabel labJgsy_Name;
        private XRLabel xrLabel1;
        private XRLabel labJGSY_NAME;
        private XRLabel xrLabel2;
        /// <summary>
        /// labCol2 and labCol3 sit under their headers at x 605 and 847, and are bound only in
        /// ProcessDataSource; 605 + 242 + 242 = 1089, the 1169 page width less two 40 margins.
        /// </summary>
        private XRLabel labCol2;
        private XRLabel xrLabel3;
        private XRLabel labCol3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        NSQKSYQK_Report nsReport = new NSQKSYQK_Report();
        /// <summary>
        /// ProcessDataSource overwrites this from Global.JgsyTree, so a value set beforehand is not
        /// used.
        /// </summary>
        public JGSYTree JgsyTree;

        public rptZGBMNS()
        {
            // Must come first, because ProcessDataSource writes to labels that InitializeComponent
            // creates.
            InitializeComponent();
            ProcessDataSource();
        }

        public void ProcessDataSource()
        {
            // Like the caller, this reads the unit chosen in the navigation tree.
            JgsyTree = Global.JgsyTree;
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            // A unit of any other type keeps this default kind.
            string nsType = Constant.JGLX_ZGBMNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_XSJG) nsType = Constant.JGLX_XSJGNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) nsType = Constant.JGLX_JXZHNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) nsType = Constant.JGLX_SYDWNSJG;
            // Each kind of internal department keeps its numbers in its own table and columns.
            bool sydw = nsType == Constant.JGLX_SYDWNSJG;
            // A null data source binds by field name to the report's DataSource. For example, a
            // JGLX_JXZH unit gives N_A_ST and N_R_ST, while a JGLX_XSJG unit falls through to
            // N_A_OG2 and N_R_OG2.
            this.labCol2.DataBindings.Add("Text", null, sydw ? "SLN_BZRS" : nsType == Constant.JGLX_JXZHNSJG ? "N_A_ST" : "N_A_OG2");
            this.labCol3.DataBindings.Add("Text", null, sydw ? "SLN_SYRY" : nsType == Constant.JGLX_JXZHNSJG ? "N_R_ST" : "N_R_OG2");
            // Set after the bindings; the rows must carry the bound field names.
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labJGSY_NAME,
            this.labCol2,
            this.labCol3});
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
            this.xrLabel3});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(605F, 40F);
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
            this.labJGSY_NAME.SizeF = new System.Drawing.SizeF(605F, 25F);
            this.labJGSY_NAME.StylePriority.UseFont = false;
            this.labJGSY_NAME.StylePriority.UseTextAlignment = false;
            this.labJGSY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(605F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(242F, 40F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "核定编制";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol2
            // 
            this.labCol2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol2.LocationFloat = new DevExpress.Utils.PointFloat(605F, 0F);
            this.labCol2.Name = "labCol2";
            this.labCol2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol2.SizeF = new System.Drawing.SizeF(242F, 25F);
            this.labCol2.StylePriority.UseFont = false;
            this.labCol2.StylePriority.UseTextAlignment = false;
            this.labCol2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(847F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(242F, 40F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "实有人数";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCol3
            // 
            this.labCol3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCol3.LocationFloat = new DevExpress.Utils.PointFloat(847F, 0F);
            this.labCol3.Name = "labCol3";
            this.labCol3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCol3.SizeF = new System.Drawing.SizeF(242F, 25F);
            this.labCol3.StylePriority.UseFont = false;
            this.labCol3.StylePriority.UseTextAlignment = false;
            this.labCol3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptZGBMNS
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
