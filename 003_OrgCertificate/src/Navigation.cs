using System;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate
{
    /// <summary>
    /// 导航菜单: fills a menu tree from Navigation.xml in the program folder. Each Navigation
    /// element at the given path is a node: column 0 its Caption, column 1 its ModuleName (the two
    /// columns are added where the tree has fewer); nested Navigation elements are its children.
    /// An element with Visible="false" is left out, with its children.
    /// </summary>
    public class Navigation
    {
        private const string NAVIGATION_XML_FILE_NAME = @"\Navigation.xml";

        /// <summary>
        /// 按XPath读取导航配置，生成树节点
        /// </summary>
        public void TreeAddNode(TreeList tree, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Global.AppPath + NAVIGATION_XML_FILE_NAME);
            // Column 0 shows the caption; column 1 holds the module name the navs read, unseen.
            while (tree.Columns.Count < 2)
            {
                TreeListColumn column = tree.Columns.Add();
                column.Visible = tree.Columns.Count == 1;
            }
            tree.BeginUnboundLoad();
            foreach (XmlNode node in doc.SelectNodes(xpath))
            {
                AddNode(tree, node, null);
            }
            tree.EndUnboundLoad();
        }

        private void AddNode(TreeList tree, XmlNode node, TreeListNode parent)
        {
            XmlElement element = node as XmlElement;
            if (element == null || element.GetAttribute(Constant.VISIBLE).Equals(Constant.FALSE, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            TreeListNode treeNode = tree.AppendNode(new object[] { element.GetAttribute("Caption"), element.GetAttribute("ModuleName") }, parent);
            foreach (XmlNode child in element.SelectNodes("Navigation"))
            {
                AddNode(tree, child, treeNode);
            }
        }
    }
}
