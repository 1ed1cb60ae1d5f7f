namespace OrgCertificate.Report
{
    partial class rptJXZHCertificate_JBQK
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.labAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.labDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.labSystem_Type = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.labJgsy_Type = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.labJgsy_Property = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.Add(this.xrLine5);
            this.TopMargin.Controls.Add(this.xrLabel18);
            this.TopMargin.Controls.Add(this.xrLabel17);
            this.TopMargin.Controls.Add(this.xrLine8);
            this.TopMargin.Controls.Add(this.labAddress);
            this.TopMargin.Controls.Add(this.xrLabel15);
            this.TopMargin.Controls.Add(this.xrLine7);
            this.TopMargin.Controls.Add(this.labDepartment);
            this.TopMargin.Controls.Add(this.xrLabel13);
            this.TopMargin.Controls.Add(this.xrLine6);
            this.TopMargin.Controls.Add(this.labSystem_Type);
            this.TopMargin.Controls.Add(this.xrLabel11);
            this.TopMargin.Controls.Add(this.labJgsy_Type);
            this.TopMargin.Controls.Add(this.xrLabel9);
            this.TopMargin.Controls.Add(this.xrLine4);
            this.TopMargin.Controls.Add(this.labJgsy_Property);
            this.TopMargin.Controls.Add(this.xrLabel7);
            this.TopMargin.Controls.Add(this.xrLine3);
            this.TopMargin.Controls.Add(this.labSecondName);
            this.TopMargin.Controls.Add(this.xrLabel5);
            this.TopMargin.Controls.Add(this.xrLine2);
            this.TopMargin.Controls.Add(this.labJgsy_Name);
            this.TopMargin.Controls.Add(this.xrLabel3);
            this.TopMargin.Controls.Add(this.labJgsy_Code);
            this.TopMargin.Controls.Add(this.xrLine1);
            this.TopMargin.Controls.Add(this.xrLabel1);
            this.TopMargin.Controls.Add(this.labCaption);
            this.TopMargin.HeightF = 546F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(594.0359F, 258.3751F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(310F, 2.083374F);
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(580.8604F, 513F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(160.8063F, 23F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "     年  月  日";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(498.9583F, 460.0417F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(153.125F, 23.00003F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = " 签发机关(盖章)";
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 345.875F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(673.7772F, 2F);
            // 
            // labAddress
            // 
            this.labAddress.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labAddress.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 322.875F);
            this.labAddress.Name = "labAddress";
            this.labAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labAddress.SizeF = new System.Drawing.SizeF(673.7771F, 23F);
            this.labAddress.StylePriority.UseFont = false;
            this.labAddress.StylePriority.UseTextAlignment = false;
            this.labAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(107.3423F, 324.875F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(122.9166F, 23F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "地址：";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(594.036F, 303.1667F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(310F, 2.083374F);
            // 
            // labDepartment
            // 
            this.labDepartment.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labDepartment.LocationFloat = new DevExpress.Utils.PointFloat(595.7028F, 280.0833F);
            this.labDepartment.Name = "labDepartment";
            this.labDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDepartment.SizeF = new System.Drawing.SizeF(308.3332F, 23F);
            this.labDepartment.StylePriority.UseFont = false;
            this.labDepartment.StylePriority.UseTextAlignment = false;
            this.labDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(483.2028F, 280.1667F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(112.5F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "主管部门：";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 303.1667F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(252.9437F, 2F);
            // 
            // labSystem_Type
            // 
            this.labSystem_Type.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labSystem_Type.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 280.1667F);
            this.labSystem_Type.Name = "labSystem_Type";
            this.labSystem_Type.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSystem_Type.SizeF = new System.Drawing.SizeF(252.9437F, 23F);
            this.labSystem_Type.StylePriority.UseFont = false;
            this.labSystem_Type.StylePriority.UseTextAlignment = false;
            this.labSystem_Type.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //          
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(107.3423F, 280.1667F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(122.9166F, 23F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "系统类别：";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labJgsy_Type
            // 
            this.labJgsy_Type.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJgsy_Type.LocationFloat = new DevExpress.Utils.PointFloat(595.7028F, 235.3752F);
            this.labJgsy_Type.Name = "labJgsy_Type";
            this.labJgsy_Type.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Type.SizeF = new System.Drawing.SizeF(308.3332F, 22.99998F);
            this.labJgsy_Type.StylePriority.UseFont = false;
            this.labJgsy_Type.StylePriority.UseTextAlignment = false;
            this.labJgsy_Type.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(483.2028F, 235.375F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(112.5F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "机构规格：";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 258.375F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(252.9437F, 2.083374F);
            // 
            // labJgsy_Property
            // 
            this.labJgsy_Property.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJgsy_Property.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 235.375F);
            this.labJgsy_Property.Name = "labJgsy_Property";
            this.labJgsy_Property.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Property.SizeF = new System.Drawing.SizeF(252.9437F, 23F);
            this.labJgsy_Property.StylePriority.UseFont = false;
            this.labJgsy_Property.StylePriority.UseTextAlignment = false;
            this.labJgsy_Property.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(107.3423F, 235.375F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(122.9166F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "机构性质：";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 219.8333F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(673.7772F, 2F);
            // 
            // labSecondName
            // 
            this.labSecondName.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labSecondName.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 196.8334F);
            this.labSecondName.Name = "labSecondName";
            this.labSecondName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labSecondName.SizeF = new System.Drawing.SizeF(673.7771F, 22.99998F);
            this.labSecondName.StylePriority.UseFont = false;
            this.labSecondName.StylePriority.UseTextAlignment = false;
            this.labSecondName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(107.3423F, 196.8334F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(122.9166F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "第二名称：";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 179.2083F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(673.7771F, 2F);
            // 
            // labJgsy_Name
            // 
            this.labJgsy_Name.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJgsy_Name.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 156.2084F);
            this.labJgsy_Name.Name = "labJgsy_Name";
            this.labJgsy_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Name.SizeF = new System.Drawing.SizeF(673.7771F, 22.99998F);
            this.labJgsy_Name.StylePriority.UseFont = false;
            this.labJgsy_Name.StylePriority.UseTextAlignment = false;
            this.labJgsy_Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(107.3421F, 156.2084F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(122.9166F, 22.99998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "机构名称：";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labJgsy_Code
            // 
            this.labJgsy_Code.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labJgsy_Code.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 115.5833F);
            this.labJgsy_Code.Name = "labJgsy_Code";
            this.labJgsy_Code.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labJgsy_Code.SizeF = new System.Drawing.SizeF(673.7771F, 22.99998F);
            this.labJgsy_Code.StylePriority.UseFont = false;
            this.labJgsy_Code.StylePriority.UseTextAlignment = false;
            this.labJgsy_Code.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(230.2588F, 138.5833F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(673.7774F, 2F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(84.43178F, 115.5833F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(145.8272F, 23.00001F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "组织机构代码：";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labCaption
            // 
            this.labCaption.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.labCaption.LocationFloat = new DevExpress.Utils.PointFloat(135.4734F, 27.70834F);
            this.labCaption.Name = "labCaption";
            this.labCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCaption.SizeF = new System.Drawing.SizeF(684.1307F, 63.58332F);
            this.labCaption.StylePriority.UseFont = false;
            this.labCaption.StylePriority.UseTextAlignment = false;
            this.labCaption.Text = "机关基本情况表";
            this.labCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // BottomMargin
            // 
            this.BottomMargin.Controls.Add(this.xrPageInfo1);
            this.BottomMargin.HeightF = 80F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // rptJXZHCertificate_JBQK
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DisplayName = "机构基本情况";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(82, 77, 546, 80);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Transverse;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel labCaption;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel labDepartment;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel labSystem_Type;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel labJgsy_Type;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel labJgsy_Property;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel labSecondName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel labJgsy_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel labJgsy_Code;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel labAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
    }
}
