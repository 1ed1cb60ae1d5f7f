// Stand-in for DevExpress XtraGrid: the program imports this namespace but takes no type from it; one marker type makes the using directive resolve.
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
