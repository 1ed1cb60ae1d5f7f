/*
 * Loads an organization's overall profile into a DevExpress form: basic data, approved and
 * remaining post counts, and contact details. A caller either runs InitData with a DSHParameter,
 * which copies the mode flags and then calls BindData, or uses the two-argument constructor, which
 * only sets the tree node and the read-only state. BindData reads from the pending (DSH) services,
 * keyed by organization code plus ApplicationId, when IsDshEdit is set, and otherwise from the
 * live services keyed by code alone. ControlLoaded fills the lookup editors' dictionaries on Load,
 * and SetCtrlReadOnly switches the editors between viewing and editing.
 */
using System;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraEditors;
using Mimeza;
using DevExpress.XtraReports.UI;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using DevExpress.XtraEditors.Controls;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 组织机构总体情况
    /// </summary>
    public partial class InstitutionProfileControl : ModuleControlBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts as true and is overwritten from DSHParameter.IsInZTQK each time InitData runs.
        /// </summary>
        public bool IsInZTQK = true;

        private BUSINESSService businessService = new BUSINESSService();
        /// <summary>
        /// Identifies the pending application; InitData copies it from DSHParameter.ID, and
        /// BindData passes it with the organization code to every pending-service lookup.
        /// </summary>
        private string ApplicationId = "";
        private string olddsh_id = "";

        #region 基本信息

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InstitutionProfileControl()
        {
            InitializeComponent();

            // Lookup dictionaries are bound on the Load event rather than here, so ControlLoaded
            // reads whatever JgsyTree holds at the moment the control first loads.
            this.Load += new EventHandler(ControlLoaded);
        }

        #region 初始化单位信息
        /// <summary>
        ///初始化单位信息
        /// </summary>
        /// <param name="obj"></param>
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载主管部门信息...");
                // A null or non-DSHParameter argument throws on this line or the next; the catch
                // below then shows the error box and logs the failure.
                DSHParameter parameter = (DSHParameter)obj;
                JgsyTree = parameter.JGSYTREE;

                // Every mode flag must be copied before BindData runs, because BindData picks its
                // data source from IsDshEdit.
                IsInZTQK = parameter.IsInZTQK;
                IsDshInfo = parameter.IsDSH;
                IsDshEdit = parameter.IsDSHEdit;
                IsCalEdit = parameter.IsEdit;

                ApplicationId = parameter.ID;

                // Pending view mode hides the name panel, locks the editors and hides Save and
                // Cancel; pending edit mode reverses all four. Outside pending mode only panelName
                // is hidden, so ReadOnly and button visibility are left unchanged.
                if (IsDshInfo)//是待审核的信息
                {
                    //班子成员不显示
                    layoutGroupBZQK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    if (!IsCalEdit) //查看
                    {
                        this.panelName.Visible = false;
                        SetCtrlReadOnly(true);
                        this.btnSave.Visible = false;
                        this.btnCancle.Visible = false;
                    }
                    else//编辑
                    {
                        this.panelName.Visible = true;
                        SetCtrlReadOnly(false);
                        this.btnSave.Visible = true;
                        this.btnCancle.Visible = true;
                    }
                }
                else //全景图信息
                {
                    this.panelName.Visible = false;
                }

                // Runs only if no exception was raised while reading the parameter, so a bad
                // argument leaves every editor empty.
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
                // JgsyTree may still be null if the failure came before its assignment, so an
                // empty name is logged in that case.
                LogAccess.LogAppException(string.Format("初始化【{0}】总体情况失败!原因是:{1}", JgsyTree == null ? "" : JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // The wait dialog is closed even when loading fails, so it cannot stay open after
                // an error.
                WaitingScreen.CloseWaitDialog();
            }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public InstitutionProfileControl(Mimeza.OrgCertificate.Model.JGSYTree jgsyTree, bool isDSH)
        {
            // This constructor does not call BindData.
            // ApplicationId also stays empty along this path.
            JgsyTree = jgsyTree;
            // Both fields are set before InitializeComponent. Only IsDshInfo is read in this
            // constructor; JgsyTree is read later, when ControlLoaded handles Load.
            IsDshInfo = isDSH;

            InitializeComponent();
            this.Load += new EventHandler(ControlLoaded);
            // Unlike InitData's pending view path, the editors are locked here but Save and Cancel
            // remain visible.
            if (IsDshInfo)
            {
                //班子成员不显示
                layoutGroupBZQK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                SetCtrlReadOnly(true);
                this.btnSave.Visible = true;
                this.btnCancle.Visible = true;
            }
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void ControlLoaded(object sender, EventArgs e)
        {
            //绑定编码管理系统
            LookUpEditAndComboBoxBinding.BindLookUp(this.txt_XTLB, Global.GetDictByType("40"));
            //绑定机构级别
            LookUpEditAndComboBoxBinding.BindLookUp(this.OrgLevelLookUp, Global.GetDictByType("z4"));

            //绑定机构性质
            LookUpEditAndComboBoxBinding.BindLookUp(this.OrgNatureLookUp, Global.GetDictByType("z1"));
            //绑定机构类别
            LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGLB, Global.GetDictByType("z5"));

            // With a tree node, the code lookup is chosen by JGSY_SYSTEM_CODE. For example, "03"
            // loads the Constant.ZFJGBM dictionary. Codes outside "01" to "08" leave txt_JGBM
            // without any binding from this method.
            if (JgsyTree != null)
            {
                //机构编码
                if (JgsyTree.JGSY_SYSTEM_CODE == "01")
                {
                    // Each branch clears the existing columns before BindLookUp is called for the
                    // chosen dictionary.
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.DWJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "02")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.RDJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "03")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.ZFJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "04")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.ZXJGBM));

                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "05")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.MZDPJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "06")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.SHTTJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "07")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.FYJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "08")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.JCYJGBM));
                }
            }
            else
            {
                // Without a tree node the shared Global.listJGBM list is used, and existing
                // columns are not cleared first.
                LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.listJGBM);
            }

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // IsDshEdit is false unless InitData sets it, so when BindData is reached from
            // InitData without that flag, the live tables are read.
            if (IsDshEdit)
            {
                JGSY_COMMON_DSHService jgsycommondshService = new JGSY_COMMON_DSHService();
                LOCAL_DSHService localdshService = new LOCAL_DSHService();
                LXFS_DSHService lxfsdshService = new LXFS_DSHService();

                // All three pending records are looked up by the same organization code and
                // ApplicationId, so they describe one application.
                jgsydshCommon = jgsycommondshService.GetModelByJGSYCODE(JgsyTree.JGSY_CODE, ApplicationId);
                localdsh = localdshService.GetModel(JgsyTree.JGSY_CODE, ApplicationId);
                ContactPendingModel = lxfsdshService.GetModel(JgsyTree.JGSY_CODE, ApplicationId);


                #region 基本信息

                this.txt_JGBH.EditValue = jgsydshCommon.JGSY_CODE;
                this.OrgFullNameBox.EditValue = jgsydshCommon.JGSY_NAME;
                this.txt_XTLB.EditValue = jgsydshCommon.JGSY_SYSTEM_CODE; //编码管理系统

                // Only the exact string "1" checks the box; any other value, including null,
                // leaves it unchecked.
                if (jgsydshCommon.SFSKFQ == "1")
                {
                    this.IsDevZoneOrgCheck.Checked = true;
                    this.IsDevZoneOrgCheck.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    this.IsDevZoneOrgCheck.Checked = false;
                }

                // Only the pending branch fills the unified social credit code box; the live
                // branch leaves it as it is.
                this.txt_TYSHXYDM.Text = jgsydshCommon.UNIFY_CODE;
                this.OtherFullNameBox.EditValue = localdsh.L_NAME2;
                this.txt_GFJC.EditValue = localdsh.L_NAME_GFJC;
                this.txt_XGJC.EditValue = localdsh.L_NAME_XGJC;

                // L_GRADE is converted with ToString before assignment, while the other lookups
                // receive the model values unchanged.
                this.OrgLevelLookUp.EditValue = localdsh.L_GRADE.ToString();
                this.OrgNatureLookUp.EditValue = localdsh.L_TYPE;
                this.OrgCodeBox.EditValue = localdsh.L_ZZJGDM;

                this.txt_FDDBR.Text = localdsh.INCORPORATOR;

                this.txt_JGLB.EditValue = localdsh.L_CLASS;//机构类别
                this.txt_JGBM.EditValue = localdsh.L_JGBM;//机构编码
                this.lookUpEdit_LSDW.EditValue = localdsh.L_B_NAME;//隶属单位


                this.LatestAdjustDocNoBox.Text = localdsh.L_DOC_NO_NEW;
                this.ApprovalDocNoBox.Text = localdsh.L_DOC_NO;

                // Each approved count below is followed by its remaining count (the R-prefixed
                // field), so the form shows both side by side.
                this.ApprovedInternalOrgCountEdit.EditValue = localdsh.L_A_OG2;//核定内设机构数 (internal setup)
                this.txt_SYNSJGS.EditValue = localdsh.L_R_OG2;//剩余内设机构数

                this.ApprovedOtherOrgCountBox.EditValue = localdsh.QTGZJGS;//其他工作机构数
                this.txt_SYQTGZJGS.EditValue = localdsh.QTGZJGSYS;//剩余其他工作机构数

                this.DeptLeaderApprovedCountEdit.EditValue = localdsh.L_A_L1_NU;//部门领导职数
                this.txt_BMLDZZRS.EditValue = localdsh.L_R_L1_NU;//剩余部门领导职数

                this.InternalOrgLeaderApprovedCountEdit.EditValue = localdsh.L_A_L2_NU;//内设机构领导职数
                this.txtXZSY.EditValue = localdsh.L_R_L2_NU;//剩余内设机构领导职数

                this.AdminStaffApprovedEdit.EditValue = localdsh.L_A_XZ_ST;//行政编制数
                this.txtXZZZRS.EditValue = localdsh.L_R_XZ_ST;//剩余行政编制数


                // Contact fields are copied here without a null check, unlike the live branch
                // below.
                this.txt_LXFS.EditValue = ContactPendingModel.LXFS_TXDZ;
                this.PostalCodeBox.EditValue = ContactPendingModel.LXFS_YZBM;
                this.txt_LXR.EditValue = ContactPendingModel.LXFS_LXR;
                this.ContactPhoneBox.EditValue = ContactPendingModel.LXFS_LXDH;
                this.ChineseDomain1Box.EditValue = ContactPendingModel.LXFS_ZWYM1;
                this.ChineseDomain2Box.EditValue = ContactPendingModel.LXFS_ZWYM2;
                this.EnglishDomain1Box.EditValue = ContactPendingModel.LXFS_YWYM1;
                this.EnglishDomain2Box.EditValue = ContactPendingModel.LXFS_YWYM2;
                this.Remarks.Text = ContactPendingModel.LXFS_BZ;




                #endregion
            }
            else
            {
                JGSY_COMMONService jgsyService = new JGSY_COMMONService();
                LOCALService localService = new LOCALService();
                LXFSService lxfsService = new LXFSService();

                // Live data uses the organization code alone, with no application id.
                jgsyCommon = jgsyService.GetModel(JgsyTree.JGSY_CODE);
                local = localService.GetModel(JgsyTree.JGSY_CODE);
                ContactModel = lxfsService.GetModel(JgsyTree.JGSY_CODE);


                #region 基本信息
                this.txt_JGBH.EditValue = jgsyCommon.JGSY_CODE;
                this.OrgFullNameBox.EditValue = jgsyCommon.JGSY_NAME;
                this.txt_XTLB.EditValue = jgsyCommon.JGSY_SYSTEM_CODE;	//编码管理系统
                if (jgsyCommon.SFSKFQ == "1")
                    this.IsDevZoneOrgCheck.Checked = true;
                else
                    this.IsDevZoneOrgCheck.Checked = false;

                // Exactly empty names are shown as "无". For example, L_NAME2 = "" displays "无",
                // while a null L_NAME2 is not equal to "" and so is assigned as null.
                this.OtherFullNameBox.EditValue = local.L_NAME2 == "" ? "无" : local.L_NAME2;
                this.txt_GFJC.EditValue = local.L_NAME_GFJC == "" ? "无" : local.L_NAME_GFJC;
                this.txt_XGJC.EditValue = local.L_NAME_XGJC == "" ? "无" : local.L_NAME_XGJC;

                this.OrgLevelLookUp.EditValue = local.L_GRADE.ToString();
                this.OrgNatureLookUp.EditValue = local.L_TYPE;
                this.OrgCodeBox.EditValue = local.L_ZZJGDM;

                this.txt_FDDBR.Text = local.INCORPORATOR;

                this.txt_JGLB.EditValue = local.L_CLASS;//机构类别
                this.txt_JGBM.EditValue = local.L_JGBM;//机构编码
                this.lookUpEdit_LSDW.EditValue = local.L_B_NAME;//隶属单位


                this.LatestAdjustDocNoBox.Text = local.L_DOC_NO_NEW;
                this.ApprovalDocNoBox.Text = local.L_DOC_NO;

                this.ApprovedInternalOrgCountEdit.EditValue = local.L_A_OG2;//核定内设机构数 (internal setup)
                this.txt_SYNSJGS.EditValue = local.L_R_OG2;//剩余内设机构数

                this.ApprovedOtherOrgCountBox.EditValue = local.QTGZJGS;//其他工作机构数
                this.txt_SYQTGZJGS.EditValue = local.QTGZJGSYS;//剩余其他工作机构数

                this.DeptLeaderApprovedCountEdit.EditValue = local.L_A_L1_NU;//部门领导职数
                this.txt_BMLDZZRS.EditValue = local.L_R_L1_NU;//剩余部门领导职数

                this.InternalOrgLeaderApprovedCountEdit.EditValue = local.L_A_L2_NU;//内设机构领导职数
                this.txtXZSY.EditValue = local.L_R_L2_NU;//剩余内设机构领导职数

                this.AdminStaffApprovedEdit.EditValue = local.L_A_XZ_ST;//行政编制数
                this.txtXZZZRS.EditValue = local.L_R_XZ_ST;//剩余行政编制数

                // When no live contact record exists, the contact editors keep their previous
                // values instead of being cleared.
                if (ContactModel != null)
                {
                    this.txt_LXFS.EditValue = ContactModel.LXFS_TXDZ;
                    this.PostalCodeBox.EditValue = ContactModel.LXFS_YZBM;
                    this.txt_LXR.EditValue = ContactModel.LXFS_LXR;
                    this.ContactPhoneBox.EditValue = ContactModel.LXFS_LXDH;
                    this.ChineseDomain1Box.EditValue = ContactModel.LXFS_ZWYM1;
                    this.ChineseDomain2Box.EditValue = ContactModel.LXFS_ZWYM2;
                    this.EnglishDomain1Box.EditValue = ContactModel.LXFS_YWYM1;
                    this.EnglishDomain2Box.EditValue = ContactModel.LXFS_YWYM2;
                    this.Remarks.EditValue = ContactModel.LXFS_BZ;
                }


                #endregion
            }
        }
        #endregion

        #region 设置输入框只读属性
        /// <summary>
        /// 设置输入框只读属性
        /// </summary>
        /// <param name="isReadOnly"></param>
        private void SetCtrlReadOnly(bool isReadOnly)
        {
            #region 种子参数

            // Covers every editor that BindData fills except txt_JGBH and txt_XTLB, which this
            // method never changes, so they keep the ReadOnly state set elsewhere.
            this.OrgFullNameBox.Properties.ReadOnly = isReadOnly;

            this.IsDevZoneOrgCheck.Properties.ReadOnly = isReadOnly;
            this.txt_TYSHXYDM.Properties.ReadOnly = isReadOnly;

            this.OtherFullNameBox.Properties.ReadOnly = isReadOnly;
            this.txt_GFJC.Properties.ReadOnly = isReadOnly;
            this.txt_XGJC.Properties.ReadOnly = isReadOnly;

            this.OrgLevelLookUp.Properties.ReadOnly = isReadOnly;
            this.OrgNatureLookUp.Properties.ReadOnly = isReadOnly;
            this.OrgCodeBox.Properties.ReadOnly = isReadOnly;

            this.txt_FDDBR.Properties.ReadOnly = isReadOnly;

            this.txt_JGLB.Properties.ReadOnly = isReadOnly;
            this.txt_JGBM.Properties.ReadOnly = isReadOnly;
            this.lookUpEdit_LSDW.Properties.ReadOnly = isReadOnly;

            this.LatestAdjustDocNoBox.Properties.ReadOnly = isReadOnly;
            this.ApprovalDocNoBox.Properties.ReadOnly = isReadOnly;

            this.ApprovedInternalOrgCountEdit.Properties.ReadOnly = isReadOnly;
            this.txt_SYNSJGS.Properties.ReadOnly = isReadOnly;

            this.ApprovedOtherOrgCountBox.Properties.ReadOnly = isReadOnly;
            this.txt_SYQTGZJGS.Properties.ReadOnly = isReadOnly;

            this.DeptLeaderApprovedCountEdit.Properties.ReadOnly = isReadOnly;
            this.txt_BMLDZZRS.Properties.ReadOnly = isReadOnly;

            this.InternalOrgLeaderApprovedCountEdit.Properties.ReadOnly = isReadOnly;
            this.txtXZSY.Properties.ReadOnly = isReadOnly;

            this.AdminStaffApprovedEdit.Properties.ReadOnly = isReadOnly;
            this.txtXZZZRS.Properties.ReadOnly = isReadOnly;

            // The contact editors are locked and unlocked together with the basic-information
            // editors, so view mode cannot leave contact details editable.
            this.txt_LXFS.Properties.ReadOnly = isReadOnly;
            this.PostalCodeBox.Properties.ReadOnly = isReadOnly;
            this.txt_LXR.Properties.ReadOnly = isReadOnly;
            this.ContactPhoneBox.Properties.ReadOnly = isReadOnly;
            this.ChineseDomain1Box.Properties.ReadOnly = isReadOnly;
            this.ChineseDomain2Box.Properties.ReadOnly = isReadOnly;
            this.EnglishDomain1Box.Properties.ReadOnly = isReadOnly;
            this.EnglishDomain2Box.Properties.ReadOnly = isReadOnly;
            this.Remarks.Properties.ReadOnly = isReadOnly;

            #endregion

        }
        #endregion

        #endregion

    }
}
