/*
 * Loads one personnel record into the form and saves or removes its photo attachment. The
 * constructor only stores its arguments and subscribes to Load. The load handler then reads two
 * flags for the organisation code, fills the dropdowns, sets which controls are visible and
 * read-only, and copies the record into the editors. When IsDShEdit is true the record comes from
 * the pending-review service, otherwise from the in-service one. Each branch reads a raw model,
 * whose codes go into control Tags, and a dictionary model, whose display text goes into Text.
 * SavePhoto is called separately; it writes or deletes the picture file and its attachment record
 * depending on whether imgBytes holds data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using System.Xml.Xsl;

namespace OrgCertificate.DataManage
{
    public partial class frmGONGWY_ZGBM : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// jgsyTreeTemp must not be null, because IsSYDWOrSYDWNS is read from it at once. bns_id is
        /// kept for IniatialList, which filters the organisation list by it.
        /// </summary>
        public frmGONGWY_ZGBM(string YRid, bool isedit, string rymkmc, JGSYTree jgsyTreeTemp, bool isDshEdit, string bns_id)
        {
            InitializeComponent();
            this.isSYDW = jgsyTreeTemp.IsSYDWOrSYDWNS; 
            this.jgsyTree = jgsyTreeTemp;
            this.IsEdit = isedit;
            this.RYID = YRid;
            this.IsDShEdit = isDshEdit;
            currentbns_id = bns_id;

            // Nothing is queried here; all service calls wait for the Load event, so the designer
            // controls exist before any value is assigned to them.
            this.Load += new EventHandler(frmSYRY_Load);
        }
        private System.ComponentModel.IContainer components = null;
        T_RY_JBXXService t_ry_jbxxSev = new T_RY_JBXXService();
        T_RY_JBXX_DSHService t_ry_jbxx_dshSev = new T_RY_JBXX_DSHService();
        /// <summary>
        /// Holds the attachment record for the person's photo. BindData replaces it with the stored
        /// record, which is null when none is found, and SavePhoto updates that same object or
        /// creates a new one when it is null.
        /// </summary>
        ZJ_WJYS zjwjlb = new ZJ_WJYS();
        ZJ_WJYSService zjService = new ZJ_WJYSService();
        string RYID = "";
        int gwyCurrIndex = 0;
        BUSINESSService businessService = new BUSINESSService();
        OpenFileDialog opFileDialog = new OpenFileDialog();
        string BNS_ID = "";//要修改事项的业务id
        string DSH_ID = "";//对应要修改的待审核业务id
        /// <summary>
        /// url is the picture folder built in SavePhoto, Geturl the path BindData reads from, and
        /// creaturl a source file that SavePhoto copies only when it is non-empty.
        /// </summary>
        string url = "";
        string Geturl = "";
        string creaturl = "";
        /// <summary>
        /// type is a file extension including its dot, such as ".jpg". It is joined to DSH_ID to
        /// form the stored file name.
        /// </summary>
        string type = "";
        string imageName = "";
        /// <summary>
        /// Attachment key taken from the record's YSBH_PKS. It selects the photo in BindData and is
        /// the key SavePhoto writes under or deletes.
        /// </summary>
        string fjid = "";
        string currentbns_id = "";//当前业务id
        bool isQztt = false;//是否全真一张图
        bool isZfsy = false;//是否是政府事业单位
        /// <summary>
        /// The order matters. Both flags must be read before SetEditCtrlEnable, which uses them.
        /// IniatialList must bind the lookup sources before BindData assigns EditValue codes. Any
        /// exception shows one generic error and leaves the form partly filled, with later steps
        /// skipped.
        /// </summary>
        private void frmSYRY_Load(object sender, EventArgs e)
        {
            try
            {
                isQztt = new JGSY_COMMONService().Isqztt(jgsyTree.JGSY_CODE);
                isZfsy = new JGSY_COMMONService().Iszfjg(jgsyTree.JGSY_CODE);

                IniatialList();
                SetEditCtrlEnable(this.IsEdit);
                BindData(RYID);
                // Joined after the load: BindData sets txt_BZLB and txt_TZDH before txt_BZLB.Tag, which these read.
                txt_BZLB.TextChanged += new EventHandler(txt_BZLB_TextChanged);
                txt_TZDH.TextChanged += new EventHandler(txt_TZDH_TextChanged);
                // SetEditCtrlEnable only ever turns btnSave on, so this line is what hides it when
                // the form opens for viewing only.
                btnSave.Visible = IsEdit;
            }
            catch 
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
        }

        /// <summary>
        /// RYID is a pending-review id when IsDShEdit is true and an in-service person id
        /// otherwise. Both branches fill the same controls, then the shared picture step runs.
        /// </summary>
        void BindData(string RYID)
        {
            if (IsDShEdit)//待审核人员信息库有这个人
            {
                // Two reads of the same record: the first gives stored codes and plain values, the
                // second (the _temp model) gives dictionary text for coded fields.
                t_ry_jbxx_dsh = t_ry_jbxx_dshSev.GetModelByDSHID(RYID);
                T_RY_JBXX_DSH t_ry_jbxx_dsh_temp = t_ry_jbxx_dshSev.GetDicModelByDshID(RYID);
                txt_Name.EditValue = t_ry_jbxx_dsh.XM;
                txt_SFZH.Text = t_ry_jbxx_dsh.SFZH;
                txt_XB.EditValue = t_ry_jbxx_dsh.XB;
                txt_CSNY.EditValue = t_ry_jbxx_dsh.CSRQ;
                txt_MZ.EditValue = t_ry_jbxx_dsh.MZ;
                txt_JIGUAN.Text = t_ry_jbxx_dsh.JIGUAN;
                txt_ZHZMM.EditValue = t_ry_jbxx_dsh.DP;
                txt_RDSJ.EditValue = t_ry_jbxx_dsh.RDSJ;
                txt_CJGZSJ.EditValue = t_ry_jbxx_dsh.CJGZSJ;
                txt_FORMER.EditValue = t_ry_jbxx_dsh.RY_OLDNAMES;
                txt_SZJG.EditValue = t_ry_jbxx_dsh.SZJG;


                // For isSYDW the two pay-type editors swap roles: txt_BZLB shows BZJFXS and
                // txt_bzjfxs shows BZLX. The Tags below use the same swap, so each editor's text
                // and code stay paired.
                if (isSYDW)
                {
                    txt_BZLB.Text = t_ry_jbxx_dsh_temp.BZJFXS;

                    txt_bzjfxs.Text = t_ry_jbxx_dsh_temp.BZLX;
                }
                else
                {
                    txt_bzjfxs.Text = t_ry_jbxx_dsh_temp.BZJFXS;
                    txt_BZLB.Text = t_ry_jbxx_dsh_temp.BZLX;
                }

                txt_RYFL.Text = t_ry_jbxx_dsh_temp.RYFL;
                txt_RYZT.Text = t_ry_jbxx_dsh_temp.ZBZT;
                txt_LDZWMC.Text = t_ry_jbxx_dsh.ZW;


                txt_ZC.Text = t_ry_jbxx_dsh_temp.ZYJSZG;
                txt_zsjb.Text = t_ry_jbxx_dsh_temp.ZWJB;
                txt_zsjb2.Text = t_ry_jbxx_dsh_temp.ZWJB2;
                txt_zyjslfldzw.Text = t_ry_jbxx_dsh_temp.ZYJSFLDZW;
                txt_xzzflfldzw.Text = t_ry_jbxx_dsh_temp.XZZFFLDZW;
                
                // Setting Text here does not run txt_TZDH_TextChanged, because that handler is
                // attached only after BindData returns.
                txt_TZDH.Text = t_ry_jbxx_dsh.TZDH;
                txt_HBDDH.Text = t_ry_jbxx_dsh.RYBZSYKH;
                txt_ZJLY.Text = t_ry_jbxx_dsh.ZJLY;
                txt_JRBDWXS.Text = t_ry_jbxx_dsh_temp.JRDXHQD;
                txt_JRSJ.EditValue = t_ry_jbxx_dsh.JRSJ;
                txt_RuBianDJSJ.EditValue = t_ry_jbxx_dsh.RUBIANDJSJ;
                lookUpGZLY.EditValue = t_ry_jbxx_dsh.GZLY;
                if (isSYDW)
                {
                    txtZFJGRYFL.Text = t_ry_jbxx_dsh_temp.GWLB;
                }
                else
                {
                    txtZFJGRYFL.Text = t_ry_jbxx_dsh_temp.ZFJGRYFL;
                }
                txt_RenXianZhiSJ.EditValue = t_ry_jbxx_dsh.RENXIANZHISJ;
                // Only the exact string "1" checks the box; null, empty or any other value leaves
                // it unchecked. The three flags below follow the same rule.
                if (t_ry_jbxx_dsh.ISGWY == "1")
                {
                    chk_IsGWY.Checked = true;
                }
                else
                {
                    chk_IsGWY.Checked = false;
                }
                if (t_ry_jbxx_dsh.ISGP == "1")
                {
                    chk_IsGP.Checked = true;
                }
                else
                {
                    chk_IsGP.Checked = false;
                }
                if (t_ry_jbxx_dsh.ISDLGLXZBZ == "1")
                {
                    txtISDLXZBZ.Checked = true;
                }
                else
                {
                    txtISDLXZBZ.Checked = false;
                }
                if (t_ry_jbxx_dsh.ISDLGLJZBZ == "1")
                {
                    txtISDLJZBZ.Checked = true;
                }
                else
                {
                    txtISDLJZBZ.Checked = false;
                }
                txt_xuexiao.Text = t_ry_jbxx_dsh.BYXX;
                txt_BYSJ.EditValue = t_ry_jbxx_dsh.BYSJ;
                txt_XL.EditValue = t_ry_jbxx_dsh.WHCD;
                txt_XW.EditValue = t_ry_jbxx_dsh.XW;
                txt_zhuanye.EditValue = t_ry_jbxx_dsh.SXZY;

                txt_BZ.EditValue = t_ry_jbxx_dsh.BZ;

                // Tags hold the raw codes from the non-dictionary model, while Text above holds
                // the dictionary display text. For example, Text might show a category name while
                // Tag keeps that category's code.
                if (isSYDW)
                {
                    txt_BZLB.Tag = t_ry_jbxx_dsh.BZJFXS;
                    txtZFJGRYFL.Tag = t_ry_jbxx_dsh.GWLB;
                }
                else
                {
                    txt_BZLB.Tag = t_ry_jbxx_dsh.BZLX;
                    txtZFJGRYFL.Tag = t_ry_jbxx_dsh.ZFJGRYFL;
                }
                txt_RYFL.Tag = t_ry_jbxx_dsh.RYFL;
                txt_RYZT.Tag = t_ry_jbxx_dsh.ZBZT;

                txt_ZC.Tag = t_ry_jbxx_dsh.ZYJSZG;
                txt_zsjb.Tag = t_ry_jbxx_dsh.ZWJB;
                txt_zsjb2.Tag = t_ry_jbxx_dsh.ZWJB2;
                txt_JRBDWXS.Tag = t_ry_jbxx_dsh.JRDXHQD;
                txt_bzjfxs.Tag = isSYDW ? t_ry_jbxx_dsh.BZLX : t_ry_jbxx_dsh.BZJFXS;
                
                // An empty fjid skips the picture step after the branch.
                fjid = t_ry_jbxx_dsh.YSBH_PKS;
            }
            else//在职人员信息库中有这个人
            {
                // Same mapping as the pending-review branch, read from the in-service service.
                // Here txtZFJGRYFL is set together with the pay-type fields inside one isSYDW
                // test.
                t_ry_jbxx = t_ry_jbxxSev.GetModel(RYID);
                T_RY_JBXX t_ry_jbxx_temp = t_ry_jbxxSev.GetDicModel(RYID);
                txt_Name.EditValue = t_ry_jbxx.XM;
                txt_SFZH.Text = t_ry_jbxx.SFZH;
                txt_XB.EditValue = t_ry_jbxx.XB;
                txt_CSNY.EditValue = t_ry_jbxx.CSRQ;
                txt_MZ.EditValue = t_ry_jbxx.MZ;
                txt_JIGUAN.Text = t_ry_jbxx.JIGUAN;
                txt_ZHZMM.EditValue = t_ry_jbxx.DP;
                txt_RDSJ.EditValue = t_ry_jbxx.RDSJ;
                txt_CJGZSJ.EditValue = t_ry_jbxx.CJGZSJ;
                txt_FORMER.EditValue = t_ry_jbxx.RY_OLDNAMES;
                txt_SZJG.EditValue = t_ry_jbxx.SZJG;
                if (isSYDW)
                {
                    txt_BZLB.Text = t_ry_jbxx_temp.BZJFXS;
                    txt_bzjfxs.Text = t_ry_jbxx_temp.BZLX;
                    txtZFJGRYFL.Text = t_ry_jbxx_temp.GWLB;
                }
                else
                {
                    txt_bzjfxs.Text = t_ry_jbxx_temp.BZJFXS;
                    txt_BZLB.Text = t_ry_jbxx_temp.BZLX;
                    txtZFJGRYFL.Text = t_ry_jbxx_temp.ZFJGRYFL;
                }
                txt_RYFL.Text = t_ry_jbxx_temp.RYFL;
                txt_RYZT.Text = t_ry_jbxx_temp.ZBZT;
                txt_LDZWMC.Text = t_ry_jbxx.ZW;


                txt_ZC.Text = t_ry_jbxx_temp.ZYJSZG;
                txt_zsjb.Text = t_ry_jbxx_temp.ZWJB;
                txt_zsjb2.Text = t_ry_jbxx_temp.ZWJB2;
                txt_zyjslfldzw.Text = t_ry_jbxx_temp.ZYJSFLDZW;
                txt_xzzflfldzw.Text = t_ry_jbxx_temp.XZZFFLDZW;
                
                txt_TZDH.Text = t_ry_jbxx.TZDH;
                txt_HBDDH.Text = t_ry_jbxx.RYBZSYKH;
                txt_ZJLY.Text = t_ry_jbxx.ZJLY;
                txt_JRBDWXS.Text = t_ry_jbxx_temp.JRDXHQD;
                txt_JRSJ.EditValue = t_ry_jbxx.JRSJ;
                txt_RuBianDJSJ.EditValue = t_ry_jbxx.RUBIANDJSJ;
                lookUpGZLY.EditValue = t_ry_jbxx.GZLY;
                txt_RenXianZhiSJ.EditValue = t_ry_jbxx.RENXIANZHISJ;
                if (t_ry_jbxx.ISGWY == "1")
                {
                    chk_IsGWY.Checked = true;
                }
                else
                {
                    chk_IsGWY.Checked = false;
                }
                if (t_ry_jbxx.ISGP == "1")
                {
                    chk_IsGP.Checked = true;
                }
                else
                {
                    chk_IsGP.Checked = false;
                }
                if (t_ry_jbxx.ISDLGLXZBZ == "1")
                {
                    txtISDLXZBZ.Checked = true;
                }
                else
                {
                    txtISDLXZBZ.Checked = false;
                }

                if (t_ry_jbxx.ISDLGLJZBZ == "1")
                {
                    txtISDLJZBZ.Checked = true;
                }
                else
                {
                    txtISDLJZBZ.Checked = false;
                }
                txt_xuexiao.Text = t_ry_jbxx.BYXX;
                txt_BYSJ.EditValue = t_ry_jbxx.BYSJ;
                txt_XL.EditValue = t_ry_jbxx.WHCD;
                txt_XW.EditValue = t_ry_jbxx.XW;
                txt_zhuanye.EditValue = t_ry_jbxx.SXZY;

                txt_BZ.EditValue = t_ry_jbxx.BZ;

                if (isSYDW)
                {
                    txt_BZLB.Tag = t_ry_jbxx.BZJFXS;
                    txtZFJGRYFL.Tag = t_ry_jbxx.GWLB;
                }
                else
                {
                    txt_BZLB.Tag = t_ry_jbxx.BZLX;
                    txtZFJGRYFL.Tag = t_ry_jbxx.ZFJGRYFL;
                }
                txt_RYFL.Tag = t_ry_jbxx.RYFL;
                txt_RYZT.Tag = t_ry_jbxx.ZBZT;


                txt_ZC.Tag = t_ry_jbxx.ZYJSZG;
                txt_zsjb.Tag = t_ry_jbxx.ZWJB;
                txt_zsjb2.Tag = t_ry_jbxx.ZWJB2;
                txt_JRBDWXS.Tag = t_ry_jbxx.JRDXHQD;
                txt_bzjfxs.Tag = isSYDW ? t_ry_jbxx.BZLX : t_ry_jbxx.BZJFXS;
                
                fjid = t_ry_jbxx.YSBH_PKS;
            }
            // Only a non-empty attachment key leads to a lookup, and only a found record leads to
            // a file read.
            if (fjid != "")
            {
                zjwjlb = zjService.GetModel(fjid);

                if (zjwjlb != null) //有图片
                {
                    // With Ukeypf "E" and WYBS "a.jpg" this is "E:\OPDATA\PIC\a.jpg". If that file
                    // is missing, the name without its extension, "E:\OPDATA\PIC\a", is tried. A
                    // WYBS without a dot makes Substring throw, and the load handler shows its
                    // generic error.
                    Geturl = Global.Ukeypf + ":\\OPDATA\\PIC\\" + zjwjlb.WYBS;
                    if (!File.Exists(Geturl))
                    {
                        Geturl = Global.Ukeypf + ":\\OPDATA\\PIC\\" + zjwjlb.WYBS.Substring(0, zjwjlb.WYBS.LastIndexOf("."));
                    }

                    // type is set only while it is still empty, so the extension found here is the
                    // one SavePhoto later uses for the file name.
                    if (type == "")
                    {
                        type = zjwjlb.WYBS.Substring(zjwjlb.WYBS.LastIndexOf("."));
                    }

                    if (File.Exists(Geturl))
                    {
                        // The whole file is read into imgBytes, which makes SavePhoto treat the
                        // photo as present. The stream is rewound before Image.FromStream because
                        // Read left the position at the end. The image is then scaled to the
                        // picture box size.
                        FileStream fs_pic = new FileStream(Geturl, FileMode.Open, FileAccess.Read);
                        imgBytes = new byte[fs_pic.Length];
                        fs_pic.Read(imgBytes, 0, (int)fs_pic.Length);
                        fs_pic.Seek(0, SeekOrigin.Begin);
                        picEditGWYPictrue.Image = Image.FromStream(fs_pic, true, true).GetThumbnailImage(picEditGWYPictrue.Width, picEditGWYPictrue.Height, getTure, IntPtr.Zero);
                        fs_pic.Flush();
                        fs_pic.Close();
                    }
                }
            }
        }

     

        /// <summary>
        /// Each list binds display text CODE_CHIN_NAME to value CODE_VALUE, so BindData can assign
        /// codes as EditValue. Exceptions are caught here, so loading continues to
        /// SetEditCtrlEnable and BindData.
        /// </summary>
        void IniatialList()
        {
            try
            {
                LookUpEditAndComboBoxBinding.BindList(txt_XB, Global.listXB, "CODE_CHIN_NAME", "CODE_VALUE");
                LookUpEditAndComboBoxBinding.BindList(txt_MZ, Global.listMZ, "CODE_CHIN_NAME", "CODE_VALUE");
                LookUpEditAndComboBoxBinding.BindList(txt_ZHZMM, Global.listZZMM, "CODE_CHIN_NAME", "CODE_VALUE");
             
                LookUpEditAndComboBoxBinding.BindList(txt_XL, Global.listXL, "CODE_CHIN_NAME", "CODE_VALUE");
                LookUpEditAndComboBoxBinding.BindList(txt_XW, Global.listXW, "CODE_CHIN_NAME", "CODE_VALUE");
               
                LookUpEditAndComboBoxBinding.BindLookUp(lookUpGZLY, Global.GetDictByType("50806"));
                
                JGSY_COMMONService jgsyService = new JGSY_COMMONService();
                // Organisations are fetched by the tree node's code and type plus the current
                // business id. txt_SZJG is bound only when the first table has rows; otherwise it
                // keeps no list and its EditValue shows no match.
                System.Data.DataTable dt_szjg = jgsyService.GetJGSYAndNXSJG(jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, currentbns_id).Tables[0];
                if (dt_szjg.Rows.Count > 0)
                {
                    LookUpEditAndComboBoxBinding.BindDataTable(txt_SZJG, dt_szjg, "JGSY_NAME", "JGSY_CODE");
                }
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }
        /// <summary>
        /// 保存图片附件
        /// </summary>
        /// <returns></returns>
        public bool SavePhoto()
        {
            // The result is true only when the attachment record is added (image present) or
            // deleted (no image). Any exception gives false without a message, apart from the copy
            // failure below.
            bool h = false;
            // The folder has no trailing backslash, so each file path adds "\\" + DSH_ID + type,
            // for example "E:\OPDATA\PIC" + "\" + id + ".jpg".
            url = Global.Ukeypf + ":\\OPDATA\\PIC";
            if (imgBytes != null) //有附件上传
            {
                try
                {
                    bool issaveFile = true;
                    if (!Directory.Exists(url))
                    {
                        Directory.CreateDirectory(url);
                    }
                    // With no new source file nothing is copied, issaveFile stays true, and the
                    // record is still written with the current name.
                    if (creaturl != "")
                    {
                        // Only pending-review mode deletes an existing file first; the copy below
                        // overwrites anyway because its overwrite argument is true.
                        if (IsDShEdit)
                        {
                            if (File.Exists(url + "\\" + DSH_ID + type))  //如果照片存在就删除
                            {
                                File.Delete(url + "\\" + DSH_ID + type);
                            }
                        }

                        try
                        {
                            // A failed copy sets issaveFile to false, so an info message is shown
                            // and the method returns false without touching the record.
                            File.Copy(creaturl, url + "\\" + DSH_ID + type, true);
                        }
                        catch (Exception)
                        {
                            issaveFile = false;
                        }
                    }
                    if (!issaveFile)
                    {
                        MessageBoxShow.Info("照片附件保存失败！");
                    }
                    else
                    {
                        // When BindData found a record, that object is reused, so any fields not
                        // set below keep their loaded values.
                        if (zjwjlb == null)   //如果材料真证文件对象为空
                        {
                            zjwjlb = new ZJ_WJYS();//实例化
                        }
                        // The record is linked to the person through fjid and given a fixed
                        // category key; WYBS is the stored file name, matching the path BindData
                        // builds on the next load.
                        zjwjlb.YSBH_PK = fjid;  // 因素编号pk
                        zjwjlb.CCLBBH_PK = "496EFE0BB2B143CCAF5F7E618240BF8D";    //材料类别编号pk照片存储值
                        zjwjlb.WYBS = DSH_ID + type;
                        zjwjlb.WJMC = imageName;  //文件名
                        zjwjlb.WJZT = "1"; //文件状态
                        zjwjlb.CCLJ = url; //存储路径                             
                        // Both times use DateTime.Now.ToString(), so their format follows the
                        // current culture.
                        zjwjlb.CJSJ = DateTime.Now.ToString();// 创建时间
                        zjwjlb.SCXGSJ = DateTime.Now.ToString();// 修改时间
                        zjwjlb.ISZIP = 0;//是否压缩
                        zjwjlb.ISENCRYPT = 0;//是否加密
                        // In pending-review mode the old record is deleted before Add, so the key
                        // is not stored twice; the in-service path only adds.
                        if (IsDShEdit)
                        {
                            zjService.Delete(fjid); //删除以前的记录
                        }

                        // If Add fails, the file at the target path is removed, so no picture
                        // stays on disk without a record.
                        if (zjService.Add(zjwjlb)) //添加数据
                        {
                            h = true;
                        }
                        else
                        {
                            if (File.Exists(url + "\\" + DSH_ID + type))  //如果照片存在就删除
                            {
                                File.Delete(url + "\\" + DSH_ID + type);
                            }
                            h = false; 
                        }
                    }
                }
                catch
                {
                    h = false;

                }

            }
            else//没有待上传的附件
            {
                try
                {
                    // Reached when imgBytes is null, meaning the photo is cleared. The file is
                    // deleted only if a file was picked in the dialog; the record is then deleted
                    // by fjid, and true is returned only if that delete succeeds.
                    if (opFileDialog.FileName != "")//上传的时候存在
                    {
                        if (File.Exists(url + "\\" + DSH_ID + type))   //如果照片存在就删除
                        {
                            File.Delete(url + "\\" + DSH_ID + type);
                        }
                    }
                    if (zjService.Delete(fjid))
                    {
                        h = true;
                    }
                }
                catch
                {
                    h = false;
                }
            }
            return h;
        }

        /// <summary>
        /// Does two things. It chooses which classification labels and editors show from isSYDW and
        /// the two flags. It also sets the input fields read-only unless state is true. The button
        /// block reads the IsEdit field, not state; the load handler passes IsEdit, so both agree.
        /// </summary>
        private void SetEditCtrlEnable(bool state)
        {
            if (isSYDW)
            {
                labelControl87.Visible = false;
                lbl_zfjgryfl.Visible = false;

                label_BZJFXS.Visible = true;
                lbl_GWLB.Visible = true;
                labelControl86.Visible = true;

                lbl_bzlx.Visible = false;
                lbl_bzjfxs.Visible = false;
                txt_bzjfxs.Visible = false;
                btn_bzjfxs.Visible = false;
                // isZfsy shows lbl_bzlx with txt_bzjfxs, which matches BindData placing BZLX in
                // txt_bzjfxs for isSYDW.
                if (isZfsy)
                {
                    lbl_bzlx.Visible = true;
                    txt_bzjfxs.Visible = true;
                    btn_bzjfxs.Visible = true;
                }
            }
            else
            {
                labelControl87.Visible = true;
                lbl_zfjgryfl.Visible = true;

                label_BZJFXS.Visible = false;
                lbl_GWLB.Visible = false;
                labelControl86.Visible = false;

                lbl_bzlx.Visible = false;
                lbl_bzjfxs.Visible = false;
                txt_bzjfxs.Visible = false;
                btn_bzjfxs.Visible = false;
                // Here isQztt shows lbl_bzjfxs instead, which matches BindData placing BZJFXS in
                // txt_bzjfxs outside the isSYDW case.
                if (isQztt)
                {
                    lbl_bzjfxs.Visible = true;
                    txt_bzjfxs.Visible = true;
                    btn_bzjfxs.Visible = true;
                }
            }
            // This block only makes buttons visible and never hides them, so in view mode they
            // keep their designer visibility.
            if (IsEdit)
            {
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



            }
            // The parameter is inverted so that an editable form (true) becomes ReadOnly = false.
            // The classification text boxes such as txt_BZLB and txt_RYFL are not set here.
            state = !state;
            txt_Name.Properties.ReadOnly = state;
            txt_SFZH.Properties.ReadOnly = state;
            txt_XB.Properties.ReadOnly = state;
            txt_CSNY.Properties.ReadOnly = state;
            txt_MZ.Properties.ReadOnly = state;
            txt_JIGUAN.Properties.ReadOnly = state;
            txt_ZHZMM.Properties.ReadOnly = state;
            txt_RDSJ.Properties.ReadOnly = state;
            txt_CJGZSJ.Properties.ReadOnly = state;
            txt_FORMER.Properties.ReadOnly = state;
            txt_SZJG.Properties.ReadOnly = state;
            txt_LDZWMC.Properties.ReadOnly = state;
            txt_ZJLY.Properties.ReadOnly = state;
            txt_JRSJ.Properties.ReadOnly = state;
            txt_RuBianDJSJ.Properties.ReadOnly = state;
      
            lookUpGZLY.Properties.ReadOnly = state;
            txt_RenXianZhiSJ.Properties.ReadOnly = state;
            chk_IsGWY.Properties.ReadOnly = state;
            chk_IsGP.Properties.ReadOnly = state;
            txtISDLXZBZ.Properties.ReadOnly = state;
            txtISDLJZBZ.Properties.ReadOnly = state;
            txt_xuexiao.Properties.ReadOnly = state;
            txt_BYSJ.Properties.ReadOnly = state;
            txt_XL.Properties.ReadOnly = state;
            txt_XW.Properties.ReadOnly = state;
            txt_zhuanye.Properties.ReadOnly = state;
            txt_BZ.Properties.ReadOnly = state;

        }
    }
}
