/*
 * Fills a DevExpress tree with navigation entries when the control loads, sets node icons by
 * depth, and turns each focus change into a NavigationChanged event. The nodes come from
 * Navigation.TreeAddNode with the given path. InitData focuses the node with ID 1, and that focus
 * change goes through the same handler, so it has an effect only after loading has filled the
 * tree.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace OrgCertificate.Analysis
{
    public partial class ctrlAnalysisNav : ModuleControlBase
    {
        #region 自定义事件
        /// <summary>
        /// Raised with a string as sender, the focused node's column-1 text, and ModuleArgs holding
        /// its column-0 text, so subscribers must cast sender to string.
        /// </summary>
        public event EventHandler NavigationChanged;
        #endregion
        #region 构造函数
        public ctrlAnalysisNav()
        {
            InitializeComponent();
            // The tree is filled in Load, not here, so a freshly constructed control has no nodes
            // yet.
            this.Load += new EventHandler(ctrlAnalysisNav_Load);
        }
        #endregion
        #region 重写父类方法
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            treeMenuList.FocusedNode = treeMenuList.FindNodeByID(1);
        }
        #endregion
        #region 控件事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrlAnalysisNav_Load(object sender, EventArgs e)
        {
            Navigation com = new Navigation();
            com.TreeAddNode(this.treeMenuList, "Navigations/AnalysisNavigations/Navigation");
            // ImageIndex values refer to imageCollection1, the tree's SelectImageList: 1 for
            // top-level nodes and 2 for the second and third levels, while deeper nodes keep their
            // default index.
            for (int i = 0; i < this.treeMenuList.Nodes.Count; i++)
            {
                this.treeMenuList.Nodes[i].ImageIndex = 1;
                if (this.treeMenuList.Nodes[i].HasChildren)
                {
                    for (int j = 0; j < this.treeMenuList.Nodes[i].Nodes.Count; j++)
                    {
                        this.treeMenuList.Nodes[i].Nodes[j].ImageIndex = 2;
                        if (this.treeMenuList.Nodes[i].Nodes[j].HasChildren)
                        {
                            for (int k = 0; k < this.treeMenuList.Nodes[i].Nodes[j].Nodes.Count;k++ )
                            {
                                this.treeMenuList.Nodes[i].Nodes[j].Nodes[k].ImageIndex=2;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 树中结点获取焦点后发生，通过事件代理传值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeMenuList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                if (NavigationChanged != null)
                {
                    // Nodes with empty column-1 text raise nothing, and neither does any node when
                    // there are no subscribers.
                    if (!string.IsNullOrEmpty(e.Node.GetDisplayText(1)))//根据树结点弹出控件
                        NavigationChanged(e.Node.GetDisplayText(1), new ModuleArgs(new object[] { e.Node.GetDisplayText(0)}));
                }
            }
        }
        #endregion

    }
}
