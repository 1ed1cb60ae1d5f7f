/*
 * Saves an edited person record as a new pending-review row, and holds the pickers, photo loader
 * and field checks that feed that save. btnSave_Click runs its checks in order: controls, staffing
 * type against personnel category, the category rules, ID number against sex, and duplicate ID
 * numbers. It then fills a T_RY_JBXX_DSH from the live record or the pending record, depending on
 * IsDShEdit, and overwrites it from the controls. It diffs the result against the live record,
 * attaches a business ID and writes it. The picker buttons open frmBZZSMappingDict, and the save
 * later reads the Tag of the controls they target. btnBrowsePic_Click sets imgBytes and fjid,
 * which the save uses for YSBH_PKS and before calling SavePhoto.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    public partial class frmGONGWY_ZGBM : XtraForm
    {
        /// <summary>
        /// Each failed check shows its message and returns before any model is built, so nothing is
        /// written unless every check passes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (VerifyCtrl())
            {
                // Fails only when the staffing tag is "b" and the category tag is not "12".
                if (!ValidataBZLX())
                {
                    MessageBoxShow.Info("占工勤编制的人员，其人员分类必须是机关工勤!");
                    return;
                }
                // ValidateRYFL returns an empty string when the rules hold, so any text at all
                // blocks the save.
                string strValiRYFL = ValidateRYFL();
                if (strValiRYFL.Length > 0)
                {
                    MessageBoxShow.Info(strValiRYFL);
                    return;
                }

                // Both values are trimmed before the comparison, and a non-empty message stops the
                // save.
                string val_Msg = ValidateMethod.IsMathSfzhSex(txt_SFZH.Text.Trim(), txt_XB.Text.Trim());
                if (val_Msg.Length > 0)
                {
                    MessageBoxShow.Info(val_Msg);
                    return;
                }
                //判断身份证号码是否已经存在
                string existSfzh = string.Empty;
                // The duplicate check is scoped by mode: edits of a pending row check against
                // "实有待审核", and other edits check against "实有". RYID is passed along with the
                // trimmed number.
                if (IsDShEdit)
                    existSfzh = new OrgCertificate.CommonCtrl.CheckData().IsExistSfzh(RYID, txt_SFZH.Text.Trim(),"实有待审核");
                else
                    existSfzh = new OrgCertificate.CommonCtrl.CheckData().IsExistSfzh(RYID, txt_SFZH.Text.Trim(),"实有");
                if (existSfzh.Length > 0)
                {
                    MessageBoxShow.Info(existSfzh);
                    return;
                }
                T_RY_JBXX_DSH modelTryjbxxDsh = new T_RY_JBXX_DSH();                            //待审核人员对象
                T_RY_JBXX_DSHService serviceDsh = new T_RY_JBXX_DSHService();                   //待审核人员Service
                try
                {
                    // The model is first filled from the pending record when IsDShEdit is set, or
                    // else from the live record. The assignments below then put the form-backed
                    // fields on top of it.
                    if (IsDShEdit)
                        TransmitModelToModel.Transmit(t_ry_jbxx_dsh, modelTryjbxxDsh);
                    else
                        TransmitModelToModel.Transmit(t_ry_jbxx, modelTryjbxxDsh);
                    // Removing the dashes from a 36-character GUID string leaves a 32-character
                    // hex ID. It is only applied for a new pending row, so an edit of a pending
                    // row keeps its copied DSH_ID, which the Delete further down relies on.
                    string strDSHID = Guid.NewGuid().ToString().Replace("-", "");            //待审核ID
                    if (!IsDShEdit)
                        modelTryjbxxDsh.DSH_ID = strDSHID;
                    modelTryjbxxDsh.JGSY_CODE = jgsyTree.JGSY_CODE;
                    modelTryjbxxDsh.XM = txt_Name.Text;                           //姓名
                    modelTryjbxxDsh.SFZH = txt_SFZH.Text;                         //身份证
                    modelTryjbxxDsh.XB = txt_XB.EditValue == null ? "" : txt_XB.EditValue.ToString();     //性别
                    // All the optional dates follow this pattern: a null or empty EditValue stores
                    // null, and any other value goes through DateTime.Parse. Text that does not
                    // parse throws into the catch below.
                    if (txt_CSNY.EditValue != null && txt_CSNY.EditValue.ToString() != "")
                        modelTryjbxxDsh.CSRQ = DateTime.Parse(txt_CSNY.Text);                 //出生年月
                    else
                        modelTryjbxxDsh.CSRQ = null;
                    modelTryjbxxDsh.MZ = txt_MZ.EditValue == null ? "" : txt_MZ.EditValue.ToString();    //民族
                    modelTryjbxxDsh.JIGUAN = txt_JIGUAN.Text;                     //籍贯
                    modelTryjbxxDsh.DP = txt_ZHZMM.EditValue == null ? "" : txt_ZHZMM.EditValue.ToString();     //政治面貌

                    if (txt_RDSJ.EditValue != null && txt_RDSJ.EditValue.ToString() != "")
                        modelTryjbxxDsh.RDSJ = DateTime.Parse(txt_RDSJ.EditValue.ToString());                 //时间
                    else
                        modelTryjbxxDsh.RDSJ = null;

                    if (txt_CJGZSJ.EditValue != null && txt_CJGZSJ.EditValue.ToString() != "")
                        modelTryjbxxDsh.CJGZSJ = DateTime.Parse(txt_CJGZSJ.Text);             //参加工作时间
                    else
                        modelTryjbxxDsh.CJGZSJ = null;

                    modelTryjbxxDsh.RY_OLDNAMES = txt_FORMER.Text;                 //曾用名
                    modelTryjbxxDsh.SZJG = txt_SZJG.EditValue.ToString();          //所在机构                    
                    // The same two controls feed opposite fields depending on isSYDW. For that
                    // unit type, txt_bzjfxs goes to BZLX (only when isZfsy) and txt_BZLB goes to
                    // BZJFXS. Otherwise txt_bzjfxs goes to BZJFXS (only when isQztt) and txt_BZLB
                    // goes to BZLX. btnSelect_Click relabels the pickers to match. An empty Text
                    // stores "" even if a Tag is still set.
                    if (isSYDW)
                    {
                        if (isZfsy)
                        {
                            if (txt_bzjfxs.Text != "")
                                modelTryjbxxDsh.BZLX = txt_bzjfxs.Tag == null ? "" : txt_bzjfxs.Tag.ToString();  //编制佐证                       
                            else
                                modelTryjbxxDsh.BZLX = "";
                        }
                        if (txt_BZLB.Text != "")
                            modelTryjbxxDsh.BZJFXS = txt_BZLB.Tag == null ? "" : txt_BZLB.Tag.ToString();  //编制形式                       
                        else
                            modelTryjbxxDsh.BZJFXS = "";
                    }
                    else
                    {
                        if (isQztt)
                        {
                            if (txt_bzjfxs.Text != "")
                                modelTryjbxxDsh.BZJFXS = txt_bzjfxs.Tag == null ? "" : txt_bzjfxs.Tag.ToString();  //编制佐证                       
                            else
                                modelTryjbxxDsh.BZJFXS = "";
                        }
                        if (txt_BZLB.Text != "")
                        modelTryjbxxDsh.BZLX = txt_BZLB.Tag == null ? "" : txt_BZLB.Tag.ToString();  //编制类型                       
                        else
                        modelTryjbxxDsh.BZLX = "";
                    }
                    modelTryjbxxDsh.RYFL = txt_RYFL.Tag == null ? "" : txt_RYFL.Tag.ToString();    //人员分类
                    modelTryjbxxDsh.ZBZT = txt_RYZT.Tag == null ? "" : txt_RYZT.Tag.ToString();    //正副职                    
                    modelTryjbxxDsh.ZW = txt_LDZWMC.Text;                          //领导职务名称                    
                    modelTryjbxxDsh.ZYJSZG = txt_ZC.Tag == null ? "" : txt_ZC.Tag.ToString();  //专业技术职称
                    // Example: a status tag of "06" stores STATES "2", while "01" stores "1". Only
                    // the tags 05, 06 and 11 give "2".
                    if (txt_RYZT.Tag.ToString() == "05" || txt_RYZT.Tag.ToString() == "06" || txt_RYZT.Tag.ToString() == "11")
                        modelTryjbxxDsh.STATES = "2";
                    else
                        modelTryjbxxDsh.STATES = "1";
                    modelTryjbxxDsh.ZWJB = txt_zsjb.Tag == null ? "" : txt_zsjb.Tag.ToString();    //职务层次
                    modelTryjbxxDsh.ZWJB2 = txt_zsjb2.Tag == null ? "" : txt_zsjb2.Tag.ToString();    //非领导职务层次
                    modelTryjbxxDsh.ZYJSFLDZW = txt_zyjslfldzw.Tag == null ? "" : txt_zyjslfldzw.Tag.ToString();    //专业技术人员非领导职务
                    modelTryjbxxDsh.XZZFFLDZW = txt_xzzflfldzw.Tag == null ? "" : txt_xzzflfldzw.Tag.ToString();    //行政执法人员非领导职务
                    modelTryjbxxDsh.RYBZSYKH = txt_HBDDH.Text.ToString();          //红本电话                    
                    modelTryjbxxDsh.TZDH = txt_TZDH.Text.ToString();          //退转电话
                    modelTryjbxxDsh.ZJLY = txt_ZJLY.Text;
                    modelTryjbxxDsh.JRDXHQD = txt_JRBDWXS.Tag == null ? "" : txt_JRBDWXS.Tag.ToString();  //进入机关事业单位形式
                    if (txt_JRSJ.EditValue != null && txt_JRSJ.EditValue.ToString() != "")
                        modelTryjbxxDsh.JRSJ = DateTime.Parse(txt_JRSJ.Text);             //进入时间
                    else
                        modelTryjbxxDsh.JRSJ = null;
                    if (txt_RuBianDJSJ.EditValue != null && txt_RuBianDJSJ.EditValue.ToString() != "")
                        modelTryjbxxDsh.RUBIANDJSJ = DateTime.Parse(txt_RuBianDJSJ.Text);     //入编登记时间
                    else
                        modelTryjbxxDsh.RUBIANDJSJ = null;
                    modelTryjbxxDsh.GZLY = lookUpGZLY.EditValue.ToString();        //工资来源
                    // The same picker is stored in GWLB for isSYDW and in ZFJGRYFL otherwise. For
                    // isSYDW, btnSelect_Click switches its picker code to dt30.
                    if (isSYDW)
                        modelTryjbxxDsh.GWLB = txtZFJGRYFL.Tag == null ? "" : txtZFJGRYFL.Tag.ToString();      //政府机关人员分类
                    else
                        modelTryjbxxDsh.ZFJGRYFL = txtZFJGRYFL.Tag == null ? "" : txtZFJGRYFL.Tag.ToString(); //政府机关人员分类
                    if (txt_RenXianZhiSJ.EditValue != null && txt_RenXianZhiSJ.EditValue.ToString() != "")
                        modelTryjbxxDsh.RENXIANZHISJ = DateTime.Parse(txt_RenXianZhiSJ.Text);   //任现职时间
                    else
                        modelTryjbxxDsh.RENXIANZHISJ = null;
                    // Each checkbox is stored as the string "1" or "0".
                    modelTryjbxxDsh.ISGWY = chk_IsGWY.Checked ? "1" : "0";    //是否政府雇员
                    modelTryjbxxDsh.ISGP = chk_IsGP.Checked ? "1" : "0";      //是否干部
                    modelTryjbxxDsh.ISDLGLXZBZ = txtISDLXZBZ.Checked ? "1" : "0";   //是否当前兼职其他机构
                    modelTryjbxxDsh.ISDLGLJZBZ = txtISDLJZBZ.Checked ? "1" : "0";   //是否当前主管本机构
                    modelTryjbxxDsh.BYXX = txt_xuexiao.Text;                  //毕业学校
                    if (txt_BYSJ.EditValue != null && txt_BYSJ.EditValue.ToString() != "")
                        modelTryjbxxDsh.BYSJ = DateTime.Parse(txt_BYSJ.Text);         //毕业时间
                    else
                        modelTryjbxxDsh.BYSJ = null;
                    modelTryjbxxDsh.WHCD = txt_XL.EditValue == null ? "" : txt_XL.EditValue.ToString();          //学历
                    modelTryjbxxDsh.XW = txt_XW.EditValue == null ? "" : txt_XW.EditValue.ToString();          //学位
                    modelTryjbxxDsh.SXZY = txt_zhuanye.Text;                        //所学的专业                    
                    modelTryjbxxDsh.BZ = txt_BZ.Text;                       //备注
                    // The value set here is the one CompareChangeInfo sees. It is assigned again
                    // after the business ID step, once fjid is final for this save.
                    if (imgBytes != null)
                    {
                        modelTryjbxxDsh.YSBH_PKS = fjid;
                    }
                    else
                    {
                        modelTryjbxxDsh.YSBH_PKS = "";
                    }
                    // When editing a pending row, the live record is reloaded by ID so the diff
                    // always runs against the live data. A null result leads to CHANGE_TYPE "1".
                    if (IsDShEdit)
                        t_ry_jbxx = new T_RY_JBXXService().GetModel(modelTryjbxxDsh.ID);
                    StringBuilder str = new StringBuilder();
                    // With a live record, the diff text from CompareChangeInfo (passed "8" and the
                    // unit type) becomes CHANGE_CONTENT and the type is "2". An empty diff returns
                    // before any business ID or row is written.
                    if (t_ry_jbxx != null)
                    {
                        str.Append(TransmitModelToModel.CompareChangeInfo(t_ry_jbxx, modelTryjbxxDsh, "8", jgsyTree.JGSY_TYPE));
                        modelTryjbxxDsh.CHANGE_CONTENT = str.ToString();
                        modelTryjbxxDsh.CHANGE_TYPE = "2";
                        if (str.ToString() == "")
                        {
                            MessageBoxShow.Info("没有改变任何的数据信息！");
                            return;
                        }
                    }
                    else
                    {
                        modelTryjbxxDsh.CHANGE_TYPE = "1";
                    }
                    // At most one business per JGSY_CODE is reused here. An empty result makes
                    // SaveBuessiness create one with "0" and return its ID through the out
                    // parameter into the BNS_ID field.
                    string existBNSID = businessService.ExistsByJgsyCode(jgsyTree.JGSY_CODE,false);                 //判断该业务是否已经存在
                    OrgCertificate.CommonCtrl.SystemConfigChange buessChane = new OrgCertificate.CommonCtrl.SystemConfigChange(jgsyTree);
                    if (existBNSID != "")
                    {
                        BNS_ID = existBNSID;     //使用已存在的业务ID
                    }
                    else
                    {
                        buessChane.SaveBuessiness(out BNS_ID, "0");    //不存在新建一个业务
                    }
                    modelTryjbxxDsh.BNS_ID = BNS_ID;                              //业务ID
                    modelTryjbxxDsh.EDIT_DATE = DateTime.Now;                     //编辑日期
                    // A new pending row gets a fresh attachment ID, replacing any fjid set while
                    // browsing. An edit of a pending row keeps its existing fjid.
                    if (!IsDShEdit)
                        fjid = Guid.NewGuid().ToString().Replace("-", "");            //待审核附件ID
                    if (imgBytes != null)
                    {
                        modelTryjbxxDsh.YSBH_PKS = fjid;
                    }
                    else
                    {
                        modelTryjbxxDsh.YSBH_PKS = "";
                    }
                    bool retresult = false;
                    // An edit of a pending row replaces the old row by deleting it and adding it
                    // again, and retresult reflects only the Add. The red-book number state is set
                    // to "1" whenever that field is non-empty, whatever the Add returned.
                    if (IsDShEdit)
                    {
                        serviceDsh.Delete(modelTryjbxxDsh.DSH_ID);
                        retresult = serviceDsh.Add(modelTryjbxxDsh);
                        //如果红本号不为空则更改他的状态
                        if (txt_HBDDH.Text != "")
                            new BZSYHZ_BZService().UpdataHBDHState(txt_HBDDH.Text.ToString(), "1");
                    }
                    else
                    {
                        retresult = serviceDsh.Add(modelTryjbxxDsh);              //保存该人员
                    }
                    // DSH_ID is stored in the field before SavePhoto runs. On success the form
                    // closes.
                    if (retresult)
                    {
                        DSH_ID = modelTryjbxxDsh.DSH_ID;                      //记录待审核ID
                        SavePhoto();                                          //保存照片
                        MessageBoxShow.Info("人员修改成功,请在待审核信息中查看！");
                        this.Close();
                    }
                    else
                    {
                        MessageBoxShow.Info("人员修改失败！");
                    }
                }
                catch
                {
                    // Any exception in the save path ends here. The log entry and the prompt are
                    // built only from the INSERTRYXX and ADDNEWRY constants, not from the
                    // exception.
                    string messageTitle = LogOperate.PropmptMessage(false, Constant.HandleType.INSERTRYXX, Constant.Sender.ADDNEWRY);
                    LogOperate.AddOperateLog(messageTitle);
                    MessageBoxShow.InActualInfo(false, Constant.HandleType.INSERTRYXX, Constant.Sender.ADDNEWRY);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Validate(false);
            ///关闭界面
            this.Close();
        }
        /// <summary>
        /// 选择弹出业务控件的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmBZZSMappingDict mappingForm;                                     //业务控件显示窗体
            // The Tag must hold at least four comma-separated parts. Parts 0 to 2 go to the
            // picker, and part 3 names the target control and picks the branch. For example, a Tag
            // of "x,y,z,txt_ZC" gives strTag[3] = "txt_ZC". A Tag with fewer parts throws.
            string[] strTag = ((SimpleButton)(sender)).Tag.ToString().Split(',');             //按钮的Tag属性
            // These five targets pass the Tag through unchanged with SYRY_DICTTREE_LIB.
            if (strTag[3] == "txt_zsjb" || strTag[3] == "txt_JRBDWXS" || strTag[3] == "txt_zsjb2" || strTag[3] == "txt_zyjslfldzw" || strTag[3] == "txt_xzzflfldzw")
            {
                mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1], strTag[2], strTag[3], Constant.SYRY_DICTTREE_LIB);
                mappingForm.ShowDialog(this);
            }
            else if (strTag[3] == "txt_bzjfxs")
            {
                // For isSYDW the picker code and title are replaced and the literal library value
                // 98 is passed. This matches the save, which stores this control in BZLX for that
                // unit type.
                if (isSYDW)
                {
                    strTag[1] = "dt20";//对编制类型的弹出框进行修改
                    strTag[2] = "编制类型";
                    mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1], strTag[2], strTag[3], 98);
                }
                else
                {
                    mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1], strTag[2], strTag[3], Constant.SYRY_DICTTREE_LIB);
                }
                mappingForm.ShowDialog(this);
            }
            else if (strTag[3] == "txt_BZLB")
            {
                // For isSYDW this picker becomes dt31 with the title "经费编制形式". This matches the
                // save, which stores txt_BZLB in BZJFXS there.
                if (isSYDW)
                {
                    strTag[1] = "dt31";//对编制类型的弹出框进行修改
                    strTag[2] = "经费编制形式";
                }
                mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1], strTag[2], strTag[3], Constant.SYRY_DICTTREE_LIB);
                mappingForm.ShowDialog(this);
            }
            else if (strTag[3] == "txt_RYZT")
            {
                // The status picker is the only branch that uses SYRY_DICTCODE_LIB.
                mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1], strTag[2], strTag[3], Constant.SYRY_DICTCODE_LIB);
                mappingForm.ShowDialog(this);
            }
            else if (strTag[3] == "txtZFJGRYFL")
            {
                if (isSYDW)
                {
                    strTag[1] = "dt30";
                }
                // Only this branch trims the second Tag part before passing it.
                mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1].Trim(), strTag[2], strTag[3], Constant.SYRY_DICTTREE_LIB);
                mappingForm.ShowDialog(this);
            }
            else if (strTag[3] == "txt_ZC")
            {
                mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1], strTag[2], strTag[3], Constant.SYRY_DICTTREE_LIB);
                mappingForm.ShowDialog(this);
            }
            else
            {
                // Any other target gets "%" appended to the second part and uses SYRY_BZZSMAPPING;
                // for example, "dt05" becomes "dt05%".
                mappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1] + "%", strTag[2], strTag[3], Constant.SYRY_BZZSMAPPING);
                mappingForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Unlike the other pickers, the unit type comes from the institution chosen in txt_SZJG,
        /// not from jgsyTree. If the ExitForm check returns true, no institution is selected, or
        /// the lookup returns null, no picker opens; only the missing selection shows a warning.
        /// </summary>
        private void btnSelect_RYFL_Click(object sender, EventArgs e)
        {
            if (new OrgCertificate.CommonCtrl.CheckJgsycode().ExitForm(this)) return;
            if (txt_SZJG.EditValue == null)
            {
                MessageBoxShow.Warning("未选择所在机构！");
                txt_SZJG.Focus();
                return;
            }
            JGSYTree model = Global.GetJGSYTreeByJgsyCode(txt_SZJG.EditValue.ToString());
            string strJgsyType = "";
            if (model != null)
            {
                strJgsyType = model.JGSY_TYPE;
                string[] str = btnSelect_RYFL.Tag.ToString().Split(',');             //按钮的Tag属性
                frmBZZSMappingDict MappingForm = new frmBZZSMappingDict(strJgsyType, str[0], str[1] + "%", str[2], str[3], Constant.RYFL_DICTCODE_LIB);
                MappingForm.ShowDialog(this);
            }
        }

        private void btnZZRYFL_Click(object sender, EventArgs e)
        {
            frmBZZSMappingDict MappingForm;                                     //业务控件显示窗体
            string[] strTag = ((SimpleButton)(sender)).Tag.ToString().Split(',');             //按钮的Tag属性
            // Same Tag layout as btnSelect_Click, with "%" appended to the second part and the
            // literal library value 22.
            MappingForm = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, strTag[0], strTag[1] + "%", strTag[2], strTag[3], 22);
            MappingForm.ShowDialog(this);
        }

        private void btnBrowsePic_Click(object sender, EventArgs e)
        {
            // Any exception here, for example from an unreadable file or bytes that are not an
            // image, is caught and shows no message.
            try
            {
                System.Windows.Forms.OpenFileDialog dlg = new OpenFileDialog();
                dlg.AddExtension = true;
                dlg.Filter = "JPG(*.JPG;*.JPEG)|*.jpg;*.jpeg|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string fn = dlg.FileName;
                    creaturl = dlg.FileName;
                    // The extension is taken from the last '.', lower-cased, and checked against
                    // five image types. The "all files" filter lets non-JPG files reach this
                    // check.
                    type = fn.Substring(fn.LastIndexOf('.')).ToLower();
                    imageName = dlg.SafeFileName;
                    if (type != ".bmp" && type != ".gif" && type != ".jpg" && type != ".jpeg" && type != ".png")
                    {
                        MessageBoxShow.Warning("上传文件类型不正确,请重新选择！允许的文件类型有：\r\n .bmp，.gif, .jpg, .jpeg, .png");
                        return;
                    }
                    System.IO.FileStream fs = new System.IO.FileStream(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    long intFileLength = fs.Length;
                    //判断上传文件大小
                    if (intFileLength > 102400)
                    {
                        fs.Close();
                        MessageBoxShow.Info("文件大小不能超过100KB！");
                        return;
                    }
                    imgBytes = new byte[fs.Length];
                    // The attachment ID is only generated when fjid is empty, so browsing again
                    // keeps the same ID.
                    if(fjid == "")
                        fjid = Guid.NewGuid().ToString().Replace("-", "");            //附件ID                  

                    // A single Read fills the buffer. The position is then reset to 0 so
                    // Image.FromStream decodes from the start, and a thumbnail sized to the
                    // picture control is shown.
                    fs.Read(imgBytes, 0, Convert.ToInt32(fs.Length));
                    fs.Position = 0;
                    picEditGWYPictrue.Image = System.Drawing.Image.FromStream(fs, true, true).GetThumbnailImage(picEditGWYPictrue.Width, picEditGWYPictrue.Height, new System.Drawing.Image.GetThumbnailImageAbort(getTure), IntPtr.Zero);
                    fs.Flush();
                    fs.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passed as the thumbnail abort callback; it always returns true.
        /// </summary>
        public bool getTure()
        {
            return true;
        }

        /// <summary>
        /// With imgBytes null, the save stores an empty YSBH_PKS; fjid itself is left unchanged.
        /// </summary>
        private void btnDeletePic_Click(object sender, EventArgs e)
        {
            picEditGWYPictrue.Image = null;
            imgBytes = null;
        }
        /// <summary>
        /// 姓名验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Name_Validated(object sender, EventArgs e)
        {
            // An empty name is not checked here. A failed check shows the message and moves focus
            // back to the field.
            if (txt_Name.Text.Length > 0)
            {
                string ret = string.Empty;
                ret = ValidateMethod.ValidateName(txt_Name.Text.Trim());
                if (ret.Length > 0)
                {
                    MessageBoxShow.Info(ret);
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
            if (txt_SFZH.Text.Length > 0)
            {
                string ret = string.Empty;
                ret = ValidateMethod.ValidateSFZH(txt_SFZH.Text.Trim());
                if (ret.Length > 0)
                {
                    MessageBoxShow.Info(ret);
                    txt_SFZH.Focus();
                }
                else 
                {
                    string content = txt_SFZH.Text;
                    if (txt_SFZH.Text != "") 
                    {
                        // The birth date is read from the ID number. In an 18-character number,
                        // the eight characters from index 6 (such as 19900307) become
                        // "1990-03-07". A 15-character number gives a two-digit-year string, such
                        // as "90-03-07", built from index 6, for DateTime.Parse.
                        if (content.Length == 18)
                        {
                            txt_CSNY.EditValue = DateTime.Parse(content.Substring(6, 4) + "-" + content.Substring(10, 2) + "-" + content.Substring(12, 2));
                        }
                        if (content.Length == 15)
                        {
                            txt_CSNY.EditValue = DateTime.Parse(content.Substring(6, 2) + "-" + content.Substring(8, 2) + "-" + content.Substring(10, 2));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 验证编制类型
        /// </summary>
        /// <returns></returns>
        private bool ValidataBZLX()
        {
            // Both Tags are read with ToString, so both pickers must have set a Tag before this
            // runs.
            if (txt_BZLB.Tag.ToString() == "b" && txt_RYFL.Tag.ToString() != "12")
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// 人员分类验证
        /// </summary>
        /// <returns></returns>
        private string ValidateRYFL()
        {
            // Returns the first rule broken, or an empty string. Tag "11" needs at least one of
            // the three non-leader rank fields and no txt_zsjb. Tag "12" forbids txt_zsjb2 and
            // txt_zsjb but does not check the other two. Any other tag needs txt_zsjb. For
            // example, tag "12" with only txt_zyjslfldzw filled passes.
            string ret = string.Empty;
            if (txt_RYFL.Tag.ToString() == "11")
            {
                if (txt_zsjb2.Text == "" && txt_zyjslfldzw.Text == "" && txt_xzzflfldzw.Text == "")
                {
                    ret = "人员分类选非领导人员的，其非领导职务层次必填！";
                }
                else
                {
                    if (txt_zsjb.Text != "")
                        ret = "人员分类是非领导人员，领导职务必不填";
                }
            }
            else if (txt_RYFL.Tag.ToString() == "12")
            {
                if (txt_zsjb2.Text != "" || txt_zsjb.Text != "")
                {
                    ret = "人员分类选机关工勤人员，则领导职务层次和非领导职务必不填！";
                }
            }
            else
            {
                if(txt_zsjb.Text=="")
                    ret = "人员分类选择领导，则领导职务层次必填!";
            }
            return ret;
        }
    }
}
