// Stand-in for DevExpress: namespaces the program imports but takes no type from. Each holds one
// marker type so that the using directives resolve.
namespace DevExpress.Data { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Browsing { internal static class NamespaceMarker { } }
namespace DevExpress.Data.XtraSerializer { internal static class NamespaceMarker { } }
namespace DevExpress.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTabbedMdi { internal static class NamespaceMarker { } }
namespace DevExpress.ExpressApp.Win.Model.NodeGenerators { internal static class NamespaceMarker { } }
