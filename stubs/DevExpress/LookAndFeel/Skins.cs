// Stand-in for DevExpress (DevExpress.LookAndFeel, Skins, UserSkins, XtraSplashScreen): the stand-in
// controls draw one plain look, so skins are only recorded.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get; private set; } = "";

        public void SetSkinStyle(string skinName) { SkinName = skinName ?? ""; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins() { AllowFormSkins = true; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows splash forms; the program opens none, so there is no current one.</summary>
    public class SplashScreenManager : Component
    {
        public static SplashScreenManager Default { get { return null; } }

        public static void CloseForm() { }
    }
}
