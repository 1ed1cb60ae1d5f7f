/*
 * Builds GBK-declared XML from tabular data. InitXMLYWSB adds the declaration and a root element.
 * The two insert methods then turn each data row into an element holding one "property" child per
 * column, with the lower-cased column name in field_name and the cell text, '/' replaced by '-',
 * as content. InsertDataToXMLHasChild loads rows by jgsy_code for each comma-separated table name
 * through DBHelperOleDb, while InsertDataToXML takes a DataTable that is already loaded. Both find
 * their parent node from TAG_PATH, so the root created by InitXMLYWSB must already exist.
 */
using System;
using System.Data;
using System.Xml;

namespace Mimeza.OrgCertificate.Tools
{
    public class YWSBXmlHelper
    {
        #region 初始化XML
        /// <summary>
        /// 创建XML的声明语句
        /// </summary>
        /// <returns></returns>
        public static bool InitXMLYWSB(XmlDocument xmlDoc, string tagName)
        {
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "GBK", null);
            xmlDoc.AppendChild(xmldecl);

            XmlElement root = xmlDoc.CreateElement(tagName);
            // An XmlDocument holds only one declaration and one root element, so a second call on
            // the same document throws.
            xmlDoc.AppendChild(root);
            return true;
        }

        /// <summary>
        /// 需要自动勾出XML 报送( 插入父子关系的XML)
        /// </summary>
        /// <param name="TAG_PATH"></param>
        /// <param name="TAG_NAME"></param>
        /// <param name="CreateXml"></param>
        /// <param name="jgsy_code"></param>
        public static void InsertDataToXMLHasChild(XmlDocument xmlDoc, string TAG_PATH, string TAG_NAME, string CreateXml, string jgsy_code)
        {
            // The leading character and the last '/' segment of the path are dropped; for example,
            // "/ROOT/ITEM" becomes "ROOT". A path that matches no node leaves the parent null, and
            // appending to it throws.
            XmlNode PARENTDOCUMENTNODE = xmlDoc.SelectSingleNode(TAG_PATH.Substring(1, TAG_PATH.LastIndexOf("/") - 1));
            XmlElement FIRST_NODE = xmlDoc.CreateElement(TAG_NAME);

            //需要将报送的字段弄好，然后按XML格式进行数据插入
            string createXML = CreateXml;
            // Table names are split on ',' without trimming, so any spaces stay part of the names.
            string[] checkList = createXML.Split(',');
            for (int temp1 = 0; temp1 < checkList.Length; temp1++)
            {
                // Single quotes in the code are doubled, and a null code is treated as an empty
                // one.
                string cxsql23 = "select * from  " + checkList[temp1] + " where jgsy_code='" + (jgsy_code ?? string.Empty).Replace("'", "''") + "'";
                DataTable dt_363 = DBHelperOleDb.Query(cxsql23).Tables[0];
                foreach (DataRow dr_363 in dt_363.Rows)//把一个表表格数据转换到该XMl中
                {
                    // Each row becomes an element named after its source table.
                    XmlElement SECOND_NODE = xmlDoc.CreateElement(checkList[temp1]);
                    FIRST_NODE.AppendChild(SECOND_NODE);
                    foreach (DataColumn dc_363 in dt_363.Columns)
                    {
                        XmlElement property_node = xmlDoc.CreateElement("property");
                        XmlAttribute attribute = xmlDoc.CreateAttribute("field_name");
                        attribute.Value = dc_363.ColumnName.ToLower();
                        property_node.Attributes.Append(attribute);
                        // Empty cells, including DBNull values, which convert to "", produce an
                        // empty property element.
                        if (dr_363[dc_363].ToString().Length > 0)
                            if (dr_363[dc_363].ToString().Contains("/"))
                            {
                                // For example, a cell "a/b" is written as "a-b".
                                property_node.InnerText = dr_363[dc_363].ToString().Replace('/', '-');
                            }
                            else
                            {
                                property_node.InnerText = dr_363[dc_363].ToString();
                            }
                        else
                            property_node.InnerText = "";
                        SECOND_NODE.AppendChild(property_node);
                    }
                }
                // The same FIRST_NODE is appended once for each table. Appending a node that is
                // already in the tree moves it rather than copying it, so the parent ends up with
                // one FIRST_NODE holding the rows of all tables.
                PARENTDOCUMENTNODE.AppendChild(FIRST_NODE);
            }
        }

        /// <summary>
        /// 插入数据包导XML
        /// </summary>
        /// <param name="TAG_PATH"></param>
        /// <param name="TAG_NAME"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static void InsertDataToXML(XmlDocument xmlDoc, string TAG_PATH, string TAG_NAME, DataTable dt)
        {
            // The parent is resolved the same way as in InsertDataToXMLHasChild.
            XmlNode PARENTDOCUMENTNODE = xmlDoc.SelectSingleNode(TAG_PATH.Substring(1, TAG_PATH.LastIndexOf("/") - 1));
            foreach (DataRow dr in dt.Rows)//把一个表表格数据转换到该XMl中
            {
                XmlElement FIRST_NODE = xmlDoc.CreateElement(TAG_NAME);

                foreach (DataColumn dc in dt.Columns)
                {
                    XmlElement property_node = xmlDoc.CreateElement("property");
                    XmlAttribute attribute = xmlDoc.CreateAttribute("field_name");
                    attribute.Value = dc.ColumnName.ToLower();
                    property_node.Attributes.Append(attribute);
                    if (dr[dc].ToString().Length > 0)
                        if (dr[dc].ToString().Contains("/"))
                        {
                            property_node.InnerText = dr[dc].ToString().Replace('/', '-');
                        }
                        else
                        {
                            property_node.InnerText = dr[dc].ToString();
                        }
                    else
                        property_node.InnerText = "";
                    FIRST_NODE.AppendChild(property_node);
                }
                // Each row gets its own TAG_NAME element directly under the parent, so an empty
                // table adds nothing.
                PARENTDOCUMENTNODE.AppendChild(FIRST_NODE);
            }
        }
        #endregion
    }
}
