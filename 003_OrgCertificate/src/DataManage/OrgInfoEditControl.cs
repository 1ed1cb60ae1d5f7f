/*
 * An editing panel for an organization's details, built on DevExpress layout and editor controls.
 * The constructor builds the controls and hooks the Load handler, which fills four drop-down
 * lookups from type-coded dictionaries. The host then calls InitData with a DSHParameter. InitData
 * copies its tree node, ID and mode flags into fields, sets which panels and buttons show and
 * whether the editors are read-only, and then calls BindData. A wait dialog stays up for the whole
 * of InitData and is closed whether it succeeds or fails.
 */
using System;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Mimeza.OrgCertificate.Model;
using System.Text.RegularExpressions;    //引用正则表达式
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    public partial class OrgInfoEditControl : ModuleControlBase
    {
        /// <summary>
        /// Fixed prompt texts for a postal code or email address whose format is not accepted; they
        /// pair with the Regex import above.
        /// </summary>
        private const string POST_CODE_VALIDATE_MSG = "输入的邮政编码格式不符合要求！";
        private const string EMAIL_VALIDATE_MSG = "输入的电子邮箱格式不符合要求！";

        /// <summary>
        /// 单位信息管理服务- 业务类
        /// </summary>
        BUSINESSService businessService = new BUSINESSService();
        #region 成员变量

        /// <summary>
        /// 机构属性
        /// </summary>
        Mimeza.OrgCertificate.Model.JGSY_COMMON jgsyCommon = null;
        /// <summary>
        /// The three plain records and the three _DSH records below it form matching pairs
        /// (LO_NEXT, LXFS, JGSY_COMMON). All six start as null.
        /// </summary>
        Mimeza.OrgCertificate.Model.LO_NEXT NextOrgInfo = null;
        Mimeza.OrgCertificate.Model.LXFS ContactInfo = null;
        Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH jgsyCommondsh = null;
        Mimeza.OrgCertificate.Model.LO_NEXT_DSH PendingNextOrgInfo = null;
        Mimeza.OrgCertificate.Model.LXFS_DSH PendingContactInfo = null;

        /// <summary>
        /// InitData overwrites these four flags from DSHParameter on every call. Only IsInZTQK has
        /// a non-false default, which holds until InitData runs.
        /// </summary>
        public bool IsDshEdit = false;
        public bool IsDshInfo = false;
        public bool IsCalEdit = false;
        public bool IsInZTQK = true;

        /// <summary>
        /// 机构树对象
        /// </summary>
        Mimeza.OrgCertificate.Model.JGSYTree JgsyTree = null;
        /// <summary>
        /// Set from para.ID in InitData. It stays an empty string if InitData never runs or fails
        /// before that step.
        /// </summary>
        private string BNS_ID = "";

        /// <summary>
        /// Designer-style container for components. It is null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The TextEdit, LookUpEdit, layout and button fields below are the form's controls, set up
        /// by InitializeComponent. Only panelName, layoutGroupBZQK, btnSave, btnCancle and the four
        /// lookups are used directly in this code.
        /// </summary>
        private TextEdit txtJGQC;
        private TextEdit txtJGBM;
        private TextEdit txtGFJC;
        private TextEdit txtQTQC;
        private TextEdit pzQTGZS;
        private TextEdit approvedSecondLevelLeaderCount;
        private TextEdit syQTGZS;
        private TextEdit inUseSecondLevelLeaderCount;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup layoutGroupBZQK;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlGroup layoutControlGroup5;
        private XtraScrollableControl xtraScrollableControl1;
        private TextEdit inUseAdminEstablishment;
        private TextEdit approvedAdminEstablishment;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem18;
        private TextEdit inUseDeptLeaderCount;
        private TextEdit txt_ShiYouNeiSheJiGouShu;
        private TextEdit approvedDeptLeaderCount;
        private TextEdit txt_PiZhunNeiSheJiGouShu;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private TextEdit txt_ZuZhiJiGouDaiMa;
        private LayoutControlItem layoutControlItem28;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem9;
        private TextEdit txtLXDH;
        private TextEdit txtYZBM;
        private TextEdit txtLXR;
        private TextEdit txtTXDZ;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private TextEdit txtPZWH;
        private LayoutControlItem layoutControlItem40;
        private TextEdit txtLSDW;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private TextEdit txtYWYM2;
        private TextEdit txtYWYM1;
        private TextEdit txtZWYM2;
        private TextEdit txtZWYM1;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private TextEdit txtXGJC;
        private LookUpEdit txtJGJB;
        private LookUpEdit txt_JGXZ;
        private LookUpEdit lUpJGLB;
        private LookUpEdit txtXTLB;
        private SimpleButton btnSave;
        private SimpleButton btnCancle;
        private PanelControl panelName;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem5;
        private MemoEdit txtBZ;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleLabelItem simpleLabelItem3;
        private SimpleLabelItem simpleLabelItem4;
        private EmptySpaceItem emptySpaceItem10;
        private SimpleLabelItem simpleLabelItem5;
        private SimpleLabelItem simpleLabelItem6;
        private SimpleLabelItem simpleLabelItem7;
        private SimpleLabelItem simpleLabelItem8;
        private SimpleLabelItem simpleLabelItem10;
        private SimpleLabelItem simpleLabelItem11;
        private SimpleLabelItem simpleLabelItem12;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem7;
        private TextEdit txt_TYSHXYDM;
        private LayoutControlItem layoutControlItem13;
        private TextEdit txt_zfzxzzs;
        private TextEdit txt_zfzxbzs;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem34;
        #endregion
        

        public OrgInfoEditControl()
        {
            // This must run before the Load hook below, because the Load handler works on lookup
            // controls that InitializeComponent creates.
            InitializeComponent();
            // The lookups are filled when the control loads, not in InitData.
            this.Load += new EventHandler(ctrlZTQK_XSJG_Load);
        }

        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载下设机构信息...");
                // A non-DSHParameter argument throws here, and a null argument throws on the next
                // line. The catch below handles both cases, so the caller gets a message box
                // instead of an exception.
                DSHParameter para = (DSHParameter)obj;
                JgsyTree = para.JGSYTREE;
                IsInZTQK = para.IsInZTQK;
                IsDshInfo = para.IsDSH;
                IsDshEdit = para.IsDSHEdit;
                IsCalEdit = para.IsEdit;
                this.BNS_ID = para.ID;

                // There are three outcomes. IsDSH with IsEdit false gives a read-only view with
                // the name panel and both buttons hidden. IsDSH with IsEdit true makes the editors
                // editable and shows the panel and buttons. With IsDSH false, only the name panel
                // is hidden, and the read-only state and buttons keep whatever they were.
                if (IsDshInfo)//是否已待审核
                {
                    // In pending mode the BZQK group is hidden with LayoutVisibility.Never, which
                    // removes it from the layout rather than just collapsing it. The else branch
                    // does not set it back.
                    layoutGroupBZQK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    if (!IsCalEdit)  //是否是修改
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
                    panelName.Visible = false;                    
                }


                // This runs last, after JgsyTree, BNS_ID and every flag are assigned, so the
                // binding sees the new mode.
                BindData();

            }
            catch (Exception ex)
            {
                // The user sees only a generic message. The detail goes to the log on the next
                // line.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                // JgsyTree is still null if the exception came from the cast, so the log uses an
                // empty name in that case instead of throwing again inside the catch.
                Mimeza.OrgCertificate.Tools.LogAccess.LogAppException(
                    string.Format("初始化【{0}】总体情况失败!原因是:{1}", JgsyTree == null ? "" : JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // This is in finally so the wait dialog opened at the start of InitData is closed
                // on both the success and the failure path.
                WaitingScreen.CloseWaitDialog();
            }
        }



		#region 绑定下拉列表的值
		/// <summary>
		/// Binds each of the four lookups to the dictionary that Global.GetDictByType returns for
		/// its type code. Each code is paired with exactly one control.
		/// </summary>
		private void ctrlZTQK_XSJG_Load(object sender, EventArgs e)
		{
			LookUpEditAndComboBoxBinding.BindLookUp(this.txtXTLB, Global.GetDictByType("40"));
			LookUpEditAndComboBoxBinding.BindLookUp(this.txtJGJB, Global.GetDictByType("z4"));
			LookUpEditAndComboBoxBinding.BindLookUp(this.lUpJGLB, Global.GetDictByType("43"));
			LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGXZ, Global.GetDictByType("z1"));
		}
		#endregion
	}
}
