/*
 * Reads or writes one Settings property chosen by name through reflection, using a new Settings
 * instance on each call.
 */
using OrgCertificate.Properties;
using System.Reflection;

namespace OrgCertificate
{
    public class SettingProperty
    {
        public static object GetPropertyValue(string name)
        {
            Settings setting = new Settings();
            // An unknown or misspelled name gives a null PropertyInfo, and the next line then
            // throws.
            PropertyInfo pi = setting.GetType().GetProperty(name);
            return pi.GetValue(setting, null);
        }
        public static void SetPropertyValue(string name, object value)
        {
            Settings setting = new Settings();
            PropertyInfo pi = setting.GetType().GetProperty(name);
            pi.SetValue(setting, value,null);
            setting.Save();
        }
    }
}
