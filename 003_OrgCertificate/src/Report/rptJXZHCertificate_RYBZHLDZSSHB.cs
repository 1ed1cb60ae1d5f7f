/*
 * Lays out a landscape A4 table of the audit records for one unit, whose code is passed to the
 * constructor. ProcessDataSource looks up that unit's tree node for the header name. It then loads
 * the audit records, keeps those with a matching JGSY_CODE and binds the resulting list, so each
 * record becomes one detail row. Ten detail labels sit under ten header labels at the same X
 * offsets and widths, and each reads a property of the record by name, from TZ_APPROVEWH to SHSJ.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 人员编制和领导职数审核表 of a government body: one row per audit record (JGBZZSSHB_BZZ) of the unit.
    /// </summary>
    public class rptJXZHCertificate_RYBZHLDZSSHB : DevExpress.XtraReports.UI.XtraReport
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
        private XRLabel labTZ_APPROVEWH;
        private XRLabel xrLabel2;
        private XRLabel labBZLJ_HJ;
        private XRLabel xrLabel3;
        private XRLabel labXZ_HJ;
        private XRLabel xrLabel4;
        private XRLabel labSY_HJ;
        private XRLabel xrLabel5;
        private XRLabel labGQ_HJ;
        private XRLabel xrLabel6;
        private XRLabel labJGQT_HJ;
        private XRLabel xrLabel7;
        private XRLabel labDWLDZS_HJ;
        private XRLabel xrLabel8;
        private XRLabel labNSJGS_HJ;
        private XRLabel xrLabel9;
        private XRLabel labNSJGLDZS_HJ;
        private XRLabel xrLabel10;
        private XRLabel labSHSJ;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Service objects owned by this report instance and used only by ProcessDataSource.
        /// </summary>
        JGSYTreeService jgsyTreeService = new JGSYTreeService();
        JGBZZSSHB_BZZBll bzzBll = new JGBZZSSHB_BZZBll();
        public JGSYTree JgsyTree;

        public rptJXZHCertificate_RYBZHLDZSSHB(string jgsy_code)
        {
            InitializeComponent();
            // Must follow InitializeComponent, since ProcessDataSource writes to labJgsy_Name.
            ProcessDataSource(jgsy_code);
        }

        public void ProcessDataSource(string jgsy_code)
        {
            // If GetModel returns null for the code, the next line throws a
            // NullReferenceException.
            JgsyTree = jgsyTreeService.GetModel(jgsy_code);
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            // The filter runs in memory on the full list that GetModelList returns for an empty
            // condition. The match is exact, case-sensitive string equality, so for code "A01" a
            // record holding "a01" is dropped.
            this.DataSource = bzzBll.GetModelList("").FindAll(m => m.JGSY_CODE == jgsy_code);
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
            this.labTZ_APPROVEWH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labBZLJ_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labXZ_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSY_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labGQ_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.labJGQT_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labDWLDZS_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.labNSJGS_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.labNSJGLDZS_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSHSJ = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labTZ_APPROVEWH,
            this.labBZLJ_HJ,
            this.labXZ_HJ,
            this.labSY_HJ,
            this.labGQ_HJ,
            this.labJGQT_HJ,
            this.labDWLDZS_HJ,
            this.labNSJGS_HJ,
            this.labNSJGLDZS_HJ,
            this.labSHSJ});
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
            this.labCaption.Text = "机关人员编制和领导职数审核表";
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
            this.xrLabel10});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(194.4643F, 40F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "批准文号";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labTZ_APPROVEWH
            // 
            this.labTZ_APPROVEWH.DataBindings.Add("Text", null, "TZ_APPROVEWH");
            this.labTZ_APPROVEWH.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labTZ_APPROVEWH.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labTZ_APPROVEWH.Name = "labTZ_APPROVEWH";
            this.labTZ_APPROVEWH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labTZ_APPROVEWH.SizeF = new System.Drawing.SizeF(194.4643F, 25F);
            this.labTZ_APPROVEWH.StylePriority.UseFont = false;
            this.labTZ_APPROVEWH.StylePriority.UseTextAlignment = false;
            this.labTZ_APPROVEWH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(194.4643F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "编制合计";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labBZLJ_HJ
            // 
            this.labBZLJ_HJ.DataBindings.Add("Text", null, "BZLJ_HJ");
            this.labBZLJ_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labBZLJ_HJ.LocationFloat = new DevExpress.Utils.PointFloat(194.4643F, 0F);
            this.labBZLJ_HJ.Name = "labBZLJ_HJ";
            this.labBZLJ_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labBZLJ_HJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labBZLJ_HJ.StylePriority.UseFont = false;
            this.labBZLJ_HJ.StylePriority.UseTextAlignment = false;
            this.labBZLJ_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(291.6964F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "行政编制";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labXZ_HJ
            // 
            this.labXZ_HJ.DataBindings.Add("Text", null, "XZ_HJ");
            this.labXZ_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labXZ_HJ.LocationFloat = new DevExpress.Utils.PointFloat(291.6964F, 0F);
            this.labXZ_HJ.Name = "labXZ_HJ";
            this.labXZ_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labXZ_HJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labXZ_HJ.StylePriority.UseFont = false;
            this.labXZ_HJ.StylePriority.UseTextAlignment = false;
            this.labXZ_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(388.9286F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "事业编制";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSY_HJ
            // 
            this.labSY_HJ.DataBindings.Add("Text", null, "SY_HJ");
            this.labSY_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSY_HJ.LocationFloat = new DevExpress.Utils.PointFloat(388.9286F, 0F);
            this.labSY_HJ.Name = "labSY_HJ";
            this.labSY_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSY_HJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labSY_HJ.StylePriority.UseFont = false;
            this.labSY_HJ.StylePriority.UseTextAlignment = false;
            this.labSY_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(486.1607F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "工勤编制";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labGQ_HJ
            // 
            this.labGQ_HJ.DataBindings.Add("Text", null, "GQ_HJ");
            this.labGQ_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labGQ_HJ.LocationFloat = new DevExpress.Utils.PointFloat(486.1607F, 0F);
            this.labGQ_HJ.Name = "labGQ_HJ";
            this.labGQ_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGQ_HJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labGQ_HJ.StylePriority.UseFont = false;
            this.labGQ_HJ.StylePriority.UseTextAlignment = false;
            this.labGQ_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(583.3929F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "其他编制";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labJGQT_HJ
            // 
            this.labJGQT_HJ.DataBindings.Add("Text", null, "JGQT_HJ");
            this.labJGQT_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labJGQT_HJ.LocationFloat = new DevExpress.Utils.PointFloat(583.3929F, 0F);
            this.labJGQT_HJ.Name = "labJGQT_HJ";
            this.labJGQT_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJGQT_HJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labJGQT_HJ.StylePriority.UseFont = false;
            this.labJGQT_HJ.StylePriority.UseTextAlignment = false;
            this.labJGQT_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(680.625F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "单位领导职数";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labDWLDZS_HJ
            // 
            this.labDWLDZS_HJ.DataBindings.Add("Text", null, "DWLDZS_HJ");
            this.labDWLDZS_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labDWLDZS_HJ.LocationFloat = new DevExpress.Utils.PointFloat(680.625F, 0F);
            this.labDWLDZS_HJ.Name = "labDWLDZS_HJ";
            this.labDWLDZS_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDWLDZS_HJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labDWLDZS_HJ.StylePriority.UseFont = false;
            this.labDWLDZS_HJ.StylePriority.UseTextAlignment = false;
            this.labDWLDZS_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(777.8571F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "内设机构数";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labNSJGS_HJ
            // 
            this.labNSJGS_HJ.DataBindings.Add("Text", null, "NSJGS_HJ");
            this.labNSJGS_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labNSJGS_HJ.LocationFloat = new DevExpress.Utils.PointFloat(777.8571F, 0F);
            this.labNSJGS_HJ.Name = "labNSJGS_HJ";
            this.labNSJGS_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNSJGS_HJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labNSJGS_HJ.StylePriority.UseFont = false;
            this.labNSJGS_HJ.StylePriority.UseTextAlignment = false;
            this.labNSJGS_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(875.0893F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(116.6786F, 40F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "内设机构领导职数";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labNSJGLDZS_HJ
            // 
            this.labNSJGLDZS_HJ.DataBindings.Add("Text", null, "NSJGLDZS_HJ");
            this.labNSJGLDZS_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labNSJGLDZS_HJ.LocationFloat = new DevExpress.Utils.PointFloat(875.0893F, 0F);
            this.labNSJGLDZS_HJ.Name = "labNSJGLDZS_HJ";
            this.labNSJGLDZS_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNSJGLDZS_HJ.SizeF = new System.Drawing.SizeF(116.6786F, 25F);
            this.labNSJGLDZS_HJ.StylePriority.UseFont = false;
            this.labNSJGLDZS_HJ.StylePriority.UseTextAlignment = false;
            this.labNSJGLDZS_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(991.7679F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(97.2321F, 40F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "审核时间";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSHSJ
            // 
            this.labSHSJ.DataBindings.Add("Text", null, "SHSJ");
            this.labSHSJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSHSJ.LocationFloat = new DevExpress.Utils.PointFloat(991.7679F, 0F);
            this.labSHSJ.Name = "labSHSJ";
            this.labSHSJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSHSJ.SizeF = new System.Drawing.SizeF(97.2321F, 25F);
            this.labSHSJ.StylePriority.UseFont = false;
            this.labSHSJ.StylePriority.UseTextAlignment = false;
            this.labSHSJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptJXZHCertificate_RYBZHLDZSSHB
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader});
            this.DisplayName = "机关人员编制和领导职数审核表";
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
