// Stand-in for DevExpress XtraTreeList localization: the strings the stand-in tree shows.
namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId { InvalidNodeExceptionText }

    public class TreeListLocalizer
    {
        private static TreeListLocalizer active = new TreeListLocalizer();

        /// <summary>The localizer in use for the whole process; null puts back the default.</summary>
        public static TreeListLocalizer Active { get { return active; } set { active = value ?? new TreeListLocalizer(); } }

        public virtual string GetLocalizedString(TreeListStringId id)
        {
            switch (id)
            {
                case TreeListStringId.InvalidNodeExceptionText: return "Invalid value.";
            }
            return id.ToString();
        }
    }
}
