/*
 * Handles the save, cancel and per-field validation events of the institution overview editor,
 * turning control values into pending-review records. On save, VerifyCtrlValidate first checks
 * required fields and ValidateData then runs format checks. Only when both pass and IsDshInfo is
 * set are three pending models filled and compared against the live records to build a change
 * description. They are then tagged with a shared DSH_ID and business id and added through their
 * services. Each Validated handler repeats one format check as the user leaves a field, and state
 * such as jgsyCommon, institutionInfo, contactInfo, bnsId, IsDshInfo and IsDSHEdit is shared with
 * the rest of this partial class.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.BLL;
using OrgCertificate.CommonCtrl;
using Mimeza.OrgCertificate.Model;
using static Mimeza.OrgCertificate.BLL.Constant;

namespace OrgCertificate.DataManage
{
    public partial class InstitutionOverviewControl : ModuleControlBase
    {
        #region 确认保存
        /// <summary>
        /// The steps run in a fixed order: required fields, format checks, model fill, change
        /// detection, then insert. Each earlier step can return before anything is written.
        /// </summary>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                // On failure VerifyCtrlValidate has already shown its own warning and moved focus,
                // so a false result simply ends the handler.
                if (VerifyCtrlValidate())
               {
                   string strMessage = ValidateData();

                   // ValidateData ends each message with \r, so any non-blank result means at
                   // least one check failed, and all failures are shown together in one box.
                   if (strMessage.Trim().Length > 0)
                    {
                        MessageBoxShow.Info(strMessage);
                        return;
                    }

                    #region 单体model
                    // The three pending models are created fresh on every save; the three services
                    // below write them.
                    JGSY_COMMON_DSH JGSY_COMMON_Dsh = new JGSY_COMMON_DSH();
                    SY_DSH SY_Dsh = new SY_DSH();
                    LXFS_DSH LXFS_Dsh = new LXFS_DSH();

                    JGSY_COMMON_DSHService JGSY_COMMON_DSHService = new JGSY_COMMON_DSHService();
                    SY_DSHService sy_Dsh = new SY_DSHService();
                    LXFS_DSHService lxfs_Dsh = new LXFS_DSHService();
                    // When IsDshInfo is false nothing is filled or saved and the handler ends
                    // without a message.
                    if (IsDshInfo)
                    {
                        // In edit mode the models are seeded through Transmit from the existing
                        // pending objects (jgsyCommondsh, sydsh, pendingContactInfo); otherwise
                        // they are seeded from the live objects jgsyCommon, institutionInfo and
                        // contactInfo.
                        if (IsDSHEdit)
                        {
                            #region 订正sy、lxfs
                            TransmitModelToModel.Transmit(jgsyCommondsh, JGSY_COMMON_Dsh);
                            TransmitModelToModel.Transmit(sydsh, SY_Dsh);
                            TransmitModelToModel.Transmit(pendingContactInfo, LXFS_Dsh);
                            #endregion
                        }
                        else
                        {
                            #region 新增sy、lxfs
                            TransmitModelToModel.Transmit(jgsyCommon, JGSY_COMMON_Dsh);
                            TransmitModelToModel.Transmit(institutionInfo, SY_Dsh);
                            TransmitModelToModel.Transmit(contactInfo, LXFS_Dsh);
                            #endregion
                        }
                        #region jgsy_common_DSH
                        // A GUID with its dashes removed (32 hex characters) becomes one id shared
                        // by all three pending rows, linking them as a single submission.
                        String DSH = Guid.NewGuid().ToString().Replace("-", "");
                        JGSY_COMMON_Dsh.JGSY_NAME = UnitFullName.EditValue.ToString(); //单位全称
                        JGSY_COMMON_Dsh.UPDATE_TIME = DateTime.Now;
                        JGSY_COMMON_Dsh.JGSY_SYSTEM_CODE = txt_XTLB.EditValue.ToString();
                        // The non-real-name checkbox is stored as the string flag "1" or "0".
                        if (IsNonRealNameOrg.Checked)
                        {
                            JGSY_COMMON_Dsh.JGSY_IFTS = "1";
                        }
                        else
                        {
                            JGSY_COMMON_Dsh.JGSY_IFTS = "0";
                        }

                        JGSY_COMMON_Dsh.DSH_ID = DSH;

                        // JGSY_CODE comes from the selected tree node, not from the unit-code
                        // editor used for SY_Dsh below.
                        JGSY_COMMON_Dsh.JGSY_CODE = JgsyTree.JGSY_CODE;
                        JGSY_COMMON_Dsh.UNIFY_CODE = txt_TYSHXYDM.Text.ToString();//统一社会信用代码
                        #endregion

                        #region 机构事业_DSH
                        SY_Dsh.DSH_ID = DSH;
                        // Each optional field is assigned only when its editor has a value, so a
                        // null EditValue leaves whatever the seeded model already held.
                        if (txt_DWBH.EditValue != null)
                        {
                            SY_Dsh.JGSY_CODE = txt_DWBH.EditValue.ToString();//单位编码
                        }
                        if (UnitFullName.EditValue != null)
                        {
                            SY_Dsh.MC = UnitFullName.EditValue.ToString();    //单位全称
                        }
                        if (OtherFullName.EditValue != null)
                        {
                            SY_Dsh.DEMC = OtherFullName.EditValue.ToString();   //其他全称
                        }
                        if (ShortName.EditValue != null)
                        {
                            SY_Dsh.MC_GFJC = ShortName.EditValue.ToString();   //规范简称
                        }
                        if (txt_ZZJGDM.EditValue != null)
                        {
                             SY_Dsh.S_ZZJGDM = txt_ZZJGDM.EditValue.ToString();  //组织机构码
                        }
                        if (txt_XGJC.EditValue != null)
                        {
                            SY_Dsh.MC_XGJC = txt_XGJC.EditValue.ToString();   //习惯简称
                        }
                        if (OrgAttribute.EditValue != null)
                        {
                            SY_Dsh.JGSX = OrgAttribute.EditValue.ToString();     //机构属性
                        }
                        if (SupervisorCode.EditValue != null)
                        {
                            SY_Dsh.ZGBM = SupervisorCode.EditValue.ToString();    //主管部门
                        }
                        if (txt_XTLB.EditValue != null)
                        {
                            SY_Dsh.XTLB = txt_XTLB.EditValue.ToString();    //系统类别  
                        }
                        // The industry category's null check is on EditValue, but the stored value
                        // is the editor's Tag.
                        if (txt_HYLB.EditValue != null)
                        {
                            SY_Dsh.HYLB = txt_HYLB.Tag.ToString();
                        }
                        if (txt_SYDWLB.EditValue != null)                  //事业单位类别
                        {
                            SY_Dsh.SYDWLX = txt_SYDWLB.EditValue.ToString();
                        }
                        if (txt_JGGG.EditValue != null)
                        {
                            SY_Dsh.JGGG = txt_JGGG.EditValue.ToString();    //机构规格
                        }
                        // The civil-servant-law checkbox maps to the integer 1 or 0, unlike the
                        // string flag used for JGSY_IFTS.
                        if (IsCivilServantLawManaged.Checked)
                        {
                            SY_Dsh.IF_CG = 1;
                        }
                        else
                        {
                            SY_Dsh.IF_CG = 0;
                        }
                        if (txt_JFXS.EditValue != null)
                        {
                            SY_Dsh.JFXS = txt_JFXS.EditValue.ToString();     //经费形式
                        }
                        if (ApprovalDocNumber.EditValue != null)
                        {
                            SY_Dsh.JGBZWH = ApprovalDocNumber.EditValue.ToString();  //机构成立批准文号
                        }
                        if (txt_ZXTZWH.EditValue != null)
                        {
                            SY_Dsh.JGBZWH_NEW = txt_ZXTZWH.EditValue.ToString();      //最新调整文号   
                        }
                        if (EstablishmentDate.EditValue != null)
                        {
                            // The date goes through its string form and DateTime.Parse, so parsing
                            // follows the current culture's date format.
                            SY_Dsh.CLSJ = DateTime.Parse(EstablishmentDate.EditValue.ToString());    //成立时间
                        }
                        if (txt_FRZSH.EditValue != null)
                        {
                            SY_Dsh.FRZSH = txt_FRZSH.EditValue.ToString();    //法人证书号
                        }
                        if (txt_FDDBR.EditValue != null)
                        {
                            SY_Dsh.INCORPORATOR = txt_FDDBR.EditValue.ToString();    //法定代表人
                        }
                        if (txt_KHYH.EditValue != null)
                        {
                            SY_Dsh.BANK = txt_KHYH.EditValue.ToString();    //开户银行
                        }
                        if (BankAccount.EditValue != null)
                        {
                            SY_Dsh.BANKACCOUNTS = BankAccount.EditValue.ToString();    //银行账号
                        }
                        // Each count defaults to 0 when its trimmed text is empty; other
                        // non-integer text makes int.Parse throw, which the outer catch reports as
                        // a failed save. Example: " 12 " stores 12 and "" stores 0.
                        SY_Dsh.S_A_NSJG = ApprovedInternalOrgCount.Text.Trim() == "" ? 0 : int.Parse(ApprovedInternalOrgCount.Text.Trim());                   //批准内设机构
                        SY_Dsh.S_R_NSJG = txt_SYNSJGS.Text.Trim() == "" ? 0 : int.Parse(txt_SYNSJGS.Text.Trim());                   //实有内设机构
                        SY_Dsh.QTGZJGS = ApprovedOtherOrgCount.Text.Trim() == "" ? 0 : int.Parse(ApprovedOtherOrgCount.Text.Trim());                       //其他工作机构数
                        SY_Dsh.QTGZJGSYS = OtherWorkOrgCount.Text.Trim() == "" ? 0 : int.Parse(OtherWorkOrgCount.Text.Trim());                   //实有其他工作机构数
                        SY_Dsh.BZRS = txt_SYBZS.Text.Trim() == "" ? 0 : int.Parse(txt_SYBZS.Text.Trim());                 //事业编制数
                        SY_Dsh.SYRY = txt_SYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SYRY.Text.Trim());        //实有人数
                        SY_Dsh.LDGBZS = LeaderPostCount.Text.Trim() == "" ? 0 : int.Parse(LeaderPostCount.Text.Trim());         //单位领导班子数
                        SY_Dsh.R_LDGBZS = txt_DWLDSYRS.Text.Trim() == "" ? 0 : int.Parse(txt_DWLDSYRS.Text.Trim());             //单位领导班子实有人数
                        #endregion

                        #region 机构事业联系方式_DSH
                        // Contact fields are copied from Text without checks, so an empty box
                        // stores an empty string and overwrites the seeded value.
                        LXFS_Dsh.JGSY_CODE = JgsyTree.JGSY_CODE;
                        LXFS_Dsh.DSH_ID = DSH;
                        LXFS_Dsh.LXFS_TXDZ = MailingAddress.Text;                   //办公地址
                        LXFS_Dsh.LXFS_YZBM = PostalCode.Text;                    //邮政编码
                        LXFS_Dsh.LXFS_LXR = txt_LXR.Text;                    //联系人
                        LXFS_Dsh.LXFS_LXDH = ContactPhone.Text;                    //联系电话
                        LXFS_Dsh.LXFS_ZWYM1 = txt_ZWYM1.Text;                  //单位网站中文域名1
                        LXFS_Dsh.LXFS_ZWYM2 = txt_ZWYM2.Text;                  //单位网站中文域名2
                        LXFS_Dsh.LXFS_YWYM1 = txt_YWYM1.Text;                  //单位网站英文域名1
                        LXFS_Dsh.LXFS_YWYM2 = txt_YWYM2.Text;                  //单位网站英文域名2
                        LXFS_Dsh.LXFS_BZ = Remarks.Text;                       //备注 
                        #endregion

                        #region 修改信息
                        // In edit mode the live records are reloaded so that the comparison below
                        // is made against stored data, not against the pending copies used for
                        // seeding.
                        if (IsDSHEdit)
                        {
                            jgsyCommon = new JGSY_COMMONService().GetModel(JgsyTree.JGSY_CODE);
                            institutionInfo = new SYService().GetModel(JgsyTree.JGSY_CODE);
                            contactInfo = new LXFSService().GetModel(JgsyTree.JGSY_CODE);
                        }

                        // Both tables use the same keys, "11", "4" and "28", pairing each old
                        // record with its new model; the same keys are passed to GetChangeInfo as
                        // a comma-separated list.
                        Hashtable realOldHTable = new Hashtable();
                        Hashtable realNewHTable = new Hashtable();

                        realOldHTable.Add("11", jgsyCommon);
                        realOldHTable.Add("4", institutionInfo);
                        realOldHTable.Add("28", contactInfo);

                        realNewHTable.Add("11", JGSY_COMMON_Dsh);
                        realNewHTable.Add("4", SY_Dsh);
                        realNewHTable.Add("28", LXFS_Dsh);

                        SystemConfigChange sysChage = new SystemConfigChange(JgsyTree);
                        // The code treats a result of "&" or an empty string as no detected
                        // change.
                        String changeInfo = sysChage.GetChangeInfo(realOldHTable, realNewHTable, JgsyTree.JGSY_TYPE, "11,4,28");

                        if (changeInfo != "&" && changeInfo != "")
                        {
                            // The first two parts around '&' are joined into CHANGE_CONTENT.
                            // Example: "A&B" gives "AB".
                            string[] tempChangeInfo = changeInfo.Split('&');
                            if (tempChangeInfo.Length > 0)
                            {
                                SY_Dsh.CHANGE_CONTENT = tempChangeInfo[0].ToString() + tempChangeInfo[1].ToString(); ;
                            }
                            SY_Dsh.CHANGE_TYPE = "2";
                            //事务ID
                            string existingBnsId = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            // An existing business id for this code is reused. Only when the
                            // lookup returns an empty string does SaveBuessiness create one,
                            // setting bnsId through its out parameter.
                            if (existingBnsId != "")
                            {
                                bnsId = existingBnsId;
                            }
                            else
                            {
                                sysChage.SaveBuessiness(out bnsId, "0");
                            }
                            // All three pending rows carry the same bnsId, just as they carry the
                            // same DSH_ID.
                            SY_Dsh.BNS_ID = bnsId;
                            JGSY_COMMON_Dsh.BNS_ID = bnsId;
                            LXFS_Dsh.BNS_ID = bnsId;
                        }
                        else
                        {
                            // With no detected change nothing is written and the editor stays
                            // open.
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }
                        #endregion

                        #region out

                        bool flag = false;

                        // In edit mode DeleteZtqk runs with the code and bnsId before the new rows
                        // are added.
                        if (this.IsDSHEdit)
                        {
                            sy_Dsh.DeleteZtqk(JgsyTree.JGSY_CODE, bnsId);
                        }
                        // The && chain short-circuits: once an Add returns false, the later Adds
                        // are not called and flag stays false.
                        if (JGSY_COMMON_DSHService.Add(JGSY_COMMON_Dsh) && sy_Dsh.Add(SY_Dsh) && lxfs_Dsh.Add(LXFS_Dsh))
                        {
                            flag = true;
                        }

                        // Only a successful save writes an operation log entry, and both outcomes
                        // show a pending-review message. Afterwards the parent, cast to
                        // BusinessDataChange, is disposed.
                        if (flag)
                        {   
                            String operateContent = LogOperate.PropmptMessage(true, HandleType.Modify, Sender.组织机构);
                            LogOperate.AddOperateLog(operateContent.ToString());

                            MessageBoxShow.InDSHInfo(true, HandleType.Modify, Sender.组织机构);
                        }
                        else
                        {
                            MessageBoxShow.InDSHInfo(false, HandleType.Modify, Sender.组织机构);
                        }

                        ((BusinessDataMange.BusinessDataChange)this.Parent).Dispose();
                        #endregion

                    }
                    #endregion
                }
               
            }
            catch (Exception ex)
            {
                // An exception shows a failed modify through InActualInfo and logs its message
                // with the tree node's JGSY_NAME; nothing is rethrown.
                MessageBoxShow.InActualInfo(false, HandleType.Modify, Sender.组织机构);
                LogAccess.LogAppException(string.Format("保存【{0}】总体情况信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {

            }
        }
        #endregion

        #region 取消保存
        /// <summary>
        /// Cancel closes the whole parent form, and none of the values edited here are saved.
        /// </summary>
        private void btnCancle_Click_1(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
        #endregion

        #region 民政行业分类代码字典
        /// <summary>
        /// The industry dictionary dialog opens only in pending-review mode. It receives the name
        /// of the target control, "txt_HYLB", as a string and is shown modally over this control.
        /// </summary>
        private void txt_HYLB_Click(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                frmBZZSMappingDict frmShowDict = new frmBZZSMappingDict("12", "", "", "行业分类", "txt_HYLB",10);
                frmShowDict.ShowDialog(this);
            }
        }
        #endregion

        #region 根据单位行业分类代码获取中文名称
        /// <summary>
        /// Looks up the display name for an industry code, creating a new HYFLService on each call.
        /// </summary>
        private String GetHylbName(String hylbCode)
        {
            Mimeza.OrgCertificate.BLL.HYFLService hYFLService = new Mimeza.OrgCertificate.BLL.HYFLService();
            return hYFLService.GetHYLBName(hylbCode);
        }
        #endregion

        #region 设置批准文号
        /// <summary>
        /// Each Validated handler below acts only when IsDshInfo is set. It shows the validator's
        /// message and puts focus back on the field when that message is non-empty.
        /// </summary>
        private void txt_PZWH_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                string strMessage = string.Empty;

                // Applies the same ValidatePZWH check to trimmed text that ValidateData runs on
                // save.
                strMessage = ValidateMethod.ValidatePZWH(ApprovalDocNumber.Text.Trim());
                if (strMessage.Length > 0)
                {
                    MessageBoxShow.Info(strMessage);
                    ApprovalDocNumber.Focus();
                }
            }
        #endregion
        }
        #region 组织代码
        private void txt_ZZJGDM_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                // Blank input skips this check, but ValidateData still runs ValidateZZJGDM on
                // save; both pass the untrimmed text.
                if (txt_ZZJGDM.Text.Length > 0)
                {
                    string strMessage = ValidateMethod.ValidateZZJGDM(txt_ZZJGDM.Text);
                    if (strMessage.Length > 0)
                    {
                        MessageBoxShow.Info(strMessage);
                        txt_ZZJGDM.Focus();
                    }
                }
            }
        }
        #endregion

        #region 最新调整文号
        private void txt_ZXTZWH_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                string strMessage = string.Empty;

                // Runs even on blank text, and VerifyCtrlValidate separately requires this field
                // on save.
                strMessage = ValidateMethod.ValidateZXTZWH(txt_ZXTZWH.Text.Trim());
                if (strMessage.Length > 0)
                {
                    MessageBoxShow.Info(strMessage);
                    txt_ZXTZWH.Focus();
                }
            }
        #endregion
        }
        #region 邮政编码
        private void txt_YZBM_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                // The postal code is optional: here and in ValidateData it is checked only when
                // non-empty.
                if (PostalCode.Text.Length > 0)
                {
                    string strMessage = ValidateMethod.ValidateYZBM(PostalCode.Text.Trim());
                    if (strMessage.Length > 0)
                    {
                        MessageBoxShow.Info(strMessage);
                        PostalCode.Focus();
                    }
                }
            }
        #endregion
        }
        #region 联系人电话
        /// <summary>
        /// Has an empty body, so leaving the phone field triggers no check, and ValidateData has no
        /// phone check either.
        /// </summary>
        private void txt_LXDH_Validated(object sender, EventArgs e)
        {
        #endregion
        }
        #region 法人证书号
        private void txt_FRZSH_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                // Runs even on blank text; VerifyCtrlValidate separately requires the certificate
                // number on save.
                string strMessage = ValidateMethod.ValidateFrzsh(txt_FRZSH.Text.Trim());
                if (strMessage.Length > 0)
                {
                    MessageBoxShow.Info(strMessage);
                    txt_FRZSH.Focus();
                }
            }
        #endregion
        }

        /// <summary>
        /// Checks the required fields in a fixed order and appends a bracketed label for each one
        /// whose text is null, empty or whitespace. Because of the ?? operator, von keeps the first
        /// blank control, so focus goes to the first missing field in that order. Example: if only
        /// 经费形式 and 单位全称 are empty, the warning lists both labels followed by 不能为空, and focus goes
        /// to txt_JFXS.
        /// </summary>
        private bool VerifyCtrlValidate()
        {
            Control von = null;
            System.Text.StringBuilder validateInfo = new System.Text.StringBuilder();

            if (string.IsNullOrWhiteSpace(txt_HYLB.Text))
            {
                validateInfo.Append("【行业类别】\r");
                von = von ?? txt_HYLB;
            }

            if (string.IsNullOrWhiteSpace(txt_JGGG.Text))
            {
                validateInfo.Append("【机构规格】\r");
                von = von ?? txt_JGGG;
            }

            if (string.IsNullOrWhiteSpace(txt_JFXS.Text))
            {
                validateInfo.Append("【经费形式】\r");
                von = von ?? txt_JFXS;
            }
            if (string.IsNullOrWhiteSpace(ApprovalDocNumber.Text))
            {
                validateInfo.Append("【批准文号】\r");
                von = von ?? ApprovalDocNumber;
            }
            if (string.IsNullOrWhiteSpace(OrgAttribute.Text))
            {
                validateInfo.Append("【机构属性】\r");
                von = von ?? OrgAttribute;
            }
            if (string.IsNullOrWhiteSpace(txt_SYDWLB.Text))
            {
                validateInfo.Append("【事业单位类别】\r");
                von = von ?? txt_SYDWLB;
            }
            if (string.IsNullOrWhiteSpace(txt_ZXTZWH.Text))
            {
                validateInfo.Append("【最新调整文号】\r");
                von = von ?? txt_ZXTZWH;
            }
            if (string.IsNullOrWhiteSpace(txt_FRZSH.Text))
            {
                validateInfo.Append("【法人证书号】\r");
                von = von ?? txt_FRZSH;
            }
            if (string.IsNullOrWhiteSpace(UnitFullName.Text))
            {
                validateInfo.Append("【单位全称】\r");
                von = von ?? UnitFullName;
            }
            if (string.IsNullOrWhiteSpace(OtherFullName.Text))
            {
                validateInfo.Append("【其他全称】\r");
                von = von ?? OtherFullName;
            }
            if (string.IsNullOrWhiteSpace(ShortName.Text))
            {
                validateInfo.Append("【规范简称】\r");
                von = von ?? ShortName;
            }
            if (string.IsNullOrWhiteSpace(txt_XGJC.Text))
            {
                validateInfo.Append("【习惯简称】\r");
                von = von ?? txt_XGJC;
            }
            if (string.IsNullOrWhiteSpace(txt_ZZJGDM.Text))
            {
                validateInfo.Append("【组织机构代码】\r");
                von = von ?? txt_ZZJGDM;
            }
            if (string.IsNullOrWhiteSpace(txt_FDDBR.Text))
            {
                validateInfo.Append("【法定代表人】\r");
                von = von ?? txt_FDDBR;
            }

            // The suffix is appended once after all labels, so the warning reads as a single list.
            if (von != null)
            {
                validateInfo.Append("不能为空\r");
            }

            // A true result means every listed field has non-blank text; format checks are left to
            // ValidateData.
            if (von != null)
            {
                von.Focus();
                MessageBoxShow.Warning(validateInfo.ToString());
                return false;
            }
            else
            {
                return true;
            }

        }
        #region 数据验证，返回错误验证信息
        /// <summary>
        /// Runs every format check and concatenates the non-empty messages, each followed by \r,
        /// returning an empty string when all pass. Unlike the Validated handlers it does not
        /// depend on IsDshInfo, and it checks the organization code even when that code is blank.
        /// </summary>
        private string ValidateData()
        {
            string strMessage = string.Empty;
            string msg = string.Empty;

            msg = ValidateMethod.ValidatePZWH(ApprovalDocNumber.Text.Trim());
            if (msg.Length > 0)
                strMessage += msg + "\r";

            msg = ValidateMethod.ValidateZZJGDM(txt_ZZJGDM.Text);
            if (msg.Length > 0)
                strMessage += msg + "\r";

            msg = ValidateMethod.ValidateZXTZWH(txt_ZXTZWH.Text.Trim());
            if (msg.Length > 0)
                strMessage += msg + "\r";

            // The postal code is checked only when present, matching txt_YZBM_Validated.
            if (PostalCode.Text.Length > 0)
            {
                msg = ValidateMethod.ValidateYZBM(PostalCode.Text.Trim());
                if (msg.Length > 0)
                    strMessage += msg + "\r";
            }

            msg = ValidateMethod.ValidateFrzsh(txt_FRZSH.Text.Trim());
            if (msg.Length > 0)
                strMessage += msg + "\r";


            // The legal representative is checked with the general name validator;
            // VerifyCtrlValidate has already required it to be non-blank.
            msg = ValidateMethod.ValidateName(txt_FDDBR.Text.Trim());
            if (msg.Length > 0)
                strMessage += msg + "\r";

            return strMessage;
        }
        #endregion


        #region 设置法定代表人
        /// <summary>
        /// Skips blank input, unlike txt_FRZSH_Validated, and applies ValidateName to the trimmed
        /// name just as ValidateData does on save.
        /// </summary>
        private void txt_FDDBR_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                if (txt_FDDBR.Text.Length > 0)
                {
                    string strMessage = string.Empty;

                    strMessage = ValidateMethod.ValidateName(txt_FDDBR.Text.Trim());
                    if (strMessage.Length > 0)
                    {
                        MessageBoxShow.Info(strMessage);
                        txt_FDDBR.Focus();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists, after
        /// which ModuleControlBase's own Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
