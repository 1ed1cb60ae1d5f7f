/*
 * Collects a new person's details for one organization node, checks them and stores them as a
 * pending-review row, and can also copy a chosen photo to the key drive. The constructor keeps the
 * node and the caller's business id. The Load handler then reads two organization flags (isQztt,
 * isZfsy), binds the dropdown dictionaries and, with isSYDW, decides which staffing pickers are
 * visible. Picker buttons open frmBZZSMappingDict to fill code text boxes, and btnSave_Click later
 * reads their Tag values into a T_RY_JBXX_DSH model. Saving reuses or creates a business id,
 * numbers the row within it and inserts it, then calls SavePhoto, which names the photo file with
 * the same generated GUID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;

using Mimeza.OrgCertificate.Model;
using OrgCertificate.CommonCtrl;
using System.IO;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    public partial class frmGONGWY_ZGBM_ADD : XtraForm
    {


        T_RY_JBXXService t_ry_jbxxSev = new T_RY_JBXXService();
        /// <summary>
        /// A single file-record instance that SavePhoto fills and passes to zjService.Add; it is
        /// reused on each call rather than created anew.
        /// </summary>
        ZJ_WJYS zjwjlb = new ZJ_WJYS();
        ZJ_WJYSService zjService = new ZJ_WJYSService();
        int gwyCurrIndex = 0;
        ctrlSYRY CtrlSyry = null;
        /// <summary>
        /// Written into both YSBH_PK of the photo record and YSBH_PKS of the person row.
        /// </summary>
        string pksh_id = "";

        /// <summary>
        /// The photo folder, rebuilt on every SavePhoto call from Global.Ukeypf and also stored as
        /// CCLJ in the photo record.
        /// </summary>
        string url = "";
        BUSINESSService businessService = new BUSINESSService();
        OpenFileDialog opFileDialog = new OpenFileDialog();

        /// <summary>
        /// The business id the new row is filed under, resolved in btnSave_Click either from an
        /// existing business or through SaveBuessiness.
        /// </summary>
        string BNS_ID = "";
        /// <summary>
        /// The GUID of the row being added; SavePhoto joins it with type to form the photo file
        /// name, so btnSave_Click must set it before SavePhoto runs.
        /// </summary>
        string gongwyId = "";
        string type = "";
        string imageName = "";
        /// <summary>
        /// The business id passed by the caller; IniatialList uses it only to choose which
        /// organizations appear in txt_SZJG, and the row is not saved under it.
        /// </summary>
        string currentBns_id = "";
        /// <summary>
        /// isSYDW is read from the node at once, while the service lookups and binding are deferred
        /// to the Load handler.
        /// </summary>
        public frmGONGWY_ZGBM_ADD(JGSYTree jgsyTreeTemp, string bns_id)
        {
            InitializeComponent();
            isSYDW = jgsyTreeTemp.IsSYDWOrSYDWNS;
            jgsyTree = jgsyTreeTemp;
            currentBns_id = bns_id;
            this.Load += new EventHandler(frmSYRY_Load);
        }
        /// <summary>
        /// Both flags are filled in the Load handler before SetEditCtrlEnable reads them to choose
        /// visible pickers; btnSave_Click reads them again to decide which model fields those
        /// pickers feed.
        /// </summary>
        bool isQztt = false;
        bool isZfsy = false;
        void frmSYRY_Load(object sender, EventArgs e)
        {
            try
            {
                // These must be set before SetEditCtrlEnable below; otherwise their default false
                // values would drive visibility.
                isQztt = new JGSY_COMMONService().Isqztt(jgsyTree.JGSY_CODE);
                isZfsy = new JGSY_COMMONService().Iszfjg(jgsyTree.JGSY_CODE);
                // IniatialList catches its own exceptions, so a binding failure still lets the
                // visibility setup below run.
                IniatialList();
                SetEditCtrlEnable();
                if (isSYDW)
                {
                    // For public institutions the funding form is prefilled from the
                    // organization's own record, with the code in Tag and the display text in
                    // Text, which is how btnSave_Click reads txt_BZLB. An empty result makes
                    // Rows[0] throw, which ends in the catch below and skips the prefill.
                    DataTable dt = new SYService().Getjfxs(jgsyTree.JGSY_CODE).Tables[0];
                    txt_BZLB.Tag = dt.Rows[0]["jfxs"].ToString();
                    txt_BZLB.Text = dt.Rows[0]["txt_jfxs"].ToString();
                }
            }
            catch
            {
                // Any failure above shows one generic error and leaves the form open with whatever
                // was set up before the failure.
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
        }
        /// <summary>
        /// 初始化下拉框的数据
        /// </summary>
        void IniatialList()
        {
            try
            {
                // Each list shows CODE_CHIN_NAME and uses CODE_VALUE as the EditValue, and
                // btnSave_Click stores that EditValue.
                LookUpEditAndComboBoxBinding.BindList(txt_XB, Global.listXB, "CODE_CHIN_NAME", "CODE_VALUE");

                LookUpEditAndComboBoxBinding.BindList(txt_MZ, Global.listMZ, "CODE_CHIN_NAME", "CODE_VALUE");

                LookUpEditAndComboBoxBinding.BindList(txt_ZHZMM, Global.listZZMM, "CODE_CHIN_NAME", "CODE_VALUE");

                LookUpEditAndComboBoxBinding.BindList(txt_XL, Global.listXL, "CODE_CHIN_NAME", "CODE_VALUE");

                LookUpEditAndComboBoxBinding.BindList(txt_XW, Global.listXW, "CODE_CHIN_NAME", "CODE_VALUE");

                // The selected EditValue of this lookup is saved as model.GZLY.
                LookUpEditAndComboBoxBinding.BindLookUp(lookUpGZLY, Global.GetDictByType("50806"));//工资来源

                //所在机构
                JGSY_COMMONService jgsyCommonService = new JGSY_COMMONService();
                
                    // Which organizations are offered as the person's location depends on the node
                    // code, its type and the caller's business id.
                    DataTable dt = jgsyCommonService.GetJGSYAndNXSJG(jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, currentBns_id).Tables[0];
                    // With no rows the control is left unbound, but EditValue below is still set
                    // to the node code.
                    if (dt.Rows.Count > 0)
                    {
                        LookUpEditAndComboBoxBinding.BindDataTable(txt_SZJG, dt, "JGSY_NAME", "JGSY_CODE");
                    }
                    //传入机构默认为所在机构
                    txt_SZJG.EditValue = jgsyTree.JGSY_CODE;
                
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <returns></returns>
        public bool SavePhoto()
        {
            // Copies the picture chosen in opFileDialog to the key drive and records it in
            // ZJ_WJYS, returning true only when both steps succeed. It needs
            // opFileDialog.FileName, type and imageName to describe the picture already, and
            // gongwyId to hold the new row's id. btnSave_Click calls it after the row is inserted.
            bool isSave = false;
            try
            {
                bool isSaveFile = true;
                //1.实有人员的图片存放路径 Ukey盘符：OPDATA/PIC/人员pkid.jpg
                url = Global.Ukeypf + ":\\OPDATA\\PIC";
                //判断文件夹是否存在，若不存在，创建
                if (!Directory.Exists(url))
                {
                    // With Global.Ukeypf set to E the folder is E:\OPDATA\PIC; CreateDirectory
                    // also creates any missing parent folders.
                    Directory.CreateDirectory(url);
                }

                //如果该文件已存在 则删除原来的文件
                if (File.Exists(url + "\\" + gongwyId + type))
                {
                    // File.Copy below does not overwrite, so an older file with the same name is
                    // removed first.
                    File.Delete(url + "\\" + gongwyId + type);
                }
                //拷贝文件
                try
                {
                    // The target name is the 32-character GUID followed by the extension held in
                    // type, for example the GUID plus .jpg.
                    System.IO.File.Copy(opFileDialog.FileName, url + "\\" + gongwyId + type);
                }
                catch (Exception)
                {
                    // A failed copy only clears the flag, so the user gets a message and no file
                    // record is written.
                    isSaveFile = false;
                }
                //将相关信息保存到ZJ_WJYS表中
                if (!isSaveFile)
                {
                    MessageBoxShow.Info("照片附件保存失败！");
                }
                else
                {
                    zjwjlb.YSBH_PK = pksh_id;
                    // The storage-category key is a fixed value; WYBS repeats the stored file name
                    // so the record can be matched to the file in the CCLJ folder.
                    zjwjlb.CCLBBH_PK = "496EFE0BB2B143CCAF5F7E618240BF8D";
                    zjwjlb.WYBS = gongwyId + type;
                    zjwjlb.WJMC = imageName;
                    zjwjlb.WJZT = "1";
                    zjwjlb.CCLJ = url;
                    // Both times are stored as strings in the current culture's format and get the
                    // same moment when the record is created.
                    zjwjlb.CJSJ = DateTime.Now.ToString();
                    zjwjlb.SCXGSJ = DateTime.Now.ToString();
                    zjwjlb.ISZIP = 0;
                    zjwjlb.ISENCRYPT = 0;
                    if (zjService.Add(zjwjlb))
                    {
                        isSave = true;
                    }
                    else
                    {
                        // If the record cannot be added, the copied file is deleted so that the
                        // folder holds no file without a matching ZJ_WJYS row.
                        if (File.Exists(url + "\\" + gongwyId + type))
                        {
                            File.Delete(url + "\\" + gongwyId + type);
                        }
                        isSave = false;
                    }
                }
            }
            catch
            {
                // Any exception, including directory or delete errors, returns false without a
                // message.
                isSave = false;
            }
            return isSave;
        }

        #region 设置相关编辑控件的状态
        /// <summary>
        /// Sets visibility and read-only state for add mode from isSYDW, isZfsy and isQztt, so it
        /// must run after those flags are loaded.
        /// </summary>
        private void SetEditCtrlEnable()
        {
           
            #region 新增时设置编辑控件状态
            // Public institutions: the organization-classification label is hidden and the
            // post-category labels are shown. The second staffing picker appears only when isZfsy;
            // lbl_bzlx labels it, and lbl_bzjfxs stays hidden.
            if (isSYDW)//事业单位
            {

                labelControl87.Visible = false;
                lbl_zfjgryfl.Visible = false;
                //控制占编档案中的编制类型的显示模式
                label_BZJFXS.Visible = true;
                lbl_GWLB.Visible = true;
                labelControl86.Visible = true;

                lbl_bzlx.Visible = false;
                lbl_bzjfxs.Visible = false;
                txt_bzjfxs.Visible = false;
                btn_bzjfxs.Visible = false;
                if (isZfsy)
                {
                    lbl_bzlx.Visible = true;
                    txt_bzjfxs.Visible = true;
                    btn_bzjfxs.Visible = true;
                }
            }
            else
            {
                // Other organizations: the opposite label set is shown, and the same picker,
                // labelled by lbl_bzjfxs, appears only when isQztt.
                lbl_bzjfxs.Visible = false;
                txt_bzjfxs.Visible = false;
                btn_bzjfxs.Visible = false;
                labelControl87.Visible = true;
                //控制占编档案中的编制类型的显示模式
                label_BZJFXS.Visible = false;
                lbl_GWLB.Visible = false;
                labelControl86.Visible = false;
                lbl_bzlx.Visible = false;

            
              lbl_zfjgryfl.Visible = true;
              if (isQztt)
              {
                lbl_bzjfxs.Visible = true;
                txt_bzjfxs.Visible = true;
                btn_bzjfxs.Visible = true;
              }

            }

            // Every picker button and the picture and save buttons are shown whatever the
            // organization type.
            btnSelect_ZSJB2.Visible = true;
            btnSelect_ZWCC.Visible = true;
            btnSelect_ZYJSLFlDZW.Visible = true;
            btnSelect_xzzflfldzw.Visible = true;
            btnSelect_RYFL.Visible = true;
            btnSelect_JRBDWXS.Visible = true;
            btnSelect_BZLB.Visible = true;
            btnSelect_RYZT.Visible = true;
            btnZZRYFL.Visible = true;

            btnDeletePic.Visible = true;
            btnBrowsePic.Visible = true;

            btnSave.Visible = true;

            #region 设置相关编辑控件为文可编辑状态
            // Add mode opens every input field for editing.
            txt_Name.Properties.ReadOnly = false;
            txt_SFZH.Properties.ReadOnly = false;
            txt_XB.Properties.ReadOnly = false;
            txt_CSNY.Properties.ReadOnly = false;
            txt_MZ.Properties.ReadOnly = false;
            txt_JIGUAN.Properties.ReadOnly = false;
            txt_ZHZMM.Properties.ReadOnly = false;
            txt_RDSJ.Properties.ReadOnly = false;
            txt_CJGZSJ.Properties.ReadOnly = false;
            txt_FORMER.Properties.ReadOnly = false;
            txt_SZJG.Properties.ReadOnly = false;
            txt_LDZWMC.Properties.ReadOnly = false;
            txt_JRSJ.Properties.ReadOnly = false;
            txt_RuBianDJSJ.Properties.ReadOnly = false;

            //基本信息
            lookUpGZLY.Properties.ReadOnly = false;
            txt_RenXianZhiSJ.Properties.ReadOnly = false;
            chk_IsGWY.Properties.ReadOnly = false;
            chk_IsGP.Properties.ReadOnly = false;
            txtISDLXZBZ.Properties.ReadOnly = false;
            txtISDLJZBZ.Properties.ReadOnly = false;

            //学历学位控件
            txt_xuexiao.Properties.ReadOnly = false;
            txt_BYSJ.Properties.ReadOnly = false;
            txt_XL.Properties.ReadOnly = false;
            txt_XW.Properties.ReadOnly = false;
            txt_zhuanye.Properties.ReadOnly = false;

            //备注
            txt_BZ.Properties.ReadOnly = false;
            #endregion
            #endregion
        }
        #endregion

        /// <summary>
        /// [新增]按钮
        /// 通过页面取得实有人员信息，保存到待审核表中。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //1.人员信息验证处理
            #region 新增时验证
            if (VerifyCtrl())//必填项验证
            {
                #region 新增时身份证验证
                // Each string check returns an empty string on success and a message otherwise,
                // and the first message stops the save; the duplicate-ID check receives an empty
                // first argument.
                string sfzhValiStr = new CommonCtrl.CheckData().IsExistSfzh("", txt_SFZH.Text.Trim(), "新增实有");
                if (sfzhValiStr.Length > 0)
                {
                    MessageBoxShow.Info(sfzhValiStr);
                    return;
                }
                #endregion

                #region 人员分类和人员类别、职务验证
                // ValidataBZLX returns a bool paired with a fixed message, unlike the
                // string-returning checks around it.
                if (!ValidataBZLX())
                {
                    MessageBoxShow.Info("占工勤编制的人员，其人员分类必须是机关工勤!");
                    return;
                }

                string strRYFLMsg = ValidateRYFL();
                if (strRYFLMsg.Length > 0)
                {
                    MessageBoxShow.Info(strRYFLMsg);
                    return;
                }
                #endregion

                #region 身份证与性别验证
                // The ID number is compared with the displayed gender text; because this check
                // comes last, earlier errors are reported first.
                string strSFZHSex = ValidateMethod.IsMathSfzhSex(txt_SFZH.Text.Trim(), txt_XB.Text.Trim());
                if (strSFZHSex.Length > 0)
                {
                    MessageBoxShow.Info(strSFZHSex);
                    return;
                }
                #endregion

                // Any exception from here to the insert, such as an unparseable date or an
                // organization code shorter than six characters for GEOCODE, is logged and
                // reported by the catch at the end.
                try
                {
                    //2.新建实有人员的实体信息
                    T_RY_JBXX_DSH model = new T_RY_JBXX_DSH();
                    T_RY_JBXX_DSHService service = new T_RY_JBXX_DSHService();

                    #region 2.1对新增的ID通过GUID唯一方式得到保证
                    // Removing the hyphens leaves 32 hex characters; the same value serves as ID
                    // and DSH_ID and, through gongwyId, as the photo file name.
                    string strGuid = Guid.NewGuid().ToString().Replace("-", "");
                    gongwyId = strGuid;
                    model.ID = strGuid;
                    model.DSH_ID = strGuid;
                    #endregion

                    //机构属性的机构代码所代表的部门或单位
                    model.JGSY_CODE = jgsyTree.JGSY_CODE;

                    //机构所归属的行政区划
                    model.GEOCODE = jgsyTree.JGSY_CODE.Substring(0, 6);
                    model.XM = txt_Name.Text;//姓名
                    model.SFZH = txt_SFZH.Text;//身份证号码
                    model.XB = txt_XB.EditValue.ToString();//性别

                    //单位类型
                    model.DWLX = jgsyTree.JGSY_TYPE;

                    // Each optional date is set only when its editor holds a value, so an empty
                    // editor leaves the model default; DateTime.Parse follows the current culture.
                    if (txt_CSNY.EditValue != null && txt_CSNY.EditValue.ToString() != "")
                    {
                        model.CSRQ = DateTime.Parse(txt_CSNY.Text);
                    }
                    model.MZ = (txt_MZ.EditValue == null ? "" : txt_MZ.EditValue.ToString());//民族
                    model.JIGUAN = txt_JIGUAN.Text;//籍贯
                    model.DP = (txt_ZHZMM.EditValue == null ? "" : txt_ZHZMM.EditValue.ToString());//政治面貌
                    if (txt_RDSJ.EditValue != null && txt_RDSJ.EditValue.ToString() != "")
                    {
                        model.RDSJ = DateTime.Parse(txt_RDSJ.EditValue.ToString());
                    }
                    if (txt_CJGZSJ.EditValue != null && txt_CJGZSJ.EditValue.ToString() != "")
                    {
                        model.CJGZSJ = DateTime.Parse(txt_CJGZSJ.Text);
                    }
                    model.RY_OLDNAMES = txt_FORMER.Text;//曾用名

                    model.SZJG = txt_SZJG.EditValue.ToString();//所在机构 [机构代码]

                    //编制类型
                    if (isSYDW)
                    {
                        if (isZfsy)
                        {
                            // The code is taken from Tag only when Text is non-empty, so clearing
                            // the text alone drops the value. For public institutions this picker
                            // fills BZLX and txt_BZLB fills BZJFXS; for other organizations
                            // the roles swap. The visibility rules in SetEditCtrlEnable must keep
                            // matching this.
                            model.BZLX = txt_bzjfxs.Text != "" ? (txt_bzjfxs.Tag == null ? "" : txt_bzjfxs.Tag.ToString()) : "";
                        }
                        // For public institutions this is where the funding form prefilled in the
                        // Load handler ends up.
                        model.BZJFXS = (txt_BZLB.Text != "") ? (txt_BZLB.Tag == null ? "" : txt_BZLB.Tag.ToString()) : "";//编制形式
                        // GWLB is filled from the same txtZFJGRYFL picker that fills ZFJGRYFL for
                        // other organizations.
                        model.GWLB = txtZFJGRYFL.Tag == null ? "" : txtZFJGRYFL.Tag.ToString();
                    }
                    else
                    {
                        // For other organizations txt_bzjfxs counts only when isQztt, matching
                        // when SetEditCtrlEnable shows it.
                        if (isQztt)
                        {
                            model.BZJFXS = (txt_bzjfxs.Text != "") ? (txt_bzjfxs.Tag == null ? "" : txt_bzjfxs.Tag.ToString()) : "";//编制形式
                        }
                        model.BZLX = (txt_BZLB.Text != "") ? (txt_BZLB.Tag == null ? "" : txt_BZLB.Tag.ToString()) : "";//编制类型
                        model.ZFJGRYFL = txtZFJGRYFL.Tag == null ? "" : txtZFJGRYFL.Tag.ToString();

                    }
                    model.RYFL = txt_RYFL.Tag == null ? "" : txt_RYFL.Tag.ToString();//人员分类
                    model.ZBZT = txt_RYZT.Tag == null ? "" : txt_RYZT.Tag.ToString();//编制状态
                    model.ZW = txt_LDZWMC.Text;//领导职务名称
                    // Picker-filled fields take their code from Tag and use an empty string when
                    // Tag is null. The status check just below reads txt_RYZT.Tag directly and
                    // sets STATES to 2 for codes 05, 06 or 11 and to 1 for anything else.
                    model.ZYJSZG = txt_ZC.Tag == null ? "" : txt_ZC.Tag.ToString();//主要技术职称

                    //人员状态
                    if (txt_RYZT.Tag.ToString() == "05" || txt_RYZT.Tag.ToString() == "06" || txt_RYZT.Tag.ToString() == "11")
                        model.STATES = "2";
                    else
                        model.STATES = "1";

                    model.ZWJB = ((txt_zsjb.Tag == null) ? "" : txt_zsjb.Tag.ToString());//职务级别

                    model.ZWJB2 = ((txt_zsjb2.Tag == null) ? "" : txt_zsjb2.Tag.ToString());//职务级别2
                    model.ZYJSFLDZW = (txt_zyjslfldzw.Tag == null ? "" : txt_zyjslfldzw.Tag.ToString());
                    model.XZZFFLDZW = (txt_xzzflfldzw.Tag == null ? "" : txt_xzzflfldzw.Tag.ToString());
                    model.KDBH = txt_HBDDH.Text;
                    model.ZJLY = txt_ZJLY.Text;//职级来源

                    model.JRDXHQD = (txt_JRBDWXS.Tag == null ? "" : txt_JRBDWXS.Tag.ToString());
                    if (txt_JRSJ.EditValue != null && txt_JRSJ.EditValue.ToString() != "")
                        model.JRSJ = DateTime.Parse(txt_JRSJ.Text);//入编时间
                    if (txt_RuBianDJSJ.EditValue != null && txt_RuBianDJSJ.EditValue.ToString() != "")
                        model.RUBIANDJSJ = DateTime.Parse(txt_RuBianDJSJ.Text);//入编登记时间
                    model.GZLY = (lookUpGZLY.EditValue == null ? "" : lookUpGZLY.EditValue.ToString());//工资来源
                    if (txt_RenXianZhiSJ.EditValue != null && txt_RenXianZhiSJ.EditValue.ToString() != "")
                        model.RENXIANZHISJ = DateTime.Parse(txt_RenXianZhiSJ.Text);
                    // Check boxes map to the strings 1 and 0.
                    model.ISGWY = (chk_IsGWY.Checked) ? "1" : "0";//是否公务员
                    model.ISGP = (chk_IsGP.Checked) ? "1" : "0";
                    model.ISDLGLXZBZ = (txtISDLXZBZ.Checked) ? "1" : "0";
                    model.ISDLGLJZBZ = (txtISDLJZBZ.Checked) ? "1" : "0";

                    // RYBZSYKH and KDBH both come from txt_HBDDH.
                    model.RYBZSYKH = txt_HBDDH.Text.ToString();
                    model.TZDH = txt_TZDH.Text.ToString();
                    model.BYXX = txt_xuexiao.Text;//毕业学校
                    if (txt_BYSJ.EditValue != null && txt_BYSJ.EditValue.ToString() != "")
                        model.BYSJ = DateTime.Parse(txt_BYSJ.Text);//毕业时间
                    model.WHCD = (txt_XL.EditValue == null ? "" : txt_XL.EditValue.ToString());
                    model.XW = (txt_XW.EditValue == null ? "" : txt_XW.EditValue.ToString());//学位
                    model.SXZY = txt_zhuanye.Text;//所学专业
                    model.BZ = txt_BZ.Text;//备注

                    //业务表ID
                    string business_id = businessService.ExistsByJgsyCode(jgsyTree.JGSY_CODE,false);

                    // ExistsByJgsyCode returns an empty string when the organization has no
                    // business yet; SaveBuessiness then creates one and writes its id into BNS_ID
                    // through the out parameter.
                    SystemConfigChange systemConfigChange = new SystemConfigChange(jgsyTree);
                    if (business_id != "")
                    {
                        BNS_ID = business_id;
                    }
                    else
                    {
                        systemConfigChange.SaveBuessiness(out BNS_ID, "0");
                    }

                    model.BNS_ID = BNS_ID;

                    model.CHANGE_TYPE = "1";
                    // EDIT_DATE takes local time.
                    model.EDIT_DATE = DateTime.Now;

                  

                    // Numbering continues within the business when it already has pending rows,
                    // and otherwise from the organization's highest number. For example, a maximum
                    // of 41 gives STANDBY5 000042; PadLeft only pads, so values above 999999 keep
                    // all their digits.
                    int Hbnum = 1;
                    if (service.ExistByYwdid(BNS_ID))
                    {
                        Hbnum = service.GetMaxNum(BNS_ID);
                    }
                    else
                    {
                        Hbnum = service.GetMaxNum1(jgsyTree.JGSY_CODE);
                    }
                    model.STANDBY5 = (Hbnum + 1).ToString().PadLeft(6, '0');

                     //获取最大的顺序号，插入自增序号
                    int num = 0;
                    // This is the same lookup as above, so with unchanged data XH equals the
                    // numeric value of STANDBY5, 42 in the example.
                    if (service.ExistByYwdid(BNS_ID))
                    {
                        num = service.GetMaxNum(BNS_ID);
                    }
                    else
                    {
                        num = service.GetMaxNum1(jgsyTree.JGSY_CODE);
                    }
                    model.XH = num + 1;

                    model.YSBH_PKS = pksh_id;//基础信息pksh_id

                    // Only a non-empty card number updates its state, and this happens before the
                    // row is inserted.
                    if (model.RYBZSYKH != "")
                        new BZSYHZ_BZService().UpdataHBDHState(model.RYBZSYKH, "1");
                    if (service.Add(model))
                    {
                        // The photo is saved only after the row exists and only when imgBytes
                        // holds a picture; SavePhoto's result does not change the success message
                        // that follows.
                        if (imgBytes != null)
                        {
                            SavePhoto();
                        }
                        MessageBoxShow.Info("人员新增成功,请在待审核信息中查看！");
                        Close();
                    }
                    else
                    {
                        MessageBoxShow.Info("人员新增失败！");
                    }
                }
                catch
                {
                    // On failure an operation-log entry for a server-side add is written, then the
                    // matching message is shown and the form stays open.
                    string strMsg = LogOperate.PropmptMessage(false, Mimeza.OrgCertificate.BLL.Constant.HandleType.RYZL_XZ, Mimeza.OrgCertificate.BLL.Constant.Sender.SERVER);
                    LogOperate.AddOperateLog(strMsg);
                    MessageBoxShow.InActualInfo(false, Mimeza.OrgCertificate.BLL.Constant.HandleType.RYZL_XZ, Mimeza.OrgCertificate.BLL.Constant.Sender.SERVER);
                }
            }
            #endregion
        }
        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// 打开对应弹出窗体，选择包括人员分类、人员状态等专门编制代码
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The button Tag must hold at least four comma-separated parts: the first three go to
            // the dictionary form and the fourth names the text box that receives the choice. For
            // example, a Tag ending in txt_RYZT takes the status branch.
            string[] arrTollTip = (((SimpleButton)sender).Tag.ToString().Split(','));
            frmBZZSMappingDict bzsmDict;
            // These five targets use the tree dictionary with the Tag values unchanged.
            if (arrTollTip[3] == "txt_zsjb" || arrTollTip[3] == "txt_JRBDWXS" || arrTollTip[3] == "txt_zsjb2" || arrTollTip[3] == "txt_zyjslfldzw" || arrTollTip[3] == "txt_xzzflfldzw")
            {
                bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                    arrTollTip[0], arrTollTip[1], arrTollTip[2], arrTollTip[3], Constant.SYRY_DICTTREE_LIB);
                bzsmDict.ShowDialog(this);
                return;
            }
            // For public institutions the dictionary code and title from Tag are replaced, and 98
            // is passed instead of SYRY_DICTTREE_LIB.
            if (arrTollTip[3] == "txt_bzjfxs")
            {
                if (isSYDW)
                {
                    arrTollTip[1] = "dt20";
                    arrTollTip[2] = "编制类型";
                    bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                        arrTollTip[0], arrTollTip[1], arrTollTip[2], arrTollTip[3], 98);
                }
                else
                {
                    bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                        arrTollTip[0], arrTollTip[1], arrTollTip[2], arrTollTip[3], Constant.SYRY_DICTTREE_LIB);
                }
                bzsmDict.ShowDialog(this);
                return;
            }
            // Public institutions get a different dictionary here, matching how btnSave_Click maps
            // txt_BZLB to BZJFXS for them; other organizations use the Tag values.
            if (arrTollTip[3] == "txt_BZLB")
            {
                if (isSYDW)
                {
                    arrTollTip[1] = "dt31";
                    arrTollTip[2] = "经费编制形式";
                }
                bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                    arrTollTip[0], arrTollTip[1], arrTollTip[2], arrTollTip[3], Constant.SYRY_DICTTREE_LIB);
                bzsmDict.ShowDialog(this);
                return;
            }
            else if (arrTollTip[3] == "txt_RYZT")
            {
                // Status codes come from the code dictionary rather than the tree dictionary.
                bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                    arrTollTip[0], arrTollTip[1], arrTollTip[2], arrTollTip[3], Constant.SYRY_DICTCODE_LIB);
                bzsmDict.ShowDialog(this);
                return;
            }
            else if (arrTollTip[3] == "txtZFJGRYFL")
            {
                // Trim on the code part keeps a space after a comma in Tag from reaching the
                // dictionary form.
                if (isSYDW)
                {
                    arrTollTip[1] = "dt30";
                    arrTollTip[2] = "岗位分类";
                }
                bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                    arrTollTip[0], arrTollTip[1].Trim(), arrTollTip[2], arrTollTip[3], Constant.SYRY_DICTTREE_LIB);
                bzsmDict.ShowDialog(this);
                return;
            }
            else if (arrTollTip[3] == "txt_ZC")
            {
                bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                    arrTollTip[0], arrTollTip[1], arrTollTip[2], arrTollTip[3], Constant.SYRY_DICTTREE_LIB);
                bzsmDict.ShowDialog(this);
                return;
            }
            else
            {
                // Any other target uses the mapping dictionary, with a trailing % appended to the
                // code part.
                bzsmDict = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE,
                    arrTollTip[0], arrTollTip[1] + "%", arrTollTip[2], arrTollTip[3], Constant.SYRY_BZZSMAPPING);
                bzsmDict.ShowDialog(this);
                return;
            }
        }


        /// <summary>
        /// [人员分类] 按钮的选择命令
        /// </summary>
        private void btnSelect_RYFL_Click(object sender, EventArgs e)
        {
            // When ExitForm returns true the handler ends before any other check.
            if (new CheckJgsycode().ExitForm(this)) return;
            // Category choices depend on the organization type of the selected location, so a
            // location must be chosen first.
            if (txt_SZJG.EditValue == null)
            {
                MessageBoxShow.Warning("未选择所在机构！");
                txt_SZJG.Focus();
                return;
            }
            else
            {
                // The type comes from the organization selected in txt_SZJG, not from the node the
                // form was opened for; if the code is not found the lookup returns null and the
                // handler does nothing.
                JGSYTree jgsyTreeModel = Global.GetJGSYTreeByJgsyCode(txt_SZJG.EditValue.ToString());
                string jgsyType = "";

                if (jgsyTreeModel != null)
                {
                    jgsyType = jgsyTreeModel.JGSY_TYPE;
                    string[] tooltip = (btnSelect_RYFL.Tag.ToString().Split(','));
                    // Unlike btnSelect_Click, this reads its Tag parts from btnSelect_RYFL and
                    // uses the person-category dictionary, with % appended to the code part.
                    frmBZZSMappingDict bzsmDictFl = new frmBZZSMappingDict(jgsyType,
                  tooltip[0], tooltip[1] + "%", tooltip[2], tooltip[3], Constant.RYFL_DICTCODE_LIB);
                    bzsmDictFl.ShowDialog(this);
                }
            }
        }
    }
}
