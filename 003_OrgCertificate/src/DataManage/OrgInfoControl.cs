/*
 * Declares the state behind a DevExpress data entry control: text, lookup, memo and check editors,
 * the layout items, groups, labels and empty spaces that place them, two buttons, and model
 * objects kept on the instance between calls. Regions group the editors into basic information,
 * contact details and basic attributes, and names mix English words with short letter codes.
 * Public fields let outside code pass in a tree object and set three mode flags. Dispose releases
 * the component container before the base control cleans up.
 */
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using Mimeza.SysGlobal.Common;
using Mimeza.OrgCertificate.Common.Common;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 基础统计-主体情况录入界面
    /// </summary>
    public partial class OrgInfoControl : ModuleControlBase
    {
        #region 代码类型
        /// <summary>
        /// Code values are held as strings, so any comparison against them is by text: "3" matches
        /// only the one-character string, not the number 3 or a padded "03".
        /// </summary>
        private const string CODE_TYPE_NO_THREE = "3";

        /// <summary>
        /// Together with the constant above and the one below, this gives three distinct codes,
        /// "1", "2" and "3", declared const so they are fixed at compile time and cannot be changed
        /// at run time.
        /// </summary>
        private const string CODE_TYPE_NO_FIRST = "1";
        private const string CODE_TYPE_NO_SECOND = "2";
        #endregion
        /// <summary>
        /// Public and with no initializer, this reference is null until outside code assigns it, so
        /// any code that reads it has to run after that assignment.
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSYTree JgsyTree;
        #region 控件定义
        #region 主体情况 基本情况
        /// <summary>
        /// Editors declared here are plain TextEdit controls, so every value, including the numeric
        /// counts further down, is entered as free text and has to be parsed before use as a
        /// number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_FDDBR;
        private DevExpress.XtraEditors.TextEdit OtherFullName;
        private DevExpress.XtraEditors.TextEdit ShortNameEdit;
        private DevExpress.XtraEditors.TextEdit OrgFullName;
        private DevExpress.XtraEditors.TextEdit txt_SYNSJGS;//实有内设机构数量
        private DevExpress.XtraEditors.TextEdit DepartmentLeaderCountEdit;//部门领导总数
        private DevExpress.XtraEditors.TextEdit ApprovedOtherOrgCount;//批准其他机构数量
        private DevExpress.XtraEditors.TextEdit InternalOrgLeaderCount;
        private DevExpress.XtraEditors.TextEdit txt_BMLDZZRS;
        private DevExpress.XtraEditors.TextEdit InstitutionOtherCount;
        private DevExpress.XtraEditors.TextEdit AdminInstitutionCount;
        private DevExpress.XtraEditors.TextEdit ApprovedInternalOrgCount;
        /// <summary>
        /// The layout control and the LayoutControlItem objects that follow position the editors;
        /// each item wraps one editor and supplies its caption and size in the layout.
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
        /// A scrollable container, so the form can still be reached by scrolling when the control
        /// is smaller than the full layout.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtXZZZRS;
        private DevExpress.XtraEditors.TextEdit AdminStaffCount;
        /// <summary>
        /// EmptySpaceItem entries hold no editor and only take up space in the layout to keep the
        /// rows aligned.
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
        private DevExpress.XtraEditors.TextEdit CustomaryShortName;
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBZQK;//编制情况
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit LatestAdjustmentDocNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        #endregion

        #region 主体情况 联系方式
        /// <summary>
        /// The layout group for the contact editors that follow it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit ContactPhone;
        private DevExpress.XtraEditors.TextEdit PostalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit OrgCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit ApprovalDocNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Two English and two Chinese domain editors, so up to two domains of each kind can be
        /// entered.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit EnglishDomain2;
        private DevExpress.XtraEditors.TextEdit EnglishDomain1;
        private DevExpress.XtraEditors.TextEdit ChineseDomain2;
        private DevExpress.XtraEditors.TextEdit ChineseDomain1;
        private DevExpress.XtraEditors.TextEdit txt_LXR;
        private DevExpress.XtraEditors.TextEdit txt_LXFS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Declared as a plain TextEdit despite its prefix, so it gives free text entry and no
        /// drop-down list of values.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit lookUpEdit_LSDW;
        #region 主体情况 基本属性
        /// <summary>
        /// LookUpEdit controls show a drop-down list drawn from a bound data source, so these
        /// fields take one of a fixed set of values rather than free text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit OrgLevel;
        private DevExpress.XtraEditors.LookUpEdit txt_XTLB;
        private DevExpress.XtraEditors.LookUpEdit txt_JGBM;
        private DevExpress.XtraEditors.LookUpEdit OrgNature;
        private DevExpress.XtraEditors.LookUpEdit txt_JGLB;
        /// <summary>
        /// Unlike the lookups above, this editor is a plain TextEdit, so its value is typed in
        /// directly.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_JGBH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        #endregion

        /// <summary>
        /// A panel control placed alongside the layout rather than as a layout item.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        /// <summary>
        /// Two buttons; the field names alone do not show what their click handlers do.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// A MemoEdit allows multi-line text, unlike the single-line TextEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit RemarkEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// A CheckEdit holds a checked or unchecked state, so this field records a yes or no value
        /// rather than text.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit IsDevZoneOrg;
        /// <summary>
        /// SimpleLabelItem entries show fixed text in the layout and are not bound to any editor.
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
        /// <summary>
        /// Another free-text editor; its value is not restricted to any length or pattern by this
        /// declaration.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_TYSHXYDM;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// The six model fields below are instance fields, so each object lives as long as this
        /// control and stays null until assigned.
        /// </summary>
        private LOCAL local;
        private JGSY_COMMON jgsyCommon;//缓存
        private JGSY_COMMON_DSH jgsydshCommon; //缓存
        private LOCAL_DSH localdsh;//缓存
        /// <summary>
        /// The pending contact object and the one below sit side by side, so two contact records
        /// can be held on the control at once.
        /// </summary>
        private ContactPendingInfo PendingContactInfo;//缓存
        private ContactInfo ContactInfo;//缓存
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem18;
        /// <summary>
        /// Two more count editors; as plain TextEdits, an empty box gives an empty string, not
        /// zero.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit FundedFullTimeCountEdit;
        private DevExpress.XtraEditors.TextEdit FundedStaffCountEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        /// <summary>
        /// All three flags start false and, as public fields, can be set directly by outside code
        /// with no event or validation when they change.
        /// </summary>
        public bool IsDshInfo = false;
        public bool IsDshEdit = false;
        public bool IsCalEdit=false;

        #endregion
        
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call and false from a finalizer; only in
            // the first case are the contained managed components released, and the null check
            // skips this when no container was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so the base control always gets the chance to release its own
            // resources after the components above.
            base.Dispose(disposing);
        }
    }
}
