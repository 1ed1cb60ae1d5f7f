/*
 * A form that shows one institution's records and, in one mode, lets the user edit them. The host
 * calls InitData with a DSHParameter. InitData stores the tree node, mode flags and ID, sets which
 * parts of the form are visible and editable, and then calls BindData. Separately, the Load event
 * fills five drop-down editors from dictionary lists fetched by type code. A failure anywhere in
 * InitData shows a generic error box, writes the details to the application log, and still closes
 * the wait dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.ComponentModel;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 事业单位总体情况
    /// </summary>
    public partial class InstitutionOverviewControl : ModuleControlBase
    {
        /// <summary>
        /// Record objects typed from the business model; they are declared here alongside the
        /// editors they relate to.
        /// </summary>
        private JGSY_COMMON jgsyCommon;
        private JGSY_COMMON_DSH jgsyCommondsh;
        private SY_DSH sydsh;
        private LXFS_DSH pendingContactInfo;
        private SY institutionInfo;
        private LXFS contactInfo;
        /// <summary>
        /// Each instance of the control creates its own service object when it is constructed.
        /// </summary>
        BUSINESSService businessService = new BUSINESSService();
        /// <summary>
        /// Public mode flags copied from the DSHParameter in InitData; their combination decides
        /// visibility and read-only state.
        /// </summary>
        public bool IsDshInfo, IsDSHEdit;
        public bool IsCalEdit;
        /// <summary>
        /// The tree node passed in through InitData; its JGSY_NAME is also used to identify the
        /// node in the exception log message.
        /// </summary>
        public JGSYTree JgsyTree;
        /// <summary>
        /// Starts as an empty string and is replaced by the parameter's ID on every InitData call.
        /// </summary>
        string bnsId = "";

        private TextEdit UnitFullName;
        private TextEdit OtherFullName;
        private TextEdit txt_DWBH;
        private TextEdit txt_SYNSJGS;
        private TextEdit txt_SYBZS;
        private TextEdit ApprovedOtherOrgCount;
        private TextEdit LeaderPostCount;
        private TextEdit txt_SYRY;
        private TextEdit OtherWorkOrgCount;
        private TextEdit txt_DWLDSYRS;
        private TextEdit ApprovedInternalOrgCount;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private XtraScrollableControl xtraScrollableControl1;
        private LayoutControlItem layoutControlItem23;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem18;
        private EmptySpaceItem emptySpaceItem20;
        private EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem22;
        private EmptySpaceItem emptySpaceItem23;
        private EmptySpaceItem emptySpaceItem25;
        private TextEdit ShortName;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        /// <summary>
        /// This group is hidden whenever IsDshInfo is true, regardless of IsCalEdit.
        /// </summary>
        private LayoutControlGroup layoutGroupBZQK;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Shown only in the editable mode, where both IsDshInfo and IsCalEdit are true; hidden in
        /// the other two modes.
        /// </summary>
        private PanelControl panelName;
        private SimpleButton btnCancle;
        private SimpleButton btnSave;
        private LayoutControlItem layoutControlItem13;
        private TextEdit ApprovalDocNumber;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup layoutControlGroup4;
        private TextEdit ContactPhone;
        private TextEdit PostalCode;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private TextEdit SupervisorCode;
        private TextEdit txt_XGJC;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private TextEdit txt_ZZJGDM;
        private LayoutControlItem layoutControlItem3;
        private TextEdit txt_YWYM2;
        private TextEdit txt_YWYM1;
        private TextEdit txt_ZWYM2;
        private TextEdit txt_ZWYM1;
        private TextEdit txt_LXR;
        private TextEdit MailingAddress;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlGroup layoutControlGroup6;
        private TextEdit txt_KHYH;
        private TextEdit txt_FRZSH;
        private TextEdit txt_ZXTZWH;
        private TextEdit BankAccount;
        private TextEdit txt_FDDBR;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem46;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Five of these drop-downs are bound to dictionary lists in the Load handler; txt_HYLB is
        /// a ButtonEdit and is not bound there.
        /// </summary>
        private LookUpEdit txt_JGGG;
        private LookUpEdit OrgAttribute;
        private LookUpEdit txt_XTLB;
        private LookUpEdit txt_SYDWLB;
        private LookUpEdit txt_JFXS;
        private EmptySpaceItem emptySpaceItem6;
        private MemoEdit Remarks;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem30;
        private CheckEdit IsNonRealNameOrg;
        private LayoutControlItem layoutControlItem6;
        private CheckEdit IsCivilServantLawManaged;
        private ButtonEdit txt_HYLB;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleLabelItem simpleLabelItem3;
        private SimpleLabelItem simpleLabelItem4;
        private SimpleLabelItem simpleLabelItem5;
        private SimpleLabelItem simpleLabelItem6;
        private SimpleLabelItem simpleLabelItem7;
        private SimpleLabelItem simpleLabelItem8;
        private SimpleLabelItem simpleLabelItem9;
        private SimpleLabelItem simpleLabelItem10;
        private SimpleLabelItem simpleLabelItem11;
        private SimpleLabelItem simpleLabelItem12;
        private SimpleLabelItem simpleLabelItem13;
        private SimpleLabelItem simpleLabelItem14;
        private SimpleLabelItem simpleLabelItem15;
        private SimpleLabelItem simpleLabelItem16;
        private SimpleLabelItem simpleLabelItem17;
        private SimpleLabelItem simpleLabelItem18;
        private SimpleLabelItem simpleLabelItem19;
        private SimpleLabelItem simpleLabelItem20;
        private SimpleLabelItem simpleLabelItem21;
        private SimpleLabelItem simpleLabelItem22;
        private DateEdit EstablishmentDate;
        private TextEdit txt_TYSHXYDM;
        private LayoutControlItem layoutControlItem31;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit txt_ZFSYRY;
        private TextEdit txt_ZFZXBZS;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        /// <summary>
        /// Component container declared with a default of null.
        /// </summary>
        private IContainer components = null;

        public InstitutionOverviewControl()
        {
            // The controls must exist before the Load handler is attached, because that handler
            // binds data into them.
            InitializeComponent();

            // Binding the drop-downs on Load rather than in the constructor means the dictionaries
            // are fetched when the control is first shown.
            this.Load += new EventHandler(InstitutionOverviewControl_Load);
        }

        // 数据初始化
        public override void InitData(object obj)
        {
            // Everything from the parameter cast to BindData runs inside this try. Any failure
            // ends the method here, and the control keeps whatever flags and visibility were
            // already set.
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载事业单位信息...");
                // obj must be a DSHParameter. Any other type throws an InvalidCastException, which
                // the catch below handles like any other failure.
                DSHParameter type = (DSHParameter)obj;
                JgsyTree = type.JGSYTREE;
                IsDshInfo = type.IsDSH;
                IsDSHEdit = type.IsDSHEdit;
                IsCalEdit = type.IsEdit;

                bnsId = type.ID;
                // Three modes result. IsDshInfo=true with IsCalEdit=false gives a read-only form
                // with the panel and both buttons hidden. IsDshInfo=true with IsCalEdit=true gives
                // an editable form with the panel and both buttons shown. IsDshInfo=false gives a
                // read-only form with the panel hidden.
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
                    // This branch does not touch btnSave or btnCancle. They keep whatever
                    // visibility they had before, such as the state left by an earlier InitData
                    // call on the same control.
                    panelName.Visible = false;
                    SetCtrlReadOnly(true);
                }
                // Called only after the mode flags and read-only state are set, so the form's
                // state is settled before the data is loaded.
                BindData();
            }
            catch (Exception ex)
            {
                // The user sees only a generic message. The node name and exception text go to the
                // application log on the next line.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】总体情况失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            // Placed after the try/catch so the wait dialog closes on success and on a caught
            // failure. On failure, the error box is shown before this line runs.
            WaitingScreen.CloseWaitDialog();
        }

        /// <summary>
        /// Each drop-down gets its list from Global.GetDictByType, using its own dictionary type
        /// code.
        /// </summary>
        void InstitutionOverviewControl_Load(object sender, EventArgs e)
        {
            ////绑定下拉列表
            LookUpEditAndComboBoxBinding.BindLookUp(txt_JGGG, Global.GetDictByType("z4"));
            // The codes must match the dictionary types expected by each field. Swapping two of
            // them would fill a field with the wrong list.
            LookUpEditAndComboBoxBinding.BindLookUp(OrgAttribute, Global.GetDictByType("z9"));
            LookUpEditAndComboBoxBinding.BindLookUp(txt_SYDWLB, Global.GetDictByType("z3"));
            LookUpEditAndComboBoxBinding.BindLookUp(txt_JFXS, Global.GetDictByType("z6"));
            // This code is all digits, unlike the letter-prefixed codes above, and is passed
            // through unchanged.
            LookUpEditAndComboBoxBinding.BindLookUp(txt_XTLB, Global.GetDictByType("40"));
        }
    }
}
