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
        /// Active is static, so these localizers apply process-wide and stay until replaced. The
        /// customization localizer is set after BarLocalizer.Active because it is a member of it.
        /// </summary>
        public ChineseLocalizer()
        {
            Localizer.Active = new XtraEditors_CN();
            BarLocalizer.Active = new XtraBar_CN();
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
    }

    /// <summary>
    /// 工具栏中文资源
    /// </summary>
    public class XtraBar_CN : BarLocalizer
    {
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
    }

    /// <summary>
    /// 打印预览中文资源
    /// </summary>
    public class XtraPrinting_CN : PreviewLocalizer
    {
    }

    /// <summary>
    /// 报表中文资源
    /// </summary>
    public class XtraReports_CN : ReportLocalizer
    {
    }

    /// <summary>
    /// 树控件中文资源
    /// </summary>
    public class XtraTreeList_CN : TreeListLocalizer
    {
    }
}
