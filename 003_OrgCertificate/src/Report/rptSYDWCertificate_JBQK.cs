/*
 * Builds a landscape A4 report that prints one unit's basic-information sheet. A unit code is
 * passed to the constructor, or later to ProcessDataSource. That code is used to load the unit's
 * tree node, contact record and unit record from the business services. Their values are copied
 * straight into fixed labels. All labels sit in the top margin band, whose height matches the 546
 * top margin, while the detail band is hidden, so the sheet prints without any bound data source.
 */
#region DevExpress Express Assembly References
using System;
using System.Collections.Generic;
using System.Web;
using System.Security;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.Data.Browsing;
using DevExpress.Utils.Drawing;
#endregion
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report {
	/// <summary>
	/// Summary description for rptSYDWCertificate_JBQK.
	/// </summary>
	public class rptSYDWCertificate_JBQK : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRPageInfo xrPageInfo1;
        private XRLabel labCaption;
        private FormattingRule formattingRule1;
        private XRLine xrLine7;
        private XRLabel labDepartment;
        private XRLabel xrLabel13;
        private XRLine xrLine6;
        private XRLabel labJFXS;
        private XRLabel xrLabel11;
        private XRLine xrLine5;
        private XRLabel labJgsy_Type;
        private XRLabel xrLabel9;
        private XRLine xrLine3;
        private XRLabel labSecondName;
        private XRLabel xrLabel5;
        private XRLine xrLine2;
        private XRLabel labJgsy_Name;
        private XRLabel xrLabel3;
        private XRLabel labJgsy_Code;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRLine xrLine8;
        private XRLabel labAddress;
        private XRLabel xrLabel15;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLine xrLine9;
        private XRLabel xrLabel2;
        private XRLabel labSYDWFRZSH;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each report instance creates its own service objects, and ProcessDataSource reads
        /// through them once per call.
        /// </summary>
        JGSYTreeService jgsyTreeService = new JGSYTreeService();
        SYService sydwBll = new SYService();
        SY model = new SY();
        /// <summary>
        /// Public so callers can read the tree node loaded for the last code after
        /// ProcessDataSource returns.
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSYTree JgsyTree;
        private LXFS lxfs;

		public rptSYDWCertificate_JBQK(string jgsy_code) {
			// InitializeComponent must run first, because ProcessDataSource writes to label fields
			// that stay null until InitializeComponent creates them.
			InitializeComponent();
            ProcessDataSource(jgsy_code);
		}


		/// <summary>
		/// Leaves every value label blank; callers must call ProcessDataSource themselves before
		/// printing.
		/// </summary>
		public rptSYDWCertificate_JBQK() {
			InitializeComponent();
		}

        public void ProcessDataSource(string jgsy_code)
        {
            // Each lookup result is read below without a null check, so a code with no tree,
            // contact or unit record throws instead of printing empty fields.
            JgsyTree = jgsyTreeService.GetModel(jgsy_code);
            Mimeza.OrgCertificate.BLL.LXFSService lxfsService = new LXFSService();
            lxfs = lxfsService.GetModel(jgsy_code);
            model = sydwBll.GetModel(jgsy_code);
            SYSTEMCODE systemCode = Global.GetSystemCodeByCode(JgsyTree.JGSY_SYSTEM_CODE);
            this.labJgsy_Code.Text = model.S_ZZJGDM;
            this.labJgsy_Name.Text = JgsyTree.JGSY_NAME;
            this.labSYDWFRZSH.Text = model.FRZSH;
            // Stored codes for the type and funding fields are turned into display text through
            // dictionary lookups keyed by the type codes z4 and z6.
            this.labJgsy_Type.Text = Global.GetDictValueByTypeAndValue("z4",model.JGGG);

            this.labSecondName.Text = model.DEMC;
            this.labJFXS.Text = Global.GetDictValueByTypeAndValue("z6",model.JFXS);
            // The address comes from the contact record rather than the unit record.
            this.labAddress.Text = lxfs.LXFS_TXDZ;
            this.labDepartment.Text = model.ZGBM;

        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.labSYDWFRZSH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.labAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.labDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.labJFXS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.labJgsy_Type = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.labSecondName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.labJgsy_Name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labJgsy_Code = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 35.41667F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Detail.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labSYDWFRZSH,
            this.xrLine9,
            this.xrLabel2,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLine8,
            this.labAddress,
            this.xrLabel15,
            this.xrLine7,
            this.labDepartment,
            this.xrLabel13,
            this.xrLine6,
            this.labJFXS,
            this.xrLabel11,
            this.xrLine5,
            this.labJgsy_Type,
            this.xrLabel9,
            this.xrLine3,
            this.labSecondName,
            this.xrLabel5,
            this.xrLine2,
            this.labJgsy_Name,
            this.xrLabel3,
            this.labJgsy_Code,
            this.xrLine1,
            this.xrLabel1,
            this.labCaption});
            this.TopMargin.HeightF = 546.1667F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labSYDWFRZSH
            // 
            this.labSYDWFRZSH.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labSYDWFRZSH.LocationFloat = new DevExpress.Utils.PointFloat(704.3541F, 116.625F);
            this.labSYDWFRZSH.Name = "labSYDWFRZSH";
            this.labSYDWFRZSH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSYDWFRZSH.SizeF = new System.Drawing.SizeF(215.4374F, 23.00001F);
            this.labSYDWFRZSH.StylePriority.UseFont = false;
            this.labSYDWFRZSH.StylePriority.UseTextAlignment = false;
            this.labSYDWFRZSH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(704.3539F, 139.625F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(215.4375F, 5.374969F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(498.9583F, 116.625F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(205.3958F, 23.00001F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "事业单位法人证书号：";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(721.4854F, 509F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(160.8063F, 23F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "     年  月  日";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(681.25F, 455.875F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(201.0417F, 23.00003F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = " 签 发 机 关 (盖章)";
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 346.9167F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(773.9646F, 2.083313F);
            // 
            // labAddress
            // 
            this.labAddress.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labAddress.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 323.9166F);
            this.labAddress.Name = "labAddress";
            this.labAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labAddress.SizeF = new System.Drawing.SizeF(773.9645F, 23F);
            this.labAddress.StylePriority.UseFont = false;
            this.labAddress.StylePriority.UseTextAlignment = false;
            this.labAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(22.91056F, 325.9167F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(122.9166F, 23F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "地址：";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(599.1455F, 263.4166F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(320.8334F, 2.083374F);
            // 
            // labDepartment
            // 
            this.labDepartment.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labDepartment.LocationFloat = new DevExpress.Utils.PointFloat(611.4583F, 238.4167F);
            this.labDepartment.Name = "labDepartment";
            this.labDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDepartment.SizeF = new System.Drawing.SizeF(308.3332F, 23F);
            this.labDepartment.StylePriority.UseFont = false;
            this.labDepartment.StylePriority.UseTextAlignment = false;
            this.labDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(498.9581F, 240.4166F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(112.5F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "主管部门：";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 304.2083F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(773.9645F, 2.083344F);
            // 
            // labJFXS
            // 
            this.labJFXS.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJFXS.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 281.2083F);
            this.labJFXS.Name = "labJFXS";
            this.labJFXS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJFXS.SizeF = new System.Drawing.SizeF(773.9645F, 23F);
            this.labJFXS.StylePriority.UseFont = false;
            this.labJFXS.StylePriority.UseTextAlignment = false;
            this.labJFXS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(22.91056F, 281.2083F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(122.9166F, 23F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "经费形式：";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 259.4167F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(353.1311F, 2.083313F);
            // 
            // labJgsy_Type
            // 
            this.labJgsy_Type.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJgsy_Type.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 236.4167F);
            this.labJgsy_Type.Name = "labJgsy_Type";
            this.labJgsy_Type.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Type.SizeF = new System.Drawing.SizeF(353.1311F, 23F);
            this.labJgsy_Type.StylePriority.UseFont = false;
            this.labJgsy_Type.StylePriority.UseTextAlignment = false;
            this.labJgsy_Type.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(22.72924F, 236.4167F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(123.0977F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "机构规格：";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 220.875F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(773.9646F, 2.083328F);
            // 
            // labSecondName
            // 
            this.labSecondName.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labSecondName.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 197.875F);
            this.labSecondName.Name = "labSecondName";
            this.labSecondName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSecondName.SizeF = new System.Drawing.SizeF(773.9645F, 22.99997F);
            this.labSecondName.StylePriority.UseFont = false;
            this.labSecondName.StylePriority.UseTextAlignment = false;
            this.labSecondName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(22.91056F, 197.875F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(122.9166F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "第二名称：";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 180.25F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(773.9645F, 2.083344F);
            // 
            // labJgsy_Name
            // 
            this.labJgsy_Name.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJgsy_Name.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 157.25F);
            this.labJgsy_Name.Name = "labJgsy_Name";
            this.labJgsy_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Name.SizeF = new System.Drawing.SizeF(773.9645F, 22.99997F);
            this.labJgsy_Name.StylePriority.UseFont = false;
            this.labJgsy_Name.StylePriority.UseTextAlignment = false;
            this.labJgsy_Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(22.91034F, 157.25F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(122.9166F, 22.99998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "单位名称：";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labJgsy_Code
            // 
            this.labJgsy_Code.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJgsy_Code.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 116.625F);
            this.labJgsy_Code.Name = "labJgsy_Code";
            this.labJgsy_Code.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Code.SizeF = new System.Drawing.SizeF(353.1313F, 22.99998F);
            this.labJgsy_Code.StylePriority.UseFont = false;
            this.labJgsy_Code.StylePriority.UseTextAlignment = false;
            this.labJgsy_Code.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(145.827F, 139.625F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(353.131F, 2F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116.625F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(145.8272F, 23.00001F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "组织机构代码：";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labCaption
            // 
            this.labCaption.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.labCaption.LocationFloat = new DevExpress.Utils.PointFloat(111.4583F, 28.75001F);
            this.labCaption.Name = "labCaption";
            this.labCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCaption.SizeF = new System.Drawing.SizeF(684.1307F, 63.58332F);
            this.labCaption.StylePriority.UseFont = false;
            this.labCaption.StylePriority.UseTextAlignment = false;
            this.labCaption.Text = "事业单位基本情况表";
            this.labCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 80F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1087.786F, 47F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // rptSYDWCertificate_JBQK
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DisplayName = "事业单位基本情况表";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 546, 80);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Transverse;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
