/*
 * Builds a landscape A4 list of the staff registered to one unit. The constructor lays out the
 * bands, then ProcessDataSource looks up the unit by its code for the header line and binds the
 * list from GONGWY_BZZService.GetModelListByJgsyCode as the data source. Each Detail label binds
 * one field of a list item, so the report prints one row per item under the page-header column
 * titles.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 实有人员登记 of a public institution: one row per registered staff member (GONGWY_BZZ) of the unit.
    /// </summary>
    public class rptSYDWCertificate_SYRYDJ : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        protected XRLabel labCaption;
        private XRLabel labJgsy_Name;
        /// <summary>
        /// xrLabel1 to xrLabel7 are page-header titles. Each lab field declared after one of them
        /// is the Detail cell under that title, at the same x and width so the columns line up, and
        /// is bound to the field its name repeats.
        /// </summary>
        private XRLabel xrLabel1;
        private XRLabel labGONGWY_NAME;
        private XRLabel xrLabel2;
        private XRLabel labGONGWY_SFZH;
        private XRLabel xrLabel3;
        private XRLabel labGONGWY_CSNY;
        private XRLabel xrLabel4;
        private XRLabel labGONGWY_ZW;
        private XRLabel xrLabel5;
        private XRLabel labGONGWY_RUBIANDJSJ;
        private XRLabel xrLabel6;
        private XRLabel labGONGWY_RBWH;
        private XRLabel xrLabel7;
        private XRLabel labGONGWY_BZ;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        JGSYTreeService jgsyTreeService = new JGSYTreeService();
        GONGWY_BZZService bzzService = new GONGWY_BZZService();
        public JGSYTree JgsyTree;

        public rptSYDWCertificate_SYRYDJ(string jgsy_code)
        {
            InitializeComponent();
            // The data is loaded in the constructor, so a report built with a code already holds
            // that unit's rows. Calling ProcessDataSource again rebinds the report to another
            // unit.
            ProcessDataSource(jgsy_code);
        }

        public void ProcessDataSource(string jgsy_code)
        {
            JgsyTree = jgsyTreeService.GetModel(jgsy_code);
            // If GetModel returns null, this line throws before DataSource is set.
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            this.DataSource = bzzService.GetModelListByJgsyCode(jgsy_code);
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
            this.labGONGWY_NAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labGONGWY_SFZH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labGONGWY_CSNY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labGONGWY_ZW = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labGONGWY_RUBIANDJSJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.labGONGWY_RBWH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labGONGWY_BZ = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labGONGWY_NAME,
            this.labGONGWY_SFZH,
            this.labGONGWY_CSNY,
            this.labGONGWY_ZW,
            this.labGONGWY_RUBIANDJSJ,
            this.labGONGWY_RBWH,
            this.labGONGWY_BZ});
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
            this.labCaption.Text = "事业单位实有人员登记";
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
            this.xrLabel7});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(119.6703F, 40F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "姓名";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGONGWY_NAME
            // 
            this.labGONGWY_NAME.DataBindings.Add("Text", null, "GONGWY_NAME");
            this.labGONGWY_NAME.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGONGWY_NAME.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labGONGWY_NAME.Name = "labGONGWY_NAME";
            this.labGONGWY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGONGWY_NAME.SizeF = new System.Drawing.SizeF(119.6703F, 25F);
            this.labGONGWY_NAME.StylePriority.UseFont = false;
            this.labGONGWY_NAME.StylePriority.UseTextAlignment = false;
            this.labGONGWY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(119.6703F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(215.4066F, 40F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "身份证号";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGONGWY_SFZH
            // 
            this.labGONGWY_SFZH.DataBindings.Add("Text", null, "GONGWY_SFZH");
            this.labGONGWY_SFZH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGONGWY_SFZH.LocationFloat = new DevExpress.Utils.PointFloat(119.6703F, 0F);
            this.labGONGWY_SFZH.Name = "labGONGWY_SFZH";
            this.labGONGWY_SFZH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGONGWY_SFZH.SizeF = new System.Drawing.SizeF(215.4066F, 25F);
            this.labGONGWY_SFZH.StylePriority.UseFont = false;
            this.labGONGWY_SFZH.StylePriority.UseTextAlignment = false;
            this.labGONGWY_SFZH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(335.0769F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(119.6703F, 40F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "出生年月";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGONGWY_CSNY
            // 
            this.labGONGWY_CSNY.DataBindings.Add("Text", null, "GONGWY_CSNY", "{0:yyyy-MM}");
            this.labGONGWY_CSNY.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGONGWY_CSNY.LocationFloat = new DevExpress.Utils.PointFloat(335.0769F, 0F);
            this.labGONGWY_CSNY.Name = "labGONGWY_CSNY";
            this.labGONGWY_CSNY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGONGWY_CSNY.SizeF = new System.Drawing.SizeF(119.6703F, 25F);
            this.labGONGWY_CSNY.StylePriority.UseFont = false;
            this.labGONGWY_CSNY.StylePriority.UseTextAlignment = false;
            this.labGONGWY_CSNY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(454.7473F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(143.6044F, 40F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "职务";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGONGWY_ZW
            // 
            this.labGONGWY_ZW.DataBindings.Add("Text", null, "GONGWY_ZW");
            this.labGONGWY_ZW.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGONGWY_ZW.LocationFloat = new DevExpress.Utils.PointFloat(454.7473F, 0F);
            this.labGONGWY_ZW.Name = "labGONGWY_ZW";
            this.labGONGWY_ZW.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGONGWY_ZW.SizeF = new System.Drawing.SizeF(143.6044F, 25F);
            this.labGONGWY_ZW.StylePriority.UseFont = false;
            this.labGONGWY_ZW.StylePriority.UseTextAlignment = false;
            this.labGONGWY_ZW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(598.3516F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(131.6374F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "入编登记时间";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGONGWY_RUBIANDJSJ
            // 
            this.labGONGWY_RUBIANDJSJ.DataBindings.Add("Text", null, "GONGWY_RUBIANDJSJ", "{0:yyyy-MM-dd}");
            this.labGONGWY_RUBIANDJSJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGONGWY_RUBIANDJSJ.LocationFloat = new DevExpress.Utils.PointFloat(598.3516F, 0F);
            this.labGONGWY_RUBIANDJSJ.Name = "labGONGWY_RUBIANDJSJ";
            this.labGONGWY_RUBIANDJSJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGONGWY_RUBIANDJSJ.SizeF = new System.Drawing.SizeF(131.6374F, 25F);
            this.labGONGWY_RUBIANDJSJ.StylePriority.UseFont = false;
            this.labGONGWY_RUBIANDJSJ.StylePriority.UseTextAlignment = false;
            this.labGONGWY_RUBIANDJSJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(729.989F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(179.5055F, 40F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "入编文号";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGONGWY_RBWH
            // 
            this.labGONGWY_RBWH.DataBindings.Add("Text", null, "GONGWY_RBWH");
            this.labGONGWY_RBWH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGONGWY_RBWH.LocationFloat = new DevExpress.Utils.PointFloat(729.989F, 0F);
            this.labGONGWY_RBWH.Name = "labGONGWY_RBWH";
            this.labGONGWY_RBWH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGONGWY_RBWH.SizeF = new System.Drawing.SizeF(179.5055F, 25F);
            this.labGONGWY_RBWH.StylePriority.UseFont = false;
            this.labGONGWY_RBWH.StylePriority.UseTextAlignment = false;
            this.labGONGWY_RBWH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(909.4945F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(179.5055F, 40F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "备注";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGONGWY_BZ
            // 
            this.labGONGWY_BZ.DataBindings.Add("Text", null, "GONGWY_BZ");
            this.labGONGWY_BZ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGONGWY_BZ.LocationFloat = new DevExpress.Utils.PointFloat(909.4945F, 0F);
            this.labGONGWY_BZ.Name = "labGONGWY_BZ";
            this.labGONGWY_BZ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGONGWY_BZ.SizeF = new System.Drawing.SizeF(179.5055F, 25F);
            this.labGONGWY_BZ.StylePriority.UseFont = false;
            this.labGONGWY_BZ.StylePriority.UseTextAlignment = false;
            this.labGONGWY_BZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptSYDWCertificate_SYRYDJ
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader});
            this.DisplayName = "事业单位实有人员登记";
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
