/*
 * Builds a tree menu from navigation data when the control loads. It turns node focus into
 * NavigationChanged events: the sender is the node's second-column text and the argument wraps its
 * first-column text. InitData picks the starting node by focusing node ID 6, which goes through
 * the same event. Mouse clicks raise the event again for three module names, even when focus does
 * not move.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 类名:ctrlBusinessNav
    /// 描述:业务管理导航
    /// </summary>
    public class ctrlBusinessNav : ModuleControlBase
    {
        #region 变量
        private DevExpress.XtraTreeList.TreeList treeMenuList;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 导航事件
        /// <summary>
        /// The sender is the module name string, not this control.
        /// </summary>
        public event EventHandler NavigationChanged;
        #endregion
        /// <summary>
        /// 初始化 
        /// </summary>
        public ctrlBusinessNav()
        {
            InitializeComponent();
            this.Load += new EventHandler(ctrlBusinessNav_Load);
        }
        /// <summary>
        /// 默认显示的模块
        /// </summary>
        public override void InitData()
        {
            // Setting FocusedNode fires FocusedNodeChanged, so the default node takes the same
            // event path as a user selection.
            treeMenuList.FocusedNode = treeMenuList.FindNodeByID(6);
        }
        # region 事件：窗体加载
        void ctrlBusinessNav_Load(object sender, EventArgs e)
        {
            Navigation n = new Navigation();
            n.TreeAddNode(treeMenuList, "Navigations/BusinessDataNavigations/Navigation");
            #region 树控件初始化
            // Root nodes get image 1 and the next two levels image 2. Nodes more than three levels
            // deep keep their default image.
            for (int i = 0; i < treeMenuList.Nodes.Count; i++)
            {
                treeMenuList.Nodes[i].ImageIndex = 1;
                if (treeMenuList.Nodes[i].HasChildren == true)
                {
                    for (int j = 0; j < treeMenuList.Nodes[i].Nodes.Count; j++)
                    {
                        treeMenuList.Nodes[i].Nodes[j].ImageIndex = 2;
                        if (treeMenuList.Nodes[i].Nodes[j].HasChildren == true)
                        {
                            for (int k = 0; k < treeMenuList.Nodes[i].Nodes[j].Nodes.Count; k++)
                            {
                                treeMenuList.Nodes[i].Nodes[j].Nodes[k].ImageIndex = 2;
                            }
                        }
                    }
                }
            }
            #endregion
        }
        #endregion
        # region 事件：导航焦点改变
        void treeMenuList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if(e.Node != null)
            {
                if(NavigationChanged != null)
                {
                    // A node whose second column is empty raises nothing.
                    if (!string.IsNullOrEmpty(e.Node.GetDisplayText(1).ToString()))
                    {
                        if (e.Node.GetDisplayText(1).ToString() != "ctrlBusinessApply")
                        {
                            NavigationChanged(e.Node.GetDisplayText(1), new ModuleArgs(new object[] { e.Node.GetDisplayText(0) }));
                        }
                        else
                        {
                            // ctrlBusinessApply is raised with null arguments instead of the
                            // node's first-column text.
                            NavigationChanged(treeMenuList.FocusedNode.GetDisplayText(treeMenuList.Columns[1]), null);
                        }
                    }
                }

            }
 
        }
        #endregion

        /// <summary>
        /// Focus does not change when an already focused node is clicked again. This handler
        /// therefore raises the event on every click for these three modules, repeat clicks
        /// included.
        /// </summary>
        private void treeMenuList_MouseClick(object sender, MouseEventArgs e)
        {
            if (treeMenuList.FocusedNode.GetDisplayText(1).ToString() == "ctrlBusinessApplyNew" || treeMenuList.FocusedNode.GetDisplayText(1).ToString() == "ctrlBusinessHistory" || treeMenuList.FocusedNode.GetDisplayText(1).ToString() == "ctrBusinessDataManageMain")
            {
                NavigationChanged(treeMenuList.FocusedNode.GetDisplayText(treeMenuList.Columns[1]), new ModuleArgs(new object[] { treeMenuList.FocusedNode.GetDisplayText(0) }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlBusinessNav));
            this.treeMenuList = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeMenuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeMenuList
            // 
            this.treeMenuList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.treeMenuList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeMenuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMenuList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMenuList.Location = new System.Drawing.Point(0, 0);
            this.treeMenuList.Name = "treeMenuList";
            this.treeMenuList.OptionsBehavior.Editable = false;
            this.treeMenuList.OptionsBehavior.ShowToolTips = false;
            this.treeMenuList.OptionsLayout.AddNewColumns = false;
            this.treeMenuList.OptionsMenu.EnableColumnMenu = false;
            this.treeMenuList.OptionsMenu.EnableFooterMenu = false;
            this.treeMenuList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeMenuList.OptionsView.ShowColumns = false;
            this.treeMenuList.OptionsView.ShowHorzLines = false;
            this.treeMenuList.OptionsView.ShowIndicator = false;
            this.treeMenuList.SelectImageList = this.imageCollection1;
            this.treeMenuList.Size = new System.Drawing.Size(282, 618);
            this.treeMenuList.TabIndex = 2;
            this.treeMenuList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeMenuList_FocusedNodeChanged);
            this.treeMenuList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeMenuList_MouseClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "folder_classic_opened.png");
            this.imageCollection1.Images.SetKeyName(1, "folder_classic.png");
            this.imageCollection1.Images.SetKeyName(2, "bullet_blue_collapse.png");
            // 
            // ctrlBusinessNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeMenuList);
            this.Name = "ctrlBusinessNav";
            this.Size = new System.Drawing.Size(282, 618);
            ((System.ComponentModel.ISupportInitialize)(this.treeMenuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
