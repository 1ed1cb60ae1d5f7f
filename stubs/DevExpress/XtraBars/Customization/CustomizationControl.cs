// Stand-in for DevExpress (DevExpress.XtraBars.Customization).
using System.Windows.Forms;

namespace DevExpress.XtraBars.Customization
{
    /// <summary>The page that customizes bars (a plain user control).</summary>
    public class CustomizationControl : UserControl
    {
    }
}
