/*
 * Lists the internal departments of the unit currently selected in the global navigation tree, one
 * Detail row per department. The constructor builds the layout and then fills the data at once:
 * ProcessDataSource reads Global.JgsyTree, sets the unit-name header, fetches a DataTable through
 * nsReport by unit code and internal-department type constant, and replaces each grade code with
 * its dictionary text before binding. Detail labels bind columns by name, so the table must supply
 * JGSY_NAME, SLN_JGGG, SLN_JGBZWH, SLN_BZRS and SLN_SYRY. Column widths sum to 1089, the 1169 page
 * width less the 40 + 40 side margins.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 内设机构审核 of the public institution chosen in the tree: its internal departments (SY_NSJG).
    /// </summary>
    public class rptSYDWCertificate_NSJGSH : DevExpress.XtraReports.UI.XtraReport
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
        private XRLabel labSLN_JGGG;
        private XRLabel xrLabel3;
        private XRLabel labSLN_JGBZWH;
        private XRLabel xrLabel4;
        private XRLabel labSLN_BZRS;
        private XRLabel xrLabel5;
        private XRLabel labSLN_SYRY;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created by its field initializer before the constructor body runs, so ProcessDataSource
        /// can use it during construction.
        /// </summary>
        BZZ_NSQKSYQK_Report nsReport = new BZZ_NSQKSYQK_Report();
        /// <summary>
        /// Public, and after construction holds the unit whose data was bound.
        /// </summary>
        public JGSYTree JgsyTree;

        public rptSYDWCertificate_NSJGSH()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ProcessDataSource writes labJgsy_Name,
            // which is null until the designer code creates it.
            ProcessDataSource();
        }

        public void ProcessDataSource()
        {
            // Like the caller, this reads the unit chosen in the navigation tree.
            JgsyTree = Global.JgsyTree;
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            // Filtering by unit and type is left to getReportInfo; this method only rewrites rows
            // afterwards.
            DataTable dt = nsReport.getReportInfo(JgsyTree.JGSY_CODE, Constant.JGLX_SYDWNSJG);
            // The grade is kept as a code and shown as its dictionary text, as on the 基本情况 page.
            foreach (DataRow row in dt.Rows)
                row["SLN_JGGG"] = Global.GetDictValueByTypeAndValue("z4", row["SLN_JGGG"].ToString());
            // Binding after the rewrite is what makes the SLN_JGGG label print dictionary text
            // instead of the stored code.
            this.DataSource = dt;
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
            this.labSLN_JGGG = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSLN_JGBZWH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSLN_BZRS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSLN_SYRY = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labJGSY_NAME,
            this.labSLN_JGGG,
            this.labSLN_JGBZWH,
            this.labSLN_BZRS,
            this.labSLN_SYRY});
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
            this.labCaption.Text = "事业单位内设机构审核";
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
            this.xrLabel5});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(388.9286F, 40F);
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
            this.labJGSY_NAME.SizeF = new System.Drawing.SizeF(388.9286F, 25F);
            this.labJGSY_NAME.StylePriority.UseFont = false;
            this.labJGSY_NAME.StylePriority.UseTextAlignment = false;
            this.labJGSY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(388.9286F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(155.5714F, 40F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "机构规格";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSLN_JGGG
            // 
            this.labSLN_JGGG.DataBindings.Add("Text", null, "SLN_JGGG");
            this.labSLN_JGGG.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSLN_JGGG.LocationFloat = new DevExpress.Utils.PointFloat(388.9286F, 0F);
            this.labSLN_JGGG.Name = "labSLN_JGGG";
            this.labSLN_JGGG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSLN_JGGG.SizeF = new System.Drawing.SizeF(155.5714F, 25F);
            this.labSLN_JGGG.StylePriority.UseFont = false;
            this.labSLN_JGGG.StylePriority.UseTextAlignment = false;
            this.labSLN_JGGG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(544.5F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(233.3571F, 40F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "批准文号";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSLN_JGBZWH
            // 
            this.labSLN_JGBZWH.DataBindings.Add("Text", null, "SLN_JGBZWH");
            this.labSLN_JGBZWH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSLN_JGBZWH.LocationFloat = new DevExpress.Utils.PointFloat(544.5F, 0F);
            this.labSLN_JGBZWH.Name = "labSLN_JGBZWH";
            this.labSLN_JGBZWH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSLN_JGBZWH.SizeF = new System.Drawing.SizeF(233.3571F, 25F);
            this.labSLN_JGBZWH.StylePriority.UseFont = false;
            this.labSLN_JGBZWH.StylePriority.UseTextAlignment = false;
            this.labSLN_JGBZWH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(777.8571F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(155.5714F, 40F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "编制人数";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSLN_BZRS
            // 
            this.labSLN_BZRS.DataBindings.Add("Text", null, "SLN_BZRS");
            this.labSLN_BZRS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSLN_BZRS.LocationFloat = new DevExpress.Utils.PointFloat(777.8571F, 0F);
            this.labSLN_BZRS.Name = "labSLN_BZRS";
            this.labSLN_BZRS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSLN_BZRS.SizeF = new System.Drawing.SizeF(155.5714F, 25F);
            this.labSLN_BZRS.StylePriority.UseFont = false;
            this.labSLN_BZRS.StylePriority.UseTextAlignment = false;
            this.labSLN_BZRS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(933.4286F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(155.5714F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "实有人数";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSLN_SYRY
            // 
            this.labSLN_SYRY.DataBindings.Add("Text", null, "SLN_SYRY");
            this.labSLN_SYRY.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSLN_SYRY.LocationFloat = new DevExpress.Utils.PointFloat(933.4286F, 0F);
            this.labSLN_SYRY.Name = "labSLN_SYRY";
            this.labSLN_SYRY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSLN_SYRY.SizeF = new System.Drawing.SizeF(155.5714F, 25F);
            this.labSLN_SYRY.StylePriority.UseFont = false;
            this.labSLN_SYRY.StylePriority.UseTextAlignment = false;
            this.labSLN_SYRY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptSYDWCertificate_NSJGSH
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader});
            this.DisplayName = "事业单位内设机构审核";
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
