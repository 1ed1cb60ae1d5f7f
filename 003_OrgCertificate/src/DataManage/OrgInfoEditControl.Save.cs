/*
 * Saves edits to an organization's general information as a set of pending records, and checks the
 * form's fields before and during editing. The save handler runs VerifyCtrlValidate for required
 * fields and ValidateData for format checks, then fills three new models (a common record, a
 * next-level record and a contact record) from a source object and the form, and links them with
 * one freshly generated id. It compares old and new next-level and contact models through
 * SystemConfigChange, and stores nothing when no change is found; otherwise it attaches a business
 * id and adds the three records. The IsDshInfo and IsDshEdit flags, shared with the rest of the
 * partial class, decide whether saving happens and which source objects are used. Validated
 * handlers repeat single checks as the user leaves a box.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Mimeza.OrgCertificate.BLL;
using static Mimeza.OrgCertificate.BLL.Constant;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;
using OrgCertificate.BusinessDataMange;

namespace OrgCertificate.DataManage
{
    public partial class OrgInfoEditControl : ModuleControlBase
    {
        /// <summary>
        /// Runs the whole save. Any exception inside it goes to the catch below, so a count box
        /// holding text that int.Parse rejects ends the save before any record is added.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The required-field check comes first; when it fails it has already focused a
                // field and shown a warning, so nothing else runs.
                if (VerifyCtrlValidate())
                {
                    // ValidateData returns an empty string when every check passes, and the
                    // failing messages joined by carriage returns otherwise.
                    string result = ValidateData();
                    if (result.Length > 0)
                    {
                        MessageBoxShow.Info(result);
                        return;
                    }
                    JGSY_COMMON_DSHService service = new JGSY_COMMON_DSHService();
                    JGSY_COMMON_DSH model = new JGSY_COMMON_DSH();
                    LO_NEXT_DSHService service2 = new LO_NEXT_DSHService();
                    LO_NEXT_DSH model2 = new LO_NEXT_DSH();
                    LXFS_DSHService service3 = new LXFS_DSHService();
                    LXFS_DSH model3 = new LXFS_DSH();
                    // With IsDshInfo false, the handler does nothing after validation: no record
                    // is built or stored.
                    if (IsDshInfo)
                    {

                        // IsDshEdit picks the source: the pending copies when editing an existing
                        // pending entry, the current records otherwise. The contact model stays as
                        // constructed when the chosen contact source is null.
                        if (IsDshEdit)
                        {
                            TransmitModelToModel.Transmit(jgsyCommondsh, model);
                            TransmitModelToModel.Transmit(PendingNextOrgInfo, model2);
                            if (PendingContactInfo != null)
                                TransmitModelToModel.Transmit(PendingContactInfo, model3);
                        }
                        else
                        {
                            TransmitModelToModel.Transmit(jgsyCommon, model);
                            TransmitModelToModel.Transmit(NextOrgInfo, model2);
                            if (ContactInfo != null)
                                TransmitModelToModel.Transmit(ContactInfo, model3);
                        }

                        #region 赋值
                        // Guid.ToString() gives 36 characters with four hyphens; removing them
                        // leaves a 32-character id that ties the three new records together.
                        string id = Guid.NewGuid().ToString().Replace("-", "");
                        model.DSH_ID = id;
                        model.UPDATE_TIME = DateTime.Now;
                        model.UPDATE_UNIT = JgsyTree.JGSY_CODE;
                        model.JGSY_NAME = txtJGQC.Text;
                        model.JGSY_CODE = JgsyTree.JGSY_CODE;
                        model.UNIFY_CODE = txt_TYSHXYDM.Text.ToString();

                        model2.JGSY_CODE = JgsyTree.JGSY_CODE;
                        model2.DSH_ID = id;
                        model2.N_NAME = txtJGQC.Text;
                        model2.N_NAME2 = txtQTQC.Text;
                        model2.N_NAME_GFJC = txtGFJC.Text;
                        model2.N_NAME_XGJC = txtXGJC.Text;
                        model2.N_B_NAME = txtLSDW.Text;
                        // txtJGJB, lUpJGLB and txt_JGXZ were required non-empty by
                        // VerifyCtrlValidate; their EditValue is stored as a string.
                        model2.N_GRADE = txtJGJB.EditValue.ToString();
                        model2.N_CLASS = lUpJGLB.EditValue.ToString();
                        model2.N_TYPE = txt_JGXZ.EditValue.ToString();
                        model2.N_XTLB = txtXTLB.EditValue.ToString();
                        model2.N_ZZJGDM = txt_ZuZhiJiGouDaiMa.Text;
                        model2.N_DOC_NO = txtPZWH.Text;
                        // Count boxes: blank or whitespace-only text stores 0, otherwise the
                        // trimmed text is parsed. For example " 12 " stores 12, while "1.5" throws
                        // and the catch block ends the save.
                        model2.N_A_OG2 = txt_PiZhunNeiSheJiGouShu.Text.Trim() == "" ? 0 : int.Parse(txt_PiZhunNeiSheJiGouShu.Text.Trim());
                        model2.N_R_OG2 = txt_ShiYouNeiSheJiGouShu.Text.Trim() == "" ? 0 : int.Parse(txt_ShiYouNeiSheJiGouShu.Text.Trim());
                        model2.QTGZJGS = pzQTGZS.Text.Trim() == "" ? 0 : int.Parse(pzQTGZS.Text.Trim());
                        model2.QTGZJGSYS = syQTGZS.Text.Trim() == "" ? 0 : int.Parse(syQTGZS.Text.Trim());
                        model2.N_A_L1_NU = approvedDeptLeaderCount.Text.Trim() == "" ? 0 : int.Parse(approvedDeptLeaderCount.Text.Trim());
                        model2.N_R_L1_NU = inUseDeptLeaderCount.Text.Trim() == "" ? 0 : int.Parse(inUseDeptLeaderCount.Text.Trim());
                        model2.N_A_L2_NU = approvedSecondLevelLeaderCount.Text.Trim() == "" ? 0 : int.Parse(approvedSecondLevelLeaderCount.Text.Trim());
                        model2.N_R_L2_NU = inUseSecondLevelLeaderCount.Text.Trim() == "" ? 0 : int.Parse(inUseSecondLevelLeaderCount.Text.Trim());
                        model2.N_A_XZ_ST = approvedAdminEstablishment.Text.Trim() == "" ? 0 : int.Parse(approvedAdminEstablishment.Text.Trim());
                        model2.N_R_XZ_ST = inUseAdminEstablishment.Text.Trim() == "" ? 0 : int.Parse(inUseAdminEstablishment.Text.Trim());

                        model3.JGSY_CODE = JgsyTree.JGSY_CODE;
                        model3.DSH_ID = id;
                        model3.LXFS_TXDZ = txtTXDZ.Text;
                        model3.LXFS_YZBM = txtYZBM.Text;
                        model3.LXFS_LXR = txtLXR.Text;
                        model3.LXFS_LXDH = txtLXDH.Text;
                        model3.LXFS_ZWYM1 = txtZWYM1.Text;
                        model3.LXFS_ZWYM2 = txtZWYM2.Text;
                        model3.LXFS_YWYM1 = txtYWYM1.Text;
                        model3.LXFS_YWYM2 = txtYWYM2.Text;
                        model3.LXFS_BZ = txtBZ.Text;
                        #endregion
                        // When editing a pending entry, the old side of the comparison must be the
                        // current records, so NextOrgInfo and ContactInfo are reloaded by
                        // organization code, replacing the pending-mode values in those fields.
                        if (IsDshEdit)
                        {
                            NextOrgInfo = new LO_NEXTService().GetModel(JgsyTree.JGSY_CODE);
                            ContactInfo = new LXFSService().GetModel(JgsyTree.JGSY_CODE);
                        }
                        // Both tables use the same keys, and the same keys are listed in the
                        // string passed to GetChangeInfo, so each old model is compared with the
                        // new model under the same key.
                        Hashtable htold = new Hashtable();
                        Hashtable htnew = new Hashtable();
                        htold.Add("94", NextOrgInfo);
                        htold.Add("28", ContactInfo);
                        htnew.Add("94", model2);
                        htnew.Add("28", model3);
                        SystemConfigChange SystemConfigChange = new SystemConfigChange(JgsyTree);
                        string changecontent = SystemConfigChange.GetChangeInfo(htold, htnew, JgsyTree.JGSY_TYPE, "94,28");
                        // A result of "&" or an empty string counts as no change: the user is told
                        // nothing was modified and no record is stored.
                        if (changecontent != "&" && changecontent != "")
                        {
                            string[] change = changecontent.Split('&');
                            if (change.Length > 0)
                            {
                                // CHANGE_CONTENT joins the first two '&' parts; for example "a&b"
                                // gives "ab".
                                model2.CHANGE_CONTENT = change[0].ToString() + change[1].ToString();
                            }
                            model2.CHANGE_TYPE = "2";


                            // An existing business id for this organization is reused when
                            // ExistsByJgsyCode returns one. Otherwise SaveBuessiness creates one
                            // and writes it straight into the BNS_ID field through its out
                            // parameter.
                            string resultBNS_ID = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            if (resultBNS_ID != "")
                            {
                                BNS_ID = resultBNS_ID;
                            }
                            else
                            {
                                SystemConfigChange.SaveBuessiness(out BNS_ID, "0");
                            }
                            // All three records carry the same business id as well as the same
                            // pending id.
                            model2.BNS_ID = BNS_ID;
                            model.BNS_ID = BNS_ID;
                            model3.BNS_ID = BNS_ID;
                        }
                        else
                        {
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }
                        // Only when editing a pending entry, DeleteZtqk is called with this code
                        // and business id before the new set is added.
                        if (IsDshEdit)
                        {
                            service2.DeleteZtqk(JgsyTree.JGSY_CODE, BNS_ID);
                        }
                        // && short-circuits: the next-level record is added only if the common
                        // record was added, and the contact record only if both were. Whatever the
                        // outcome, the hosting BusinessDataChange parent is disposed afterwards,
                        // closing the editor.
                        if (service.Add(model) && service2.Add(model2) && service3.Add(model3))
                        {
                            // The log text is built from the same edit action and ZTQK sender that
                            // the success message below uses.
                            string strHandleType = LogOperate.PropmptMessage(true, HandleType.EDIT, Sender.ZTQK);
                            LogOperate.AddOperateLog(strHandleType.ToString());
                            MessageBoxShow.InDSHInfo(true, HandleType.EDIT, Sender.ZTQK);
                        }
                        else
                            MessageBoxShow.InDSHInfo(false, HandleType.EDIT, Sender.ZTQK);
                        ((BusinessDataChange)Parent).Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported to the user as a failed edit and logged with the
                // organization name and the exception message.
                MessageBoxShow.InActualInfo(false, HandleType.EDIT, Sender.ZTQK);
                LogAccess.LogAppException(string.Format("保存【{0}】总体情况信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {

            }
        }

        /// <summary>
        /// Cancel closes the hosting form without saving and without asking.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }


        /// <summary>
        /// 验证批准文号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPZWH_Validated(object sender, EventArgs e)
        {
            // These checks run only in pending mode; on failure, focus goes back to the box so the
            // user can correct it.
            if (IsDshInfo)
            {
                string result = string.Empty;
                // The approval number is checked even when blank, unlike the two handlers below,
                // which skip empty text.
                result = ValidateMethod.ValidatePZWH(txtPZWH.Text.Trim());
                if (result.Length > 0)
                {
                    MessageBoxShow.Info(result);
                    txtPZWH.Focus();
                }
            }
        }

        private void txt_ZuZhiJiGouDaiMa_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                // Empty text is left to VerifyCtrlValidate, which reports it as a required field
                // at save time.
                if (txt_ZuZhiJiGouDaiMa.Text.Length > 0)
                {
                    string result = ValidateMethod.ValidateZZJGDM(txt_ZuZhiJiGouDaiMa.Text);
                    if (result.Length > 0)
                    {
                        MessageBoxShow.Info(result);
                        txt_ZuZhiJiGouDaiMa.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The postal code is optional, so it is checked only when something was typed.
        /// </summary>
        private void txtYZBM_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                if (txtYZBM.Text.Length > 0)
                {
                    string result = ValidateMethod.ValidateYZBM(txtYZBM.Text.Trim());
                    if (result.Length > 0)
                    {
                        MessageBoxShow.Info(result);
                        txtYZBM.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// No check is attached to the phone box.
        /// </summary>
        private void txtLXDH_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 验证控件是否为空
        /// </summary>
        /// <returns></returns>
        private bool VerifyCtrlValidate()
        {
            // controlNote keeps the first empty control in check order, so focus goes to that
            // field while the message lists every missing one. For example, with 机构全称 and 批准文号
            // both empty, focus goes to txtJGQC and both names are listed, followed by the closing
            // line.
            Control controlNote = null;
            System.Text.StringBuilder sbNote = new System.Text.StringBuilder();
            // IsNullOrWhiteSpace means a box holding only spaces counts as empty.
            if (string.IsNullOrWhiteSpace(txtJGJB.Text))
            {
                sbNote.Append("【机构级别】\r");
                if (controlNote == null)
                {
                    controlNote = txtJGJB;
                }
            }
            if (string.IsNullOrWhiteSpace(txt_JGXZ.Text))
            {
                sbNote.Append("【机构性质】\r");
                if (controlNote == null)
                {
                    controlNote = txt_JGXZ;
                }
            }
            if (string.IsNullOrWhiteSpace(txtJGQC.Text))
            {
                sbNote.Append("【机构全称】\r");
                if (controlNote == null)
                {
                    controlNote = txtJGQC;
                }
            }
            if (string.IsNullOrWhiteSpace(lUpJGLB.Text))
            {
                sbNote.Append("【机构类别】\r");
                if (controlNote == null)
                {
                    controlNote = lUpJGLB;
                }
            }
            if (string.IsNullOrWhiteSpace(txtPZWH.Text))
            {
                sbNote.Append("【批准文号】\r");
                if (controlNote == null)
                {
                    controlNote = txtPZWH;
                }
            }
            if (string.IsNullOrWhiteSpace(txtQTQC.Text))
            {
                sbNote.Append("【其他全称】\r");
                if (controlNote == null)
                {
                    controlNote = txtQTQC;
                }
            }
            if (string.IsNullOrWhiteSpace(txtGFJC.Text))
            {
                sbNote.Append("【规范简称】\r");
                if (controlNote == null)
                {
                    controlNote = txtGFJC;
                }
            }
            if (string.IsNullOrWhiteSpace(txtXGJC.Text))
            {
                sbNote.Append("【习惯简称】\r");
                if (controlNote == null)
                {
                    controlNote = txtXGJC;
                }
            }
            if (string.IsNullOrWhiteSpace(txt_ZuZhiJiGouDaiMa.Text))
            {
                sbNote.Append("【组织机构代码】\r");
                if (controlNote == null)
                {
                    controlNote = txt_ZuZhiJiGouDaiMa;
                }
            }
            // A non-null controlNote means at least one field was empty; the closing line is
            // appended once, after all the names.
            if (controlNote != null)
            {
                sbNote.Append("不能为空\r");
            }
            if (controlNote != null)
            {
                controlNote.Focus();
                MessageBoxShow.Warning(sbNote.ToString());
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 验证未要求非空的控件输入是否合法
        /// </summary>
        /// <returns></returns>
        private string ValidateData()
        {
            // These checks run before the IsDshInfo test in the save handler, so they apply in
            // either mode.
            string strMessage = string.Empty;
            string strResult = string.Empty;
            strResult = ValidateMethod.ValidatePZWH(txtPZWH.Text.Trim());
            if (strResult.Length > 0) strMessage += strResult + "\r";
            // The organization code has no length guard here because VerifyCtrlValidate has
            // already required it to be non-empty.
            strResult = ValidateMethod.ValidateZZJGDM(txt_ZuZhiJiGouDaiMa.Text);
            if (strResult.Length > 0) strMessage += strResult + "\r";
            // Same optional rule as txtYZBM_Validated: an empty postal code adds no message.
            if (txtYZBM.Text.Length > 0)
            {
                strResult = ValidateMethod.ValidateYZBM(txtYZBM.Text.Trim());
                if (strResult.Length > 0) strMessage += strResult + "\r";
            }
            return strMessage;
        }



        /// <summary>
        /// Releases the designer's component container only when disposing is true, then lets the
        /// base class release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
