// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.Localizer): the editors' user-visible strings.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Strings the stand-in editors show.</summary>
    public enum StringId
    {
        OK, Cancel, DateEditToday, DateEditClear, LookUpEditValueIsNull,
        XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText,
        CheckedListBoxSelectAllItem, PictureEditMenuLoad, PictureEditMenuDelete
    }

    public class Localizer
    {
        private static Localizer active = new Localizer();

        /// <summary>The localizer in use for the whole process; null puts back the default.</summary>
        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }

        /// <summary>
        /// These are fixed English strings, whereas DevExpress's default localizer reads its texts
        /// from resources chosen by the current UI culture.
        /// </summary>
        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.OK: return "OK";
                case StringId.Cancel: return "Cancel";
                case StringId.DateEditToday: return "Today";
                case StringId.DateEditClear: return "Clear";
                case StringId.LookUpEditValueIsNull: return "[EditValue is null]";
                case StringId.XtraMessageBoxOkButtonText: return "&OK";
                case StringId.XtraMessageBoxCancelButtonText: return "&Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "&Yes";
                case StringId.XtraMessageBoxNoButtonText: return "&No";
                case StringId.CheckedListBoxSelectAllItem: return "(Select All)";
                case StringId.PictureEditMenuLoad: return "Load...";
                case StringId.PictureEditMenuDelete: return "Delete";
            }
            return id.ToString();
        }
    }
}
