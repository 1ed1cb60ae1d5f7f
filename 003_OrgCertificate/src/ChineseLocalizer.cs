/*
 * Replaces the built-in DevExpress UI text with Chinese strings for editors, toolbars, the
 * navigation bar, print preview, reports and the tree list. Constructing ChineseLocalizer installs
 * one localizer object per control family through that family's static Active property, and the
 * change holds for the whole process. Each localizer subclass overrides GetLocalizedString. It
 * answers a small set of ids from a switch and passes every other id to the base class, so those
 * ids keep the library's default text.
 */
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraBars.Customization;

namespace OrgCertificate
{
    public class ChineseLocalizer
    {
        /// <summary>
        /// The constructor keeps no state of its own. Its only effect is the global assignments
        /// below, which replace whatever localizer was active before.
        /// </summary>
        public ChineseLocalizer()
        {
            Localizer.Active = new XtraEditors_CN();
            BarLocalizer.Active = new XtraBar_CN();
            // This must come after the BarLocalizer assignment. Customization is set on the object
            // BarLocalizer.Active returns, so swapping the two steps would attach it to a
            // localizer that is then replaced. The assigned class declares no members, so it
            // behaves exactly like CustomizationControl.
            BarLocalizer.Active.Customization = new XtraBarsCustomizationLocalization_CN();
            NavBarLocalizer.Active = new XtraNavBar_CN();
            PreviewLocalizer.Active = new XtraPrinting_CN();
            ReportLocalizer.Active = new XtraReports_CN();
            TreeListLocalizer.Active = new XtraTreeList_CN();
        }
    }
}

namespace OrgCertificate
{
    /// <summary>
    /// 编辑控件中文资源
    /// </summary>
    public class XtraEditors_CN : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            // Ids not listed in the switch fall through to the base call. Adding a translation
            // therefore only needs a new case that returns the string.
            switch (id)
            {
                case StringId.OK: return "确定";
                case StringId.Cancel: return "取消";
                case StringId.DateEditToday: return "今天";
                case StringId.DateEditClear: return "清除";
                case StringId.LookUpEditValueIsNull: return "";
                // The letter after & in these captions marks the Alt-key mnemonic, so each message
                // box button can also be pressed with Alt plus that letter.
                case StringId.XtraMessageBoxOkButtonText: return "确定(&O)";
                case StringId.XtraMessageBoxCancelButtonText: return "取消(&C)";
                case StringId.XtraMessageBoxYesButtonText: return "是(&Y)";
                case StringId.XtraMessageBoxNoButtonText: return "否(&N)";
                case StringId.CheckedListBoxSelectAllItem: return "(全选)";
                case StringId.PictureEditMenuLoad: return "加载...";
                case StringId.PictureEditMenuDelete: return "删除";
            }
            return base.GetLocalizedString(id);
        }
    }

    /// <summary>
    /// 工具栏中文资源
    /// </summary>
    public class XtraBar_CN : BarLocalizer
    {
        public override string GetLocalizedString(BarString id)
        {
            switch (id)
            {
                // The toolbar localizer translates six ids here; every other toolbar string comes
                // from BarLocalizer.
                case BarString.CustomizeButton: return "自定义(&C)...";
                case BarString.AddOrRemove: return "添加或删除按钮(&A)";
                case BarString.ResetBar: return "重置工具栏";
                case BarString.ResetBarCaption: return "自定义";
                case BarString.RenameToolbar: return "重命名工具栏";
                case BarString.NewToolbarCaption: return "新建工具栏";
            }
            return base.GetLocalizedString(id);
        }
    }

    /// <summary>
    /// 工具栏自定义窗口中文资源
    /// </summary>
    public class XtraBarsCustomizationLocalization_CN : CustomizationControl
    {
    }

    /// <summary>
    /// 导航栏中文资源
    /// </summary>
    public class XtraNavBar_CN : NavBarLocalizer
    {
        public override string GetLocalizedString(NavBarStringId id)
        {
            switch (id)
            {
                case NavBarStringId.NavPaneMenuShowMoreButtons: return "显示更多按钮(&M)";
                case NavBarStringId.NavPaneMenuShowFewerButtons: return "显示较少按钮(&F)";
                case NavBarStringId.NavPaneMenuAddRemoveButtons: return "添加或删除按钮(&A)";
                case NavBarStringId.NavPaneChevronHint: return "配置按钮";
            }
            return base.GetLocalizedString(id);
        }
    }

    /// <summary>
    /// 打印预览中文资源
    /// </summary>
    public class XtraPrinting_CN : PreviewLocalizer
    {
        /// <summary>
        /// Print preview translates only three toolbar tooltips; all other preview strings stay as
        /// the library defaults.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.TB_TTip_Print: return "打印";
                case PreviewStringId.TB_TTip_ZoomIn: return "放大";
                case PreviewStringId.TB_TTip_ZoomOut: return "缩小";
            }
            return base.GetLocalizedString(id);
        }
    }

    /// <summary>
    /// 报表中文资源
    /// </summary>
    public class XtraReports_CN : ReportLocalizer
    {
        public override string GetLocalizedString(ReportStringId id)
        {
            switch (id)
            {
                case ReportStringId.Msg_CreatingDocument: return "正在生成文档...";
            }
            return base.GetLocalizedString(id);
        }
    }

    /// <summary>
    /// 树控件中文资源
    /// </summary>
    public class XtraTreeList_CN : TreeListLocalizer
    {
        /// <summary>
        /// Only the invalid-node exception text is overridden for the tree list.
        /// </summary>
        public override string GetLocalizedString(TreeListStringId id)
        {
            switch (id)
            {
                case TreeListStringId.InvalidNodeExceptionText: return "无效的值。";
            }
            return base.GetLocalizedString(id);
        }
    }
}
