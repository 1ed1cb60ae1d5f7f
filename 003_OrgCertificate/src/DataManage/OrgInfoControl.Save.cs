/*
 * Saves edits to an organisation's overall information as pending-review records and handles the
 * checks and the Cancel button that go with them. btnSave_Click first runs VerifyCtrl for required
 * fields and then ValidateData for format rules. If IsDshInfo is set, it builds three new pending
 * models: one each for the general record, the code-table record and the contact record. Each
 * starts from either the earlier pending models or the live models, and the editor values are then
 * written over it. The live and new models are compared through SystemConfigChange. Only when a
 * change is found are the three records tied to one business id and added. The Validated handlers
 * reuse the same ValidateMethod checks to give feedback on single fields while the user types.
 */
namespace OrgCertificate.DataManage
{
    using DevExpress.XtraEditors;
    using Mimeza.OrgCertificate.BLL;
    using Mimeza.OrgCertificate.BLL.Constant;
    using Mimeza.OrgCertificate.Model;
    using Mimeza.OrgCertificate.Tools;
    using Mimeza.OrgCertificate.Tools.Utilities;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class OrgInfoControl : ModuleControlBase
    {
        /// <summary>
        /// Sets the same ReadOnly flag on each listed editor; txt_XTLB and txt_JGBH are not in the
        /// list, so their state is left as it is, and any editor added to the save path must be
        /// added here to be locked with the rest.
        /// </summary>
        private void SetCtrlReadOnly(bool isReadOnly)
        {
            this.OrgFullName.Properties.ReadOnly = isReadOnly;
            this.IsDevZoneOrg.Properties.ReadOnly = isReadOnly;
            this.txt_TYSHXYDM.Properties.ReadOnly = isReadOnly;
            this.OtherFullName.Properties.ReadOnly = isReadOnly;
            this.ShortNameEdit.Properties.ReadOnly = isReadOnly;
            this.CustomaryShortName.Properties.ReadOnly = isReadOnly;
            this.OrgLevel.Properties.ReadOnly = isReadOnly;
            this.OrgNature.Properties.ReadOnly = isReadOnly;
            this.OrgCode.Properties.ReadOnly = isReadOnly;
            this.txt_FDDBR.Properties.ReadOnly = isReadOnly;
            this.txt_JGLB.Properties.ReadOnly = isReadOnly;
            this.txt_JGBM.Properties.ReadOnly = isReadOnly;
            this.lookUpEdit_LSDW.Properties.ReadOnly = isReadOnly;
            this.LatestAdjustmentDocNo.Properties.ReadOnly = isReadOnly;
            this.ApprovalDocNo.Properties.ReadOnly = isReadOnly;
            this.ApprovedInternalOrgCount.Properties.ReadOnly = isReadOnly;
            this.txt_SYNSJGS.Properties.ReadOnly = isReadOnly;
            this.ApprovedOtherOrgCount.Properties.ReadOnly = isReadOnly;
            this.InstitutionOtherCount.Properties.ReadOnly = isReadOnly;
            this.DepartmentLeaderCountEdit.Properties.ReadOnly = isReadOnly;
            this.txt_BMLDZZRS.Properties.ReadOnly = isReadOnly;
            this.InternalOrgLeaderCount.Properties.ReadOnly = isReadOnly;
            this.AdminInstitutionCount.Properties.ReadOnly = isReadOnly;
            this.AdminStaffCount.Properties.ReadOnly = isReadOnly;
            this.txtXZZZRS.Properties.ReadOnly = isReadOnly;
            this.FundedStaffCountEdit.Properties.ReadOnly = isReadOnly;
            this.FundedFullTimeCountEdit.Properties.ReadOnly = isReadOnly;
            this.txt_LXFS.Properties.ReadOnly = isReadOnly;
            this.PostalCode.Properties.ReadOnly = isReadOnly;
            this.txt_LXR.Properties.ReadOnly = isReadOnly;
            this.ContactPhone.Properties.ReadOnly = isReadOnly;
            this.ChineseDomain1.Properties.ReadOnly = isReadOnly;
            this.ChineseDomain2.Properties.ReadOnly = isReadOnly;
            this.EnglishDomain1.Properties.ReadOnly = isReadOnly;
            this.EnglishDomain2.Properties.ReadOnly = isReadOnly;
            this.RemarkEdit.Properties.ReadOnly = isReadOnly;
        }    
        #region 保存数据

        /// <summary>
        /// Save flow: required fields, then formats, then build the models, then compare, then
        /// write. Each failed step shows a message and returns before anything is written, and any
        /// exception thrown along the way ends up in the catch below.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证数据
                // Required fields are checked first so that a blank field gets focus before format
                // messages about the same field are shown.
                if (this.VerifyCtrl())
                {
                    //验证格式
                    string validateInfo = this.ValidateData();
                    // ValidateData joins every failed check into one string, so any non-empty
                    // result means at least one rule failed, and all failures are shown in a
                    // single message.
                    if (validateInfo.Length > 0)
                    {
                        MessageBoxShow.Info(validateInfo);
                        return;
                    }

                    // New service and model instances are made on every click; the three models
                    // are filled below and are the ones passed to Add.
                    JGSY_COMMON_DSHService jgsyCommonDshService = new JGSY_COMMON_DSHService();
                    JGSY_COMMON_DSH jgsydshCommon = new JGSY_COMMON_DSH();

                    LOCAL_DSHService localDshService = new LOCAL_DSHService();
                    LOCAL_DSH localdsh = new LOCAL_DSH();

                    LXFS_DSHService lxfsDshService = new LXFS_DSHService();
                    ContactPendingInfo lxfsdsh = new ContactPendingInfo();

                    #region  赋值给Model
                    // The whole save path runs only when IsDshInfo is true; otherwise a click that
                    // passes validation writes nothing and shows nothing more.
                    if (this.IsDshInfo)
                    {
                        // In pending-edit mode the earlier pending models are the starting point,
                        // otherwise the live models are; Transmit takes that model first and the
                        // new pending model second, and the assignments below then set the fields
                        // this form edits.
                        if (this.IsDshEdit)
                        {
                            TransmitModelToModel.Transmit(this.jgsydshCommon, jgsydshCommon);
                            TransmitModelToModel.Transmit(this.localdsh, localdsh);
                            TransmitModelToModel.Transmit(this.PendingContactInfo, lxfsdsh);
                        }
                        else
                        {
                            TransmitModelToModel.Transmit(this.jgsyCommon, jgsydshCommon);
                            TransmitModelToModel.Transmit(this.local, localdsh);
                            TransmitModelToModel.Transmit(this.ContactInfo, lxfsdsh);
                        }

                        // One id per save, set as DSH_ID on all three records so they can be
                        // matched; a Guid with its four hyphens removed is 32 hex characters.
                        string id = Guid.NewGuid().ToString().Replace("-", "");

                        //总体情况
                        jgsydshCommon.JGSY_NAME = OrgFullName.EditValue.ToString();
                        jgsydshCommon.UPDATE_TIME = DateTime.Now;
                       
                        jgsydshCommon.JGSY_SYSTEM_CODE = txt_XTLB.EditValue.ToString();
                        // The check box is stored as the string "1" when ticked and "0" when not.
                        if (this.IsDevZoneOrg.Checked)
                        {
                            jgsydshCommon.SFSKFQ = "1";
                        }
                        else
                        {
                            jgsydshCommon.SFSKFQ = "0";
                        }
                        jgsydshCommon.DSH_ID = id;
                        // UPDATE_UNIT here and JGSY_CODE on the contact record both come from
                        // JgsyTree, the organisation this control was opened for.
                        jgsydshCommon.UPDATE_UNIT = JgsyTree.JGSY_CODE;
                        jgsydshCommon.UNIFY_CODE = this.txt_TYSHXYDM.Text.ToString();
                        //代码表信息
                        localdsh.DSH_ID = id;
                        if (this.txt_JGBH.EditValue != null)
                        {
                            localdsh.L_NAME = this.OrgFullName.EditValue.ToString();
                        }
                        // Each null-guarded assignment leaves the value copied from the starting
                        // model in place when its editor has no value, whereas the plain Text
                        // assignments such as OrgCode always overwrite, with an empty string if
                        // the box is empty.
                        if (this.OtherFullName.EditValue != null)
                        {
                            localdsh.L_NAME2 = this.OtherFullName.EditValue.ToString();
                        }
                        if (this.ShortNameEdit.EditValue != null)
                        {
                            localdsh.L_NAME_GFJC = this.ShortNameEdit.EditValue.ToString();
                        }
                        if (this.CustomaryShortName.EditValue != null)
                        {
                            localdsh.L_NAME_XGJC = this.CustomaryShortName.EditValue.ToString();
                        }
                        if (this.OrgLevel.EditValue != null)
                        {
                            localdsh.L_GRADE = this.OrgLevel.EditValue.ToString();
                        }
                        if (this.OrgNature.EditValue != null)
                        {
                            localdsh.L_TYPE = this.OrgNature.EditValue.ToString();
                        }
                        localdsh.L_ZZJGDM = this.OrgCode.Text;
                        localdsh.INCORPORATOR = this.txt_FDDBR.Text;
                        // L_CLASS is written twice; when txt_JGLB has a value it replaces the one
                        // taken from txt_XTLB.
                        if (this.txt_XTLB.EditValue != null)
                        {
                            localdsh.L_CLASS = this.txt_XTLB.EditValue.ToString();
                        }
                        if (this.txt_JGLB.EditValue != null)
                        {
                            localdsh.L_CLASS = this.txt_JGLB.EditValue.ToString();
                        }
                        if (this.txt_JGBM.EditValue != null)
                        {
                            localdsh.L_JGBM = this.txt_JGBM.EditValue.ToString();
                        }
                        if (this.lookUpEdit_LSDW.EditValue != null)
                        {
                            localdsh.L_B_NAME = this.lookUpEdit_LSDW.EditValue.ToString();
                        }
                        localdsh.L_DOC_NO_NEW = this.LatestAdjustmentDocNo.Text;
                        localdsh.L_DOC_NO = this.ApprovalDocNo.Text;
                        // Each count is 0 when its box is blank after trimming, otherwise
                        // int.Parse of the trimmed text, so " 12 " gives 12 and "" gives 0; text
                        // that is not a whole number, or is beyond int range, throws and the outer
                        // catch reports failure with nothing saved.
                        localdsh.L_A_OG2 = this.ApprovedInternalOrgCount.Text.Trim() == "" ? 0 : int.Parse(this.ApprovedInternalOrgCount.Text.Trim());
                        localdsh.L_R_OG2 = this.txt_SYNSJGS.Text.Trim() == "" ? 0 : int.Parse(this.txt_SYNSJGS.Text.Trim());
                        localdsh.QTGZJGS = this.ApprovedOtherOrgCount.Text.Trim() == "" ? 0 : int.Parse(this.ApprovedOtherOrgCount.Text.Trim());
                        localdsh.QTGZJGSYS = this.InstitutionOtherCount.Text.Trim() == "" ? 0 : int.Parse(this.InstitutionOtherCount.Text.Trim());                   
                        localdsh.L_A_L1_NU = this.DepartmentLeaderCountEdit.Text.Trim() == "" ? 0 : int.Parse(this.DepartmentLeaderCountEdit.Text.Trim());
                        localdsh.L_R_L1_NU = this.txt_BMLDZZRS.Text.Trim() == "" ? 0 : int.Parse(this.txt_BMLDZZRS.Text.Trim());
                        localdsh.L_A_L2_NU = this.InternalOrgLeaderCount.Text.Trim() == "" ? 0 : int.Parse(this.InternalOrgLeaderCount.Text.Trim());
                        localdsh.L_R_L2_NU = this.AdminInstitutionCount.Text.Trim() == "" ? 0 : int.Parse(this.AdminInstitutionCount.Text.Trim());
                        localdsh.L_A_XZ_ST = this.AdminStaffCount.Text.Trim() == "" ? 0 : int.Parse(this.AdminStaffCount.Text.Trim());
                        localdsh.L_R_XZ_ST = this.txtXZZZRS.Text.Trim() == "" ? 0 : int.Parse(this.txtXZZZRS.Text.Trim());
                        
                        //联系方式信息
                        lxfsdsh.DSH_ID = id; lxfsdsh.JGSY_CODE = JgsyTree.JGSY_CODE;lxfsdsh.LXFS_TXDZ = this.txt_LXFS.Text;
                        // Contact fields are copied as raw Text with no trimming or null guard.
                        lxfsdsh.LXFS_YZBM = this.PostalCode.Text;
                        lxfsdsh.LXFS_LXR = this.txt_LXR.Text; lxfsdsh.LXFS_LXDH = this.ContactPhone.Text; lxfsdsh.LXFS_ZWYM1 = this.ChineseDomain1.Text;
                        lxfsdsh.LXFS_ZWYM2 = this.ChineseDomain2.Text;
                        lxfsdsh.LXFS_YWYM1 = this.EnglishDomain1.Text; lxfsdsh.LXFS_YWYM2 = this.EnglishDomain2.Text; lxfsdsh.LXFS_BZ = this.RemarkEdit.Text;
                        #endregion

                        #region 判断修改是否有数据改变
                        // In pending-edit mode the before side is reloaded from the live services
                        // by JGSY_CODE, replacing the jgsyCommon, local and ContactInfo fields, so
                        // the comparison is against live data and not against the earlier pending
                        // copy.
                        if (this.IsDshEdit)
                        {
                            jgsyCommon = new JGSY_COMMONService().GetModel(JgsyTree.JGSY_CODE);
                            local = new LOCALService().GetModel(JgsyTree.JGSY_CODE);
                            ContactInfo = new LXFSService().GetModel(JgsyTree.JGSY_CODE);
                        }

                        // Before and after tables must use the same keys, and the list "403,2,28"
                        // passed to GetChangeInfo names exactly those keys; a key added to one
                        // table has to be added to the other and to that list.
                        Hashtable htBefore = new Hashtable();
                        Hashtable htAfter = new Hashtable();
                        htBefore.Add("403", jgsyCommon);
                        htBefore.Add("2", local);
                        htBefore.Add("28", ContactInfo);


                        htAfter.Add("403", jgsydshCommon);
                        htAfter.Add("2", localdsh);
                        htAfter.Add("28", lxfsdsh);                     

                        //取得变更内容 
                        CommonCtrl.SystemConfigChange scc = new OrgCertificate.CommonCtrl.SystemConfigChange(this.JgsyTree);
                        // A result of "" or "&" means no difference was found; anything else is
                        // split on '&' below.
                        string modifyContent = scc.GetChangeInfo(htBefore, htAfter, JgsyTree.JGSY_TYPE, "403,2,28");

                        if (modifyContent != "&" && modifyContent != "")
                        {
                            string[] keyValue = modifyContent.Split('&');//此处分割符使用&，是为了在关联处使用

                            if (keyValue.Length > 0)
                            {
                                // The stored change text joins the first two '&' parts; for
                                // example "A&B" becomes "AB".
                                localdsh.CHANGE_CONTENT = keyValue[0].ToString()+keyValue[1].ToString();
                            }

                            localdsh.CHANGE_TYPE = "2"; //变更类型-主体变更

                            // An existing business id for this organisation is reused when
                            // ExistsByJgsyCode returns one. Otherwise SaveBuessiness creates one
                            // and writes it to businessId through its out parameter. All three
                            // records then carry the same BNS_ID.
                            string bnsID = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            if (bnsID != "")
                            {
                                businessId = bnsID;
                            }
                            else
                            {
                                scc.SaveBuessiness(out businessId, "0");
                            }
                            localdsh.BNS_ID = businessId;
                            jgsydshCommon.BNS_ID = businessId;
                            lxfsdsh.BNS_ID = businessId;
                        }
                        else
                        {
                            // With no difference the save stops here, so a save that changes
                            // nothing writes no records.
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }
                        #endregion

                        #region 插入数据库
                        bool isSuccess = false;
                        // In pending-edit mode DeleteZtqk is called with the organisation code and
                        // business id before the new rows are added, and it runs whether or not
                        // the adds below succeed.
                        if (this.IsDshEdit)
                        {
                            localDshService.DeleteZtqk(JgsyTree.JGSY_CODE, businessId);
                        }
                        // The && chain stops at the first Add that returns false. For example, if
                        // the first Add succeeds and the second fails, the third is never tried,
                        // the first row stays written, and isSuccess stays false.
                        if (jgsyCommonDshService.Add(jgsydshCommon) && localDshService.Add(localdsh) && lxfsDshService.Add(lxfsdsh))
                        {
                            isSuccess = true;
                        }

                        // The operation log entry is written only on success; both outcomes then
                        // show a result message and close the hosting change form.
                        if (isSuccess)
                        {
                            //记录操作日志
                            string sid = LogOperate.PropmptMessage(true, HandleType.Add, Sender.LOCAL);
                            LogOperate.AddOperateLog(sid.ToString());

                            MessageBoxShow.InDSHInfo(true, HandleType.Add, Sender.LOCAL);
                        }
                        else
                        {
                            MessageBoxShow.InDSHInfo(false, HandleType.Add, Sender.LOCAL);
                        }

                        ((BusinessDataMange.BusinessDataChange)this.Parent).Dispose();
                        #endregion
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure in the counts, shows a failure message
                // and logs the organisation name with the exception message; the hosting form is
                // not disposed on this path.
                MessageBoxShow.InActualInfo(false, HandleType.Add, Sender.LOCAL);
                LogAccess.LogAppException(string.Format("保存【{0}】总体情况信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
            }
        }
     
        #endregion

        #region 取消按钮
        /// <summary>
        /// Closes the hosting form without saving anything.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }   
        #endregion

        //验证批准文号
        private void txt_PZWH_Validated(object sender, EventArgs e)
        {
            // The Validated handlers run only when IsDshInfo is set; on a failed check they show
            // the message and put focus back on the field, and they do not block the save, which
            // repeats the same checks in ValidateData.
            if (this.IsDshInfo)//修改
            {
                if (this.IsDshInfo)
                {
                    string validateInfo = string.Empty;

                    validateInfo = ValidateMethod.ValidatePZWH(this.ApprovalDocNo.Text.Trim());
                    if (validateInfo.Length > 0)
                    {
                        MessageBoxShow.Info(validateInfo);
                        this.ApprovalDocNo.Focus();
                    }
                }
            }
        }

        //验证中央文号
        private void txt_ZXTZWH_Validated(object sender, EventArgs e)
        {
            if (this.IsDshInfo)
            {
                string validateInfo = string.Empty;
                // Same check as in ValidateData, applied to the trimmed text of the latest
                // adjustment document number.
                validateInfo = ValidateMethod.ValidateZXTZWH(this.LatestAdjustmentDocNo.Text.Trim());
                if (validateInfo.Length > 0)
                {
                    MessageBoxShow.Info(validateInfo);
                    this.LatestAdjustmentDocNo.Focus();
                }
            }
        }

        //验证组织机构代码
        private void txt_ZZJGDM_Validated(object sender, EventArgs e)
        {
            if (this.IsDshInfo)
            {

                // Here the code is checked only when something was typed, while ValidateData
                // checks it even when empty; VerifyCtrl already reports it as blank before that
                // point.
                if (this.OrgCode.Text.Length > 0)
                {
                    string validateInfo = ValidateMethod.ValidateZZJGDM(this.OrgCode.Text);
                    if (validateInfo.Length > 0)
                    {
                        MessageBoxShow.Info(validateInfo);
                        this.OrgCode.Focus();
                    }
                }
            }
        }
      

        //验证邮政编码
        private void txt_YZBM_Validated(object sender, EventArgs e)
        {
            if (this.IsDshInfo)
            {
                // The postal code is optional: both here and in ValidateData it is checked only
                // when the box is not empty.
                if (this.PostalCode.Text.Length > 0)
                {
                    string validateInfo = ValidateMethod.ValidateYZBM(this.PostalCode.Text.Trim());
                    if (validateInfo.Length > 0)
                    {
                        MessageBoxShow.Info(validateInfo);
                        this.PostalCode.Focus();
                    }
                }
            }
        }

        private void txt_LXDH_Validated(object sender, EventArgs e)
        {
        }

        //验证机构性质
        private string ValidateJGXZ()
        {
            // Applies only when OrgNature is "4" and txt_XTLB is neither "07" nor "08", and in
            // that case txt_JGBM must be one of "375" to "379". For example, "4", "01", "380"
            // fails, while "4", "07", "380" skips the check. Returns an empty string when the rule
            // holds.
            string validateInfo = string.Empty;
            if (this.OrgNature.EditValue.ToString() == "4")
            {
                if (this.txt_XTLB.EditValue.ToString() != "07" && this.txt_XTLB.EditValue.ToString() != "08")
                {
                    if (this.txt_JGBM.EditValue.ToString() != "375" && this.txt_JGBM.EditValue.ToString() != "376" && this.txt_JGBM.EditValue.ToString() != "377" && this.txt_JGBM.EditValue.ToString() != "378" && this.txt_JGBM.EditValue.ToString() != "379")
                    {
                        validateInfo = "机构性质为政法机关时，机构编码只能选择公安，安全，司法，监狱，劳教项!";
                    }
                }
            }
            return validateInfo;
        }
        //验证开发区机构，不允许省委部门属性
        private string ValidateKfq()
        {
            // Applies only when IsDshInfo is set and the development-zone box is ticked; the class
            // text then has to contain the required substring, and any other class text returns
            // the message.
            string validateInfo = string.Empty;
            if (this.IsDshInfo)
            {
                if (this.IsDevZoneOrg.Checked)
                {
                    if (!this.txt_JGLB.Text.Contains("政府派出机构")) validateInfo = "选择开发区机构，机构类别则应选择党委、政府派出机构！ ";
                }
            }
            return validateInfo;
        }

        //验证法定代表人
        private void txt_FDDBR_Validated(object sender, EventArgs e)
        {
            if (this.IsDshInfo)
            {
                // The legal representative name is trimmed before ValidateName checks it; on
                // failure the message is shown and focus returns to the field.
                string validateInfo = ValidateMethod.ValidateName(this.txt_FDDBR.Text.Trim());
                if (validateInfo.Length > 0)
                {
                    MessageBoxShow.Info(validateInfo);
                    this.txt_FDDBR.Focus();
                }
            }
        }
        #region 验证为空
        /// <summary>
        /// 验证控件是否为空，并引导聚焦，返回操作结果
        /// </summary>
        private bool VerifyCtrl()
        {
            // Every required field is checked in a fixed order, and the label of each blank one is
            // added to the message. Focus goes to the first blank field in that order. For
            // example, if the full name and the legal representative are blank, both labels are
            // listed and focus lands on OrgFullName. Whitespace-only text counts as blank.
            // Returning false stops the save.
            Control firstControl = null;
            System.Text.StringBuilder fieldNames = new System.Text.StringBuilder();

            if (string.IsNullOrWhiteSpace(this.OrgFullName.Text))
            {
                fieldNames.Append("【机构全称】\r");
                if (firstControl == null)
                {
                    firstControl = this.OrgFullName;
                }
            }
            if (string.IsNullOrWhiteSpace(this.ShortNameEdit.Text))
            {
                fieldNames.Append("【规范简称】\r");
                if (firstControl == null)
                {
                    firstControl = this.ShortNameEdit;
                }
            }
            if (string.IsNullOrWhiteSpace(this.OtherFullName.Text))
            {
                fieldNames.Append("【其他全称】\r");
                if (firstControl == null)
                {
                    firstControl = this.OtherFullName;
                }
            }

            if (string.IsNullOrWhiteSpace(this.OrgLevel.Text))
            {
                fieldNames.Append("【机构级别】\r");
                if (firstControl == null)
                {
                    firstControl = this.OrgLevel;
                }
            }

            if (string.IsNullOrWhiteSpace(this.CustomaryShortName.Text))
            {
                fieldNames.Append("【习惯简称】\r");
                if (firstControl == null)
                {
                    firstControl = this.CustomaryShortName;
                }
            }

            if (string.IsNullOrWhiteSpace(this.OrgCode.Text))
            {
                fieldNames.Append("【组织机构代码】\r");
                if (firstControl == null)
                {
                    firstControl = this.OrgCode;
                }
            }

            if (string.IsNullOrWhiteSpace(this.txt_FDDBR.Text))
            {
                fieldNames.Append("【法定代表人】\r");
                if (firstControl == null)
                {
                    firstControl = this.txt_FDDBR;
                }
            }

            if (string.IsNullOrWhiteSpace(this.txt_JGBM.Text))
            {
                fieldNames.Append("【机构编码】\r");
                if (firstControl == null)
                {
                    firstControl = this.txt_JGBM;
                }
            }

            if (string.IsNullOrWhiteSpace(this.LatestAdjustmentDocNo.Text))
            {
                fieldNames.Append("【最新调整文号】\r");
                if (firstControl == null)
                {
                    firstControl = this.LatestAdjustmentDocNo;
                }
            }

            if (string.IsNullOrWhiteSpace(this.OrgNature.Text))
            {
                fieldNames.Append("【机构性质】\r");
                if (firstControl == null)
                {
                    firstControl = this.OrgNature;
                }
            }

            if (string.IsNullOrWhiteSpace(this.txt_JGLB.Text))
            {
                fieldNames.Append("【机构类别】\r");
                if (firstControl == null)
                {
                    firstControl = this.txt_JGLB;
                }
            }

            if (string.IsNullOrWhiteSpace(this.ApprovalDocNo.Text))
            {
                fieldNames.Append("【批准文号】\r");
                if (firstControl == null)
                {
                    firstControl = this.ApprovalDocNo;
                }
            }



            // The "cannot be empty" suffix is added only when at least one field was blank, so a
            // passing check builds no message.
            if (firstControl != null)
            {
                fieldNames.Append("不能为空\r");
            }
            if (firstControl != null)
            {
                firstControl.Focus();
                MessageBoxShow.Warning(fieldNames.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证数据格式
        /// </summary>
        private string ValidateData()
        {
            // Runs every check without stopping at the first failure and adds each non-empty
            // message followed by "\r". For example, two failed rules give "msg1\rmsg2\r"; an
            // empty result means the data passed.
            string validateInfo = string.Empty;
            string info = string.Empty;
            //验证批准文号
            info = ValidateMethod.ValidatePZWH(this.ApprovalDocNo.Text.Trim());
            if (info.Length > 0) validateInfo += info + "\r";

            //验证中央文号
            info = ValidateMethod.ValidateZXTZWH(this.LatestAdjustmentDocNo.Text.Trim());
            if (info.Length > 0) validateInfo += info + "\r";

            //验证组织机构代码
            info = ValidateMethod.ValidateZZJGDM(this.OrgCode.Text);
            if (info.Length > 0) validateInfo += info + "\r";
           

            //验证邮政编码
            if(this.PostalCode.Text.Length > 0)
            {
                info = ValidateMethod.ValidateYZBM(this.PostalCode.Text.Trim());
                if (info.Length > 0) validateInfo += info + "\r";
            }
            

            // The form-specific rules follow the ValidateMethod checks and add their messages to
            // the same string.
            info = ValidateJGXZ();
            if (info.Length > 0) validateInfo += info + "\r";


            info = this.ValidateKfq();
            if (info.Length > 0) validateInfo += info + "\r";


            info = ValidateMethod.ValidateName(this.txt_FDDBR.Text.Trim());
            if (info.Length > 0) validateInfo += info + "\r";

            return validateInfo;
        }
        #endregion
    }
}
