/*
 * Builds the certificate cover. The constructor runs the designer layout, then ProcessDataSource
 * loads the unit record by code and writes its name into labJgsy_Name. All other text on the cover
 * is fixed.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 封面 of the staffing certificate, shared by public institutions and government bodies: the
    /// certificate title, the unit's name and the issuing authority's seal line.
    /// </summary>
    public class rptCertificate_FM : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The caption is 1009 wide, which is the page width of 1169 minus two margins of 80, so
        /// its centred text is centred on the page.
        /// </summary>
        private XRLabel labCaption;
        private XRLabel xrLabel1;
        private XRLabel labJgsy_Name;
        /// <summary>
        /// The line sits at y = 310, the bottom edge of the name label (280 + 30), with the same x
        /// and width of 490, so it underlines the name.
        /// </summary>
        private XRLine xrLine1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each report instance gets its own service.
        /// </summary>
        JGSYTreeService jgsyTreeService = new JGSYTreeService();
        /// <summary>
        /// Holds the record from the most recent load.
        /// </summary>
        public JGSYTree JgsyTree;

        public rptCertificate_FM(string jgsy_code)
        {
            InitializeComponent();
            ProcessDataSource(jgsy_code);
        }

        /// <summary>
        /// Can be called again to point the report at another unit; it overwrites JgsyTree and the
        /// name label.
        /// </summary>
        public void ProcessDataSource(string jgsy_code)
        {
            JgsyTree = jgsyTreeService.GetModel(jgsy_code);
            this.labJgsy_Name.Text = JgsyTree.JGSY_NAME;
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
            this.labCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labJgsy_Name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labCaption,
            this.xrLabel1,
            this.labJgsy_Name,
            this.xrLine1,
            this.xrLabel2,
            this.xrLabel3});
            this.Detail.HeightF = 560F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 80F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 80F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labCaption
            // 
            this.labCaption.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold);
            this.labCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.labCaption.Name = "labCaption";
            this.labCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCaption.SizeF = new System.Drawing.SizeF(1009F, 70F);
            this.labCaption.StylePriority.UseFont = false;
            this.labCaption.StylePriority.UseTextAlignment = false;
            this.labCaption.Text = "机构编制证";
            this.labCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 15.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(200F, 280F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 30F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "单位名称：";
            // 
            // labJgsy_Name
            // 
            this.labJgsy_Name.Font = new System.Drawing.Font("宋体", 15.75F);
            this.labJgsy_Name.LocationFloat = new DevExpress.Utils.PointFloat(320F, 280F);
            this.labJgsy_Name.Name = "labJgsy_Name";
            this.labJgsy_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Name.SizeF = new System.Drawing.SizeF(490F, 30F);
            this.labJgsy_Name.StylePriority.UseFont = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(320F, 310F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(490F, 2F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(560F, 440F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(160F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = " 签发机关(盖章)";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(560F, 490F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(160F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "     年  月  日";
            // 
            // rptCertificate_FM
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DisplayName = "封面";
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(80, 80, 80, 80);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Transverse;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
