/*
 * Looks up SQL text in SqlMapping.config in the application base directory, using a two-part key
 * such as "Group.Name". The first part selects a SqlMaps element under SqlMapping by its key
 * attribute. The second part selects a child Sql element with that key, or failing that a SqlMap
 * element. Errors such as a key without a dot or a missing group or element are logged and give an
 * empty string.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace Mimeza.OrgCertificate.Tools
{
    public class SqlConfig
    {
        public SqlConfig()
        { }

        public static string GetSql(string key)
        {
            string s = string.Empty;
            try
            {
                string[] keys = key.Split('.');
                //从SQLMapping中获取对应的mapping配置文件名称；必须存在对应的SQLMap_XX配置文件

                XmlNode nodes = ReadMapping(keys[0]); //获取到当前类的文档XML对象
                XmlNodeList sonNodes = nodes.SelectNodes("Sql"); //获取所有的<Sql/>节点
                foreach (XmlNode node in sonNodes)
                {
                    // A Sql node without a key attribute throws here, and the lookup ends with an
                    // empty result.
                    if (node.Attributes["key"].Value.Equals(keys[1]))
                    {
                        return node.InnerText;
                    }
                }

                // Reached only when no Sql child matched. If nothing matches here either, reading
                // InnerText throws and the catch returns an empty string.
                s = nodes.SelectNodes("SqlMap[@key='" + keys[1] + "']")[0].InnerText;//从标签SqlMap的属性key=key的<SqlMap/>中获取对应的sql脚本;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("获取SQL:" + key + "错误：" + ex.ToString());
            }
            return s;
        }

        private static XmlNode ReadMapping(string key)
        {
            //读取Mapping文件
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\SqlMapping.config";
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNodeList sonNodes = doc.SelectNodes("SqlMapping/SqlMaps");
            foreach (XmlNode xnode in sonNodes)
            {
                if (xnode.Attributes["key"].Value.Equals(key))
                {
                    return xnode;
                }
            }
            return null;
        }
    }
}
