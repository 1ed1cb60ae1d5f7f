/*
 * Declares a DevExpress-based control, derived from ModuleControlBase, for an institution profile
 * form. It holds text, lookup, memo and check editors that a LayoutControl arranges through layout
 * items, empty spacers and label items, plus save and cancel buttons. Next to the editors it keeps
 * one LOCAL, JGSY_COMMON and LXFS model and a _DSH counterpart of each, all created when the
 * control is constructed. Public flags and a JgsyTree reference are fields that outside code can
 * set, and Dispose releases the components container before the base class cleans up.
 */
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraEditors;

namespace OrgCertificate.DataManage
{
    public partial class InstitutionProfileControl : ModuleControlBase
    {
        /// <summary>
        /// The code type values are strings, not integers, so any comparison against them has to be
        /// made against text such as "3" and not against the number 3.
        /// </summary>
        private const string CODE_TYPE_NO_THREE = "3";
        private const string CODE_TYPE_NO_FIRST = "1";
        private const string CODE_TYPE_NO_SECOND = "2";
        #region 控件声明
        /// <summary>
        /// Each TextEdit declared in this region is a single-line editor; the Text values that the
        /// form shows and edits come from these fields.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_FDDBR;
        private DevExpress.XtraEditors.TextEdit OtherFullNameBox;
        private DevExpress.XtraEditors.TextEdit txt_GFJC;
        private DevExpress.XtraEditors.TextEdit OrgFullNameBox;
        private DevExpress.XtraEditors.TextEdit txt_SYNSJGS;
        private DevExpress.XtraEditors.TextEdit DeptLeaderApprovedCountEdit;
        private DevExpress.XtraEditors.TextEdit ApprovedOtherOrgCountBox;
        private DevExpress.XtraEditors.TextEdit InternalOrgLeaderApprovedCountEdit;
        private DevExpress.XtraEditors.TextEdit txt_BMLDZZRS;
        private DevExpress.XtraEditors.TextEdit txt_SYQTGZJGS;
        private DevExpress.XtraEditors.TextEdit txtXZSY;
        private DevExpress.XtraEditors.TextEdit ApprovedInternalOrgCountEdit;
        /// <summary>
        /// layoutControl1 owns the placement of the editors: each LayoutControlItem wraps one
        /// editor and gives it a caption and a position, and LayoutControlGroup items group those
        /// entries into sections.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// xtraScrollableControl1 is a scrollable container, so the form can still be reached by
        /// scrolling when the control is smaller than its layout.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtXZZZRS;
        private DevExpress.XtraEditors.TextEdit AdminStaffApprovedEdit;
        /// <summary>
        /// EmptySpaceItem entries hold no editor and only reserve space in the layout grid, so
        /// removing one shifts the items next to it.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraEditors.TextEdit txt_XGJC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBZQK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit LatestAdjustDocNoBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit ContactPhoneBox;
        private DevExpress.XtraEditors.TextEdit PostalCodeBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit OrgCodeBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit ApprovalDocNoBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit EnglishDomain2Box;
        private DevExpress.XtraEditors.TextEdit EnglishDomain1Box;
        private DevExpress.XtraEditors.TextEdit ChineseDomain2Box;
        private DevExpress.XtraEditors.TextEdit ChineseDomain1Box;
        private DevExpress.XtraEditors.TextEdit txt_LXR;
        private DevExpress.XtraEditors.TextEdit txt_LXFS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        /// <summary>
        /// lookUpEdit_LSDW is declared as a plain TextEdit, not a LookUpEdit, so it takes typed
        /// text and has no list of values to choose from.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit lookUpEdit_LSDW;
        /// <summary>
        /// The LookUpEdit fields from here on let the user pick a value from a bound list rather
        /// than type one. txt_XTLB, txt_JGBM and txt_JGLB are LookUpEdits too, whatever their txt_
        /// prefix suggests.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit OrgLevelLookUp;
        private DevExpress.XtraEditors.LookUpEdit txt_XTLB;
        private DevExpress.XtraEditors.LookUpEdit txt_JGBM;
        private DevExpress.XtraEditors.LookUpEdit OrgNatureLookUp;
        private DevExpress.XtraEditors.LookUpEdit txt_JGLB;
        private DevExpress.XtraEditors.TextEdit txt_JGBH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        #endregion
        /// <summary>
        /// panelName is a PanelControl container, separate from the LayoutControl items declared
        /// above.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelName;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        /// <summary>
        /// btnSave and btnCancle are the two SimpleButton actions on the form.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Remarks is a MemoEdit, so unlike the TextEdit fields it accepts multi-line text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit Remarks;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// IsDevZoneOrgCheck is a CheckEdit, so it carries an on/off value rather than text.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit IsDevZoneOrgCheck;
        /// <summary>
        /// SimpleLabelItem entries show fixed text inside the layout and are not bound to any
        /// editor.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem16;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem17;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem12;
        private DevExpress.XtraEditors.TextEdit txt_TYSHXYDM;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Each control instance creates its own model objects at construction, so these six fields
        /// are never null until code assigns them. Each plain model (LOCAL, JGSY_COMMON, LXFS) has
        /// a separate _DSH instance beside it, and the two in a pair are distinct objects.
        /// </summary>
        LOCAL local = new LOCAL();
        JGSY_COMMON jgsyCommon = new JGSY_COMMON();
        JGSY_COMMON_DSH jgsydshCommon = new JGSY_COMMON_DSH();
        LOCAL_DSH localdsh = new LOCAL_DSH();
        LXFS_DSH ContactPendingModel = new LXFS_DSH();
        LXFS ContactModel=new LXFS();
        /// <summary>
        /// IsDshInfo and the flags after it are public and start as false, so they stay false
        /// unless outside code sets them.
        /// </summary>
        public bool IsDshInfo = false;
        //是否待审核修改
        public bool IsDshEdit = false;
        /// <summary>
        /// IsCalEdit defaults to false, like the other public flags.
        /// </summary>
        public bool IsCalEdit = false;
        /// <summary>
        /// JgsyTree starts as null, so any code that reads it has to allow for null until a caller
        /// assigns a tree.
        /// </summary>
        public JGSYTree JgsyTree = null;

        /// <summary>
        /// Dispose(bool) is called with disposing set to true from Dispose() and with false from
        /// the finalizer. Managed objects such as the components container may only be touched in
        /// the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no components container was ever created, so
            // Dispose does not throw then.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs last, so the base control releases its own resources only after
            // this control has disposed its components.
            base.Dispose(disposing);
        }
    }
}
