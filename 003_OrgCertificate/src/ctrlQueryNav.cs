/*
 * Fills a query navigation tree from the "Navigations/QueryNavigations/Navigation" configuration
 * entries when the control loads, sets icons by depth, and reports each focused node through
 * NavigationChanged. The event passes the node's column 1 text as the sender and wraps its column
 * 0 text in ModuleArgs. InitData focuses the node with ID 1 to trigger the first report.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.Data.XtraSerializer;

namespace OrgCertificate
{
    public partial class ctrlQueryNav : ModuleControlBase
    {
        //设置焦点节点
        public override void InitData( )
        {
            //用这种方式初始化试图，否则会有错误
            treeQuery.FocusedNode = treeQuery.FindNodeByID(1);
        }
        /// <summary>
        /// Raised with a string rather than this control as sender, so handlers must cast sender to
        /// string.
        /// </summary>
        public event EventHandler NavigationChanged;//保存树数据并通知tabpage页显示模块
        public ctrlQueryNav()
        {
            InitializeComponent();
            // Both constructors hook Load, so the tree is filled from configuration.
            this.Load += new EventHandler(ctrlQueryNav_Load);
        }
        public ctrlQueryNav(DevExpress.XtraEditors.SplitContainerControl split)
        {
            this.splitCtrl = split;
            InitializeComponent();
            this.Load += new EventHandler(ctrlQueryNav_Load);
        }
        private void ctrlQueryNav_Load(object sender, EventArgs e)
        {
            WaitingScreen.SetWaitDialogDescription("正在查询信息...");
            Navigation nav = new Navigation();
            //读取系统配置文件Template里面的treeview节点声称当前的treeview结构
            nav.TreeAddNode(treeQuery, "Navigations/QueryNavigations/Navigation");
            // Top-level nodes get image 1, and their children and grandchildren get image 2; nodes
            // deeper than three levels keep their default image.
            for (int i = 0; i < treeQuery.Nodes.Count; i++)
            {
                treeQuery.Nodes[i].ImageIndex = 1;
                if (treeQuery.Nodes[i].HasChildren)
                {
                    for (int j = 0; j < treeQuery.Nodes[i].Nodes.Count; j++)//显示图表
                    {
                        treeQuery.Nodes[i].Nodes[j].ImageIndex = 2;
                        if (treeQuery.Nodes[i].Nodes[j].HasChildren)
                        {
                            for (int k = 0; k < treeQuery.Nodes[i].Nodes[j].Nodes.Count; k++)
                            {
                                treeQuery.Nodes[i].Nodes[j].Nodes[k].ImageIndex = 2;
                            }
                        }
                    }
                }
            }
            WaitingScreen.CloseWaitDialog();
        }

        private void treeQuery_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null && this.NavigationChanged != null)
            {
                // Nodes with empty column 1 text raise nothing, and the event is skipped entirely
                // when no handler is attached.
                if (!string.IsNullOrEmpty(treeQuery.FocusedNode.GetDisplayText(treeQuery.Columns[1])))
                {
                    NavigationChanged(treeQuery.FocusedNode.GetDisplayText(treeQuery.Columns[1]), new ModuleArgs(treeQuery.FocusedNode.GetDisplayText(treeQuery.Columns[0])));
                }
            }
        }
    }
}
