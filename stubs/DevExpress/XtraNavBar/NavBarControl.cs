// Stand-in for DevExpress (DevExpress.XtraNavBar): the navigation bar (the program adds no groups).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup : Component
    {
        public string Caption { get; set; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>
    /// NavBarControl is a plain panel that draws no groups, links or navigation-pane buttons, which
    /// the real control renders; ActiveGroup and ExpandedWidth are only stored.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly NavPaneOptions optionsNavPane = new NavPaneOptions();

        public NavBarGroup ActiveGroup { get; set; }
        public NavPaneOptions OptionsNavPane { get { return optionsNavPane; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum NavBarStringId { NavPaneMenuShowMoreButtons, NavPaneMenuShowFewerButtons, NavPaneMenuAddRemoveButtons, NavPaneChevronHint }

    /// <summary>The navigation bar's user-visible strings.</summary>
    public class NavBarLocalizer
    {
        private static NavBarLocalizer active = new NavBarLocalizer();

        public static NavBarLocalizer Active { get { return active; } set { active = value ?? new NavBarLocalizer(); } }

        public virtual string GetLocalizedString(NavBarStringId id)
        {
            switch (id)
            {
                case NavBarStringId.NavPaneMenuShowMoreButtons: return "Show &More Buttons";
                case NavBarStringId.NavPaneMenuShowFewerButtons: return "Show &Fewer Buttons";
                case NavBarStringId.NavPaneMenuAddRemoveButtons: return "&Add or Remove Buttons";
                case NavBarStringId.NavPaneChevronHint: return "Configure buttons";
            }
            return "";
        }
    }
}
