/*
 * Navigation panel that shows the organisation tree from Global.JgsyTreeListBZZ and keeps
 * Global.JgsyTree in step with the node the user picks. InitData binds the flat list into a
 * hierarchy by code and parent code, then runs the focus handler once with null arguments to
 * choose a starting record from the user's code. Each focus change sets the global record, builds
 * its "当前位置：" breadcrumb and its IsActive flag from the nearest ancestor of one of four unit
 * types, then raises NavigationChanged. Subscribers get null arguments and are expected to read
 * Global.JgsyTree. InitData must run before the handler does anything, because the handler skips
 * its work while JgsyTreeList is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraNavBar;

using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraLayout.Customization;

namespace OrgCertificate
{
    public class ctrlCertificateNav : ModuleControlBase
    {
        private ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTreeList.TreeList treeListMenu;
        /// <summary>
        /// Scratch buffer for the breadcrumb. UpdateGlobalJgsyTree clears it and getTreeNodePath
        /// appends to it.
        /// </summary>
        private string JgsyNavigationTitle;

        /// <summary>
        /// Set to Global.JgsyTree in InitData after the first node is focused.
        /// </summary>
        public JGSYTree jgsyTree;
        /// <summary>
        /// 机构事业树结构列表
        /// </summary>
        private List<JGSYTree> JgsyTreeList;

        /// <summary>
        /// Raised with null sender and args after Global.JgsyTree has been updated. While no
        /// handler is attached, focus changes update nothing.
        /// </summary>
        public event EventHandler NavigationChanged;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel and borderless tree. imageCollection1 is the SelectImageList, so its
        /// indices 0 to 6 are the values returned by treeListMenu_GetSelectImage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrgCertificate.ctrlCertificateNav));
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.treeListMenu = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "node_1.bmp");
            this.imageList1.Images.SetKeyName(1, "node_5.bmp");
            this.imageList1.Images.SetKeyName(2, "node_2.bmp");
            this.imageList1.Images.SetKeyName(3, "node_10.bmp");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.treeListMenu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(291, 530);
            this.panelControl1.TabIndex = 0;
            // 
            // treeListMenu
            // 
            this.treeListMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListMenu.Location = new System.Drawing.Point(2, 2);
            this.treeListMenu.Name = "treeListMenu";
            this.treeListMenu.OptionsBehavior.Editable = false;
            this.treeListMenu.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeListMenu.OptionsFilter.AllowFilterEditor = false;
            this.treeListMenu.OptionsView.ShowColumns = false;
            this.treeListMenu.OptionsView.ShowHorzLines = false;
            this.treeListMenu.OptionsView.ShowIndicator = false;
            this.treeListMenu.OptionsView.ShowVertLines = false;
            this.treeListMenu.SelectImageList = this.imageCollection1;
            this.treeListMenu.Size = new System.Drawing.Size(287, 526);
            this.treeListMenu.TabIndex = 0;
            this.treeListMenu.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeListMenu_GetSelectImage);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "node_1.bmp");
            this.imageCollection1.Images.SetKeyName(1, "node_5.bmp");
            this.imageCollection1.Images.SetKeyName(2, "node_2.bmp");
            this.imageCollection1.Images.SetKeyName(3, "node_10.bmp");
            this.imageCollection1.Images.SetKeyName(4, "FOLDER.GIF");
            this.imageCollection1.Images.SetKeyName(5, "HTMLFILE.GIF");
            this.imageCollection1.Images.SetKeyName(6, "node_01_open.gif");
            // 
            // ctrlDataManageNav
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlDataManageNav";
            this.Size = new System.Drawing.Size(291, 530);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctrlCertificateNav()
        {
            InitializeComponent();
        }

        public override void InitData()
        {
            JGSYTreeService bMgr = new JGSYTreeService();
            // The tree binds to this shared global list, and the focus handler later checks it for
            // null.
            JgsyTreeList = Global.JgsyTreeListBZZ;
            try
            {
                // The handler is detached while binding so that the intermediate focus changes do
                // not publish half-built state.
                treeListMenu.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(treeListMenu_FocusedNodeChanged);
                treeListMenu.BeginUnboundLoad();
                treeListMenu.OptionsView.ShowIndicator = false;
                treeListMenu.HideEditor();
                // Column 0 shows JGSY_NAME. Column 1 is hidden but holds JGSY_TYPE, which the
                // image handler looks up by that field name.
                treeListMenu.Columns.Add();
                treeListMenu.Columns[0].Visible = true;
                treeListMenu.Columns.Add();
                treeListMenu.Columns[1].Visible = false;
                treeListMenu.DataSource = JgsyTreeList;
                treeListMenu.Appearance.FocusedCell.BackColor = Color.LightSteelBlue;
                treeListMenu.Appearance.FocusedCell.Options.UseBackColor = true;
                // These two field names turn the flat list into a tree: each record nests under
                // the record whose JGSY_CODE equals its JGSY_PARENT_CODE.
                treeListMenu.KeyFieldName = "JGSY_CODE";
                treeListMenu.ParentFieldName = "JGSY_PARENT_CODE";
                treeListMenu.Columns[0].FieldName = "JGSY_NAME";
                treeListMenu.Columns[1].FieldName = "JGSY_TYPE";
                treeListMenu.EndUnboundLoad();
                treeListMenu.ExpandAll();
                treeListMenu.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeListMenu_FocusedNodeChanged);
                // Called directly with null args so that the e == null branch picks the starting
                // record from the logged-in user's code.
                treeListMenu_FocusedNodeChanged(null, null);
                if (treeListMenu.Nodes.Count > 0)
                {
                    treeListMenu.FocusedNode = treeListMenu.FindNodeByID(0);
                    jgsyTree = Global.JgsyTree;
                    Sys_ActivationService service = new Sys_ActivationService();
                    // The permission flag comes from the nearest ancestor of the focused node
                    // whose type is one of the four unit constants.
                    jgsyTree.IsActive = service.VerifyJgsyAllowModify(GetParentJgsy(treeListMenu.FocusedNode));
                }
            }
            catch
            {
                // Any failure during binding shows one generic error box and is otherwise
                // swallowed.
                MessageBoxShow.Error("初始化机构事业树过程中出现异常");
            }
        }

        /// <summary>
        /// 根据跟节点获取树节点全路径
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="col"></param>
        private void getTreeNodePath(TreeListNode treeNode, TreeListColumn col)
        {
            // The method recurses to the root first, then appends each level on the way back.
            // Example: for root A, child B and grandchild C, the title becomes "A", then "A>>B",
            // then "A>>B>>C".
            if (treeNode.ParentNode != null)
            {
                getTreeNodePath(treeNode.ParentNode, col);
                JgsyNavigationTitle = JgsyNavigationTitle + ">>" + treeNode.GetDisplayText(col);
            }
            else
            {
                if (string.IsNullOrEmpty(JgsyNavigationTitle))
                {
                    JgsyNavigationTitle += treeNode.GetDisplayText(col);
                }
                else
                {
                    // Reached only if the title already had text when the root was visited, in
                    // which case the root name is put in front of it.
                    JgsyNavigationTitle = treeNode.GetDisplayText(col) + ">>" + JgsyNavigationTitle;
                }
            }
        }
        /// <summary>
        /// 机构事业选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListMenu_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Does nothing until the list is bound and a listener is attached.
            if (JgsyTreeList != null && NavigationChanged != null)
            {
                if (e == null)
                {
                    // With a 9-character user code, Find returns the first record whose code
                    // differs from the user's; otherwise it returns the record with the user's
                    // code. Find yields null if no record qualifies.
                    if (Global.User.JGSY_CODE.Length == 9)
                    {
                        Global.JgsyTree = Global.JgsyTreeList.Find(delegate(JGSYTree match)
                        {
                            return match.JGSY_CODE != Global.User.JGSY_CODE;
                        });
                    }
                    else
                    {
                        Global.JgsyTree = Global.JgsyTreeList.Find(delegate(JGSYTree match)
                        {
                            return match.JGSY_CODE == Global.User.JGSY_CODE;
                        });
                    }
                }
                else
                {
                    // A real focus event takes the bound JGSYTree record behind the newly focused
                    // node.
                    Global.JgsyTree = (JGSYTree)treeListMenu.GetDataRecordByNode(e.Node);
                }
                UpdateGlobalJgsyTree(Global.JgsyTree);
                NavigationChanged(null, null);
            }
        }
        /// <summary>
        /// 设置TreeList节点的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListMenu_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // The node's JGSY_TYPE text selects an index in imageCollection1; several types share
            // index 2.
            switch (e.Node.GetValue(treeListMenu.Columns["JGSY_TYPE"]).ToString())
            {
                case "2":
                case "4":
                case "6":
                case "11":
                    e.NodeImageIndex = 2;
                    break;
                case "1":
                    e.NodeImageIndex = 0;
                    break;
                case "3":
                    e.NodeImageIndex = 6;
                    break;
                case "5":
                    e.NodeImageIndex = 1;
                    break;
                case "10":
                    e.NodeImageIndex = 3;
                    break;
                case "7":
                    e.NodeImageIndex = 4;
                    break;
                // Any type not listed, including an empty one, gets image 0.
                default:
                    e.NodeImageIndex = 0;
                    break;
            }
        }
        /// <summary>
        /// 获取上级机构事业编码
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string GetParentJgsy(TreeListNode node)
        {
            JGSYTree jgsyTree = (JGSYTree)treeListMenu.GetDataRecordByNode(node);
            // A node whose type is one of these four constants is its own unit; otherwise the
            // search climbs to its parent until such a node is found.
            if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_ZGBM) ||
                jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_SYDW) ||
                jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_XSJG) ||
                jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_JXZH))
            {
                return jgsyTree.JGSY_CODE;
            }
            else
            {
                return GetParentJgsy(node.ParentNode);
            }
        }
        /// <summary>
        /// 获取传入节点下的所有下级节点编码
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string GetJgsyCodeList(TreeListNode node)
        {
            // Builds a comma-separated list of quoted codes. Example: node A with leaf children B
            // and C gives "'A','B','C'".
            string codeList = "'" + ((JGSYTree)treeListMenu.GetDataRecordByNode(node)).JGSY_CODE + "',";
            if (node.HasChildren)
            {
                foreach (TreeListNode item in node.Nodes)
                {
                    JGSYTree jgsyTree = (JGSYTree)treeListMenu.GetDataRecordByNode(item);
                    // Children of the four unit types are skipped together with their whole
                    // subtrees, so the list stops at the next unit boundary.
                    if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_ZGBM) ||
                        jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_SYDW) ||
                        jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_XSJG) ||
                        jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_JXZH))
                    {
                        continue;
                    }
                    else if (item.HasChildren)
                    {
                        // The recursive result already has its trailing comma removed, so one
                        // comma is added back before the next entry.
                        codeList += GetJgsyCodeList(item) + ",";
                    }
                    else
                    {
                        codeList += "'" + jgsyTree.JGSY_CODE + "',";
                    }
                }
                // Removes the single trailing comma left by the last entry.
                return codeList.Remove(codeList.Length - 1, 1);
            }
            else
            {
                return codeList.Remove(codeList.Length - 1, 1);
            }
        }
        /// <summary>
        /// 更新全局机构事业树
        /// </summary>
        /// <param name="jgsyTree"></param>
        private void UpdateGlobalJgsyTree(JGSYTree jgsyTree)
        {
            // Cleared here because getTreeNodePath only appends to it.
            JgsyNavigationTitle = "";
            // The full path is built only when the tree itself has focus; otherwise, as during
            // InitData, the breadcrumb is just the record's name.
            if (treeListMenu.HasFocus)
            {
                getTreeNodePath(treeListMenu.FocusedNode, treeListMenu.FocusedColumn);
            }
            else
            {
                JgsyNavigationTitle = jgsyTree.JGSY_NAME;
            }
            jgsyTree.TreeNodePath = "当前位置：" + JgsyNavigationTitle;
            Sys_ActivationService service = new Sys_ActivationService();
            // IsActive is worked out from the tree's focused node rather than from the record
            // passed in, so the two are assumed to match.
            jgsyTree.IsActive = service.VerifyJgsyAllowModify(GetParentJgsy(treeListMenu.FocusedNode));
        }
    }
}
