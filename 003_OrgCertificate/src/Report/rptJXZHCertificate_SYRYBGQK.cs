/*
 * Builds a landscape A4 report that lists one unit's staff change records, one Detail row per
 * record. The constructor lays out the bands and labels first, then loads the data. It looks up
 * the unit by code to fill the header name. It then filters a fetched list to that code and binds
 * it as DataSource. The Detail labels pull their text from the record fields by name.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 实有人员变更情况 of a government body: one row per staff change report (RYBDQKB_BZZ) of the unit.
    /// </summary>
    public class rptJXZHCertificate_SYRYBGQK : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each xrLabel heading in PageHeader shares its X position and width with a data label in
        /// Detail, so headings and cells line up. The last column ends at 944.4425 + 144.5575 =
        /// 1089, the page width 1169 minus the 40 + 40 side margins.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        private XRLabel labCaption;
        private XRLabel labJgsy_Name;
        private XRLabel xrLabel1;
        private XRLabel labBSSJ;
        private XRLabel xrLabel2;
        private XRLabel labZZRY_HJ;
        private XRLabel xrLabel3;
        private XRLabel labZZRY_XZ;
        private XRLabel xrLabel4;
        private XRLabel labZZRY_SY;
        private XRLabel xrLabel5;
        private XRLabel labZZRY_GQ;
        private XRLabel xrLabel6;
        private XRLabel labZZRY_JGQT;
        private XRLabel xrLabel7;
        private XRLabel labFZZRY_HJ;
        private XRLabel xrLabel8;
        private XRLabel labSJPBDWLD;
        private XRLabel xrLabel9;
        private XRLabel labSJPBNSJGLD;
        private XRLabel xrLabel10;
        private XRLabel labBZ;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One service instance and one BLL instance per report; ProcessDataSource uses both.
        /// </summary>
        JGSYTreeService jgsyTreeService = new JGSYTreeService();
        RYBDQKB_BZZBLL bzzBll = new RYBDQKB_BZZBLL();
        public JGSYTree JgsyTree;

        public rptJXZHCertificate_SYRYBGQK(string jgsy_code)
        {
            // Must run first, because ProcessDataSource writes to labJgsy_Name, which
            // InitializeComponent creates.
            InitializeComponent();
            ProcessDataSource(jgsy_code);
        }

        public void ProcessDataSource(string jgsy_code)
        {
            JgsyTree = jgsyTreeService.GetModel(jgsy_code);
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            // The list is fetched with an empty argument and then narrowed in memory to records
            // whose JGSY_CODE equals jgsy_code exactly. If nothing matches, the report prints
            // headers and no rows.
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
            this.labBSSJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labZZRY_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labZZRY_XZ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labZZRY_SY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labZZRY_GQ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.labZZRY_JGQT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labFZZRY_HJ = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSJPBDWLD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSJPBNSJGLD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.labBZ = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labBSSJ,
            this.labZZRY_HJ,
            this.labZZRY_XZ,
            this.labZZRY_SY,
            this.labZZRY_GQ,
            this.labZZRY_JGQT,
            this.labFZZRY_HJ,
            this.labSJPBDWLD,
            this.labSJPBNSJGLD,
            this.labBZ});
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
            this.labCaption.Text = "机关实有人员变更情况";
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
            this.xrLabel1.SizeF = new System.Drawing.SizeF(115.646F, 40F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "报送时间";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labBSSJ
            // 
            this.labBSSJ.DataBindings.Add("Text", null, "BSSJ");
            this.labBSSJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labBSSJ.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labBSSJ.Name = "labBSSJ";
            this.labBSSJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labBSSJ.SizeF = new System.Drawing.SizeF(115.646F, 25F);
            this.labBSSJ.StylePriority.UseFont = false;
            this.labBSSJ.StylePriority.UseTextAlignment = false;
            this.labBSSJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(115.646F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(96.3717F, 40F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "在职人员";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labZZRY_HJ
            // 
            this.labZZRY_HJ.DataBindings.Add("Text", null, "ZZRY_HJ");
            this.labZZRY_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labZZRY_HJ.LocationFloat = new DevExpress.Utils.PointFloat(115.646F, 0F);
            this.labZZRY_HJ.Name = "labZZRY_HJ";
            this.labZZRY_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labZZRY_HJ.SizeF = new System.Drawing.SizeF(96.3717F, 25F);
            this.labZZRY_HJ.StylePriority.UseFont = false;
            this.labZZRY_HJ.StylePriority.UseTextAlignment = false;
            this.labZZRY_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(212.0177F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(96.3717F, 40F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "行政";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labZZRY_XZ
            // 
            this.labZZRY_XZ.DataBindings.Add("Text", null, "ZZRY_XZ");
            this.labZZRY_XZ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labZZRY_XZ.LocationFloat = new DevExpress.Utils.PointFloat(212.0177F, 0F);
            this.labZZRY_XZ.Name = "labZZRY_XZ";
            this.labZZRY_XZ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labZZRY_XZ.SizeF = new System.Drawing.SizeF(96.3717F, 25F);
            this.labZZRY_XZ.StylePriority.UseFont = false;
            this.labZZRY_XZ.StylePriority.UseTextAlignment = false;
            this.labZZRY_XZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(308.3894F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(96.3717F, 40F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "事业";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labZZRY_SY
            // 
            this.labZZRY_SY.DataBindings.Add("Text", null, "ZZRY_SY");
            this.labZZRY_SY.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labZZRY_SY.LocationFloat = new DevExpress.Utils.PointFloat(308.3894F, 0F);
            this.labZZRY_SY.Name = "labZZRY_SY";
            this.labZZRY_SY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labZZRY_SY.SizeF = new System.Drawing.SizeF(96.3717F, 25F);
            this.labZZRY_SY.StylePriority.UseFont = false;
            this.labZZRY_SY.StylePriority.UseTextAlignment = false;
            this.labZZRY_SY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(404.7611F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(96.3717F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "工勤";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labZZRY_GQ
            // 
            this.labZZRY_GQ.DataBindings.Add("Text", null, "ZZRY_GQ");
            this.labZZRY_GQ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labZZRY_GQ.LocationFloat = new DevExpress.Utils.PointFloat(404.7611F, 0F);
            this.labZZRY_GQ.Name = "labZZRY_GQ";
            this.labZZRY_GQ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labZZRY_GQ.SizeF = new System.Drawing.SizeF(96.3717F, 25F);
            this.labZZRY_GQ.StylePriority.UseFont = false;
            this.labZZRY_GQ.StylePriority.UseTextAlignment = false;
            this.labZZRY_GQ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(501.1327F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(96.3717F, 40F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "其他";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labZZRY_JGQT
            // 
            this.labZZRY_JGQT.DataBindings.Add("Text", null, "ZZRY_JGQT");
            this.labZZRY_JGQT.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labZZRY_JGQT.LocationFloat = new DevExpress.Utils.PointFloat(501.1327F, 0F);
            this.labZZRY_JGQT.Name = "labZZRY_JGQT";
            this.labZZRY_JGQT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labZZRY_JGQT.SizeF = new System.Drawing.SizeF(96.3717F, 25F);
            this.labZZRY_JGQT.StylePriority.UseFont = false;
            this.labZZRY_JGQT.StylePriority.UseTextAlignment = false;
            this.labZZRY_JGQT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(597.5044F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(96.3717F, 40F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "非在职人员";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labFZZRY_HJ
            // 
            this.labFZZRY_HJ.DataBindings.Add("Text", null, "FZZRY_HJ");
            this.labFZZRY_HJ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labFZZRY_HJ.LocationFloat = new DevExpress.Utils.PointFloat(597.5044F, 0F);
            this.labFZZRY_HJ.Name = "labFZZRY_HJ";
            this.labFZZRY_HJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labFZZRY_HJ.SizeF = new System.Drawing.SizeF(96.3717F, 25F);
            this.labFZZRY_HJ.StylePriority.UseFont = false;
            this.labFZZRY_HJ.StylePriority.UseTextAlignment = false;
            this.labFZZRY_HJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(693.8761F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(115.646F, 40F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "实际配备单位领导";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSJPBDWLD
            // 
            this.labSJPBDWLD.DataBindings.Add("Text", null, "SJPBDWLD");
            this.labSJPBDWLD.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSJPBDWLD.LocationFloat = new DevExpress.Utils.PointFloat(693.8761F, 0F);
            this.labSJPBDWLD.Name = "labSJPBDWLD";
            this.labSJPBDWLD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSJPBDWLD.SizeF = new System.Drawing.SizeF(115.646F, 25F);
            this.labSJPBDWLD.StylePriority.UseFont = false;
            this.labSJPBDWLD.StylePriority.UseTextAlignment = false;
            this.labSJPBDWLD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(809.5221F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(134.9204F, 40F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "实际配备内设机构领导";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSJPBNSJGLD
            // 
            this.labSJPBNSJGLD.DataBindings.Add("Text", null, "SJPBNSJGLD");
            this.labSJPBNSJGLD.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSJPBNSJGLD.LocationFloat = new DevExpress.Utils.PointFloat(809.5221F, 0F);
            this.labSJPBNSJGLD.Name = "labSJPBNSJGLD";
            this.labSJPBNSJGLD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSJPBNSJGLD.SizeF = new System.Drawing.SizeF(134.9204F, 25F);
            this.labSJPBNSJGLD.StylePriority.UseFont = false;
            this.labSJPBNSJGLD.StylePriority.UseTextAlignment = false;
            this.labSJPBNSJGLD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(944.4425F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(144.5575F, 40F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "备注";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labBZ
            // 
            this.labBZ.DataBindings.Add("Text", null, "BZ");
            this.labBZ.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labBZ.LocationFloat = new DevExpress.Utils.PointFloat(944.4425F, 0F);
            this.labBZ.Name = "labBZ";
            this.labBZ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labBZ.SizeF = new System.Drawing.SizeF(144.5575F, 25F);
            this.labBZ.StylePriority.UseFont = false;
            this.labBZ.StylePriority.UseTextAlignment = false;
            this.labBZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptJXZHCertificate_SYRYBGQK
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader});
            this.DisplayName = "机关实有人员变更情况";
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
