// Stand-in for DevExpress (DevExpress.XtraBars.Localization): the bars' user-visible strings.
using DevExpress.XtraBars.Customization;

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None, CustomizeButton, AddOrRemove, ResetBar, ResetBarCaption, RenameToolbar, NewToolbarCaption }

    public class BarLocalizer
    {
        private static BarLocalizer active = new BarLocalizer();

        /// <summary>The localizer in use for the whole process; null puts back the default.</summary>
        public static BarLocalizer Active { get { return active; } set { active = value ?? new BarLocalizer(); } }

        /// <summary>The control shown to customize bars.</summary>
        public CustomizationControl Customization { get; set; }

        public virtual string GetLocalizedString(BarString id)
        {
            switch (id)
            {
                case BarString.CustomizeButton: return "&Customize...";
                case BarString.AddOrRemove: return "&Add or Remove Buttons";
                case BarString.ResetBar: return "Reset Toolbar";
                case BarString.ResetBarCaption: return "Customize";
                case BarString.RenameToolbar: return "Rename Toolbar";
                case BarString.NewToolbarCaption: return "New Toolbar";
            }
            return "";
        }
    }
}
