/*
 * Saves edits to an organisation's general information as pending-review records rather than
 * writing the live tables. On save, VerifyCtrl checks the required fields and ValidateData checks
 * formats and cross-field rules. The form values are then written into three pending models:
 * common info, department details and contact details. These models start from either the live
 * models or the unit's earlier pending models. The old and new models are diffed through
 * SystemConfigChange, and only when a change is found are the three rows stamped with one new
 * pending ID and a shared business ID and added. Validated handlers repeat single checks as the
 * user leaves a field.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;
using OrgCertificate.BusinessDataMange;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 总体情况机构全称基础信息
    /// </summary>
    public partial class OrgInfoEditControl2 : ModuleControlBase
    {
        /// <summary>
        /// Switches the form's data editors between view and edit in one call by setting ReadOnly
        /// on each of them.
        /// </summary>
        private void SetCtrlReadOnly(bool isReadOnly)
        {
            this.orgFullName.Properties.ReadOnly = isReadOnly;
            this.txt_SFKFQJG.Properties.ReadOnly = isReadOnly;
            this.txt_TYSHXYDM.Properties.ReadOnly = isReadOnly;
            this.otherFullName.Properties.ReadOnly = isReadOnly;
            this.txt_GFJC.Properties.ReadOnly = isReadOnly;
            this.txt_XGJC.Properties.ReadOnly = isReadOnly;
            this.orgLevel.Properties.ReadOnly = isReadOnly;
            this.orgNature.Properties.ReadOnly = isReadOnly;
            this.orgCodeNumber.Properties.ReadOnly = isReadOnly;
            this.txt_FDDBR.Properties.ReadOnly = isReadOnly;
            this.txt_JGLB.Properties.ReadOnly = isReadOnly;
            this.txt_JGBM.Properties.ReadOnly = isReadOnly;
            this.lookUpEdit_LSDW.Properties.ReadOnly = isReadOnly;
            this.txt_ZXTZWH.Properties.ReadOnly = isReadOnly;
            this.approvalDocNo.Properties.ReadOnly = isReadOnly;

            this.approvedInnerOrgCount.Properties.ReadOnly = isReadOnly;
            this.txt_SYNSJGS.Properties.ReadOnly = isReadOnly;
            this.approvedOtherOrgCount.Properties.ReadOnly = isReadOnly;
            this.txt_SYQTGZJGS.Properties.ReadOnly = isReadOnly;
            this.deptLeaderCount.Properties.ReadOnly = isReadOnly;
            this.txt_BMLDZZRS.Properties.ReadOnly = isReadOnly;
            this.innerOrgLeaderCount.Properties.ReadOnly = isReadOnly;
            this.txtXZSY.Properties.ReadOnly = isReadOnly;
            this.adminStaffCount.Properties.ReadOnly = isReadOnly;
            this.txtXZZZRS.Properties.ReadOnly = isReadOnly;
            this.txt_zfzxbzs.Properties.ReadOnly = isReadOnly;
            this.txt_zfzxzzs.Properties.ReadOnly = isReadOnly;
            this.txt_qtsybzs.Properties.ReadOnly = isReadOnly;
            this.txt_qtsyzzrs.Properties.ReadOnly = isReadOnly;
            
            this.txt_LXFS.Properties.ReadOnly = isReadOnly;
            this.postalCode.Properties.ReadOnly = isReadOnly;
            this.txt_LXR.Properties.ReadOnly = isReadOnly;
            this.contactPhone.Properties.ReadOnly = isReadOnly;
            this.chineseDomain1.Properties.ReadOnly = isReadOnly;
            this.chineseDomain2.Properties.ReadOnly = isReadOnly;
            this.englishDomain1.Properties.ReadOnly = isReadOnly;
            this.englishDomain2.Properties.ReadOnly = isReadOnly;
            this.remarkMemo.Properties.ReadOnly = isReadOnly;
        }
        /// <summary>
        /// Runs the save in a fixed order: required-field check, format check, model building,
        /// diff, then inserts. Any exception lands in the catch below, including a FormatException
        /// from int.Parse on a non-numeric count. The catch shows a failure message and logs the
        /// unit name with the exception text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyCtrl())
                {
                    string errorInfo = ValidateData();
                    if (errorInfo.Length > 0)
                    {
                        MessageBoxShow.Info(errorInfo);
                        return;
                    }

                    #region 实体类定义
                    //待审核基础总体情况
                    JGSY_COMMON_DSHService jgsydshService = new JGSY_COMMON_DSHService();
                    // Each service inserts the pending model declared beside it; the models are
                    // filled in below.
                    JGSY_COMMON_DSH jgsy_common_dsh = new JGSY_COMMON_DSH();

                    //待审核部门详情表
                    LOCAL_DSHService local_dsh_Service = new LOCAL_DSHService();
                    LOCAL_DSH local_dsh = new LOCAL_DSH();

                    //待审核联系方式
                    LXFS_DSHService lxfs_dsh_Service = new LXFS_DSHService();
                    LXFS_DSH lxfs_dsh = new LXFS_DSH();
                    #endregion

                    // Only the pending-info mode builds and saves records; with IsDshInfo false
                    // the click does nothing after validation.
                    if (IsDshInfo)
                    {

                        #region 获取在线表所有数据
                        // When editing an existing pending submission, the new models are passed
                        // through Transmit from that submission's pending models; otherwise they
                        // come from the live models. Fields the form does not set therefore
                        // reflect whichever source applies.
                        if (IsDshEdit)
                        {
                            //修改获取待审核数据信息模型
                            TransmitModelToModel.Transmit(jgsydshCommon, jgsy_common_dsh);
                            TransmitModelToModel.Transmit(localdsh, local_dsh);
                            TransmitModelToModel.Transmit(contactPending, lxfs_dsh);
                        }
                        else
                        {
                            //比较在线表数据
                            TransmitModelToModel.Transmit(jgsyCommon, jgsy_common_dsh);
                            TransmitModelToModel.Transmit(local, local_dsh);
                            TransmitModelToModel.Transmit(contactDataItem, lxfs_dsh);
                        }
                        #endregion

                        // All three pending rows share this one ID; removing the dashes from the
                        // GUID leaves a 32-character hex string.
                        string dshID = Guid.NewGuid().ToString().Replace("-", "");

                        //给待审核信息赋值

                        jgsy_common_dsh.JGSY_NAME = orgFullName.EditValue.ToString(); //机构全称

                        jgsy_common_dsh.UPDATE_TIME = System.DateTime.Now;

                        jgsy_common_dsh.JGSY_SYSTEM_CODE = txt_XTLB.EditValue.ToString();

                        // The checkbox is stored as the string flag "1" when ticked and "0"
                        // otherwise.
                        if (this.txt_SFKFQJG.Checked)
                        {
                            jgsy_common_dsh.SFSKFQ = "1";
                        }
                        else
                        {
                            jgsy_common_dsh.SFSKFQ = "0";
                        }

                        jgsy_common_dsh.DSH_ID = dshID; //spid

                        // The unit code comes from the tree node selected for this control, not
                        // from any editor on the form.
                        jgsy_common_dsh.UPDATE_UNIT = JgsyTree.JGSY_CODE; //机构代码

                        jgsy_common_dsh.UNIFY_CODE = txt_TYSHXYDM.Text.ToString();

                        local_dsh.DSH_ID = dshID;

                        if (txt_JGBH.EditValue != null)
                        {
                            local_dsh.L_NAME = orgFullName.EditValue.ToString();//机构全称
                        }

                        if (otherFullName.EditValue != null)
                        {
                            local_dsh.L_NAME2 = otherFullName.EditValue.ToString();//其它全称
                        }

                        if (txt_GFJC.EditValue != null)
                        {
                            local_dsh.L_NAME_GFJC = txt_GFJC.EditValue.ToString();//规范简称
                        }

                        if (txt_XGJC.EditValue != null)
                        {
                            local_dsh.L_NAME_XGJC = txt_XGJC.EditValue.ToString();//习惯简称
                        }

                        // Optional lookups are copied only when they hold a value, so a null
                        // EditValue leaves the value already in the model instead of clearing it.
                        if (orgLevel.EditValue != null)
                        {
                            local_dsh.L_GRADE = orgLevel.EditValue.ToString();//机构级别
                        }

                        if (orgNature.EditValue != null)
                        {
                            local_dsh.L_TYPE = orgNature.EditValue.ToString();//机构性质
                        }

                        // Plain text boxes are copied unconditionally, so an empty box stores an
                        // empty string.
                        local_dsh.L_ZZJGDM = orgCodeNumber.Text;//组织机构代码

                        local_dsh.INCORPORATOR = txt_FDDBR.Text;//"FDDBR"法定代表人

                        if (this.txt_XTLB.EditValue != null)
                        {
                            local_dsh.L_CLASS = this.txt_XTLB.EditValue.ToString();//系统类别
                        }

                        if (this.txt_JGLB.EditValue != null)
                        {
                            local_dsh.L_CLASS = this.txt_JGLB.EditValue.ToString();//机构类别
                        }

                        if (this.txt_JGBM.EditValue != null)
                        {
                            local_dsh.L_JGBM = this.txt_JGBM.EditValue.ToString();
                        }

                        if (this.lookUpEdit_LSDW.EditValue != null)
                        {
                            local_dsh.L_B_NAME = this.lookUpEdit_LSDW.EditValue.ToString();//隶属单位
                        }

                        // Both document numbers were already checked by ValidateData before
                        // reaching this point.
                        local_dsh.L_DOC_NO_NEW = txt_ZXTZWH.Text;//最新调整文号

                        local_dsh.L_DOC_NO = approvalDocNo.Text;//批准文号

                        //新增部门信息字段
                        local_dsh.L_A_OG2 = approvedInnerOrgCount.Text.Trim() == "" ? 0 : int.Parse(approvedInnerOrgCount.Text.Trim());//批准内设机构总数

                        local_dsh.L_R_OG2 = this.txt_SYNSJGS.Text.Trim() == "" ? 0 : int.Parse(this.txt_SYNSJGS.Text.Trim());//实有内设机构总数

                        local_dsh.QTGZJGS = approvedOtherOrgCount.Text.Trim() == "" ? 0 : int.Parse(approvedOtherOrgCount.Text.Trim());//批准其他工作机构数

                        local_dsh.QTGZJGSYS = this.txt_SYQTGZJGS.Text.Trim() == "" ? 0 : int.Parse(this.txt_SYQTGZJGS.Text.Trim());//实有其他工作机构数

                        local_dsh.L_A_L1_NU = this.deptLeaderCount.Text.Trim() == "" ? 0 : int.Parse(this.deptLeaderCount.Text.Trim());//部门领导职数总数 

                        local_dsh.L_R_L1_NU = this.txt_BMLDZZRS.Text.Trim() == "" ? 0 : int.Parse(this.txt_BMLDZZRS.Text.Trim());//部门领导实有总数

                        local_dsh.L_A_L2_NU = this.innerOrgLeaderCount.Text.Trim() == "" ? 0 : int.Parse(this.innerOrgLeaderCount.Text.Trim());//内设机构领导总数

                        local_dsh.L_R_L2_NU = this.txtXZSY.Text.Trim() == "" ? 0 : int.Parse(this.txtXZSY.Text.Trim());//行政实有

                        local_dsh.L_A_XZ_ST = this.adminStaffCount.Text.Trim() == "" ? 0 : int.Parse(this.adminStaffCount.Text.Trim());//行政编制总数

                        local_dsh.L_R_XZ_ST = this.txtXZZZRS.Text.Trim() == "" ? 0 : int.Parse(this.txtXZZZRS.Text.Trim());//行政在职人数

                        // The contact row shares the pending ID and is keyed to the same unit code
                        // as the common row.
                        lxfs_dsh.DSH_ID = dshID;

                        lxfs_dsh.JGSY_CODE = JgsyTree.JGSY_CODE;//机构代码

                        lxfs_dsh.LXFS_TXDZ = txt_LXFS.Text;//通讯地址

                        lxfs_dsh.LXFS_YZBM = postalCode.Text;//邮政编码

                        lxfs_dsh.LXFS_LXR = txt_LXR.Text;//联系人
                        lxfs_dsh.LXFS_LXDH = contactPhone.Text;//联系电话

                        lxfs_dsh.LXFS_ZWYM1 = chineseDomain1.Text;//中文域名1

                        lxfs_dsh.LXFS_ZWYM2 = chineseDomain2.Text;//中文域名2

                        lxfs_dsh.LXFS_YWYM1 = englishDomain1.Text;//英文域名1

                        lxfs_dsh.LXFS_YWYM2 = englishDomain2.Text;//英文域名2

                        lxfs_dsh.LXFS_BZ = remarkMemo.Text;//备注
                        //修改
                        if (IsDshEdit)
                        {
                            jgsyCommon = new JGSY_COMMONService().GetModel(JgsyTree.JGSY_CODE);
                            local = new LOCALService().GetModel(JgsyTree.JGSY_CODE);
                            contactDataItem = new LXFSService().GetModel(JgsyTree.JGSY_CODE);
                        }

                        //组装模型
                        Hashtable oldTable = new Hashtable();
                        Hashtable newTable = new Hashtable();

                        //添加对比模型
                        oldTable.Add("403", jgsyCommon);
                        oldTable.Add("2", local);
                        oldTable.Add("28", contactDataItem);

                        newTable.Add("403", jgsy_common_dsh);
                        newTable.Add("2", local_dsh);
                        newTable.Add("28", lxfs_dsh);
                        SystemConfigChange sysconfign = new SystemConfigChange(JgsyTree);

                        //获取监测记录
                        string changeRecord = sysconfign.GetChangeInfo(oldTable, newTable, JgsyTree.JGSY_TYPE, "403,2,28");

                        // 判断有无数据变更
                        if (changeRecord != "&" && changeRecord != "")
                        {
                            // Example: "A&B" splits into "A" and "B", and CHANGE_CONTENT becomes
                            // "AB".
                            string[] change = changeRecord.Split(new char[] { '&' });

                            if (change.Length > 0)
                            {
                                local_dsh.CHANGE_CONTENT = change[0].ToString() + change[1].ToString();
                            }

                            //给待审核数据表中的变更类型赋值
                            local_dsh.CHANGE_TYPE = "2";

                            // An existing business record for the unit is reused when
                            // ExistsByJgsyCode returns a non-empty ID. Otherwise SaveBuessiness
                            // creates one and writes its ID into the BNS_ID field, which then
                            // stamps all three rows.
                            string curBNS_ID = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            if (curBNS_ID != "")
                                BNS_ID = curBNS_ID;
                            else
                            {
                                sysconfign.SaveBuessiness(out BNS_ID, "0");
                            }

                            local_dsh.BNS_ID = BNS_ID;
                            jgsy_common_dsh.BNS_ID = BNS_ID;
                            lxfs_dsh.BNS_ID = BNS_ID;
                        }
                        else //没有修改
                        {
                            // With no change, the method returns before any delete or insert and
                            // leaves the form open.
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }

                        bool ishas = false;

                        if (IsDshEdit)
                        {
                            // On a pending edit, the unit's earlier pending rows under this
                            // business ID are removed first, so the adds below replace them
                            // instead of adding a second set.
                            local_dsh_Service.DeleteZtqk(JgsyTree.JGSY_CODE, BNS_ID);
                        }

                        // The && chain stops at the first Add that returns false, so later rows
                        // are not inserted; ishas is true only when all three succeed.
                        if (jgsydshService.Add(jgsy_common_dsh) && local_dsh_Service.Add(local_dsh) && lxfs_dsh_Service.Add(lxfs_dsh))
                        {

                            ishas = true;

                        }

                        if (ishas)
                        {
                            // On success an operation log entry is written before the user sees
                            // the result message.
                            string logContent = LogOperate.PropmptMessage(true, Constant.HandleType.UPDATE, Constant.Sender.NULL);
                            LogOperate.AddOperateLog(logContent.ToString());
                            MessageBoxShow.InDSHInfo(true, Constant.HandleType.UPDATE, Constant.Sender.NULL);
                        }
                        else
                        {
                            MessageBoxShow.InDSHInfo(false, Constant.HandleType.UPDATE, Constant.Sender.NULL);

                        }
                        //到时待审核的总体概况中显位这条数据可以关闭操作
                        ((BusinessDataChange)this.Parent).Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow.InActualInfo(false, Constant.HandleType.UPDATE, Constant.Sender.NULL);
                LogAccess.LogAppException(String.Format("保存【{0}】总体情况信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {

            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Cancel closes the containing form without saving anything.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Like the other Validated handlers, this runs only in pending-info mode; on failure it
        /// shows the message and moves focus back to the field so the user can correct it at once.
        /// </summary>
        private void txt_PZWH_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                if (this.IsDshInfo)
                {
                    string infoNote = string.Empty;
                    infoNote = ValidateMethod.ValidatePZWH(this.approvalDocNo.Text.Trim());
                    if (infoNote.Length > 0)
                    {
                        MessageBoxShow.Info(infoNote);
                        this.approvalDocNo.Focus();
                    }

                }
            }
        }

        private void txt_ZXTZWH_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                string infoNote = string.Empty;
                infoNote = ValidateMethod.ValidateZXTZWH(this.txt_ZXTZWH.Text.Trim());
                if (infoNote.Length > 0)
                {
                    MessageBoxShow.Info(infoNote);
                    this.txt_ZXTZWH.Focus();
                }
            }

        }

        private void txt_ZZJGDM_Validated(object sender, EventArgs e)
        {

            if (IsDshInfo)
            {
                // An empty code is skipped here because VerifyCtrl reports it as required when
                // saving.
                if (this.orgCodeNumber.Text.Length > 0)
                {
                    string infoNote = ValidateMethod.ValidateZZJGDM(this.orgCodeNumber.Text);
                    if (infoNote.Length > 0)
                    {
                        MessageBoxShow.Info(infoNote);
                        this.orgCodeNumber.Focus();
                    }
                }
            }
        }

        private void txt_YZBM_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                // The postal code is optional, so only non-empty text is checked, matching the
                // rule in ValidateData.
                if (this.postalCode.Text.Length > 0)
                {
                    string infoNote = ValidateMethod.ValidateYZBM(this.postalCode.Text.Trim());
                    if (infoNote.Length > 0)
                    {
                        MessageBoxShow.Info(infoNote);
                        this.postalCode.Focus();
                    }
                }
            }
        }

        private void txt_LXDH_Validated(object sender, EventArgs e)
        {
        }

        #region "验证控件值"

        /// <summary>
        /// Enforces one cross-field rule: when orgNature is "4", txt_JGBM must be one of "375" to
        /// "379", unless txt_XTLB is "07" or "08", which skips the check. Example: nature "4",
        /// system "01" and code "380" give the error, while code "376" passes. An empty string
        /// means the rule holds.
        /// </summary>
        private string ValidateJGXZ()
        {
            string errorString = string.Empty;
            if (this.orgNature.EditValue.ToString() == "4")
            {
                if (this.txt_XTLB.EditValue.ToString() == "07" || this.txt_XTLB.EditValue.ToString() == "08")
                {

                }
                else
                {
                    if (!(this.txt_JGBM.EditValue.ToString() == "375" || this.txt_JGBM.EditValue.ToString() == "376" || this.txt_JGBM.EditValue.ToString() == "377" || this.txt_JGBM.EditValue.ToString() == "378" || this.txt_JGBM.EditValue.ToString() == "379"))
                    {
                        errorString = "机构性质为政法机关时，机构编码只能选择公安，安全，司法，监狱，劳教项!";
                    }
                }
            }
            return errorString;
        }
        /// <summary>
        /// Applies only when IsDshInfo is true. If the 开发区机构 box is ticked, the displayed text
        /// of txt_JGLB must contain "政府派出机构". This is a substring match, not a code comparison.
        /// </summary>
        private string ValidateKfq()
        {
            string errorString = string.Empty;
            if (IsDshInfo)
            {
                if (this.txt_SFKFQJG.Checked)
                {

                    if (!this.txt_JGLB.Text.Contains("政府派出机构"))
                        errorString = "选择开发区机构，机构类别则应选择党委、政府派出机构！ ";
                }
            }
            return errorString;

        }


        /// <summary>
        /// Checks the legal representative name in pending mode and returns focus to the field on
        /// failure.
        /// </summary>
        private void txt_FDDBR_Validated(object sender, EventArgs e)
        {
            if (IsDshInfo)
            {
                string infoNote = ValidateMethod.ValidateName(this.txt_FDDBR.Text.Trim());
                if (infoNote.Length > 0)
                {
                    MessageBoxShow.Info(infoNote);
                    this.txt_FDDBR.Focus();

                }
            }

        }
        #endregion

        /// <summary>
        /// Checks the required fields in a fixed order and lists every empty one in a single
        /// warning. Focus goes to the first empty field in that order. Whitespace-only text counts
        /// as empty. Example: with txt_GFJC and orgNature both empty, both are listed and
        /// txt_GFJC gets focus.
        /// </summary>
        bool VerifyCtrl()
        {
            Control focusCtrl = null;
            StringBuilder strB = new StringBuilder();
            if (string.IsNullOrWhiteSpace(this.orgFullName.Text))
            {
                strB.Append("【机构全称】\r");
                if (focusCtrl == null) { focusCtrl = orgFullName; }
            }
            if (string.IsNullOrWhiteSpace(this.txt_GFJC.Text))
            {
                strB.Append("【规范简称】\r");
                if (focusCtrl == null) { focusCtrl = txt_GFJC; }
            }
            if (string.IsNullOrWhiteSpace(this.otherFullName.Text))
            {
                strB.Append("【其他全称】\r");
                if (focusCtrl == null) { focusCtrl = otherFullName; }
            }
            if (string.IsNullOrWhiteSpace(this.orgLevel.Text))
            {
                strB.Append("【机构级别】\r");
                if (focusCtrl == null) { focusCtrl = orgLevel; }
            }


            if (string.IsNullOrWhiteSpace(this.txt_XGJC.Text))
            {
                strB.Append("【习惯简称】\r");
                if (focusCtrl == null) { focusCtrl = txt_XGJC; }
            }
            if (string.IsNullOrWhiteSpace(this.orgCodeNumber.Text))
            {
                strB.Append("【组织机构代码】\r");
                if (focusCtrl == null) { focusCtrl = orgCodeNumber; }
            }


            if (string.IsNullOrWhiteSpace(this.txt_FDDBR.Text))
            {
                strB.Append("【法定代表人】\r");
                if (focusCtrl == null) { focusCtrl = txt_FDDBR; }
            }
            if (string.IsNullOrWhiteSpace(this.txt_JGBM.Text))
            {
                strB.Append("【机构编码】\r");
                if (focusCtrl == null) { focusCtrl = txt_JGBM; }
            }


            if (string.IsNullOrWhiteSpace(this.txt_ZXTZWH.Text))
            {
                strB.Append("【最新调整文号】\r");
                if (focusCtrl == null) { focusCtrl = txt_ZXTZWH; }
            }
            if (string.IsNullOrWhiteSpace(this.orgNature.Text))
            {
                strB.Append("【机构性质】\r");
                if (focusCtrl == null) { focusCtrl = orgNature; }
            }

            if (string.IsNullOrWhiteSpace(this.txt_JGLB.Text))
            {
                strB.Append("【机构类别】\r");
                if (focusCtrl == null) { focusCtrl = txt_JGLB; }
            }
            if (string.IsNullOrWhiteSpace(this.approvalDocNo.Text))
            {
                strB.Append("【批准文号】\r");
                if (focusCtrl == null) { focusCtrl = approvalDocNo; }
            }
            // The closing "不能为空" is appended once after all listed labels, so the warning shows
            // the labels followed by one sentence.
            if (focusCtrl != null)
            {
                strB.Append("不能为空\r");
            }
            if (focusCtrl != null)
            {
                focusCtrl.Focus();
                MessageBoxShow.Warning(strB.ToString());
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// 数据格式校验
        /// </summary>
        /// <returns></returns>
        private string ValidateData()
        {
            // Runs every check and collects every message, each followed by "\r", so one dialog
            // lists all problems; an empty return means the data passed. Example: a bad postal
            // code and a bad legal representative name give "msg1\rmsg2\r". It is called only
            // after VerifyCtrl succeeds, so the required fields are non-empty here.
            string errorInfo = string.Empty;
            string validateData = "";

            //批准文号
            validateData = ValidateMethod.ValidatePZWH(this.approvalDocNo.Text.Trim());
            if (validateData.Length > 0) errorInfo = errorInfo + validateData + "\r";

            //最新调整文号
            validateData = ValidateMethod.ValidateZXTZWH(this.txt_ZXTZWH.Text.Trim());
            if (validateData.Length > 0) errorInfo = errorInfo + validateData + "\r";

            //组织机构代码
            validateData = ValidateMethod.ValidateZZJGDM(this.orgCodeNumber.Text);
            if (validateData.Length > 0) errorInfo = errorInfo + validateData + "\r";

            //邮政编码
            if (this.postalCode.Text.Length > 0)
            {
                validateData = ValidateMethod.ValidateYZBM(this.postalCode.Text.Trim());
                if (validateData.Length > 0) errorInfo = errorInfo + validateData + "\r";
            }

            //机构性质
            validateData = ValidateJGXZ();
            if (validateData.Length > 0) errorInfo = errorInfo + validateData + "\r";
            //是否开发区机构与机构类别和机构性质必须一至将
            validateData = ValidateKfq();
            if (validateData.Length > 0) errorInfo = errorInfo + validateData + "\r";
            //法定代表人
            validateData = ValidateMethod.ValidateName(this.txt_FDDBR.Text.Trim());
            if (validateData.Length > 0) errorInfo = errorInfo + validateData + "\r";

            return errorInfo;
        }


    }
}
