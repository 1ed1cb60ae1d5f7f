/*
 * Shows one organisation's record in a DevExpress form and switches between read-only review,
 * editable review and normal display. A caller builds the control through either constructor and
 * can then call InitData, which copies the flags and ids from a DSHParameter, sets the visibility
 * and read-only state of panels and buttons, and calls BindData. On the control's Load event,
 * HandleControlLoad fills the lookup editors from dictionary lists. BindData reads either pending
 * records (keyed by organisation code plus business id) or current records (keyed by code alone)
 * through the BLL services and copies their fields into the editors. Both paths pick the
 * funded-staff figures by taking the first non-zero value from a fixed list of fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.BLL.Query;
using Mimeza.OrgCertificate.Common.Function.Dsh;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Model.Query;
using Mimeza.OrgCertificate.Model.Query.Func;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    public partial class OrgInfoControl : ModuleControlBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public and true by default; InitData overwrites it with the parameter's value. Nothing
        /// else in this file reads it.
        /// </summary>
        public bool IsInZTQK = true;

        BUSINESSService businessService = new BUSINESSService();

        /// <summary>
        /// Stays empty until InitData copies para.ID into it. BindData's pending-edit branch uses
        /// it as the second lookup key, so that branch depends on InitData having run first.
        /// </summary>
        string businessId = "";

        /// <summary>
        /// Leaves JgsyTree and the review flags at their defaults; callers are expected to supply
        /// them later through InitData.
        /// </summary>
        public OrgInfoControl()
        {
            InitializeComponent();
            this.Load += new EventHandler(HandleControlLoad);
        }
        string olddsh_id="";
        /// <summary>
        /// Expects obj to be a DSHParameter. It copies the tree, flags and id into fields, applies
        /// the layout rules, and only then binds data, because BindData branches on IsDshEdit and
        /// reads JgsyTree.
        /// </summary>
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载主管部门信息...");
                // A non-DSHParameter argument makes this cast throw. The catch below turns that,
                // or any failure in BindData, into an error box and a log entry, and nothing is
                // rethrown to the caller.
                DSHParameter para = (DSHParameter)obj;
                this.JgsyTree = para.JGSYTREE;
                this.IsInZTQK = para.IsInZTQK;
                this.IsDshInfo = para.IsDSH;
                this.IsDshEdit = para.IsDSHEdit;
                this.IsCalEdit = para.IsEdit;
                this.businessId = para.ID;

                // Review mode always hides the BZQK layout group. IsCalEdit then decides between a
                // locked view with no save or cancel buttons and an editable view that shows the
                // name panel and both buttons.
                if (IsDshInfo)
                {
                    layoutGroupBZQK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    if (!IsCalEdit)
                    {
                        panelName.Visible = false;

                        SetCtrlReadOnly(true);

                        btnSave.Visible = false;
                        btnCancle.Visible = false;

                    }
                    else
                    {
                        panelName.Visible = true;

                        SetCtrlReadOnly(false);

                        btnSave.Visible = true;
                        btnCancle.Visible = true;

                    }
                }
                else
                {
                    // Outside review mode only the name panel is hidden. The read-only state and
                    // the buttons stay as the constructor or designer left them.
                    panelName.Visible = false;
                }

                BindData();
            }
            catch (Exception ex)
            {
                // The user sees a generic message, while the log line names the organisation and
                // includes the exception text.
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
                LogAccess.LogAppException(string.Format("初始化【{0}】总体情况失败!原因是:{1}", this.JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // Runs on both the success and the exception path, so the wait dialog opened at
                // the top is always closed.
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// This constructor sets the tree and review flag before InitializeComponent so the layout
        /// changes below can use them.
        /// </summary>
        public OrgInfoControl(JGSYTree jgsyTree, bool isDSH)
        {
            this.JgsyTree = jgsyTree;
            this.IsDshInfo = isDSH;
            InitializeComponent();
            this.Load += new EventHandler(HandleControlLoad);
            // In this constructor review mode locks the editors but still shows the save and
            // cancel buttons. InitData applies the IsCalEdit rule only if it is called afterwards.
            if (IsDshInfo)
            {
                layoutGroupBZQK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                SetCtrlReadOnly(true);
                btnSave.Visible = true;
                btnCancle.Visible = true;
            }
        }

        //得到类别并绑定类别
        private void HandleControlLoad(object sender, EventArgs e)
        {
            //单位基本信息 
            LookUpEditAndComboBoxBinding.BindLookUp(txt_XTLB, Global.GetDictByType("40"));
            // These four lookups always bind to fixed dictionary types, whatever the tree holds.
            // Only txt_JGBM depends on the organisation.
            LookUpEditAndComboBoxBinding.BindLookUp(OrgLevel, Global.GetDictByType("z4"));
            LookUpEditAndComboBoxBinding.BindLookUp(OrgNature, Global.GetDictByType("z1"));
            LookUpEditAndComboBoxBinding.BindLookUp(txt_JGLB, Global.GetDictByType("z5"));
            // JgsyTree must already be set when Load fires to get a system-specific list. The
            // second constructor guarantees this, but with the parameterless constructor it holds
            // only if InitData ran before the control loaded; otherwise the global list is used.
            if (JgsyTree != null)
            {
                // Maps system codes "01" through "08" to dictionary types "4" through "11". Any
                // other code leaves txt_JGBM without a data source from this method.
                if (JgsyTree.JGSY_SYSTEM_CODE == "01")
                {
                    // Existing columns are cleared before each system-specific rebind so they
                    // don't stack with those of an earlier binding. The global fallback below does
                    // not clear them.
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("4"));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "02")
                {
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("5"));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "03")
                {
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("6"));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "04")
                {
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("7"));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "05")
                {
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("8"));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "06")
                {
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("9"));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "07")
                {
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("10"));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "08")
                {
                    txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.GetDictByType("11"));
                }
            }
            else
            {
                // Used when no tree is available, so the editor still has the full list to show.
                LookUpEditAndComboBoxBinding.BindLookUp(txt_JGBM, Global.listJGBM);
            }
        }

        //绑定数据
        void BindData()
        {
            // Pending-edit mode reads the DSH records for this code and business id. Any other
            // mode reads the current records for the code alone. Each branch stores the models it
            // reads in the class fields, so other parts of the class see whatever was loaded last.
            if (IsDshEdit)
            {
                JGSY_COMMON_DSHService jgsyCommonDSHService = new JGSY_COMMON_DSHService();
                LOCAL_DSHService localDSHService = new LOCAL_DSHService();
                LXFS_DSHService lxfsDSHService = new LXFS_DSHService();
                // The pending common record, local record and contact record are each fetched by
                // the same (JGSY_CODE, businessId) pair, so all three describe the same pending
                // submission.
                jgsydshCommon = jgsyCommonDSHService.GetModelByJGSYCODE(JgsyTree.JGSY_CODE, businessId);
                localdsh = localDSHService.GetModel(JgsyTree.JGSY_CODE, businessId);
                PendingContactInfo = lxfsDSHService.GetModel(JgsyTree.JGSY_CODE, businessId);
                //单位基本信息
                txt_JGBH.EditValue = jgsydshCommon.JGSY_CODE;
                OrgFullName.EditValue = jgsydshCommon.JGSY_NAME;
                txt_XTLB.EditValue = jgsydshCommon.JGSY_SYSTEM_CODE;
                // Only the exact string "1" ticks the box; null, empty or any other value clears
                // it.
                if (jgsydshCommon.SFSKFQ == "1")
                {
                    IsDevZoneOrg.Checked = true;
                    // This branch also sets CheckState explicitly, which the current-record branch
                    // below does not.
                    IsDevZoneOrg.CheckState = CheckState.Checked;
                }
                else { IsDevZoneOrg.Checked = false; }
                txt_TYSHXYDM.Text = jgsydshCommon.UNIFY_CODE;
                //本期情况
                OtherFullName.EditValue = localdsh.L_NAME2;
                ShortNameEdit.EditValue = localdsh.L_NAME_GFJC;
                CustomaryShortName.EditValue = localdsh.L_NAME_XGJC;
                OrgLevel.EditValue = localdsh.L_GRADE.ToString();
                InstitutionOtherCount.EditValue = localdsh.QTGZJGSYS;
                OrgNature.EditValue = localdsh.L_TYPE;
                OrgCode.EditValue = localdsh.L_ZZJGDM;
                txt_FDDBR.Text = localdsh.INCORPORATOR;
                txt_JGLB.EditValue =  localdsh.L_CLASS;
                txt_JGBM.EditValue = localdsh.L_JGBM;
                lookUpEdit_LSDW.EditValue = localdsh.L_B_NAME;
                LatestAdjustmentDocNo.Text = localdsh.L_DOC_NO_NEW;
                ApprovalDocNo.Text = localdsh.L_DOC_NO;
                ApprovedInternalOrgCount.EditValue = localdsh.L_A_OG2;
                txt_SYNSJGS.EditValue = localdsh.L_R_OG2;
                ApprovedOtherOrgCount.EditValue = localdsh.QTGZJGS;
                DepartmentLeaderCountEdit.EditValue = localdsh.L_A_L1_NU; ;
                txt_BMLDZZRS.EditValue = localdsh.L_R_L1_NU;
                InternalOrgLeaderCount.EditValue = localdsh.L_A_L2_NU;
                AdminInstitutionCount.EditValue = localdsh.L_R_L2_NU;
                AdminStaffCount.EditValue = localdsh.L_A_XZ_ST;
                txtXZZZRS.EditValue = localdsh.L_R_XZ_ST;
                // Takes the first field in this order that is both present and non-zero. Example:
                // GA null, JCY 0, FY 12 gives 12, and SF or AQ are not examined. If all five are
                // null or zero the editor shows 0.
                if (localdsh.L_A_ZF_GA.HasValue && localdsh.L_A_ZF_GA != 0)
                {
                    FundedStaffCountEdit.EditValue = localdsh.L_A_ZF_GA;
                }
                else if (localdsh.L_A_ZF_JCY.HasValue && localdsh.L_A_ZF_JCY != 0)
                {
                    FundedStaffCountEdit.EditValue = localdsh.L_A_ZF_JCY;
                }
                else if (localdsh.L_A_ZF_FY.HasValue && localdsh.L_A_ZF_FY != 0)
                {
                    FundedStaffCountEdit.EditValue = localdsh.L_A_ZF_FY;
                }
                else if (localdsh.L_A_ZF_SF.HasValue && localdsh.L_A_ZF_SF != 0)
                {
                    FundedStaffCountEdit.EditValue = localdsh.L_A_ZF_SF;
                }
                else if (localdsh.L_A_ZF_AQ.HasValue && localdsh.L_A_ZF_AQ != 0)
                {
                    FundedStaffCountEdit.EditValue = localdsh.L_A_ZF_AQ;
                }
                else
                {
                    FundedStaffCountEdit.EditValue = 0;
                }

                // Same first-non-zero rule as above, applied to the L_R_ fields in the same GA,
                // JCY, FY, SF, AQ order.
                if (localdsh.L_R_ZF_GA.HasValue && localdsh.L_R_ZF_GA != 0)
                {
                    FundedFullTimeCountEdit.EditValue = localdsh.L_R_ZF_GA;
                }
                else if (localdsh.L_R_ZF_JCY.HasValue && localdsh.L_R_ZF_JCY != 0)
                {
                    FundedFullTimeCountEdit.EditValue = localdsh.L_R_ZF_JCY;
                }
                else if (localdsh.L_R_ZF_FY.HasValue && localdsh.L_R_ZF_FY != 0)
                {
                    FundedFullTimeCountEdit.EditValue = localdsh.L_R_ZF_FY;
                }
                else if (localdsh.L_R_ZF_SF.HasValue && localdsh.L_R_ZF_SF != 0)
                {
                    FundedFullTimeCountEdit.EditValue = localdsh.L_R_ZF_SF;
                }
                else if (localdsh.L_R_ZF_AQ.HasValue && localdsh.L_R_ZF_AQ != 0)
                {
                    FundedFullTimeCountEdit.EditValue = localdsh.L_R_ZF_AQ;
                }
                else
                {
                    FundedFullTimeCountEdit.EditValue = 0;
                }
                //联系方式
                txt_LXFS.EditValue = PendingContactInfo.LXFS_TXDZ;
                // The contact fields are copied from the pending contact record without a null
                // check in this branch.
                PostalCode.EditValue = PendingContactInfo.LXFS_YZBM;
                txt_LXR.EditValue = PendingContactInfo.LXFS_LXR;
                ContactPhone.EditValue = PendingContactInfo.LXFS_LXDH;
                ChineseDomain1.EditValue = PendingContactInfo.LXFS_ZWYM1;
                ChineseDomain2.EditValue = PendingContactInfo.LXFS_ZWYM2;
                EnglishDomain1.EditValue = PendingContactInfo.LXFS_YWYM1;
                EnglishDomain2.EditValue = PendingContactInfo.LXFS_YWYM2;
                RemarkEdit.Text = PendingContactInfo.LXFS_BZ;

            }
            else
            {
                // Current records are looked up by organisation code only, so businessId has no
                // effect on this branch.
                JGSY_COMMONService jgsyCommonService = new JGSY_COMMONService();
                LOCALService localService = new LOCALService();
                LXFSService lxfsService = new LXFSService();
                jgsyCommon = jgsyCommonService.GetModel(JgsyTree.JGSY_CODE);
                local = localService.GetModel(JgsyTree.JGSY_CODE);
                ContactInfo = lxfsService.GetModel(JgsyTree.JGSY_CODE);
               
                //单位基本信息
                txt_JGBH.EditValue = jgsyCommon.JGSY_CODE;
                OrgFullName.EditValue = jgsyCommon.JGSY_NAME;
                txt_XTLB.EditValue = jgsyCommon.JGSY_SYSTEM_CODE;
                // Same rule as the pending branch: only "1" ticks the box.
                if (jgsyCommon.SFSKFQ == "1")
                {
                    IsDevZoneOrg.Checked = true;
                   
                }
                else
                {
                    IsDevZoneOrg.Checked = false;
                }
                txt_TYSHXYDM.Text = jgsyCommon.UNIFY_CODE;
                //本期情况
                OtherFullName.EditValue = local.L_NAME2 == "" ? "无" : local.L_NAME2;
                ShortNameEdit.EditValue = local.L_NAME_GFJC == "" ? "无" : local.L_NAME_GFJC;
                CustomaryShortName.EditValue = local.L_NAME_XGJC == "" ? "无" : local.L_NAME_XGJC;
                OrgLevel.EditValue = local.L_GRADE.ToString();
                
                OrgNature.EditValue = local.L_TYPE;
                OrgCode.EditValue = local.L_ZZJGDM;
                txt_FDDBR.Text = local.INCORPORATOR;
                txt_JGLB.EditValue =  local.L_CLASS;
                txt_JGBM.EditValue = local.L_JGBM;
                lookUpEdit_LSDW.EditValue = local.L_B_NAME;
                LatestAdjustmentDocNo.Text = local.L_DOC_NO_NEW;
                ApprovalDocNo.Text = local.L_DOC_NO;
                ApprovedInternalOrgCount.EditValue = local.L_A_OG2;
                txt_SYNSJGS.EditValue = local.L_R_OG2;
                ApprovedOtherOrgCount.EditValue = local.QTGZJGS;
                InstitutionOtherCount.EditValue = local.QTGZJGSYS;
                DepartmentLeaderCountEdit.EditValue = local.L_A_L1_NU; ;
                txt_BMLDZZRS.EditValue = local.L_R_L1_NU;
                InternalOrgLeaderCount.EditValue = local.L_A_L2_NU;
                AdminInstitutionCount.EditValue = local.L_R_L2_NU;
                AdminStaffCount.EditValue = local.L_A_XZ_ST;
                txtXZZZRS.EditValue = local.L_R_XZ_ST;


                // Same GA, JCY, FY, SF, AQ first-non-zero order as the pending branch, with 0 when
                // none applies.
                if (local.L_A_ZF_GA.HasValue && local.L_A_ZF_GA != 0)
                {
                    FundedStaffCountEdit.EditValue = local.L_A_ZF_GA;
                }
                else if (local.L_A_ZF_JCY.HasValue && local.L_A_ZF_JCY != 0)
                {
                    FundedStaffCountEdit.EditValue = local.L_A_ZF_JCY;
                }
                else if (local.L_A_ZF_FY.HasValue && local.L_A_ZF_FY != 0)
                {
                    FundedStaffCountEdit.EditValue = local.L_A_ZF_FY;
                }
                else if (local.L_A_ZF_SF.HasValue && local.L_A_ZF_SF != 0)
                {
                    FundedStaffCountEdit.EditValue = local.L_A_ZF_SF;
                }
                else if (local.L_A_ZF_AQ.HasValue && local.L_A_ZF_AQ != 0)
                {
                    FundedStaffCountEdit.EditValue = local.L_A_ZF_AQ;
                }
                else
                {
                    FundedStaffCountEdit.EditValue = 0;
                }

                // Counterpart for the L_R_ fields, again falling back to 0 when all five are null
                // or zero.
                if (local.L_R_ZF_GA.HasValue && local.L_R_ZF_GA != 0)
                {
                    FundedFullTimeCountEdit.EditValue = local.L_R_ZF_GA;
                }
                else if (local.L_R_ZF_JCY.HasValue && local.L_R_ZF_JCY != 0)
                {
                    FundedFullTimeCountEdit.EditValue = local.L_R_ZF_JCY;
                }
                else if (local.L_R_ZF_FY.HasValue && local.L_R_ZF_FY != 0)
                {
                    FundedFullTimeCountEdit.EditValue = local.L_R_ZF_FY;
                }
                else if (local.L_R_ZF_SF.HasValue && local.L_R_ZF_SF != 0)
                {
                    FundedFullTimeCountEdit.EditValue = local.L_R_ZF_SF;
                }
                else if (local.L_R_ZF_AQ.HasValue && local.L_R_ZF_AQ != 0)
                {
                    FundedFullTimeCountEdit.EditValue = local.L_R_ZF_AQ;
                }
                else
                {
                    FundedFullTimeCountEdit.EditValue = 0;
                }

                //联系方式
                if (ContactInfo != null)
                {
                    // These assignments run only when a contact record exists. With a null record
                    // the contact editors keep whatever values they already held.
                    txt_LXFS.EditValue = ContactInfo.LXFS_TXDZ;
                    PostalCode.EditValue = ContactInfo.LXFS_YZBM;
                    txt_LXR.EditValue = ContactInfo.LXFS_LXR;
                    ContactPhone.EditValue = ContactInfo.LXFS_LXDH;
                    ChineseDomain1.EditValue = ContactInfo.LXFS_ZWYM1;
                    ChineseDomain2.EditValue = ContactInfo.LXFS_ZWYM2;
                    EnglishDomain1.EditValue = ContactInfo.LXFS_YWYM1;
                    EnglishDomain2.EditValue = ContactInfo.LXFS_YWYM2;
                    RemarkEdit.EditValue = ContactInfo.LXFS_BZ;
                }
            }
        }
    }
}
