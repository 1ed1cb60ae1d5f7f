/*
 * Returns the Jet OLE DB provider name and finds which Office release registers a given
 * application under HKEY_LOCAL_MACHINE SOFTWARE\Microsoft\Office, listing subkeys through
 * RegistryOperate. GetAppVersion checks the version keys from newest to oldest, and IsExistSubKey
 * does the lookup for each version.
 */
using System;
using System.Collections.Generic;

namespace Mimeza.OrgCertificate.Tools
{
    public class OfficeVersion
    {

        public static string GetAccessProvider()
        {
            // Always this fixed Jet 4.0 provider string, whatever is installed.
            return "Microsoft.Jet.OLEDB.4.0";
        }
        /// <summary>
        /// 获取指定Office应用程序的版本
        /// </summary>
        /// <param name="officeAppName"></param>
        /// <returns></returns>
        public static string GetAppVersion(string officeAppName)
        {
            // Version keys are tried in the order 14.0, 12.0, 11.0, 10.0, 9.0, labelled 2010,
            // 2007, 2003, xp and 2000. The first key whose subkeys include officeAppName wins: if
            // both 14.0 and 12.0 hold Word, "Word" gives "Word 2010".
            string result = string.Empty;

            RegistryOperate r = new RegistryOperate("LOCAL_MACHINE");
            string[] subkeysString=r.GetAllSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\");
            List<string> subkeysOffice = new List<string>(subkeysString);
            // No subkeys at all gives "No Office". Subkeys that exist but never match leave the
            // result empty.
            if (subkeysOffice.Count < 1)
                return "No Office";

            if (subkeysOffice.Contains("14.0"))
            {
                string[] subsubkeysString = r.GetAllSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\14.0");
                List<string> subkeysOffice2 = new List<string>(subsubkeysString);
                if (IsExistSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\14.0", officeAppName))
                {
                    result = string.Format("{0} 2010", officeAppName);
                }
            }
            if (result.Equals("") && subkeysOffice.Contains("12.0"))
            {
                string[] subsubkeysString = r.GetAllSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\12.0");
                List<string> subkeysOffice2 = new List<string>(subsubkeysString);
                if (IsExistSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\12.0", officeAppName))
                {
                    result = string.Format("{0} 2007", officeAppName);
                }
            }
            if (result.Equals("") && subkeysOffice.Contains("11.0"))
            {
                string[] subsubkeysString = r.GetAllSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\11.0");
                List<string> subkeysOffice2 = new List<string>(subsubkeysString);
                if (IsExistSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\11.0", officeAppName))
                {
                    result = string.Format("{0} 2003", officeAppName);
                }
            }
            if (result.Equals("") && subkeysOffice.Contains("10.0"))
            {
                string[] subsubkeysString = r.GetAllSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\10.0");
                List<string> subkeysOffice2 = new List<string>(subsubkeysString);
                if (IsExistSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\10.0", officeAppName))
                {
                    result = string.Format("{0} xp", officeAppName);
                }
            }
            if (result.Equals("") && subkeysOffice.Contains("9.0"))
            {
                string[] subsubkeysString = r.GetAllSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\9.0");
                List<string> subkeysOffice2 = new List<string>(subsubkeysString);
                if (IsExistSubKey("SOFTWARE\\\\Microsoft\\\\Office\\\\9.0", officeAppName))
                {
                    result = string.Format("{0} 2000", officeAppName);
                }
            }
            return result;
        }

        /// <summary>
        /// Matches the subkey name exactly and case-sensitively, because List.Contains uses default
        /// string equality.
        /// </summary>
        private static bool IsExistSubKey(string registerPath,string subKey)
        {
            RegistryOperate r = new RegistryOperate("LOCAL_MACHINE");
            string[] subsubkeysString=r.GetAllSubKey(registerPath);
            List<string> subkeysOffice2 = new List<string>(subsubkeysString);
            if (subkeysOffice2.Contains(subKey))
            {
                return true;
            }
            return false;
        }
    }
}
