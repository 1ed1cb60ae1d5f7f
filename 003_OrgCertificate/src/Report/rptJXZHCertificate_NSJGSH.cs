/*
 * Lays out a landscape A4 table of the internal departments of the unit held in Global.JgsyTree,
 * with one detail row per department. The constructor builds the bands and labels, then
 * ProcessDataSource reads that global node and chooses a department type from the unit's
 * JGSY_TYPE. It fetches a DataTable through nsReport, rewrites each N_GRADE cell in place and
 * binds the table. The detail labels find their values by column name, so the table must carry
 * JGSY_NAME, N_GRADE, N_DOC_NO and N_BEIZHU.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 内设机构审核 of the government body chosen in the tree: its internal departments (LO_NEXT, or
    /// JDXZ_NEXT for a township).
    /// </summary>
    public class rptJXZHCertificate_NSJGSH : DevExpress.XtraReports.UI.XtraReport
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
        private XRLabel labN_GRADE;
        private XRLabel xrLabel3;
        private XRLabel labN_DOC_NO;
        private XRLabel xrLabel4;
        private XRLabel labN_BEIZHU;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Query helper owned by this report instance; ProcessDataSource uses it to fetch the
        /// department table.
        /// </summary>
        BZZ_NSQKSYQK_Report nsReport = new BZZ_NSQKSYQK_Report();
        public JGSYTree JgsyTree;

        public rptJXZHCertificate_NSJGSH()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ProcessDataSource writes to labJgsy_Name,
            // which is still null until the layout is built.
            ProcessDataSource();
        }

        public void ProcessDataSource()
        {
            // Like the caller, this reads the unit chosen in the navigation tree.
            JgsyTree = Global.JgsyTree;
            // A null Global.JgsyTree throws a NullReferenceException here, before any data is
            // fetched.
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            // Any JGSY_TYPE other than the two checked below keeps this default. Both checks test
            // the same value, so at most one of them applies.
            string nsType = Constant.JGLX_ZGBMNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_XSJG) nsType = Constant.JGLX_XSJGNSJG;
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) nsType = Constant.JGLX_JXZHNSJG;
            DataTable dt = nsReport.getReportInfo(JgsyTree.JGSY_CODE, nsType);
            // The grade is kept as a code and shown as its dictionary text, as on the 基本情况 page.
            foreach (DataRow row in dt.Rows)
                row["N_GRADE"] = Global.GetDictValueByTypeAndValue("z4", row["N_GRADE"].ToString());
            // Binding the table makes the Detail band repeat once for each row, in the table's row
            // order.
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
            this.labN_GRADE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labN_DOC_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labN_BEIZHU = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labJGSY_NAME,
            this.labN_GRADE,
            this.labN_DOC_NO,
            this.labN_BEIZHU});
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
            this.labCaption.Text = "机关内设机构审核";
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
            this.xrLabel4});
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
            // labN_GRADE
            // 
            this.labN_GRADE.DataBindings.Add("Text", null, "N_GRADE");
            this.labN_GRADE.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labN_GRADE.LocationFloat = new DevExpress.Utils.PointFloat(388.9286F, 0F);
            this.labN_GRADE.Name = "labN_GRADE";
            this.labN_GRADE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labN_GRADE.SizeF = new System.Drawing.SizeF(155.5714F, 25F);
            this.labN_GRADE.StylePriority.UseFont = false;
            this.labN_GRADE.StylePriority.UseTextAlignment = false;
            this.labN_GRADE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // labN_DOC_NO
            // 
            this.labN_DOC_NO.DataBindings.Add("Text", null, "N_DOC_NO");
            this.labN_DOC_NO.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labN_DOC_NO.LocationFloat = new DevExpress.Utils.PointFloat(544.5F, 0F);
            this.labN_DOC_NO.Name = "labN_DOC_NO";
            this.labN_DOC_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labN_DOC_NO.SizeF = new System.Drawing.SizeF(233.3571F, 25F);
            this.labN_DOC_NO.StylePriority.UseFont = false;
            this.labN_DOC_NO.StylePriority.UseTextAlignment = false;
            this.labN_DOC_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(777.8571F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(311.1429F, 40F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "备注";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labN_BEIZHU
            // 
            this.labN_BEIZHU.DataBindings.Add("Text", null, "N_BEIZHU");
            this.labN_BEIZHU.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labN_BEIZHU.LocationFloat = new DevExpress.Utils.PointFloat(777.8571F, 0F);
            this.labN_BEIZHU.Name = "labN_BEIZHU";
            this.labN_BEIZHU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labN_BEIZHU.SizeF = new System.Drawing.SizeF(311.1429F, 25F);
            this.labN_BEIZHU.StylePriority.UseFont = false;
            this.labN_BEIZHU.StylePriority.UseTextAlignment = false;
            this.labN_BEIZHU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptJXZHCertificate_NSJGSH
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader});
            this.DisplayName = "机关内设机构审核";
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
