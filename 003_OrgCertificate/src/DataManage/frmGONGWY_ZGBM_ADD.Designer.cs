namespace OrgCertificate.DataManage
{
    public partial class frmGONGWY_ZGBM_ADD : DevExpress.XtraEditors.XtraForm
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

        /// <summary>
        /// The controls laid out plainly: personal data, post data, education and notes, one
        /// caption label beside each editor, the picker buttons beside the boxes they fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SFZH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_XB = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CSNY = new DevExpress.XtraEditors.DateEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MZ = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_JIGUAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FORMER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ZHZMM = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RDSJ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CJGZSJ = new DevExpress.XtraEditors.DateEdit();
            this.picEditGWYPictrue = new DevExpress.XtraEditors.PictureEdit();
            this.btnBrowsePic = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePic = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SZJG = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.label_BZJFXS = new DevExpress.XtraEditors.LabelControl();
            this.txt_BZLB = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_BZLB = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_bzlx = new DevExpress.XtraEditors.LabelControl();
            this.lbl_bzjfxs = new DevExpress.XtraEditors.LabelControl();
            this.txt_bzjfxs = new DevExpress.XtraEditors.TextEdit();
            this.btn_bzjfxs = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RYFL = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_RYFL = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_zfjgryfl = new DevExpress.XtraEditors.LabelControl();
            this.lbl_GWLB = new DevExpress.XtraEditors.LabelControl();
            this.txtZFJGRYFL = new DevExpress.XtraEditors.TextEdit();
            this.btnZZRYFL = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RYZT = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_RYZT = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LDZWMC = new DevExpress.XtraEditors.TextEdit();
            this.lldcc = new DevExpress.XtraEditors.LabelControl();
            this.txt_zsjb = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_ZWCC = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_zsjb2 = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_ZSJB2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_zyjslfldzw = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_ZYJSLFlDZW = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txt_xzzflfldzw = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_xzzflfldzw = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ZC = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectZC = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txt_JRBDWXS = new DevExpress.XtraEditors.TextEdit();
            this.btnSelect_JRBDWXS = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.txt_JRSJ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RuBianDJSJ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RenXianZhiSJ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpGZLY = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ZJLY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.txt_HBDDH = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TZDH = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.chk_IsGWY = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.chk_IsGP = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.txtISDLXZBZ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.txtISDLJZBZ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txt_xuexiao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BYSJ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_XL = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_XW = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_zhuanye = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BZ = new DevExpress.XtraEditors.MemoEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 33);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(130, 14);
            this.labelControl11.Text = "姓名";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(147, 30);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(180, 20);
            this.txt_Name.TabIndex = 0;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(372, 33);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(130, 14);
            this.labelControl43.Text = "身份证号";
            // 
            // txt_SFZH
            // 
            this.txt_SFZH.Location = new System.Drawing.Point(507, 30);
            this.txt_SFZH.Name = "txt_SFZH";
            this.txt_SFZH.Size = new System.Drawing.Size(180, 20);
            this.txt_SFZH.TabIndex = 1;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(12, 61);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(130, 14);
            this.labelControl35.Text = "性别";
            // 
            // txt_XB
            // 
            this.txt_XB.Location = new System.Drawing.Point(147, 58);
            this.txt_XB.Name = "txt_XB";
            this.txt_XB.Size = new System.Drawing.Size(180, 20);
            this.txt_XB.TabIndex = 2;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(372, 61);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(130, 14);
            this.labelControl46.Text = "出生年月";
            // 
            // txt_CSNY
            // 
            this.txt_CSNY.Location = new System.Drawing.Point(507, 58);
            this.txt_CSNY.Name = "txt_CSNY";
            this.txt_CSNY.Size = new System.Drawing.Size(180, 20);
            this.txt_CSNY.TabIndex = 3;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(12, 89);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(130, 14);
            this.labelControl44.Text = "民族";
            // 
            // txt_MZ
            // 
            this.txt_MZ.Location = new System.Drawing.Point(147, 86);
            this.txt_MZ.Name = "txt_MZ";
            this.txt_MZ.Size = new System.Drawing.Size(180, 20);
            this.txt_MZ.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(372, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(130, 14);
            this.labelControl1.Text = "籍贯";
            // 
            // txt_JIGUAN
            // 
            this.txt_JIGUAN.Location = new System.Drawing.Point(507, 86);
            this.txt_JIGUAN.Name = "txt_JIGUAN";
            this.txt_JIGUAN.Size = new System.Drawing.Size(180, 20);
            this.txt_JIGUAN.TabIndex = 5;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(12, 117);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(130, 14);
            this.labelControl34.Text = "曾用名";
            // 
            // txt_FORMER
            // 
            this.txt_FORMER.Location = new System.Drawing.Point(147, 114);
            this.txt_FORMER.Name = "txt_FORMER";
            this.txt_FORMER.Size = new System.Drawing.Size(180, 20);
            this.txt_FORMER.TabIndex = 6;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(372, 117);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(130, 14);
            this.labelControl26.Text = "政治面貌";
            // 
            // txt_ZHZMM
            // 
            this.txt_ZHZMM.Location = new System.Drawing.Point(507, 114);
            this.txt_ZHZMM.Name = "txt_ZHZMM";
            this.txt_ZHZMM.Size = new System.Drawing.Size(180, 20);
            this.txt_ZHZMM.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 145);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(130, 14);
            this.labelControl10.Text = "入党时间";
            // 
            // txt_RDSJ
            // 
            this.txt_RDSJ.Location = new System.Drawing.Point(147, 142);
            this.txt_RDSJ.Name = "txt_RDSJ";
            this.txt_RDSJ.Size = new System.Drawing.Size(180, 20);
            this.txt_RDSJ.TabIndex = 8;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(372, 145);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(130, 14);
            this.labelControl21.Text = "参加工作时间";
            // 
            // txt_CJGZSJ
            // 
            this.txt_CJGZSJ.Location = new System.Drawing.Point(507, 142);
            this.txt_CJGZSJ.Name = "txt_CJGZSJ";
            this.txt_CJGZSJ.Size = new System.Drawing.Size(180, 20);
            this.txt_CJGZSJ.TabIndex = 9;
            // 
            // picEditGWYPictrue
            // 
            this.picEditGWYPictrue.Location = new System.Drawing.Point(735, 30);
            this.picEditGWYPictrue.Name = "picEditGWYPictrue";
            this.picEditGWYPictrue.Size = new System.Drawing.Size(110, 135);
            this.picEditGWYPictrue.TabIndex = 10;
            // 
            // btnBrowsePic
            // 
            this.btnBrowsePic.Location = new System.Drawing.Point(735, 170);
            this.btnBrowsePic.Name = "btnBrowsePic";
            this.btnBrowsePic.Size = new System.Drawing.Size(52, 24);
            this.btnBrowsePic.Text = "浏览";
            // 
            // btnDeletePic
            // 
            this.btnDeletePic.Location = new System.Drawing.Point(793, 170);
            this.btnDeletePic.Name = "btnDeletePic";
            this.btnDeletePic.Size = new System.Drawing.Size(52, 24);
            this.btnDeletePic.Text = "删除";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(12, 33);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(130, 14);
            this.labelControl40.Text = "所在机构";
            // 
            // txt_SZJG
            // 
            this.txt_SZJG.Location = new System.Drawing.Point(147, 30);
            this.txt_SZJG.Name = "txt_SZJG";
            this.txt_SZJG.Size = new System.Drawing.Size(180, 20);
            this.txt_SZJG.TabIndex = 10;
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(372, 33);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(130, 14);
            this.labelControl87.Text = "编制类型";
            // 
            // label_BZJFXS
            // 
            this.label_BZJFXS.Location = new System.Drawing.Point(372, 33);
            this.label_BZJFXS.Name = "label_BZJFXS";
            this.label_BZJFXS.Size = new System.Drawing.Size(130, 14);
            this.label_BZJFXS.Text = "经费编制形式";
            this.label_BZJFXS.Visible = false;
            // 
            // txt_BZLB
            // 
            this.txt_BZLB.Location = new System.Drawing.Point(507, 30);
            this.txt_BZLB.Name = "txt_BZLB";
            this.txt_BZLB.Size = new System.Drawing.Size(180, 20);
            this.txt_BZLB.TabIndex = 11;
            // 
            // btnSelect_BZLB
            // 
            this.btnSelect_BZLB.Location = new System.Drawing.Point(691, 28);
            this.btnSelect_BZLB.Name = "btnSelect_BZLB";
            this.btnSelect_BZLB.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_BZLB.TabIndex = 12;
            this.btnSelect_BZLB.Tag = "1,dt20,编制类型,txt_BZLB";
            this.btnSelect_BZLB.Text = "...";
            this.btnSelect_BZLB.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lbl_bzlx
            // 
            this.lbl_bzlx.Location = new System.Drawing.Point(12, 61);
            this.lbl_bzlx.Name = "lbl_bzlx";
            this.lbl_bzlx.Size = new System.Drawing.Size(130, 14);
            this.lbl_bzlx.Text = "编制类型";
            // 
            // lbl_bzjfxs
            // 
            this.lbl_bzjfxs.Location = new System.Drawing.Point(12, 61);
            this.lbl_bzjfxs.Name = "lbl_bzjfxs";
            this.lbl_bzjfxs.Size = new System.Drawing.Size(130, 14);
            this.lbl_bzjfxs.Text = "经费编制形式";
            this.lbl_bzjfxs.Visible = false;
            // 
            // txt_bzjfxs
            // 
            this.txt_bzjfxs.Location = new System.Drawing.Point(147, 58);
            this.txt_bzjfxs.Name = "txt_bzjfxs";
            this.txt_bzjfxs.Size = new System.Drawing.Size(180, 20);
            this.txt_bzjfxs.TabIndex = 13;
            // 
            // btn_bzjfxs
            // 
            this.btn_bzjfxs.Location = new System.Drawing.Point(331, 56);
            this.btn_bzjfxs.Name = "btn_bzjfxs";
            this.btn_bzjfxs.Size = new System.Drawing.Size(28, 24);
            this.btn_bzjfxs.TabIndex = 14;
            this.btn_bzjfxs.Tag = "1,dt31,经费编制形式,txt_bzjfxs";
            this.btn_bzjfxs.Text = "...";
            this.btn_bzjfxs.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(372, 61);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(130, 14);
            this.labelControl18.Text = "人员分类";
            // 
            // txt_RYFL
            // 
            this.txt_RYFL.Location = new System.Drawing.Point(507, 58);
            this.txt_RYFL.Name = "txt_RYFL";
            this.txt_RYFL.Size = new System.Drawing.Size(180, 20);
            this.txt_RYFL.TabIndex = 15;
            // 
            // btnSelect_RYFL
            // 
            this.btnSelect_RYFL.Location = new System.Drawing.Point(691, 56);
            this.btnSelect_RYFL.Name = "btnSelect_RYFL";
            this.btnSelect_RYFL.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_RYFL.TabIndex = 16;
            this.btnSelect_RYFL.Tag = "2,dt70,人员分类,txt_RYFL";
            this.btnSelect_RYFL.Text = "...";
            this.btnSelect_RYFL.Click += new System.EventHandler(this.btnSelect_RYFL_Click);
            // 
            // lbl_zfjgryfl
            // 
            this.lbl_zfjgryfl.Location = new System.Drawing.Point(12, 89);
            this.lbl_zfjgryfl.Name = "lbl_zfjgryfl";
            this.lbl_zfjgryfl.Size = new System.Drawing.Size(130, 14);
            this.lbl_zfjgryfl.Text = "政府机关人员分类";
            // 
            // lbl_GWLB
            // 
            this.lbl_GWLB.Location = new System.Drawing.Point(12, 89);
            this.lbl_GWLB.Name = "lbl_GWLB";
            this.lbl_GWLB.Size = new System.Drawing.Size(130, 14);
            this.lbl_GWLB.Text = "岗位类别";
            this.lbl_GWLB.Visible = false;
            // 
            // txtZFJGRYFL
            // 
            this.txtZFJGRYFL.Location = new System.Drawing.Point(147, 86);
            this.txtZFJGRYFL.Name = "txtZFJGRYFL";
            this.txtZFJGRYFL.Size = new System.Drawing.Size(180, 20);
            this.txtZFJGRYFL.TabIndex = 17;
            // 
            // btnZZRYFL
            // 
            this.btnZZRYFL.Location = new System.Drawing.Point(331, 84);
            this.btnZZRYFL.Name = "btnZZRYFL";
            this.btnZZRYFL.Size = new System.Drawing.Size(28, 24);
            this.btnZZRYFL.TabIndex = 18;
            this.btnZZRYFL.Tag = "3,50810,政府机关人员分类,txtZFJGRYFL";
            this.btnZZRYFL.Text = "...";
            this.btnZZRYFL.Click += new System.EventHandler(this.btnZZRYFL_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(372, 89);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(130, 14);
            this.labelControl8.Text = "正副职";
            // 
            // txt_RYZT
            // 
            this.txt_RYZT.Location = new System.Drawing.Point(507, 86);
            this.txt_RYZT.Name = "txt_RYZT";
            this.txt_RYZT.Size = new System.Drawing.Size(180, 20);
            this.txt_RYZT.TabIndex = 19;
            // 
            // btnSelect_RYZT
            // 
            this.btnSelect_RYZT.Location = new System.Drawing.Point(691, 84);
            this.btnSelect_RYZT.Name = "btnSelect_RYZT";
            this.btnSelect_RYZT.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_RYZT.TabIndex = 20;
            this.btnSelect_RYZT.Tag = "3,22,正副职,txt_RYZT";
            this.btnSelect_RYZT.Text = "...";
            this.btnSelect_RYZT.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 117);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(130, 14);
            this.labelControl5.Text = "领导职务名称";
            // 
            // txt_LDZWMC
            // 
            this.txt_LDZWMC.Location = new System.Drawing.Point(147, 114);
            this.txt_LDZWMC.Name = "txt_LDZWMC";
            this.txt_LDZWMC.Size = new System.Drawing.Size(180, 20);
            this.txt_LDZWMC.TabIndex = 21;
            // 
            // lldcc
            // 
            this.lldcc.Location = new System.Drawing.Point(372, 117);
            this.lldcc.Name = "lldcc";
            this.lldcc.Size = new System.Drawing.Size(130, 14);
            this.lldcc.Text = "领导职务层次";
            // 
            // txt_zsjb
            // 
            this.txt_zsjb.Location = new System.Drawing.Point(507, 114);
            this.txt_zsjb.Name = "txt_zsjb";
            this.txt_zsjb.Size = new System.Drawing.Size(180, 20);
            this.txt_zsjb.TabIndex = 22;
            // 
            // btnSelect_ZWCC
            // 
            this.btnSelect_ZWCC.Location = new System.Drawing.Point(691, 112);
            this.btnSelect_ZWCC.Name = "btnSelect_ZWCC";
            this.btnSelect_ZWCC.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_ZWCC.TabIndex = 23;
            this.btnSelect_ZWCC.Tag = "3,dt71,领导职务层次,txt_zsjb";
            this.btnSelect_ZWCC.Text = "...";
            this.btnSelect_ZWCC.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 145);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 14);
            this.labelControl2.Text = "非领导职务层次";
            // 
            // txt_zsjb2
            // 
            this.txt_zsjb2.Location = new System.Drawing.Point(147, 142);
            this.txt_zsjb2.Name = "txt_zsjb2";
            this.txt_zsjb2.Size = new System.Drawing.Size(180, 20);
            this.txt_zsjb2.TabIndex = 24;
            // 
            // btnSelect_ZSJB2
            // 
            this.btnSelect_ZSJB2.Location = new System.Drawing.Point(331, 140);
            this.btnSelect_ZSJB2.Name = "btnSelect_ZSJB2";
            this.btnSelect_ZSJB2.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_ZSJB2.TabIndex = 25;
            this.btnSelect_ZSJB2.Tag = "3,dt72,非领导职务层次,txt_zsjb2";
            this.btnSelect_ZSJB2.Text = "...";
            this.btnSelect_ZSJB2.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(372, 145);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(130, 14);
            this.labelControl12.Text = "专业技术人员非领导职务";
            // 
            // txt_zyjslfldzw
            // 
            this.txt_zyjslfldzw.Location = new System.Drawing.Point(507, 142);
            this.txt_zyjslfldzw.Name = "txt_zyjslfldzw";
            this.txt_zyjslfldzw.Size = new System.Drawing.Size(180, 20);
            this.txt_zyjslfldzw.TabIndex = 26;
            // 
            // btnSelect_ZYJSLFlDZW
            // 
            this.btnSelect_ZYJSLFlDZW.Location = new System.Drawing.Point(691, 140);
            this.btnSelect_ZYJSLFlDZW.Name = "btnSelect_ZYJSLFlDZW";
            this.btnSelect_ZYJSLFlDZW.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_ZYJSLFlDZW.TabIndex = 27;
            this.btnSelect_ZYJSLFlDZW.Tag = "3,dt82,专业技术人员非领导职务,txt_zyjslfldzw";
            this.btnSelect_ZYJSLFlDZW.Text = "...";
            this.btnSelect_ZYJSLFlDZW.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(12, 173);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(130, 14);
            this.labelControl27.Text = "行政执法人员非领导职务";
            // 
            // txt_xzzflfldzw
            // 
            this.txt_xzzflfldzw.Location = new System.Drawing.Point(147, 170);
            this.txt_xzzflfldzw.Name = "txt_xzzflfldzw";
            this.txt_xzzflfldzw.Size = new System.Drawing.Size(180, 20);
            this.txt_xzzflfldzw.TabIndex = 28;
            // 
            // btnSelect_xzzflfldzw
            // 
            this.btnSelect_xzzflfldzw.Location = new System.Drawing.Point(331, 168);
            this.btnSelect_xzzflfldzw.Name = "btnSelect_xzzflfldzw";
            this.btnSelect_xzzflfldzw.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_xzzflfldzw.TabIndex = 29;
            this.btnSelect_xzzflfldzw.Tag = "3,dt83,行政执法人员非领导职务,txt_xzzflfldzw";
            this.btnSelect_xzzflfldzw.Text = "...";
            this.btnSelect_xzzflfldzw.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(372, 173);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(130, 14);
            this.labelControl28.Text = "专业技术职称";
            // 
            // txt_ZC
            // 
            this.txt_ZC.Location = new System.Drawing.Point(507, 170);
            this.txt_ZC.Name = "txt_ZC";
            this.txt_ZC.Size = new System.Drawing.Size(180, 20);
            this.txt_ZC.TabIndex = 30;
            // 
            // btnSelectZC
            // 
            this.btnSelectZC.Location = new System.Drawing.Point(691, 168);
            this.btnSelectZC.Name = "btnSelectZC";
            this.btnSelectZC.Size = new System.Drawing.Size(28, 24);
            this.btnSelectZC.TabIndex = 31;
            this.btnSelectZC.Tag = "3,dt01,专业技术职称,txt_ZC";
            this.btnSelectZC.Text = "...";
            this.btnSelectZC.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(12, 201);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(130, 14);
            this.labelControl29.Text = "进入本单位形式";
            // 
            // txt_JRBDWXS
            // 
            this.txt_JRBDWXS.Location = new System.Drawing.Point(147, 198);
            this.txt_JRBDWXS.Name = "txt_JRBDWXS";
            this.txt_JRBDWXS.Size = new System.Drawing.Size(180, 20);
            this.txt_JRBDWXS.TabIndex = 32;
            // 
            // btnSelect_JRBDWXS
            // 
            this.btnSelect_JRBDWXS.Location = new System.Drawing.Point(331, 196);
            this.btnSelect_JRBDWXS.Name = "btnSelect_JRBDWXS";
            this.btnSelect_JRBDWXS.Size = new System.Drawing.Size(28, 24);
            this.btnSelect_JRBDWXS.TabIndex = 33;
            this.btnSelect_JRBDWXS.Tag = "3,dt27,进入本单位形式,txt_JRBDWXS";
            this.btnSelect_JRBDWXS.Text = "...";
            this.btnSelect_JRBDWXS.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(372, 201);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(130, 14);
            this.labelControl95.Text = "进入本单位时间";
            // 
            // txt_JRSJ
            // 
            this.txt_JRSJ.Location = new System.Drawing.Point(507, 198);
            this.txt_JRSJ.Name = "txt_JRSJ";
            this.txt_JRSJ.Size = new System.Drawing.Size(180, 20);
            this.txt_JRSJ.TabIndex = 34;
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(12, 229);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(130, 14);
            this.labelControl93.Text = "入编登记时间";
            // 
            // txt_RuBianDJSJ
            // 
            this.txt_RuBianDJSJ.Location = new System.Drawing.Point(147, 226);
            this.txt_RuBianDJSJ.Name = "txt_RuBianDJSJ";
            this.txt_RuBianDJSJ.Size = new System.Drawing.Size(180, 20);
            this.txt_RuBianDJSJ.TabIndex = 35;
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(372, 229);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(130, 14);
            this.labelControl90.Text = "任现职时间";
            // 
            // txt_RenXianZhiSJ
            // 
            this.txt_RenXianZhiSJ.Location = new System.Drawing.Point(507, 226);
            this.txt_RenXianZhiSJ.Name = "txt_RenXianZhiSJ";
            this.txt_RenXianZhiSJ.Size = new System.Drawing.Size(180, 20);
            this.txt_RenXianZhiSJ.TabIndex = 36;
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(12, 257);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(130, 14);
            this.labelControl88.Text = "工资来源";
            // 
            // lookUpGZLY
            // 
            this.lookUpGZLY.Location = new System.Drawing.Point(147, 254);
            this.lookUpGZLY.Name = "lookUpGZLY";
            this.lookUpGZLY.Size = new System.Drawing.Size(180, 20);
            this.lookUpGZLY.TabIndex = 37;
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(372, 257);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(130, 14);
            this.labelControl83.Text = "资金来源";
            // 
            // txt_ZJLY
            // 
            this.txt_ZJLY.Location = new System.Drawing.Point(507, 254);
            this.txt_ZJLY.Name = "txt_ZJLY";
            this.txt_ZJLY.Size = new System.Drawing.Size(180, 20);
            this.txt_ZJLY.TabIndex = 38;
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(12, 285);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(130, 14);
            this.labelControl81.Text = "核编单号";
            // 
            // txt_HBDDH
            // 
            this.txt_HBDDH.Location = new System.Drawing.Point(147, 282);
            this.txt_HBDDH.Name = "txt_HBDDH";
            this.txt_HBDDH.Size = new System.Drawing.Size(180, 20);
            this.txt_HBDDH.TabIndex = 39;
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(372, 285);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(130, 14);
            this.labelControl74.Text = "通知单号";
            // 
            // txt_TZDH
            // 
            this.txt_TZDH.Location = new System.Drawing.Point(507, 282);
            this.txt_TZDH.Name = "txt_TZDH";
            this.txt_TZDH.Size = new System.Drawing.Size(180, 20);
            this.txt_TZDH.TabIndex = 40;
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(12, 313);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(130, 14);
            this.labelControl73.Text = "是否政府雇员";
            // 
            // chk_IsGWY
            // 
            this.chk_IsGWY.Location = new System.Drawing.Point(147, 310);
            this.chk_IsGWY.Name = "chk_IsGWY";
            this.chk_IsGWY.Properties.Caption = "";
            this.chk_IsGWY.Size = new System.Drawing.Size(180, 20);
            this.chk_IsGWY.TabIndex = 41;
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(372, 313);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(130, 14);
            this.labelControl69.Text = "是否公聘";
            // 
            // chk_IsGP
            // 
            this.chk_IsGP.Location = new System.Drawing.Point(507, 310);
            this.chk_IsGP.Name = "chk_IsGP";
            this.chk_IsGP.Properties.Caption = "";
            this.chk_IsGP.Size = new System.Drawing.Size(180, 20);
            this.chk_IsGP.TabIndex = 42;
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(12, 341);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(130, 14);
            this.labelControl68.Text = "单列管理行政编制";
            // 
            // txtISDLXZBZ
            // 
            this.txtISDLXZBZ.Location = new System.Drawing.Point(147, 338);
            this.txtISDLXZBZ.Name = "txtISDLXZBZ";
            this.txtISDLXZBZ.Properties.Caption = "";
            this.txtISDLXZBZ.Size = new System.Drawing.Size(180, 20);
            this.txtISDLXZBZ.TabIndex = 43;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(372, 341);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(130, 14);
            this.labelControl54.Text = "单列管理警务编制";
            // 
            // txtISDLJZBZ
            // 
            this.txtISDLJZBZ.Location = new System.Drawing.Point(507, 338);
            this.txtISDLJZBZ.Name = "txtISDLJZBZ";
            this.txtISDLJZBZ.Properties.Caption = "";
            this.txtISDLJZBZ.Size = new System.Drawing.Size(180, 20);
            this.txtISDLJZBZ.TabIndex = 44;
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(364, 33);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(7, 14);
            this.labelControl86.Text = "*";
            this.labelControl86.Visible = false;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(12, 33);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(130, 14);
            this.labelControl41.Text = "毕业学校";
            // 
            // txt_xuexiao
            // 
            this.txt_xuexiao.Location = new System.Drawing.Point(147, 30);
            this.txt_xuexiao.Name = "txt_xuexiao";
            this.txt_xuexiao.Size = new System.Drawing.Size(180, 20);
            this.txt_xuexiao.TabIndex = 45;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(372, 33);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(130, 14);
            this.labelControl37.Text = "毕业时间";
            // 
            // txt_BYSJ
            // 
            this.txt_BYSJ.Location = new System.Drawing.Point(507, 30);
            this.txt_BYSJ.Name = "txt_BYSJ";
            this.txt_BYSJ.Size = new System.Drawing.Size(180, 20);
            this.txt_BYSJ.TabIndex = 46;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(12, 61);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(130, 14);
            this.labelControl25.Text = "学历";
            // 
            // txt_XL
            // 
            this.txt_XL.Location = new System.Drawing.Point(147, 58);
            this.txt_XL.Name = "txt_XL";
            this.txt_XL.Size = new System.Drawing.Size(180, 20);
            this.txt_XL.TabIndex = 47;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(372, 61);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(130, 14);
            this.labelControl9.Text = "学位";
            // 
            // txt_XW
            // 
            this.txt_XW.Location = new System.Drawing.Point(507, 58);
            this.txt_XW.Name = "txt_XW";
            this.txt_XW.Size = new System.Drawing.Size(180, 20);
            this.txt_XW.TabIndex = 48;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(130, 14);
            this.labelControl4.Text = "专业";
            // 
            // txt_zhuanye
            // 
            this.txt_zhuanye.Location = new System.Drawing.Point(147, 86);
            this.txt_zhuanye.Name = "txt_zhuanye";
            this.txt_zhuanye.Size = new System.Drawing.Size(180, 20);
            this.txt_zhuanye.TabIndex = 49;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(130, 14);
            this.labelControl13.Text = "备注";
            // 
            // txt_BZ
            // 
            this.txt_BZ.Location = new System.Drawing.Point(147, 114);
            this.txt_BZ.Name = "txt_BZ";
            this.txt_BZ.Size = new System.Drawing.Size(698, 60);
            this.txt_BZ.TabIndex = 50;
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(5, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(855, 205);
            this.groupControl1.Text = "基本信息";
            // 
            // groupControl2
            // 
            this.groupControl2.Location = new System.Drawing.Point(5, 215);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(855, 376);
            this.groupControl2.Text = "岗位信息";
            // 
            // groupControl3
            // 
            this.groupControl3.Location = new System.Drawing.Point(5, 596);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(855, 184);
            this.groupControl3.Text = "学历及其他";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(690, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 24);
            this.btnSave.Text = "保存";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(775, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.Text = "关闭";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(890, 40);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(580, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 24);
            this.simpleButton1.Text = "保存并继续";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.txt_Name.Validated += new System.EventHandler(this.txt_Name_Validated);
            this.txt_SFZH.Validated += new System.EventHandler(this.txt_SFZH_Validated);
            this.txt_BZLB.TextChanged += new System.EventHandler(this.txt_BZLB_TextChanged);
            this.txt_TZDH.TextChanged += new System.EventHandler(this.txt_TZDH_TextChanged);
            this.txt_RYFL.TextChanged += new System.EventHandler(this.txt_RYFL_TextChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnBrowsePic.Click += new System.EventHandler(this.btnBrowsePic_Click);
            this.btnDeletePic.Click += new System.EventHandler(this.btnDeletePic_Click);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txt_Name);
            this.groupControl1.Controls.Add(this.labelControl43);
            this.groupControl1.Controls.Add(this.txt_SFZH);
            this.groupControl1.Controls.Add(this.labelControl35);
            this.groupControl1.Controls.Add(this.txt_XB);
            this.groupControl1.Controls.Add(this.labelControl46);
            this.groupControl1.Controls.Add(this.txt_CSNY);
            this.groupControl1.Controls.Add(this.labelControl44);
            this.groupControl1.Controls.Add(this.txt_MZ);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txt_JIGUAN);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.txt_FORMER);
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.txt_ZHZMM);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txt_RDSJ);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.txt_CJGZSJ);
            this.groupControl1.Controls.Add(this.picEditGWYPictrue);
            this.groupControl1.Controls.Add(this.btnBrowsePic);
            this.groupControl1.Controls.Add(this.btnDeletePic);
            this.groupControl2.Controls.Add(this.labelControl40);
            this.groupControl2.Controls.Add(this.txt_SZJG);
            this.groupControl2.Controls.Add(this.labelControl87);
            this.groupControl2.Controls.Add(this.label_BZJFXS);
            this.groupControl2.Controls.Add(this.txt_BZLB);
            this.groupControl2.Controls.Add(this.btnSelect_BZLB);
            this.groupControl2.Controls.Add(this.lbl_bzlx);
            this.groupControl2.Controls.Add(this.lbl_bzjfxs);
            this.groupControl2.Controls.Add(this.txt_bzjfxs);
            this.groupControl2.Controls.Add(this.btn_bzjfxs);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.txt_RYFL);
            this.groupControl2.Controls.Add(this.btnSelect_RYFL);
            this.groupControl2.Controls.Add(this.lbl_zfjgryfl);
            this.groupControl2.Controls.Add(this.lbl_GWLB);
            this.groupControl2.Controls.Add(this.txtZFJGRYFL);
            this.groupControl2.Controls.Add(this.btnZZRYFL);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.txt_RYZT);
            this.groupControl2.Controls.Add(this.btnSelect_RYZT);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.txt_LDZWMC);
            this.groupControl2.Controls.Add(this.lldcc);
            this.groupControl2.Controls.Add(this.txt_zsjb);
            this.groupControl2.Controls.Add(this.btnSelect_ZWCC);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.txt_zsjb2);
            this.groupControl2.Controls.Add(this.btnSelect_ZSJB2);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.txt_zyjslfldzw);
            this.groupControl2.Controls.Add(this.btnSelect_ZYJSLFlDZW);
            this.groupControl2.Controls.Add(this.labelControl27);
            this.groupControl2.Controls.Add(this.txt_xzzflfldzw);
            this.groupControl2.Controls.Add(this.btnSelect_xzzflfldzw);
            this.groupControl2.Controls.Add(this.labelControl28);
            this.groupControl2.Controls.Add(this.txt_ZC);
            this.groupControl2.Controls.Add(this.btnSelectZC);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Controls.Add(this.txt_JRBDWXS);
            this.groupControl2.Controls.Add(this.btnSelect_JRBDWXS);
            this.groupControl2.Controls.Add(this.labelControl95);
            this.groupControl2.Controls.Add(this.txt_JRSJ);
            this.groupControl2.Controls.Add(this.labelControl93);
            this.groupControl2.Controls.Add(this.txt_RuBianDJSJ);
            this.groupControl2.Controls.Add(this.labelControl90);
            this.groupControl2.Controls.Add(this.txt_RenXianZhiSJ);
            this.groupControl2.Controls.Add(this.labelControl88);
            this.groupControl2.Controls.Add(this.lookUpGZLY);
            this.groupControl2.Controls.Add(this.labelControl83);
            this.groupControl2.Controls.Add(this.txt_ZJLY);
            this.groupControl2.Controls.Add(this.labelControl81);
            this.groupControl2.Controls.Add(this.txt_HBDDH);
            this.groupControl2.Controls.Add(this.labelControl74);
            this.groupControl2.Controls.Add(this.txt_TZDH);
            this.groupControl2.Controls.Add(this.labelControl73);
            this.groupControl2.Controls.Add(this.chk_IsGWY);
            this.groupControl2.Controls.Add(this.labelControl69);
            this.groupControl2.Controls.Add(this.chk_IsGP);
            this.groupControl2.Controls.Add(this.labelControl68);
            this.groupControl2.Controls.Add(this.txtISDLXZBZ);
            this.groupControl2.Controls.Add(this.labelControl54);
            this.groupControl2.Controls.Add(this.txtISDLJZBZ);
            this.groupControl2.Controls.Add(this.labelControl86);
            this.groupControl3.Controls.Add(this.labelControl41);
            this.groupControl3.Controls.Add(this.txt_xuexiao);
            this.groupControl3.Controls.Add(this.labelControl37);
            this.groupControl3.Controls.Add(this.txt_BYSJ);
            this.groupControl3.Controls.Add(this.labelControl25);
            this.groupControl3.Controls.Add(this.txt_XL);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.txt_XW);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.txt_zhuanye);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.txt_BZ);
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Controls.Add(this.groupControl2);
            this.xtraScrollableControl1.Controls.Add(this.groupControl3);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClose);
            // 
            // frmGONGWY_ZGBM_ADD
            // 
            this.ClientSize = new System.Drawing.Size(890, 660);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmGONGWY_ZGBM_ADD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员信息";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txt_BZ;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        public DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.SimpleButton btnDeletePic;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePic;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.DateEdit txt_CJGZSJ;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.DateEdit txt_CSNY;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_JIGUAN;
        private DevExpress.XtraEditors.TextEdit txt_FORMER;
        private DevExpress.XtraEditors.LookUpEdit txt_MZ;
        private DevExpress.XtraEditors.PictureEdit picEditGWYPictrue;
        private DevExpress.XtraEditors.TextEdit txt_SFZH;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit txt_ZHZMM;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit txt_XB;
        private DevExpress.XtraEditors.LookUpEdit txt_XW;
        private DevExpress.XtraEditors.LookUpEdit txt_XL;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txt_xuexiao;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.DateEdit txt_BYSJ;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.DateEdit txt_RDSJ;
        private DevExpress.XtraEditors.SimpleButton btnSelect_ZSJB2;
        private DevExpress.XtraEditors.SimpleButton btnSelect_ZWCC;
        private DevExpress.XtraEditors.SimpleButton btnSelect_RYFL;
        private DevExpress.XtraEditors.SimpleButton btnSelect_BZLB;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.CheckEdit chk_IsGWY;
        private DevExpress.XtraEditors.CheckEdit chk_IsGP;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.DateEdit txt_JRSJ;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.DateEdit txt_RuBianDJSJ;
        private DevExpress.XtraEditors.TextEdit txt_RYFL;
        private DevExpress.XtraEditors.TextEdit txt_BZLB;
        private DevExpress.XtraEditors.DateEdit txt_RenXianZhiSJ;
        private DevExpress.XtraEditors.LookUpEdit txt_SZJG;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txt_zsjb;
        private DevExpress.XtraEditors.TextEdit txt_ZJLY;
        private DevExpress.XtraEditors.TextEdit txt_zsjb2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtZFJGRYFL;
        private DevExpress.XtraEditors.LabelControl lbl_zfjgryfl;
        private DevExpress.XtraEditors.SimpleButton btnZZRYFL;
        private DevExpress.XtraEditors.LookUpEdit lookUpGZLY;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_zhuanye;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSelect_JRBDWXS;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_JRBDWXS;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_LDZWMC;
        private DevExpress.XtraEditors.TextEdit txt_ZC;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton btnSelect_RYZT;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_RYZT;
        private DevExpress.XtraEditors.LabelControl label_BZJFXS;
        private DevExpress.XtraEditors.LabelControl lbl_GWLB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit txtISDLXZBZ;
        private DevExpress.XtraEditors.CheckEdit txtISDLJZBZ;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit txt_HBDDH;
        private DevExpress.XtraEditors.ComboBoxEdit txt_TZDH;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl lldcc;
        private DevExpress.XtraEditors.SimpleButton btnSelectZC;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnSelect_xzzflfldzw;
        private DevExpress.XtraEditors.SimpleButton btnSelect_ZYJSLFlDZW;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txt_zyjslfldzw;
        private DevExpress.XtraEditors.TextEdit txt_xzzflfldzw;
        private DevExpress.XtraEditors.LabelControl lbl_bzjfxs;
        private DevExpress.XtraEditors.SimpleButton btn_bzjfxs;
        private DevExpress.XtraEditors.TextEdit txt_bzjfxs;
        private DevExpress.XtraEditors.LabelControl lbl_bzlx;
        private Mimeza.OrgCertificate.Model.T_RY_JBXX personBasicInfo;
        private bool isSYDW;
        private byte[] imgBytes;
        private Mimeza.OrgCertificate.Model.JGSYTree jgsyTree;
    }
}
