/*
 * Declares the editors, layout items and state of a WinForms user control, derived from
 * ModuleControlBase, for viewing and editing an organization's record. DevExpress text, lookup,
 * memo and check editors hold the data, and layout items, groups, labels and empty spaces place
 * them inside a layout control that sits in a scrollable host. The control also holds entity
 * objects of two kinds, plain types and types ending in _DSH, plus public flags that outside code
 * can set; IsDshInfo, by its own comment, marks whether pending-review data is shown. The Dispose
 * override frees the component container before the base class disposes the control.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.DataManage
{
    public partial class OrgInfoEditControl2 : ModuleControlBase
    {
        /// <summary>
        /// The code type values are kept as strings, so any comparison against them must compare
        /// text. This constant and the next two give "3", "1" and "2", declared out of numeric
        /// order, and each is fixed at compile time.
        /// </summary>
        private const string CODE_TYPE_NO_THREE = "3";
        private const string CODE_TYPE_NO_FIRST = "1";
        private const string CODE_TYPE_NO_SECOND = "2";

        #region 声明text_ID
        /// <summary>
        /// These are plain single-line TextEdit editors, so the Text of each is a string. The count
        /// fields among them, such as deptLeaderCount or approvedOtherOrgCount, must be parsed
        /// before use as numbers, and an empty box has to be handled first.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_FDDBR;
        private DevExpress.XtraEditors.TextEdit otherFullName;
        private DevExpress.XtraEditors.TextEdit txt_GFJC;
        private DevExpress.XtraEditors.TextEdit orgFullName;
        private DevExpress.XtraEditors.TextEdit txt_SYNSJGS;
        private DevExpress.XtraEditors.TextEdit deptLeaderCount;
        private DevExpress.XtraEditors.TextEdit approvedOtherOrgCount;
        private DevExpress.XtraEditors.TextEdit innerOrgLeaderCount;
        private DevExpress.XtraEditors.TextEdit txt_BMLDZZRS;
        private DevExpress.XtraEditors.TextEdit txt_SYQTGZJGS;
        private DevExpress.XtraEditors.TextEdit txtXZSY;

        private DevExpress.XtraEditors.TextEdit approvedInnerOrgCount;

        /// <summary>
        /// This layout control arranges the editors. Each LayoutControlItem wraps one editor with
        /// its caption, groups gather items into sections, and EmptySpaceItem and SimpleLabelItem
        /// entries only pad or label the grid. An editor that should appear on screen needs both
        /// its own field and a layout item that hosts it.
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
        /// The scrollable host lets the user scroll to fields when the layout is taller than the
        /// visible area.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

        private DevExpress.XtraEditors.TextEdit txtXZZZRS;

        private DevExpress.XtraEditors.TextEdit adminStaffCount;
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
        private DevExpress.XtraEditors.TextEdit txt_ZXTZWH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit contactPhone;
        private DevExpress.XtraEditors.TextEdit postalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit orgCodeNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit approvalDocNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit englishDomain2;
        private DevExpress.XtraEditors.TextEdit englishDomain1;
        private DevExpress.XtraEditors.TextEdit chineseDomain2;
        private DevExpress.XtraEditors.TextEdit chineseDomain1;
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
        /// This field is declared as a plain TextEdit despite the lookUpEdit prefix in its name. Go
        /// by the type: it holds typed text rather than a selection from a bound list.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit lookUpEdit_LSDW;
        /// <summary>
        /// LookUpEdit editors select from a bound list. Their EditValue is the key of the chosen
        /// row rather than the displayed text, and it carries no value while nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit orgLevel;
        private DevExpress.XtraEditors.LookUpEdit txt_XTLB;
        private DevExpress.XtraEditors.LookUpEdit txt_JGBM;
        private DevExpress.XtraEditors.LookUpEdit orgNature;
        private DevExpress.XtraEditors.LookUpEdit txt_JGLB;
        private DevExpress.XtraEditors.TextEdit txt_JGBH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// 详细备注下的panelname
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelName;
        /// <summary>
        /// 详细备注下的取消按钮 
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Multi-line MemoEdit for the remark text, so line breaks the user types stay in its
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit remarkMemo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// A CheckEdit holds a yes/no state, and its Checked property gives a bool rather than
        /// text. Any string or numeric storage of this value needs an explicit conversion.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit txt_SFKFQJG;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        /// <summary>
        /// 备注
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem18;
        private DevExpress.XtraEditors.TextEdit txt_zfzxzzs;
        private DevExpress.XtraEditors.TextEdit txt_zfzxbzs;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.TextEdit txt_qtsyzzrs;

        private DevExpress.XtraEditors.TextEdit txt_qtsybzs;
        #endregion

        /// <summary>
        /// These five generically named editors are declared after the region closes. Nothing in
        /// their names tells which record field each one shows, so check their layout items before
        /// changing them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        /// <summary>
        /// 机构公共实体类
        /// </summary>
        private LOCAL local = null;
        /// <summary>
        /// 公用的机构实体类
        /// </summary>
        private JGSY_COMMON jgsyCommon = null;
        /// <summary>
        /// These fields use the _DSH types that share names with JGSY_COMMON and LOCAL above, and
        /// LXFS_DSH pairs with LXFS below. Like the other entity fields, each starts null and stays
        /// null until something assigns it, so readers must check before dereferencing.
        /// </summary>
        private JGSY_COMMON_DSH jgsydshCommon = null;
        private LOCAL_DSH localdsh = null;
        private LXFS_DSH contactPending = null;
        private LXFS contactDataItem = null;

        /// <summary>
        /// 获取值判断是否待审核信息
        /// </summary>
        public bool IsDshInfo = false;

        /// <summary>
        /// These are public flags that a caller sets on the control. Both start false, so they stay
        /// off unless set before the control relies on them.
        /// </summary>
        public bool IsDshEdit = false;
        public bool IsCalEdit = false;

        /// <summary>
        /// 成功add机构树节点传递
        /// </summary>
        public JGSYTree JgsyTree;

        #region 重写父类的方法
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, where disposing is
            // true. During finalization they are left alone because they may already have been
            // collected. The null check covers a control whose component container was never
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last and in both cases, so the control's own resources are
            // released after its child components.
            base.Dispose(disposing);
        }
        #endregion

    }
}
