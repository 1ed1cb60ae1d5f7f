/*
 * Reads and writes appSettings entries in the program's configuration file. GetValue reads through
 * ConfigurationManager and returns null for a missing key. SetValue edits the XML directly: it
 * updates the value of the add element whose key matches exactly, or appends a new add element
 * under appSettings. It then saves the file and refreshes the appSettings section, so the next
 * ConfigurationManager read sees the change.
 */
using System;
using System.Xml;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// 动态修改数据库连接字符串
    /// </summary>
    public static class SetXMLConfig
    {
        /// <summary>
        /// 读取appSettings中的配置值
        /// </summary>
        public static string GetValue(string AppKey)
        {
            return System.Configuration.ConfigurationManager.AppSettings[AppKey];
        }

        public static void SetValue(string AppKey, string AppValue)
        {

            XmlDocument xDoc = new XmlDocument();
            // With no resolver, loading does not fetch external resources referenced by the
            // document.
            xDoc.XmlResolver = null;
            string file = AppDomain.CurrentDomain.BaseDirectory.ToString();

            xDoc.Load(file + @"OrgCertificate.exe.config");
            XmlNode xNode;
            XmlElement xElem1;
            XmlElement xElem2;
            xNode = xDoc.SelectSingleNode("//appSettings");

            xElem1 = null;
            foreach (XmlNode addNode in xNode.SelectNodes("//add"))
            {
                XmlElement addElem = addNode as XmlElement;
                if (addElem != null && addElem.GetAttribute("key") == AppKey)
                {
                    xElem1 = addElem;
                    // Only the first element carrying the key is updated.
                    break;
                }
            }
            if (xElem1 != null)
            {
                xElem1.SetAttribute("value", AppValue);
            }
            else
            {
                xElem2 = xDoc.CreateElement("add");
                xElem2.SetAttribute("key", AppKey);
                xElem2.SetAttribute("value", AppValue);
                xNode.AppendChild(xElem2);
            }
            xDoc.Save(System.Windows.Forms.Application.ExecutablePath + ".config");
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
