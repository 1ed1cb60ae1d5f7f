/*
 * Shows the organisation list from Global.JgsyTreeListSYDWSJHZ as a navigation tree and keeps
 * Global.JgsyTree in step with the focused node. InitData turns the flat list into a hierarchy,
 * then calls the focus handler once by hand with null arguments to pick the starting record; later
 * focus changes pass the node's own record. Each update writes a breadcrumb into the record's
 * TreeNodePath, sets IsActive from the nearest ancestor of one of four organisation types, and
 * raises NavigationChanged. JgsyNavigationTitle is shared scratch state that is rebuilt on every
 * update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;

namespace OrgCertificate
{
    public partial class ctrlSYDWSJHZNav : ModuleControlBase
    {

        /// <summary>
        /// 声明一个新的EventHandler事件
        /// </summary>
        public event EventHandler NavigationChanged;

        /// <summary>
        /// Breadcrumb buffer. UpdateGlobalJgsyTree clears it, and getTreeNodePath fills it
        /// recursively.
        /// </summary>
        private String JgsyNavigationTitle;//机构事业名称

        /// <summary>
        /// Set by InitData to the same object as Global.JgsyTree. Its IsActive flag is recomputed
        /// there.
        /// </summary>
        public JGSYTree jgsyTree;//机构事业对象
        /// <summary>
        /// Bound as the tree's data source. It must be non-null before the focus handler does
        /// anything.
        /// </summary>
        private List<JGSYTree> JgsyTreeList;//机构事业列表

        public ctrlSYDWSJHZNav()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化机构事业树
        /// </summary>
        public override void InitData()
        {
            JGSYTreeService bllJGSYTree = new JGSYTreeService();
            JgsyTreeList = Global.JgsyTreeListSYDWSJHZ;
            try
            {
                // Detaching the handler first stops focus changes from firing while the data is
                // rebound. Pairing the -= with the later += keeps a single subscription if
                // InitData runs more than once.
                this.treeListMenu.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListMenu_FocusedNodeChanged);
                this.treeListMenu.BeginUnboundLoad();
                this.treeListMenu.OptionsView.ShowIndicator = false;//不显示首列的小圆点
                this.treeListMenu.HideEditor();
                this.treeListMenu.Columns.Add();
                this.treeListMenu.Columns[0].Visible = true;//显示首列的名称——同时作为树的显示方式
                this.treeListMenu.Columns.Add();
                this.treeListMenu.Columns[1].Visible = false;//不显示第二列（机构类型）
                this.treeListMenu.DataSource = JgsyTreeList;

                //设置选中单元格的背景颜色
                this.treeListMenu.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
                this.treeListMenu.Appearance.FocusedCell.Options.UseBackColor = true;

                // These two names turn the flat list into a tree: a record becomes the child of
                // the record whose JGSY_CODE equals its JGSY_PARENT_CODE.
                this.treeListMenu.KeyFieldName = "JGSY_CODE";
                this.treeListMenu.ParentFieldName = "JGSY_PARENT_CODE";
                this.treeListMenu.Columns[0].FieldName = "JGSY_NAME";
                this.treeListMenu.Columns[1].FieldName = "JGSY_TYPE";
                this.treeListMenu.EndUnboundLoad();

                this.treeListMenu.ExpandAll();

                this.treeListMenu.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListMenu_FocusedNodeChanged);
                // The null event arguments select the start-up branch of the handler, which
                // chooses the record from the user's own code instead of from a node.
                this.treeListMenu_FocusedNodeChanged(null, null);
                if (treeListMenu.Nodes.Count > 0)
                {
                    treeListMenu.FocusedNode = treeListMenu.FindNodeByID(0);

                    jgsyTree = Global.JgsyTree;
                    //是否可以修改机构事业
                    Sys_ActivationService activationService = new Sys_ActivationService();
                    // The permission check uses the code of the focused node's nearest ancestor of
                    // the ZGBM, SYDW, XSJG or JXZH type.
                    jgsyTree.IsActive = activationService.VerifyJgsyAllowModify(GetParentJgsy(treeListMenu.FocusedNode));
                }
            }
            catch
            {
                // Any exception during loading or binding ends here with only a message, so the
                // tree may be left partly set up.
                MessageBoxShow.Error("初始化机构事业树过程中出现异常");
            }
        }
        
        //得到树结构中某结点的路径
        private void getTreeNodePath(TreeListNode treeNode, TreeListColumn col)
        {
            // The recursion reaches the root first, and each level appends its text on the way
            // back. For example, with root A, child B and focused node C, the result is "A>>B>>C".
            if (treeNode.ParentNode != null)
            {
                getTreeNodePath(treeNode.ParentNode, col);
                JgsyNavigationTitle += ">>" + treeNode.GetDisplayText(col);
            }
            else
            {
                //为全局导航条的Title赋值
                if (string.IsNullOrEmpty(JgsyNavigationTitle))
                {
                    // When the buffer was cleared beforehand, the root is reached before anything
                    // is appended, so this branch gives the path its first segment.
                    JgsyNavigationTitle += treeNode.GetDisplayText(col);
                }
                else
                {
                    JgsyNavigationTitle = treeNode.GetDisplayText(col) + ">>" + JgsyNavigationTitle;
                }
            }
        }

        /// <summary>
        /// 机构事业列表焦点发生改变时触发此事件
        /// </summary>
        void treeListMenu_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Nothing is updated unless the list is bound and at least one listener is subscribed
            // to NavigationChanged.
            if (JgsyTreeList != null && NavigationChanged != null)
            {
                if (e == null)
                {
                    //初始化实例化Global.JgsyTree的值
                    if (Global.User.JGSY_CODE.Length == 9)//发码管理员
                    {
                        // For a user code of length 9, the first record whose code differs from
                        // the user's is chosen. Otherwise the user's own record is chosen. Both
                        // searches use Global.JgsyTreeList, not the bound list.
                        Global.JgsyTree = Global.JgsyTreeList.Find(match => match.JGSY_CODE != Global.User.JGSY_CODE);
                    }
                    else
                    {
                        Global.JgsyTree = Global.JgsyTreeList.Find(match => match.JGSY_CODE == Global.User.JGSY_CODE);
                    }
                }
                else
                {
                    Global.JgsyTree = (JGSYTree)(treeListMenu.GetDataRecordByNode(e.Node));
                }
                UpdateGlobalJgsyTree(Global.JgsyTree);
                // Listeners get null for both sender and arguments and are expected to read
                // Global.JgsyTree.
                NavigationChanged(null, null);
            }
        }

        /// <summary>
        /// 设置机构结点不同类型对应的图片
        /// </summary>
        private void treeListMenu_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            // The column is looked up by its field name. The image index refers to
            // imageCollection1, which is assigned as the SelectImageList.
            switch (e.Node.GetValue(treeListMenu.Columns["JGSY_TYPE"]).ToString())
            {
                case "05":
                case "07":
                case "13":
                case "11":
                    e.NodeImageIndex = 2;//事业结点图片
                    break;
                case "04":
                    e.NodeImageIndex = 0;//主管部门结点图片
                    break;
                case "10":
                    e.NodeImageIndex = 6;//署下级机构--垂直
                    break;
                case "12":
                    e.NodeImageIndex = 1;//行使机关结点图片
                    break;
                case "06":
                    e.NodeImageIndex = 3;//事业单位结点图片
                    break;
                case "14":
                    e.NodeImageIndex = 4;//街机构结点图片
                    break;
                // Unknown types get the same image as type "04".
                default:
                    e.NodeImageIndex = 0;//主管部门结点图片
                    break;
            }
        }

        /// <summary>
        /// 获取机构对应的主管部门、事业单位、行使机关、街道办
        /// </summary>
        private String GetParentJgsy(TreeListNode node)
        {
            JGSYTree jgsy = (JGSYTree)treeListMenu.GetDataRecordByNode(node);
            // The walk goes up the tree until a node has one of the four boundary types. That
            // node's code is returned, so a matching node returns its own code.
            if (jgsy.JGSY_TYPE.Equals(Constant.JGLX_ZGBM)
                || jgsy.JGSY_TYPE.Equals(Constant.JGLX_SYDW)
                || jgsy.JGSY_TYPE.Equals(Constant.JGLX_XSJG)
                || jgsy.JGSY_TYPE.Equals(Constant.JGLX_JXZH))
            {
                return jgsy.JGSY_CODE;
            }
            else
            {
                return GetParentJgsy(node.ParentNode);
            }
        }

        /// <summary>
        /// 返回某一选中结点下所有子节点的机构事业代码
        /// </summary>
        private String GetJgsyCodeList(TreeListNode node)
        {
            // Codes are built as quoted, comma-separated items, starting with the node's own code.
            // For example, node X with leaf children Y and Z gives "'X','Y','Z',", and the final
            // comma is trimmed.
            String jgsyCodeList = "'" + ((JGSYTree)treeListMenu.GetDataRecordByNode(node)).JGSY_CODE + "',";
            if (node.HasChildren)
            {
                foreach (TreeListNode childNode in node.Nodes)
                {
                    JGSYTree jgsy = (JGSYTree)treeListMenu.GetDataRecordByNode(childNode);
                    if (jgsy.JGSY_TYPE.Equals(Constant.JGLX_ZGBM)
                        || jgsy.JGSY_TYPE.Equals(Constant.JGLX_SYDW)
                        || jgsy.JGSY_TYPE.Equals(Constant.JGLX_XSJG)
                        || jgsy.JGSY_TYPE.Equals(Constant.JGLX_JXZH))
                    {
                        // A child of a boundary type is skipped together with its whole subtree.
                        continue;
                    }
                    else if (childNode.HasChildren)
                        jgsyCodeList += GetJgsyCodeList(childNode) + ",";
                    else
                        jgsyCodeList += "'" + jgsy.JGSY_CODE + "',";
                }
                // The recursive result has no trailing comma, which is why the caller appends one
                // after each nested call.
                return jgsyCodeList.Remove(jgsyCodeList.Length - 1, 1);
            }
            else
                return jgsyCodeList.Remove(jgsyCodeList.Length - 1, 1);
        }

        //更新全局机构事业树
        private void UpdateGlobalJgsyTree(JGSYTree jgsyTree)
        {
            JgsyNavigationTitle = "";
            // The full path is built only while the tree has focus. Otherwise, for example during
            // start-up, the record's name alone is used.
            if (treeListMenu.HasFocus)
            {
                getTreeNodePath(treeListMenu.FocusedNode, treeListMenu.FocusedColumn);
            }
            else
            {
                JgsyNavigationTitle = jgsyTree.JGSY_NAME;
            }
            jgsyTree.TreeNodePath = "当前位置：" + JgsyNavigationTitle;

            //是否可以修改机构事业
            Sys_ActivationService activationService = new Sys_ActivationService();
            // IsActive is taken from the tree's focused node, not from the record passed in, so
            // the two should refer to the same node.
            jgsyTree.IsActive = activationService.VerifyJgsyAllowModify(GetParentJgsy(treeListMenu.FocusedNode));
        }
    }
}
