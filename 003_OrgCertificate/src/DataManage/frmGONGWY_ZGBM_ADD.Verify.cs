/*
 * Handles the photo, field checks and saving for a form that adds a person record to an
 * organisation. A chosen picture is checked for type and size, read into imgBytes and shown as a
 * thumbnail. imgBytes, pksh_id and the unit-kind flags isSYDW, isZfsy and isQztt are form state
 * that the save handler reads later. Changes to the people category and staffing type boxes
 * enable, clear or reload the boxes that depend on them. Saving runs VerifyCtrl, then the
 * duplicate, category and sex checks in that order, and only then copies the controls into a
 * T_RY_JBXX_DSH model, numbers it within its business record and adds it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.DataManage
{
    public partial class frmGONGWY_ZGBM_ADD : XtraForm
    {

        #region 图片处理
        /// <summary>
        /// Lets the user pick a photo, keeps its bytes in imgBytes so the save handler can store
        /// them after a successful add, and shows a thumbnail. Any exception in the steps below is
        /// caught and ignored.
        /// </summary>
        private void btnBrowsePic_Click(object sender, EventArgs e)
        {
            try
            {
                #region 设置图片

                opFileDialog.AddExtension = true;
                // The filter offers JPG files or all files, so the extension check further down is
                // what limits the choice to five image kinds.
                opFileDialog.Filter = "JPG(*.JPG;*.JPEG)|*.jpg;*.jpeg|所有文件(*.*)|*.*";
                if (opFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //文件路径
                    string fileName = opFileDialog.FileName;
                    //文件类型
                    type = fileName.Substring(fileName.LastIndexOf('.')).ToLower();
                    //文件名称
                    imageName = opFileDialog.SafeFileName;
                    // The extension is taken from the last dot and lowercased, so "Photo.JPG"
                    // gives ".jpg" and passes. A name with no dot makes Substring(-1) throw, and
                    // the outer catch swallows it.
                    if (type != ".bmp" && type != ".gif" && type != ".jpg" && type != ".jpeg" && type != ".png")
                    {
                        MessageBoxShow.Warning("上传文件类型不正确,请重新选择！允许的文件类型有：\r\n .bmp，.gif, .jpg, .jpeg, .png");
                        return;
                    }
                    // The file is opened only after the type check, so a rejected extension
                    // returns without an open stream.
                    System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                    long lt = fs.Length;
                    // 102400 bytes is 100 × 1024, the 100KB named in the message. A file of
                    // exactly 102400 bytes is accepted and one of 102401 is rejected. The stream
                    // is closed before returning.
                    if (lt > 102400)
                    {
                        fs.Close();
                        MessageBoxShow.Info("文件大小不能超过100KB！");
                        return;
                    }
                    imgBytes = new byte[fs.Length];
                    // The whole file is read in one call into a buffer of its own length. The int
                    // cast cannot overflow because the size was capped at 102400 above.
                    fs.Read(imgBytes, 0, (int)fs.Length);
                    // A fresh hyphen-free GUID is made for every accepted picture, and the save
                    // handler stores it as YSBH_PKS.
                    if (fs != null)
                    {
                      pksh_id = Guid.NewGuid().ToString().Replace("-", "");
                    }
                    // Read left the position at the end of the file, so it must be rewound for
                    // Image.FromStream to decode from the first byte.
                    fs.Position = 0;
                    // The thumbnail is scaled to the picture box's current width and height.
                    // getTure is passed as the abort callback that GetThumbnailImage requires.
                    picEditGWYPictrue.Image = Image.FromStream(fs, true, true).GetThumbnailImage(picEditGWYPictrue.Width, picEditGWYPictrue.Height, new Image.GetThumbnailImageAbort(getTure), IntPtr.Zero);
                    fs.Flush();
                    fs.Close();

                }

                #endregion


            }
            catch
            {
            }
        }

        /// <summary>
        /// 图片放大缩小
        /// </summary>
        /// <returns></returns>
        public bool getTure()
        {
            // Serves only as the callback delegate for the thumbnail call above and always answers
            // true.
            return true;
        }

        private void btnDeletePic_Click(object sender, EventArgs e)
        {
            // Clearing imgBytes is what stops the save handler from calling SavePhoto. pksh_id is
            // left as it was.
            picEditGWYPictrue.Image = null;
            imgBytes = null;
        }

        #endregion

        #region 增减职务分类
        /// <summary>
        /// 增减职务分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZZRYFL_Click(object sender, EventArgs e)
        {
            // The clicked button's Tag must hold at least four comma-separated values, or the
            // indexing below throws. The second value gets a "%" appended before it is passed to
            // frmBZZSMappingDict along with the unit type and the fixed 22.
            string[] tagArr = ((SimpleButton)sender).Tag.ToString().Split(new char[] { ',' });
            frmBZZSMappingDict frm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, tagArr[0], tagArr[1] + "%", tagArr[2], tagArr[3], 22);
            frm.ShowDialog(this);
        }

        #endregion

        #region 数据验证
        /// <summary>
        /// 表空验证
        /// </summary>
        /// <returns></returns>
        private bool VerifyCtrl()
        {
            // txtControl records only the first control that failed, and that control gets focus
            // at the end. sb collects every failed label in check order, each followed by "\r".
            Control txtControl = null;
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrWhiteSpace(txt_Name.Text))
            {
                sb.Append("【姓名】\r");
                if (txtControl == null)
                {
                    txtControl = txt_Name;
                }
            }
            // "请选择" ("please select") is the pickers' placeholder text, so it counts as empty just
            // like blank text.
            if (string.IsNullOrWhiteSpace(txt_XB.Text) || txt_XB.Text == "请选择")
            {
                sb.Append("【性别】\r");
                if (txtControl == null)
                {
                    txtControl = txt_XB;
                }
            }
            DateTime dt = new DateTime();
            // A date counts as missing when EditValue is null or its text does not parse. dt only
            // receives the parsed value and is reused by the later date checks.
            if (txt_CSNY.EditValue == null || !DateTime.TryParse(txt_CSNY.EditValue.ToString(), out dt))
            {
                sb.Append("【出生日期】\r");
                if (txtControl == null)
                {
                    txtControl = txt_CSNY;
                }
            }
            if (string.IsNullOrWhiteSpace(txt_SFZH.Text))
            {
                sb.Append("【身份证号】\r");
                if (txtControl == null)
                {
                    txtControl = txt_SFZH;
                }
            }
            if (string.IsNullOrWhiteSpace(txt_SZJG.Text) || txt_SZJG.Text == "请选择" )
            {
                sb.Append("【所在机构】\r");
                if (txtControl == null)
                {
                    txtControl = txt_SZJG;
                }
            }
            // For public institutions the txt_BZLB box is reported as 编制经费形式, otherwise as
            // 编制类型, matching how it is saved. When isZfsy or isQztt applies, exactly one of the
            // two boxes must be chosen. Otherwise txt_BZLB alone is required.
            if (isSYDW)
            {
                if (isZfsy)
                {
                    if ((string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择") && (string.IsNullOrWhiteSpace(txt_bzjfxs.Text) || txt_bzjfxs.Text == "请选择"))
                    {
                        sb.Append("【编制类型】和【编制经费形式】不能同时为空\r");
                        if (txtControl == null)
                        {
                            txtControl = txt_BZLB;
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(txt_BZLB.Text) && txt_BZLB.Text != "请选择" && !string.IsNullOrWhiteSpace(txt_bzjfxs.Text) && txt_bzjfxs.Text != "请选择")
                    {
                        sb.Append("【编制类型】和【编制经费形式】只能选择一个\r");
                        if (txtControl == null)
                        {
                            txtControl = txt_BZLB;
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择")
                    {
                        sb.Append("【编制经费形式】\r");
                        if (txtControl == null)
                        {
                            txtControl = txt_BZLB;
                        }
                    }
                }
            }
            else
            {
                if (isQztt)
                {
                    if ((string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择") && (string.IsNullOrWhiteSpace(txt_bzjfxs.Text) || txt_bzjfxs.Text == "请选择"))
                    {
                        sb.Append("【编制类型】和【编制经费形式】不能同时为空\r");
                        if (txtControl == null)
                        {
                            txtControl = txt_BZLB;
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(txt_BZLB.Text) && txt_BZLB.Text != "请选择" && !string.IsNullOrWhiteSpace(txt_bzjfxs.Text) && txt_bzjfxs.Text != "请选择")
                    {
                        sb.Append("【编制类型】和【编制经费形式】只能选择一个\r");
                        if (txtControl == null)
                        {
                            txtControl = txt_BZLB;
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择")
                    {
                        sb.Append("【编制类型】\r");
                        if (txtControl == null)
                        {
                            txtControl = txt_BZLB;
                        }
                    }
                }
            }

            // People category and status are checked only for blank text, with no placeholder
            // test.
            if (string.IsNullOrWhiteSpace(txt_RYFL.Text))
            {
                sb.Append("【人员分类】\r");
                if (txtControl == null)
                {
                    txtControl = txt_RYFL;
                }
            }
            if (string.IsNullOrWhiteSpace(txt_RYZT.Text))
            {
                sb.Append("【人员状态】\r");
                if (txtControl == null)
                {
                    txtControl = txt_RYZT;
                }
            }
            if (txt_JRSJ.EditValue == null || !DateTime.TryParse(txt_JRSJ.EditValue.ToString(), out dt))
            {
                sb.Append("【进入本单位时间】\r");
                if (txtControl == null)
                {
                    txtControl = txt_JRSJ;
                }
            }
            if (txt_RuBianDJSJ.EditValue == null || !DateTime.TryParse(txt_RuBianDJSJ.EditValue.ToString(), out dt))
            {
                sb.Append("【入编时间】\r");
                if (txtControl == null)
                {
                    txtControl = txt_RuBianDJSJ;
                }
            }
            if (string.IsNullOrWhiteSpace(txt_JRBDWXS.Text))
            {
                sb.Append("【进入本单位形式】\r");
                if (txtControl == null)
                {
                    txtControl = txt_JRBDWXS;
                }
            }
            // The post category box is required only for public institutions. For other units it
            // may stay empty.
            if (isSYDW)
            {
                if (string.IsNullOrWhiteSpace(txtZFJGRYFL.Text) || txtZFJGRYFL.Text=="请选择" )
                {
                    sb.Append("【岗位分类】\r");
                    if (txtControl == null)
                    {
                        txtControl = txtZFJGRYFL;
                    }
                }
            }
            // "不能为空" (cannot be empty) is appended once, after all the required checks, if any of
            // them set txtControl, including the pair rules for the two staffing boxes. For
            // example, a missing name and sex give "【姓名】\r【性别】\r不能为空\r".
            if (txtControl != null)
            {
                sb.Append("不能为空\r");
            }
            // The remark length check runs after that suffix, so when it is the only failure the
            // message carries just its own text without "不能为空".
            if (txt_BZ.Text.Length > 1000)
            {
                sb.Append("【备注】最多可输入1000个字\r");
                if (txtControl == null)
                {
                    txtControl = txt_BZ;
                }
            }
            // Focus moves to the first failing control before the warning appears, and returning
            // false makes the save handler stop.
            if (txtControl!=null)
            {
                txtControl.Focus();
                MessageBoxShow.Warning(sb.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 姓名验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Name_Validated(object sender, EventArgs e)
        {
            // Blank names are skipped here because VerifyCtrl reports them on save. A non-empty
            // message from ValidateName is shown, and focus returns to the box.
            if (txt_Name.Text.Length > 0)
            {
                string msg = string.Empty;
                msg = Mimeza.OrgCertificate.Tools.ValidateMethod.ValidateName(txt_Name.Text.Trim());
                if (msg.Length > 0)
                {
                    MessageBoxShow.Info(msg);
                    txt_Name.Focus();
                }
            }
        }

        /// <summary>
        /// 身份证号验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_SFZH_Validated(object sender, EventArgs e)
        {
            // Blank ID numbers are skipped here and left to VerifyCtrl. Only a number that
            // ValidateSFZH accepts goes on to fill the birth date.
            if (txt_SFZH.Text.Length > 0)
            {
                string msg = string.Empty;
                msg = Mimeza.OrgCertificate.Tools.ValidateMethod.ValidateSFZH(txt_SFZH.Text.Trim());
                if (msg.Length > 0)
                {
                    MessageBoxShow.Info(msg);
                    txt_SFZH.Focus();
                }
                else
                {
                    // After a valid ID number, the birth date box is filled from it. For 18
                    // characters, characters 7–14 are read as year, month and day, so "19900307"
                    // in those places gives 1990-03-07.
                    string ss = txt_SFZH.Text;
                    if (txt_SFZH.Text != "")
                    {
                        if (ss.Length == 18)
                            txt_CSNY.EditValue = DateTime.Parse(ss.Substring(6, 4) + "-" + ss.Substring(10, 2) + "-" + ss.Substring(12, 2));
                        // For 15 characters, characters 7–12 are a two-digit year, month and day,
                        // and DateTime.Parse chooses the century for the two-digit year.
                        if (ss.Length == 15)
                            txt_CSNY.EditValue = DateTime.Parse(ss.Substring(6, 2) + "-" + ss.Substring(8, 2) + "-" + ss.Substring(10, 2));
                    }
                }
            }
        }
        #endregion

        #region Other


        

        /// <summary>
        /// 验证干部类别 和 人员分类
        /// </summary>
        /// <returns></returns>
        private bool ValidataBZLX()
        {
            // Tag "b" on the staffing box requires people category Tag "12", and any other
            // staffing Tag passes. The caller reports a failure as staff on service staffing
            // needing the service-staff category.
            if (txt_BZLB.Tag.ToString() == "b")
            {
                if (txt_RYFL.Tag.ToString() != "12")//机关工
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 人员分类为领导职务层次不能为空；
        /// 人员分类不是领导职务层次必须为空；
        /// 当人员分类是非领导人员时，非领导职务层次不能为空；
        /// 当人员分类是机关工勤人员时，领导和非领导职务层次必为空；
        /// </summary>
        /// <returns></returns>
        String ValidateRYFL()
        {
            // ErrorCode stays empty when the combination is valid, and the caller treats an empty
            // string as success.
            String ErrorCode = string.Empty;
            // Tag "11" (non-leader) needs at least one non-leader level and no leader level. Tag
            // "12" (service staff) needs both txt_zsjb and txt_zsjb2 empty. Any other tag
            // needs txt_zsjb. Only one message is returned.
            if (txt_RYFL.Tag.ToString() == "11")//非领导人员               
            {
                // Any one of the three non-leader boxes satisfies this test. The leader level is
                // checked only after this test passes.
                if (txt_zsjb2.Text == "" && txt_zyjslfldzw.Text == "" && txt_xzzflfldzw.Text == "")                
                    ErrorCode = "人员分类选非领导人员的，其非领导职务层次必填！";                    
                else
                {
                    if (txt_zsjb.Text != "")
                        ErrorCode = "人员分类是非领导人员，领导职务必不填";
                }
            }
            else
                if (txt_RYFL.Tag.ToString() == "12")//工勤
                {
                    // For Tag "12" the two other non-leader boxes are not tested here.
                    // txt_RYFL_TextChanged clears them when the category text names service staff.
                    if (txt_zsjb2.Text != "" || txt_zsjb.Text != "")                    
                        ErrorCode = "人员分类选机关工勤人员，则领导职务层次和非领导职务必不填！";                        
                }
                else
                {
                    if (txt_zsjb.Text == "")
                        ErrorCode = "人员分类选择领导，则领导职务层次必填!";

                }
            return ErrorCode;
        }

        /// <summary>
        /// Works from the displayed text, not the Tag that ValidateRYFL reads. Non-leader text
        /// clears the leader level and enables the three non-leader pickers. Service-staff text
        /// disables all four pickers. Any other text enables only the leader picker and clears the
        /// two other non-leader boxes.
        /// </summary>
        private void txt_RYFL_TextChanged(object sender, EventArgs e)
        {
            if (txt_RYFL.Text.ToString().Contains("非领导人员"))
            {
                txt_zsjb.Text = "";
                txt_zsjb.Tag = "";
                btnSelect_ZWCC.Enabled = false;
                lldcc.Visible = false;
                btnSelect_ZSJB2.Enabled = true;
                btnSelect_ZYJSLFlDZW.Enabled = true;
                btnSelect_xzzflfldzw.Enabled = true;
            }
            else if (txt_RYFL.Text.ToString().Contains("机关工勤人员"))
                {
                    // Text and Tag are both cleared because the save handler reads the Tag values,
                    // so a leftover Tag would still be stored.
                    txt_zsjb.Text = "";
                    txt_zsjb.Tag = "";
                    btnSelect_ZWCC.Enabled = false;
                    lldcc.Visible = false;
                    txt_zyjslfldzw.Text = "";
                    txt_zyjslfldzw.Tag = "";
                    txt_xzzflfldzw.Text = "";
                    txt_xzzflfldzw.Tag = "";
                    btnSelect_ZSJB2.Enabled = false;
                    btnSelect_ZYJSLFlDZW.Enabled = false;
                    btnSelect_xzzflfldzw.Enabled = false;
                }
                else
                {
                    btnSelect_ZWCC.Enabled = true;
                    lldcc.Visible = true;
                    txt_zyjslfldzw.Text = "";
                    txt_zyjslfldzw.Tag = "";
                    txt_xzzflfldzw.Text = "";
                    txt_xzzflfldzw.Tag = "";
                    btnSelect_ZSJB2.Enabled = false;
                    btnSelect_ZYJSLFlDZW.Enabled = false;
                    btnSelect_xzzflfldzw.Enabled = false;
                }
        }

        #endregion

        #region 由进入婚编单位控制对应的婚编单位

        private void txt_BZLB_TextChanged(object sender, EventArgs e)
        {
            // Choosing a staffing type reloads the txt_TZDH choices for that type and this unit's
            // code, then clears the box so no value from the previous type remains.
            List<string> list = new BZSYHZ_BZService().GetTZDH(txt_BZLB.Tag.ToString(), jgsyTree.JGSY_CODE);
            txt_TZDH.Text = "";
            LookUpEditAndComboBoxBinding.BindComboBox(txt_TZDH, list);
            // txt_TZDH must be rebound first, because the txt_HBDDH list is queried
            // from txt_TZDH's current text.
            List<string> listHBDH = new BZSYHZ_BZService().GetHBDH(txt_TZDH.Text.ToString(), txt_BZLB.Tag.ToString());
            txt_HBDDH.Text = "";
            LookUpEditAndComboBoxBinding.BindComboBox(txt_HBDDH, listHBDH);

        }

        /// <summary>
        /// Changing txt_TZDH reloads txt_HBDDH and clears it, so txt_HBDDH always comes from
        /// the current txt_TZDH.
        /// </summary>
        private void txt_TZDH_TextChanged(object sender, EventArgs e)
        {
            // The query also takes the txt_BZLB Tag, so the txt_HBDDH list depends on both the
            // txt_TZDH text and the staffing type.
            List<string> listHBDH = new BZSYHZ_BZService().GetHBDH(txt_TZDH.Text.ToString(), txt_BZLB.Tag.ToString());
            txt_HBDDH.Text = "";
            LookUpEditAndComboBoxBinding.BindComboBox(txt_HBDDH, listHBDH);

        }


        #endregion

        #region 保存并继续 保存不继续
        /// <summary>
        /// 保存并继续
        /// </summary>
        /// <param Name="sender"></param>
        /// <param Name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order, and each failure shows its message and returns
            // before anything is written. The order is required fields, then IsExistSfzh, then
            // staffing against category, then category against levels, then sex against ID number.
            if (VerifyCtrl())
            {
                // A non-empty return from IsExistSfzh is shown as is and stops the save.
                string isExist = new OrgCertificate.CommonCtrl.CheckData().IsExistSfzh("", txt_SFZH.Text.Trim(), "新增实有");
                if (isExist.Length > 0)
                {
                    MessageBoxShow.Info(isExist);
                    return;
                }
                if (!ValidataBZLX())//验证编制类型和人员分类是互斥情况
                {
                    MessageBoxShow.Info("占工勤编制的人员，其人员分类必须是机关工勤!");
                    return;
                }
                String RYFL = ValidateRYFL();
                if (RYFL.Length > 0)//验证人员分类和领导职级代码、非领职级代码是互斥情况
                {
                    MessageBoxShow.Info(RYFL);
                    return;
                }
                //验证性别与身份证号是否匹配
                string str111 = Mimeza.OrgCertificate.Tools.ValidateMethod.IsMathSfzhSex(txt_SFZH.Text.Trim(), txt_XB.Text.Trim());

                if (str111.Length > 0)
                {
                    MessageBoxShow.Info(str111);
                    return;
                }
                try
                {

                    Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH model = new Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH();
                    Mimeza.OrgCertificate.BLL.T_RY_JBXX_DSHService bll = new Mimeza.OrgCertificate.BLL.T_RY_JBXX_DSHService();
                    // One GUID without hyphens is used as both ID and DSH_ID and is also kept in
                    // gongwyId.
                    string ss = System.Guid.NewGuid().ToString().Replace("-", "");
                    gongwyId = ss;
                    model.ID = ss;
                    model.DSH_ID = ss;
                    model.JGSY_CODE = jgsyTree.JGSY_CODE;
                    // GEOCODE is the first six characters of the unit code. A shorter code makes
                    // Substring throw, and the catch below logs a failed add.
                    model.GEOCODE = jgsyTree.JGSY_CODE.Substring(0, 6);
                    model.XM = txt_Name.Text;
                    model.SFZH = txt_SFZH.Text;
                    model.XB = txt_XB.EditValue.ToString();
                    model.DWLX = jgsyTree.JGSY_TYPE;
                    if (txt_CSNY.EditValue != null && txt_CSNY.EditValue.ToString() != "")
                        model.CSRQ = DateTime.Parse(txt_CSNY.Text);
                    model.MZ = txt_MZ.EditValue == null ? "" : txt_MZ.EditValue.ToString();
                    model.JIGUAN = txt_JIGUAN.Text;
                    model.DP = txt_ZHZMM.EditValue == null ? "" : txt_ZHZMM.EditValue.ToString();
                    if (txt_RDSJ.EditValue != null && txt_RDSJ.EditValue.ToString() != "")
                        model.RDSJ = DateTime.Parse(txt_RDSJ.EditValue.ToString());
                    if (txt_CJGZSJ.EditValue != null && txt_CJGZSJ.EditValue.ToString() != "")
                        model.CJGZSJ = DateTime.Parse(txt_CJGZSJ.Text);
                    model.RY_OLDNAMES = txt_FORMER.Text;
                    model.SZJG = txt_SZJG.EditValue.ToString();

                    // The two staffing boxes swap meaning with the unit kind. In public
                    // institutions txt_BZLB carries the funding form (BZJFXS) and txt_bzjfxs
                    // the staffing type (BZLX). Otherwise it is the reverse. The category box also
                    // feeds GWLB or ZFJGRYFL accordingly.
                    if (isSYDW)
                    {
                        // isZfsy decides only whether BZLX is written. BZJFXS and GWLB are always
                        // written for public institutions.
                        if (isZfsy)
                        {
                            model.BZLX = txt_bzjfxs.Tag == null ? "" : txt_bzjfxs.Tag.ToString();
                        }
                        model.BZJFXS = txt_BZLB.Tag == null ? "" : txt_BZLB.Tag.ToString();
                        model.GWLB = txtZFJGRYFL.Tag == null ? "" : txtZFJGRYFL.Tag.ToString();
                    }
                    else
                    {
                        if (isQztt)
                        {
                            model.BZJFXS = txt_bzjfxs.Tag == null ? "" : txt_bzjfxs.Tag.ToString();
                        }
                        model.BZLX = txt_BZLB.Tag == null ? "" : txt_BZLB.Tag.ToString();
                        model.ZFJGRYFL = txtZFJGRYFL.Tag == null ? "" : txtZFJGRYFL.Tag.ToString();
                    }               
                    model.RYFL = txt_RYFL.Tag == null ? "" : txt_RYFL.Tag.ToString();
                    model.ZBZT = txt_RYZT.Tag == null ? "" : txt_RYZT.Tag.ToString();
                    model.ZW = txt_LDZWMC.Text;
                    model.ZYJSZG = txt_ZC.Tag == null ? "" : txt_ZC.Tag.ToString();

                    // Status Tags "05", "06" and "11" store STATES "2", and every other status
                    // stores "1".
                    if (txt_RYZT.Tag.ToString() == "05" || txt_RYZT.Tag.ToString() == "06" || txt_RYZT.Tag.ToString() == "11")
                    {
                        model.STATES = "2";

                    }
                    else
                    {
                        model.STATES = "1";
                    }
                    model.ZWJB = txt_zsjb.Tag == null ? "" : txt_zsjb.Tag.ToString();
                    model.ZWJB2 = txt_zsjb2.Tag == null ? "" : txt_zsjb2.Tag.ToString();
                    // KDBH and, further down, RYBZSYKH both take the text of txt_HBDDH.
                    model.KDBH = txt_HBDDH.Text;
                    model.ZYJSFLDZW = txt_zyjslfldzw.Tag == null ? "" : txt_zyjslfldzw.Tag.ToString();
                    model.XZZFFLDZW = txt_xzzflfldzw.Tag == null ? "" : txt_xzzflfldzw.Tag.ToString();
                    model.ZJLY = txt_ZJLY.Text;
                    model.JRDXHQD = txt_JRBDWXS.Tag == null ? "" : txt_JRBDWXS.Tag.ToString();
                    if (txt_JRSJ.EditValue != null && txt_JRSJ.EditValue.ToString() != "")
                        model.JRSJ = DateTime.Parse(txt_JRSJ.Text);
                    if (txt_RuBianDJSJ.EditValue != null && txt_RuBianDJSJ.EditValue.ToString() != "")
                        model.RUBIANDJSJ = DateTime.Parse(txt_RuBianDJSJ.Text);
                    model.GZLY = lookUpGZLY.EditValue == null ? "" : lookUpGZLY.EditValue.ToString();
                    if (txt_RenXianZhiSJ.EditValue != null && txt_RenXianZhiSJ.EditValue.ToString() != "")
                        model.RENXIANZHISJ = DateTime.Parse(txt_RenXianZhiSJ.Text);
                    model.ISGWY = chk_IsGWY.Checked ? "1" : "0";
                    model.ISGP = chk_IsGP.Checked ? "1" : "0";
                    model.ISDLGLXZBZ = txtISDLXZBZ.Checked ? "1" : "0";
                    model.ISDLGLJZBZ = txtISDLJZBZ.Checked ? "1" : "0";
                    model.RYBZSYKH = txt_HBDDH.Text.ToString();
                    model.TZDH = txt_TZDH.Text.ToString();
                    model.BYXX = txt_xuexiao.Text;
                    if (txt_BYSJ.EditValue != null && txt_BYSJ.EditValue.ToString() != "")
                        model.BYSJ = DateTime.Parse(txt_BYSJ.Text);
                    model.WHCD = txt_XL.EditValue == null ? "" : txt_XL.EditValue.ToString();
                    model.XW = txt_XW.EditValue == null ? "" : txt_XW.EditValue.ToString();
                    model.SXZY = txt_zhuanye.Text;
                    model.BZ = txt_BZ.Text;
                    // An existing business id for this unit is reused. When the lookup returns "",
                    // SaveBuessiness creates a new business record and sets BNS_ID.
                    string bus = businessService.ExistsByJgsyCode(jgsyTree.JGSY_CODE, false);
                    OrgCertificate.CommonCtrl.SystemConfigChange busConfig = new OrgCertificate.CommonCtrl.SystemConfigChange(jgsyTree);
                    if (bus != "")
                        BNS_ID = bus;
                    else
                        busConfig.SaveBuessiness(out BNS_ID, "0");
                    model.BNS_ID = BNS_ID;
                    model.CHANGE_TYPE = "1";
                    model.EDIT_DATE = DateTime.Now;

                    // The sequence number is the current maximum plus one. It is taken within this
                    // business record when that record already has rows, and across the whole unit
                    // otherwise. For example, a maximum of 41 gives STANDBY5 "000042", padded to
                    // six digits.
                    int bianhao = 1;
                    if (bll.ExistByYwdid(BNS_ID))
                        bianhao = bll.GetMaxNum(BNS_ID);
                    else
                        bianhao = bll.GetMaxNum1(jgsyTree.JGSY_CODE);
                    model.STANDBY5 = (bianhao + 1).ToString().PadLeft(6, '0');
                    int respublise = 0;
                    // XH repeats the same lookup, so in the example above XH is stored as the int
                    // 42.
                    if (bll.ExistByYwdid(BNS_ID))
                        respublise = bll.GetMaxNum(BNS_ID);
                    else
                        respublise = bll.GetMaxNum1(jgsyTree.JGSY_CODE);
                    model.XH = respublise + 1;

                    model.YSBH_PKS = pksh_id;

                    // A non-empty txt_HBDDH is flagged with state "1" before the record is
                    // added.
                    if (model.RYBZSYKH != "")
                        new BZSYHZ_BZService().UpdataHBDHState(model.RYBZSYKH, "1");

                    // The photo is saved only after the record has been added and only when a
                    // picture was chosen. The form is hidden while the success dialog is open.
                    if (bll.Add(model))
                    {

                        if (imgBytes != null)
                        {
                            SavePhoto();
                        }
                        this.Visible = false;

                        // Confirming clears only the name, ID number and birth date before showing
                        // the form again, so the other fields stay filled for the next person.
                        if (MessageBoxShow.Confirm("新增人员成功！") == DialogResult.OK)
                        {
                            txt_Name.Text = "";
                            txt_SFZH.Text = "";
                            txt_CSNY.EditValue = null;

                            this.Visible = true;
                        }
                    }
                    else
                    {
                        MessageBoxShow.Info("人员新增失败！");
                    }

                }
                catch
                {
                    // Any exception during copying or saving is logged as a failed person add and
                    // reported through InActualInfo.
                    string a = LogOperate.PropmptMessage(false, 
                        Mimeza.OrgCertificate.BLL.Constant.HandleType.Add, 
                        Mimeza.OrgCertificate.BLL.Constant.Sender.Person);
                    LogOperate.AddOperateLog(a);
                    MessageBoxShow.InActualInfo(false, 
                        Mimeza.OrgCertificate.BLL.Constant.HandleType.Add, 
                        Mimeza.OrgCertificate.BLL.Constant.Sender.Person);
                }


            }
        }
        #endregion
    }
}
