/*
 * Shows the system-management navigation tree and reports which entry the user picks. On Load the
 * tree is filled from the navigation configuration nodes found at the XPath below. InitData
 * focuses node 0, and the focus change raises NavigationChanged, which carries column 1 text as
 * the sender and column 0 text inside ModuleArgs. Focusing node 0 only has an effect after Load
 * has filled the tree.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace OrgCertificate.SystemManage
{
    /// <summary>
    /// 系统管理导航:系统设置、数据更新、用户信息(Navigation.xml的SystemManageNavigations)
    /// </summary>
    public partial class ctrlSystemManageNav : ModuleControlBase
    {
        ///<summary>
        ///获取导航配置文件系统管理节点列表的XPath路径
        ///</summary>
        private const string SELECT_NODE_PATH = "Navigations/SystemManageNavigations/Navigation";

        public event EventHandler NavigationChanged;

        public ctrlSystemManageNav()
        {
            InitializeComponent();
            this.Load += new EventHandler(ctrlSystemManageNav_Load);
        }

        /// <summary>
        /// 选中第一个结点,打开系统设置
        /// </summary>
        public override void InitData()
        {
            treeMenuList.FocusedNode = treeMenuList.FindNodeByID(0);
        }

        private void ctrlSystemManageNav_Load(object sender, EventArgs e)
        {
            Navigation com = new Navigation();
            com.TreeAddNode(this.treeMenuList, SELECT_NODE_PATH);
        }

        /// <summary>
        /// 树中结点获取焦点后发生，通过事件代理传值(模块名,结点文字)
        /// </summary>
        private void treeMenuList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Nothing is raised when no handler is attached or when the focused node's column 1
            // text is empty.
            if (e.Node != null && NavigationChanged != null)
            {
                if (!string.IsNullOrEmpty(e.Node.GetDisplayText(1)))
                    NavigationChanged(e.Node.GetDisplayText(1), new ModuleArgs(new object[] { e.Node.GetDisplayText(0) }));
            }
        }
    }
}
