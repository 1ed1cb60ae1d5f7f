/*
 * Handles the institution profile's save button, its cancel button and the per-field check
 * handlers. A save is stored as a pending-review submission. Saving runs VerifyCtrl for required
 * fields and then ValidateData for format and cross-field rules. It then copies a baseline record
 * into three pending models (common info, local info, contact), overlays the form values, and asks
 * SystemConfigChange to compare them with the committed records. Only when a change is found does
 * it attach a business id, clear earlier pending rows when editing, and insert the three models.
 * The Validated handlers reuse the same ValidateMethod checks to warn and refocus a field as soon
 * as the user leaves it, but only while IsDshInfo is set.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.Printing;
using DevExpress.XtraPrinting;

using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using OrgCertificate.CommonCtrl;
using Mimeza.OrgCertificate.Tools;

using r = OrgCertificate.Properties.Resources;

namespace OrgCertificate.DataManage
{
    public partial class InstitutionProfileControl : ModuleControlBase
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every step below sits in this try, including int.Parse of the count boxes and the
            // cast at the end. Any exception therefore ends in the generic failure message and an
            // application log entry.
            try
            {
                // VerifyCtrl shows its own warning and focuses the first empty required field, so
                // a false result simply ends the click.
                if (VerifyCtrl())
                {
                    // ValidateData returns an empty string when every check passes. Any other text
                    // is all the messages joined together; it is shown once and the save is
                    // abandoned.
                    string validateString = ValidateData();
                    if (validateString.Length > 0)
                    {
                        MessageBoxShow.Info(validateString);
                        return;
                    }


                    
                    // There is one service/model pair for each table the pending submission writes
                    // to. The models start empty and are filled below.
                    JGSY_COMMON_DSHService j_hshservice = new JGSY_COMMON_DSHService();//待审核单位基本情况
                    JGSY_COMMON_DSH jgsyhsh_model = new JGSY_COMMON_DSH();
                    LOCAL_DSHService localDSHService = new LOCAL_DSHService();//地方特有信息
                    LOCAL_DSH localDSH_model = new LOCAL_DSH();
                    LXFS_DSHService lxfsDSHService = new LXFS_DSHService();//联系方式待审核
                    LXFS_DSH lxfs_model = new LXFS_DSH();
                    //编辑状态

                    if (IsDshInfo)
                    {
                        // The rest of the save only runs when IsDshInfo is set; otherwise the
                        // click does nothing after validation. When editing an existing pending
                        // submission (IsDshEdit), the pending models are the starting point;
                        // otherwise the committed models are. Either way, fields the form does not
                        // touch keep their earlier values.
                        if (IsDshEdit)
                        {
                           TransmitModelToModel.Transmit(jgsydshCommon, jgsyhsh_model);
                           TransmitModelToModel.Transmit(localdsh, localDSH_model);
                           TransmitModelToModel.Transmit(ContactPendingModel, lxfs_model);

                        }
                        else
                        {
                            TransmitModelToModel.Transmit(jgsyCommon, jgsyhsh_model);
                            TransmitModelToModel.Transmit(local, localDSH_model);
                            TransmitModelToModel.Transmit(ContactModel, lxfs_model);

                        }

                        // This single id links the three pending rows. It is a GUID's text with
                        // the hyphens removed, so it is 32 hexadecimal characters.
                        string DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");

                        jgsyhsh_model.JGSY_NAME = OrgFullNameBox.EditValue.ToString();
                        jgsyhsh_model.UPDATE_TIME = System.DateTime.Now;
                        jgsyhsh_model.JGSY_SYSTEM_CODE = txt_XTLB.EditValue.ToString();
                        // The dev-zone checkbox is stored as the string flag "1" or "0".
                        if (IsDevZoneOrgCheck.Checked)//是否开发区机构
                        {
                            jgsyhsh_model.SFSKFQ = "1";
                        }
                        else
                        {
                            jgsyhsh_model.SFSKFQ = "0";
                        }


                        jgsyhsh_model.DSH_ID = DSH_ID;
                        // UPDATE_UNIT, like the contact row's JGSY_CODE below, takes the code of
                        // the selected JgsyTree node.
                        jgsyhsh_model.UPDATE_UNIT = JgsyTree.JGSY_CODE;
                        jgsyhsh_model.UNIFY_CODE = this.txt_TYSHXYDM.Text.ToString();
                        //机构


                        localDSH_model.DSH_ID = DSH_ID;
                        if (txt_JGBH.EditValue != null) localDSH_model.L_NAME = OrgFullNameBox.EditValue.ToString();
                        if (OtherFullNameBox.EditValue != null) localDSH_model.L_NAME2 = OtherFullNameBox.EditValue.ToString();

                        if (txt_GFJC.EditValue != null) localDSH_model.L_NAME_GFJC = txt_GFJC.EditValue.ToString();
                        if (txt_XGJC.EditValue != null) localDSH_model.L_NAME_XGJC = txt_XGJC.EditValue.ToString();

                        // Each lookup or editor is copied only when its EditValue is non-null. A
                        // null leaves whatever the baseline copy put there.
                        if (OrgLevelLookUp.EditValue != null) localDSH_model.L_GRADE = OrgLevelLookUp.EditValue.ToString();
                        if (OrgNatureLookUp.EditValue != null) localDSH_model.L_TYPE = OrgNatureLookUp.EditValue.ToString();

                        // Plain text boxes are copied as they are, so an emptied box overwrites
                        // the baseline with an empty string.
                        localDSH_model.L_ZZJGDM = OrgCodeBox.Text;
                        localDSH_model.INCORPORATOR = txt_FDDBR.Text;

                        if (txt_XTLB.EditValue != null) localDSH_model.L_CLASS = txt_XTLB.EditValue.ToString();
                        if (txt_JGLB.EditValue != null) localDSH_model.L_CLASS = txt_JGLB.EditValue.ToString();
                        if (txt_JGBM.EditValue != null) localDSH_model.L_JGBM = txt_JGBM.EditValue.ToString();

                        if (lookUpEdit_LSDW.EditValue != null) localDSH_model.L_B_NAME = lookUpEdit_LSDW.EditValue.ToString();
                        localDSH_model.L_DOC_NO_NEW = LatestAdjustDocNoBox.Text;
                        localDSH_model.L_DOC_NO = ApprovalDocNoBox.Text;
                        // For each count box, blank text after trimming becomes 0 and anything
                        // else goes through int.Parse. For example, " 12 " gives 12, while "abc"
                        // throws FormatException and lands in the catch below.
                        localDSH_model.L_A_OG2 = ApprovedInternalOrgCountEdit.Text.Trim() == "" ? 0 : int.Parse(ApprovedInternalOrgCountEdit.Text.Trim());
                        localDSH_model.L_R_OG2 = txt_SYNSJGS.Text.Trim() == "" ? 0 : int.Parse(txt_SYNSJGS.Text.Trim());

                        localDSH_model.QTGZJGS = ApprovedOtherOrgCountBox.Text.Trim() == "" ? 0 : int.Parse(ApprovedOtherOrgCountBox.Text.Trim());
                        localDSH_model.QTGZJGSYS = txt_SYQTGZJGS.Text.Trim() == "" ? 0 : int.Parse(txt_SYQTGZJGS.Text.Trim());

                        localDSH_model.L_A_L1_NU = DeptLeaderApprovedCountEdit.Text.Trim() == "" ? 0 : int.Parse(DeptLeaderApprovedCountEdit.Text.Trim());
                        localDSH_model.L_R_L1_NU = txt_BMLDZZRS.Text.Trim() == "" ? 0 : int.Parse(txt_BMLDZZRS.Text.Trim());
                        localDSH_model.L_A_L2_NU = InternalOrgLeaderApprovedCountEdit.Text.Trim() == "" ? 0 : int.Parse(InternalOrgLeaderApprovedCountEdit.Text.Trim());
                        localDSH_model.L_R_L2_NU = txtXZSY.Text.Trim() == "" ? 0 : int.Parse(txtXZSY.Text.Trim());
                        localDSH_model.L_A_XZ_ST = AdminStaffApprovedEdit.Text.Trim() == "" ? 0 : int.Parse(AdminStaffApprovedEdit.Text.Trim());
                        localDSH_model.L_R_XZ_ST = txtXZZZRS.Text.Trim() == "" ? 0 : int.Parse(txtXZZZRS.Text.Trim());

                        //联系方式


                        lxfs_model.DSH_ID = DSH_ID;
                        // Contact fields come straight from the text boxes and share the DSH_ID
                        // set above.
                        lxfs_model.JGSY_CODE = JgsyTree.JGSY_CODE;
                        lxfs_model.LXFS_TXDZ = txt_LXFS.Text;
                        lxfs_model.LXFS_YZBM = PostalCodeBox.Text;
                        lxfs_model.LXFS_LXR = txt_LXR.Text;
                        lxfs_model.LXFS_LXDH = ContactPhoneBox.Text;
                        lxfs_model.LXFS_ZWYM1 = ChineseDomain1Box.Text;
                        lxfs_model.LXFS_ZWYM2 = ChineseDomain2Box.Text;
                        lxfs_model.LXFS_YWYM1 = EnglishDomain1Box.Text;
                        lxfs_model.LXFS_YWYM2 = EnglishDomain2Box.Text;
                        lxfs_model.LXFS_BZ = Remarks.Text;


                        // When editing a pending submission, the old side of the comparison must
                        // be the committed record. The three committed models are therefore
                        // reloaded by the node's code. In the other case they already hold it,
                        // having been the baseline copied above.
                        if (IsDshEdit)
                        {
                            jgsyCommon = new JGSY_COMMONService().GetModel(JgsyTree.JGSY_CODE);
                            local = new LOCALService().GetModel(JgsyTree.JGSY_CODE);
                            ContactModel = new LXFSService().GetModel(JgsyTree.JGSY_CODE);
                        }

                        // Both tables use the same keys, and these match the comma list passed to
                        // GetChangeInfo, so each old model is compared with its new counterpart.
                        Hashtable hashOld = new Hashtable();//旧模型
                        Hashtable hashNew = new Hashtable();//新模型
                        hashOld.Add("403", jgsyCommon);
                        hashOld.Add("2", local);
                        hashOld.Add("28", ContactModel);

                        hashNew.Add("403", jgsyhsh_model);
                        hashNew.Add("2", localDSH_model);
                        hashNew.Add("28", lxfs_model);
                        OrgCertificate.CommonCtrl.SystemConfigChange systemConfigChange = new OrgCertificate.CommonCtrl.SystemConfigChange(JgsyTree);




                        // GetChangeInfo returns the differences as text whose parts are separated
                        // by '&'. An empty string or a lone "&" means no field changed, and the
                        // save stops with a notice.
                        string strChangeInfo = systemConfigChange.GetChangeInfo(hashOld, hashNew, JgsyTree.JGSY_TYPE, "403,2,28");
                        if (strChangeInfo != "&" && strChangeInfo != "")
                        {
                            // The first two '&'-separated parts are joined into CHANGE_CONTENT;
                            // for example, "A&B" gives "AB".
                            string[] str_Array = strChangeInfo.Split('&');
                            if (str_Array.Length > 0)
                            {
                                //设置变更详细

                                localDSH_model.CHANGE_CONTENT = str_Array[0].ToString() + str_Array[1].ToString();

                            }
                            //设置变更类别
                            localDSH_model.CHANGE_TYPE = "2";
                            //判断是否有业务



                            string strBns = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            // An existing business for this org code is reused. Otherwise
                            // SaveBuessiness creates one and returns its id through the out
                            // parameter, so ApplicationId is set either way before it is stamped
                            // on the models.
                            if (strBns != "")
                            {
                                ApplicationId = strBns;
                            }
                            else
                            {
                                systemConfigChange.SaveBuessiness(out ApplicationId, "0");//如果用户未保存，则该单位还没有业务，调用函数生成

                            }
                            localDSH_model.BNS_ID = ApplicationId;

                            // All three rows share the business id as well as DSH_ID.
                            jgsyhsh_model.BNS_ID = ApplicationId;
                            lxfs_model.BNS_ID = ApplicationId;



                        }
                        else
                        {
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }




                        // In edit mode, DeleteZtqk is called first with the org code and business
                        // id, so the new rows replace the earlier pending ones. blnstate becomes
                        // true only when all three Add calls return true. Because &&
                        // short-circuits, once an Add returns false the later ones are not called.
                        bool blnstate = false;
                        if (IsDshEdit)
                        {

                            //删除机构所有信息
                            localDSHService.DeleteZtqk(JgsyTree.JGSY_CODE, ApplicationId);
                        }
                        //保存单位信息
                        if (j_hshservice.Add(jgsyhsh_model) && localDSHService.Add(localDSH_model) && lxfsDSHService.Add(lxfs_model))
                        {

                            blnstate = true;
                        }

                        // An operation log entry is written on success, before the result message.
                        // After either message, the parent control is cast to BusinessDataChange
                        // and disposed, closing this editor. A parent of another type makes the
                        // cast throw into the catch.
                        if (blnstate)
                        {
                            string sqldel = LogOperate.PropmptMessage(true, Mimeza.OrgCertificate.BLL.Constant.HandleType.UPDATE, Mimeza.OrgCertificate.BLL.Constant.Sender.BUSINESS);

                            LogOperate.AddOperateLog(sqldel.ToString());
                            MessageBoxShow.InDSHInfo(true, Mimeza.OrgCertificate.BLL.Constant.HandleType.UPDATE, Mimeza.OrgCertificate.BLL.Constant.Sender.BUSINESS);
                        }
                        else
                        {
                            MessageBoxShow.InDSHInfo(false, Mimeza.OrgCertificate.BLL.Constant.HandleType.UPDATE, Mimeza.OrgCertificate.BLL.Constant.Sender.BUSINESS);
                        }
                        ((BusinessDataMange.BusinessDataChange)base.Parent).Dispose();
                    }
                }

                
            }
            catch (Exception ex)
            {
                // The failure message uses the same handle type and sender as the success path.
                // The log line records the org name and the exception message.
                MessageBoxShow.InActualInfo(false, Mimeza.OrgCertificate.BLL.Constant.HandleType.UPDATE, Mimeza.OrgCertificate.BLL.Constant.Sender.BUSINESS);
                LogAccess.LogAppException(string.Format("保存【{0}】总体情况信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {

            }
        }

        /// <summary>
        /// Cancel closes the whole parent form without saving anything.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// Runs after the approval document box loses focus. A non-empty message from ValidatePZWH
        /// is shown and focus returns to the box, so the user corrects it before moving on.
        /// </summary>
        private void txt_PZWH_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                if (IsDshInfo)
                {
                    string strValidate = string.Empty;
                    strValidate = ValidateMethod.ValidatePZWH(ApprovalDocNoBox.Text.Trim());
                    if (strValidate.Length > 0)
                    {
                        MessageBoxShow.Info(strValidate);
                        ApprovalDocNoBox.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern for the latest adjustment document number, using ValidateZXTZWH.
        /// </summary>
        private void txt_ZXTZWH_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                string strValidate = string.Empty;
                strValidate = ValidateMethod.ValidateZXTZWH(LatestAdjustDocNoBox.Text.Trim());
                if (strValidate.Length > 0)
                {
                    MessageBoxShow.Info(strValidate);
                    LatestAdjustDocNoBox.Focus();
                }
            }
        }
        /// <summary>
        /// An empty code is not checked here; VerifyCtrl reports it as missing when saving.
        /// </summary>
        private void txt_ZZJGDM_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                if (OrgCodeBox.Text.Length > 0)
                {
                    string strValidate = ValidateMethod.ValidateZZJGDM(OrgCodeBox.Text);
                    if (strValidate.Length > 0)
                    {
                        MessageBoxShow.Info(strValidate);
                        OrgCodeBox.Focus();
                    }
                }
            }
        
        }

        /// <summary>
        /// The postal code is optional. It is only checked when something has been typed, matching
        /// ValidateData.
        /// </summary>
        private void txt_YZBM_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                if (PostalCodeBox.Text.Length > 0)
                {
                    string strValidate = ValidateMethod.ValidateYZBM(PostalCodeBox.Text.Trim());
                    if (strValidate.Length > 0)
                    {
                        MessageBoxShow.Info(strValidate);
                        PostalCodeBox.Focus();
                    }
                }
            }
        }

        private void txt_LXDH_Validated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 验证机构性质
        /// </summary>
        /// <returns></returns>
        private string ValidateJGXZ()
        {
            string strValidateInfo = string.Empty;
            // When the nature value is "4", the org code must be one of "375" to "379", unless the
            // system category is "07" or "08". For example, nature "4", category "01" and code
            // "380" yield the message, while category "07" skips the code check. The result is an
            // empty string when the rule holds.
            if (OrgNatureLookUp.EditValue.ToString() == "4")
            {
                if (!(txt_XTLB.EditValue.ToString() == "07" || txt_XTLB.EditValue.ToString() == "08"))
                {

                    if (!(txt_JGBM.EditValue.ToString() == "375" ||
                       txt_JGBM.EditValue.ToString() == "376" ||
                       txt_JGBM.EditValue.ToString() == "377" ||
        txt_JGBM.EditValue.ToString() == "378" ||
        txt_JGBM.EditValue.ToString() == "379"))
                    {
                        strValidateInfo = "机构性质为政法机关时，机构编码只能选择公安，安全，司法，监狱，劳教项!";
                    }
                }

            }

            return strValidateInfo;
        }
        /// <summary>
        /// 验证是否开发区
        /// </summary>
        /// <returns></returns>
        private string ValidateKfq()
        {
            // This rule applies only while IsDshInfo is set and the dev-zone box is checked. The
            // category's displayed Text, not its EditValue, must then contain the given substring.
            string strValidateInfo = string.Empty;
            if (IsDshInfo)
            {
                if (IsDevZoneOrgCheck.Checked)
                {
                    if (!txt_JGLB.Text.Contains("政府派出机构"))
                        strValidateInfo = "选择开发区机构，机构类别则应选择党委、政府派出机构！ ";
                }
            }
            return strValidateInfo;
        }
        /// <summary>
        /// The legal representative's name is checked with ValidateName when the box loses focus,
        /// using the same warn-and-refocus pattern.
        /// </summary>
        private void txt_FDDBR_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                string strValidate = ValidateMethod.ValidateName(txt_FDDBR.Text.Trim());
                if (strValidate.Length > 0)
                {
                    MessageBoxShow.Info(strValidate);
                    txt_FDDBR.Focus();
                }
            }
        }



#region 私有函数
        /// <summary>
        ///  验证基础信息控件中是否存在不允许为空的列
        /// </summary>
        /// <returns>验证结果</returns>
        private bool VerifyCtrl()
        {
            // focusControl keeps only the first empty field in check order. errorString collects
            // every empty field's name, each followed by "\r", and the closing "不能为空" line is
            // added once. For example, an empty full name and an empty org code give one warning
            // listing both, with focus on the full-name box.
            Control focusControl = null; //如果出错，取得焦点的控件
            StringBuilder errorString = new StringBuilder();
            // Twelve fields are required; text that is only whitespace counts as empty.
            if (string.IsNullOrWhiteSpace(OrgFullNameBox.Text)) { errorString.Append("【机构全称】\r"); if (focusControl == null) { focusControl = this.OrgFullNameBox; } }
            if (string.IsNullOrWhiteSpace(txt_GFJC.Text)) { errorString.Append("【规范简称】\r"); if (focusControl == null) { focusControl = this.txt_GFJC; } }
            if (string.IsNullOrWhiteSpace(OtherFullNameBox.Text)) { errorString.Append("【其他全称】\r"); if (focusControl == null) { focusControl = this.OtherFullNameBox; } }
            if (string.IsNullOrWhiteSpace(OrgLevelLookUp.Text)) { errorString.Append("【机构级别】\r"); if (focusControl == null) { focusControl = this.OrgLevelLookUp; } }
            if (string.IsNullOrWhiteSpace(txt_XGJC.Text)) { errorString.Append("【习惯简称】\r"); if (focusControl == null) { focusControl = this.txt_XGJC; } }
            if (string.IsNullOrWhiteSpace(OrgCodeBox.Text)) { errorString.Append("【组织机构代码】\r"); if (focusControl == null) { focusControl = this.OrgCodeBox; } }
            if (string.IsNullOrWhiteSpace(txt_FDDBR.Text)) { errorString.Append("【法定代表人】\r"); if (focusControl == null) { focusControl = this.txt_FDDBR; } }
            if (string.IsNullOrWhiteSpace(txt_JGBM.Text)) { errorString.Append("【机构编码】\r"); if (focusControl == null) { focusControl = this.txt_JGBM; } }
            if (string.IsNullOrWhiteSpace(LatestAdjustDocNoBox.Text)) { errorString.Append("【最新调整文号】\r"); if (focusControl == null) { focusControl = this.LatestAdjustDocNoBox; } }
            if (string.IsNullOrWhiteSpace(OrgNatureLookUp.Text)) { errorString.Append("【机构性质】\r"); if (focusControl == null) { focusControl = this.OrgNatureLookUp; } }
            if (string.IsNullOrWhiteSpace(txt_JGLB.Text)) { errorString.Append("【机构类别】\r"); if (focusControl == null) { focusControl = this.txt_JGLB; } }
            if (string.IsNullOrWhiteSpace(ApprovalDocNoBox.Text)) { errorString.Append("【批准文号】\r"); if (focusControl == null) { focusControl = this.ApprovalDocNoBox; } }
            if (focusControl != null) errorString.Append("不能为空\r");
            if (focusControl != null)
            {
                focusControl.Focus();
                MessageBoxShow.Warning(errorString.ToString());
                return false;
            }
            return true;

        }
        /// <summary>
        /// 验证数据的有效性
        /// </summary>
        /// <returns>返回验证信息</returns>
        private string ValidateData()
        {
            // Each failed check adds its message plus "\r". For example, failing the approval
            // document and legal representative checks gives "m1\rm2\r". The result is an empty
            // string only if every check passes.
            string strValidateInfo = string.Empty;
            string validateErrorMessage = string.Empty;
            validateErrorMessage = ValidateMethod.ValidatePZWH(ApprovalDocNoBox.Text.Trim());
            if (validateErrorMessage.Length > 0) strValidateInfo += validateErrorMessage + "\r";
            validateErrorMessage = ValidateMethod.ValidateZXTZWH(LatestAdjustDocNoBox.Text.Trim());
            if (validateErrorMessage.Length > 0) strValidateInfo += validateErrorMessage + "\r";
            validateErrorMessage = ValidateMethod.ValidateZZJGDM(OrgCodeBox.Text);
            if (validateErrorMessage.Length > 0) strValidateInfo += validateErrorMessage + "\r";
            // The postal code is optional, so it is validated only when the box has text.
            if (PostalCodeBox.Text.Length > 0)
            {
                validateErrorMessage = ValidateMethod.ValidateYZBM(PostalCodeBox.Text.Trim());
                if (validateErrorMessage.Length > 0) strValidateInfo += validateErrorMessage + "\r";
            }

            // ValidateJGXZ and ValidateKfq add the cross-field rules defined above, after the
            // single-field checks.
            validateErrorMessage =ValidateJGXZ();

            if (validateErrorMessage.Length > 0) strValidateInfo += validateErrorMessage + "\r";

            validateErrorMessage = this.ValidateKfq();
            if (validateErrorMessage.Length > 0) strValidateInfo += validateErrorMessage + "\r";

            validateErrorMessage = ValidateMethod.ValidateName(txt_FDDBR.Text.Trim());
            if (validateErrorMessage.Length > 0) strValidateInfo = strValidateInfo + validateErrorMessage + "\r";
          
       
            return strValidateInfo;
        }
#endregion















    }

    }
