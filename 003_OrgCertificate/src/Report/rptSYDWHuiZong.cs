/*
 * Prints a landscape A4 summary for the unit held in Global.JgsyTree when the report is built.
 * ProcessDataSource captures that unit, puts its name in the header and binds the table from
 * GetRows. GetRows takes the per-institution rows from ReportHelper.GetSYDWQKHZ and appends one 合计
 * row filled from the first row of GetSYDWQKHJ, so the total prints as the last Detail row. Each
 * Detail label binds one column of that table by name.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 事业单位汇总 of the unit chosen in the tree: the public institutions under it (or itself), from
    /// ReportHelper.GetSYDWQKHZ, and their 合计 from ReportHelper.GetSYDWQKHJ.
    /// </summary>
    public class rptSYDWHuiZong : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRPageInfo xrPageInfo1;
        protected XRLabel labCaption;
        private XRLabel labJgsy_Name;
        private XRLabel xrLabel1;
        private XRLabel labJGSY_NAME;
        private XRLabel xrLabel2;
        private XRLabel labBZRS;
        private XRLabel xrLabel3;
        private XRLabel labSYRY;
        private XRLabel xrLabel4;
        private XRLabel labCZBKBZRS;
        private XRLabel xrLabel5;
        private XRLabel labJFZLBZRS;
        private XRLabel xrLabel6;
        private XRLabel labLDGBZS;
        private XRLabel xrLabel7;
        private XRLabel labS_A_NSJG;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        Mimeza.OrgCertificate.BLL.Report.ReportHelper reportHelper = new Mimeza.OrgCertificate.BLL.Report.ReportHelper();
        /// <summary>
        /// ProcessDataSource sets this field. GetRows reads its code and type, so it must be
        /// assigned before GetRows runs.
        /// </summary>
        public JGSYTree JgsyTree;

        public rptSYDWHuiZong()
        {
            InitializeComponent();
            // GetRows is virtual and is reached from here, so an override runs before the derived
            // constructor body. The override can use fields that have initializers, but not fields
            // set in that body.
            ProcessDataSource();
        }

        public void ProcessDataSource()
        {
            // Like the caller, this reads the unit chosen in the navigation tree.
            JgsyTree = Global.JgsyTree;
            this.labJgsy_Name.Text = "单位名称：" + JgsyTree.JGSY_NAME;
            this.DataSource = GetRows();
        }

        // rptSYDWQK puts its own rows on this sheet.
        protected virtual DataTable GetRows()
        {
            DataTable rows = reportHelper.GetSYDWQKHZ(JgsyTree.JGSY_CODE, JgsyTree.JGSY_TYPE);
            // The last line is 合计: the sums of the institutions under the unit.
            DataTable sums = reportHelper.GetSYDWQKHJ(JgsyTree.JGSY_CODE);
            // Adding this row after the query keeps 合计 last. The table needs a JGSY_NAME column,
            // or the next line throws.
            DataRow total = rows.Rows.Add();
            total["JGSY_NAME"] = "合计";
            // Only columns present in both tables are copied, and any other column of the total
            // stays DBNull. For example, sums with BZRS 12 and SYRY 10 give the row 合计, 12, 10. If
            // GetSYDWQKHJ returns no rows, Rows[0] throws.
            foreach (DataColumn column in sums.Columns)
                if (rows.Columns.Contains(column.ColumnName)) total[column.ColumnName] = sums.Rows[0][column];
            return rows;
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
            this.labBZRS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSYRY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCZBKBZRS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labJFZLBZRS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.labLDGBZS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labS_A_NSJG = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labJGSY_NAME,
            this.labBZRS,
            this.labSYRY,
            this.labCZBKBZRS,
            this.labJFZLBZRS,
            this.labLDGBZS,
            this.labS_A_NSJG});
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
            this.labCaption.Text = "事业单位汇总";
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
            this.xrLabel1.SizeF = new System.Drawing.SizeF(320.2941F, 40F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "单位名称";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labJGSY_NAME
            // 
            this.labJGSY_NAME.DataBindings.Add("Text", null, "JGSY_NAME");
            this.labJGSY_NAME.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labJGSY_NAME.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labJGSY_NAME.Name = "labJGSY_NAME";
            this.labJGSY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJGSY_NAME.SizeF = new System.Drawing.SizeF(320.2941F, 25F);
            this.labJGSY_NAME.StylePriority.UseFont = false;
            this.labJGSY_NAME.StylePriority.UseTextAlignment = false;
            this.labJGSY_NAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(320.2941F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(128.1176F, 40F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "编制人数";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labBZRS
            // 
            this.labBZRS.DataBindings.Add("Text", null, "BZRS");
            this.labBZRS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labBZRS.LocationFloat = new DevExpress.Utils.PointFloat(320.2941F, 0F);
            this.labBZRS.Name = "labBZRS";
            this.labBZRS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labBZRS.SizeF = new System.Drawing.SizeF(128.1176F, 25F);
            this.labBZRS.StylePriority.UseFont = false;
            this.labBZRS.StylePriority.UseTextAlignment = false;
            this.labBZRS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(448.4118F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(128.1176F, 40F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "实有人员";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labSYRY
            // 
            this.labSYRY.DataBindings.Add("Text", null, "SYRY");
            this.labSYRY.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labSYRY.LocationFloat = new DevExpress.Utils.PointFloat(448.4118F, 0F);
            this.labSYRY.Name = "labSYRY";
            this.labSYRY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSYRY.SizeF = new System.Drawing.SizeF(128.1176F, 25F);
            this.labSYRY.StylePriority.UseFont = false;
            this.labSYRY.StylePriority.UseTextAlignment = false;
            this.labSYRY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(576.5294F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(128.1176F, 40F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "财政拨款编制";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labCZBKBZRS
            // 
            this.labCZBKBZRS.DataBindings.Add("Text", null, "CZBKBZRS");
            this.labCZBKBZRS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labCZBKBZRS.LocationFloat = new DevExpress.Utils.PointFloat(576.5294F, 0F);
            this.labCZBKBZRS.Name = "labCZBKBZRS";
            this.labCZBKBZRS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCZBKBZRS.SizeF = new System.Drawing.SizeF(128.1176F, 25F);
            this.labCZBKBZRS.StylePriority.UseFont = false;
            this.labCZBKBZRS.StylePriority.UseTextAlignment = false;
            this.labCZBKBZRS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(704.6471F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(128.1176F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "经费自理编制";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labJFZLBZRS
            // 
            this.labJFZLBZRS.DataBindings.Add("Text", null, "JFZLBZRS");
            this.labJFZLBZRS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labJFZLBZRS.LocationFloat = new DevExpress.Utils.PointFloat(704.6471F, 0F);
            this.labJFZLBZRS.Name = "labJFZLBZRS";
            this.labJFZLBZRS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJFZLBZRS.SizeF = new System.Drawing.SizeF(128.1176F, 25F);
            this.labJFZLBZRS.StylePriority.UseFont = false;
            this.labJFZLBZRS.StylePriority.UseTextAlignment = false;
            this.labJFZLBZRS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(832.7647F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(128.1176F, 40F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "领导职数";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labLDGBZS
            // 
            this.labLDGBZS.DataBindings.Add("Text", null, "LDGBZS");
            this.labLDGBZS.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labLDGBZS.LocationFloat = new DevExpress.Utils.PointFloat(832.7647F, 0F);
            this.labLDGBZS.Name = "labLDGBZS";
            this.labLDGBZS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labLDGBZS.SizeF = new System.Drawing.SizeF(128.1176F, 25F);
            this.labLDGBZS.StylePriority.UseFont = false;
            this.labLDGBZS.StylePriority.UseTextAlignment = false;
            this.labLDGBZS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(960.8824F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(128.1176F, 40F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "内设机构数";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labS_A_NSJG
            // 
            this.labS_A_NSJG.DataBindings.Add("Text", null, "S_A_NSJG");
            this.labS_A_NSJG.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labS_A_NSJG.LocationFloat = new DevExpress.Utils.PointFloat(960.8824F, 0F);
            this.labS_A_NSJG.Name = "labS_A_NSJG";
            this.labS_A_NSJG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labS_A_NSJG.SizeF = new System.Drawing.SizeF(128.1176F, 25F);
            this.labS_A_NSJG.StylePriority.UseFont = false;
            this.labS_A_NSJG.StylePriority.UseTextAlignment = false;
            this.labS_A_NSJG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptSYDWHuiZong
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader});
            this.DisplayName = "事业单位汇总";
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
