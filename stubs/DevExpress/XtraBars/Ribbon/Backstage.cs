// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): backstage items, used only as field types.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewItemBase : Component
    {
        public string Caption { get; set; }
    }

    public class BackstageViewButtonItem : BackstageViewItemBase
    {
    }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
    }
}
