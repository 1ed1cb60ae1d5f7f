// Stand-in for DevExpress (DevExpress.Utils.Drawing).
namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Band, Footer, Filter }
}
