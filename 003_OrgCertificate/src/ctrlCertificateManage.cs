/*
 * Hosts a tab control of certificate report pages for the current organization node, and loads a
 * report module into whichever page is shown. InitData takes the node from Global.JgsyTree and
 * calls the page-change handler with null arguments. That selects the first page and loads the
 * cover report. Later page switches load the same report module type into the chosen page, keyed
 * by the page name and the node's JGSY_CODE. SetTabSheetsVisable separately shows or hides pages
 * and renames them from an XML list in Global.TabPagesVisbleList, chosen by the node's JGSY_TYPE.
 * Every report load reads jgsyTree, so InitData must run before any page switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate
{
    /// <summary>
    /// 证书管理控件
    /// </summary>
    public class ctrlCertificateManage : ModuleControlBase
    {
        /// <summary>
        /// Holds the module last shown by TabPageCERTIFICATEManager.ShowModule. Every ShowModule
        /// call here passes it by ref, so all seven pages share this one slot, and InitData is then
        /// called on whatever module it refers to after the call.
        /// </summary>
        private ModuleControlBase currTabPageModule = null;
        private ModuleControlBase currTabPageZTQKModule = null;
        private ModuleControlBase currTabPageDSHModule = null;
        private ModuleControlBase currTabPageHBGLModule = null;
        /// <summary>
        /// The organization node whose JGSY_CODE is passed to each report load; it is set in
        /// InitData from Global.JgsyTree.
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSYTree jgsyTree;
       
        /// <summary>
        /// 构造函数
        /// </summary>
        public ctrlCertificateManage()
        {
            // InitializeComponent creates tabControlMain, so the event subscription must come
            // after it.
            InitializeComponent();
            this.tabControlMain.SelectedPageChanged +=new DevExpress.XtraTab.TabPageChangedEventHandler(tabControlMain_SelectedPageChanged);
            
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void InitData()
        {
            // The shared node is read again on each call, so a call made after the global node
            // changes picks up the new JGSY_CODE.
            jgsyTree = Mimeza.OrgCertificate.BLL.Global.JgsyTree;
        
                // Null arguments send the handler to its else branch, which resets the selection
                // to the first page and reloads the cover report rather than the page that was
                // showing.
                this.tabControlMain_SelectedPageChanged(null, null);
        }
       
        /// <summary>
        /// jgsyTree改变后，重显示tabpage页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void JgsyTreeChanged(object sender, System.EventArgs e)
        {
            // The EventHandler signature lets this attach to a tree-change event; sender and e are
            // ignored, and the whole load in InitData is repeated.
            this.InitData();
        }
        #region 根据不同视图显示不同视图内容
        /// <summary>
        /// 根据activepage，显示不同的报表
        /// </summary>
        /// <param name="e"></param>
        private void tabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // The finally block restores the default cursor even when loading throws.
                this.Cursor = Cursors.WaitCursor;
                // A real page switch carries a previous page. A call from InitData (null e) or a
                // selection with no previous page goes to the else branch instead.
                if(e != null && e.PrevPage != null)
                {
                    // The switch matches the page name, so captions replaced from configuration by
                    // SetTabSheetsVisable do not affect which report is loaded.
                    switch (this.tabControlMain.SelectedTabPage.Name)
                    {
                        case "tabPageFM":
                            // Each case differs only in the host page and the key string; the
                            // module name is the same, so the key passed to InitData decides what
                            // the module shows.
                            Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageFM, "ctrlRptCertificateMain", ref currTabPageModule);
                            this.currTabPageModule.InitData("tabPageFM", this.jgsyTree.JGSY_CODE);
                            break;
                        case "tabPageJBQK":
                            Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageJBQK, "ctrlRptCertificateMain", ref currTabPageModule);
                            this.currTabPageModule.InitData("tabPageJBQK", this.jgsyTree.JGSY_CODE);
                            break;
                        case "tabPageRYBZHLDZSSHB":
                            Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageRYBZHLDZSSHB, "ctrlRptCertificateMain", ref currTabPageModule);
                            this.currTabPageModule.InitData("tabPageRYBZHLDZSSHB", this.jgsyTree.JGSY_CODE);
                            break;
                        case "tabPageNSJGSH":
                            Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageNSJGSH, "ctrlRptCertificateMain", ref currTabPageModule);
                            this.currTabPageModule.InitData("tabPageNSJGSH", this.jgsyTree.JGSY_CODE);
                            break;
                        case "tabPageSYRYBGQK":
                            Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageSYRYBGQK, "ctrlRptCertificateMain", ref currTabPageModule);
                            this.currTabPageModule.InitData("tabPageSYRYBGQK", this.jgsyTree.JGSY_CODE);
                            break;
                        case "tabPageSYRYDJ":
                            Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageSYRYDJ, "ctrlRptCertificateMain", ref currTabPageModule);
                            this.currTabPageModule.InitData("tabPageSYRYDJ", this.jgsyTree.JGSY_CODE);
                            break;
                        case "tabPageNJJL":
                            Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageNJJL, "ctrlRptCertificateMain", ref currTabPageModule);
                            this.currTabPageModule.InitData("tabPageNJJL", this.jgsyTree.JGSY_CODE);
                            break;
                    }
                }
                else
                {
                    // Forcing index 0 makes the cover page current before its report is loaded
                    // below.
                    tabControlMain.SelectedTabPageIndex = 0;
                    if (tabControlMain.SelectedTabPageIndex == 0)
                    {
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageFM, "ctrlRptCertificateMain", ref currTabPageModule);
                        this.currTabPageModule.InitData("tabPageFM", this.jgsyTree.JGSY_CODE);
                    }
                        
                }
            }
            catch
            {
                // Any exception from ShowModule or InitData is reported only by this fixed
                // message, and its details are discarded.
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 根据机构树属性显示tabsheet内容
        /// <summary>
        /// 根据机构树属性显示tabsheet内容
        /// </summary>
        /// <param name="JGSYTREE"></param>
        public void SetTabSheetsVisable(Mimeza.OrgCertificate.Model.JGSYTree JGSYTREE)
        {
            try
            {
                string L_JGSY_TYPE=JGSYTREE.JGSY_TYPE;
                string JGSY_CODE=JGSYTREE.JGSY_CODE;
                string sKey;
                // Maps the organization type code to the key of a configuration group; for
                // example, type "11" gives "zgbmns" and "13" gives "sydwns".
                switch (L_JGSY_TYPE)
                {
                    case "04":
                    case "10":
                        sKey = "zgbm";
                        break;
                    case "05":
                    case "11":
                    case "07":
                        sKey = "zgbmns";
                        break;
                    case "12":
                        sKey = "sydw";
                        break;
                    case "13":
                        sKey = "sydwns";
                        break;
                    case "14":
                        sKey = "jjst";
                        break;
                    // Any type code not listed, null included, falls back to the same group as
                    // "04" and "10".
                    default:
                        sKey = "zgbm";
                        break;
                }

                // Groups are scanned in order. Because of the break below, only the first group
                // whose JGSYTYPE equals sKey is applied; if none matches, no page changes.
                foreach (XmlNode node in Global.TabPagesVisbleList)
                {
                    if (node.Attributes["JGSYTYPE"].Value == sKey)
                    {
                        XmlNodeList subnodelist = node.ChildNodes;
                        foreach (XmlNode subnode in subnodelist)
                        {
                            // Num is a zero-based index into TabPages, whose order is fixed by
                            // AddRange in InitializeComponent. For example, Num "2" with Visible
                            // "false" hides tabPageRYBZHLDZSSHB.
                            int subnum = int.Parse(subnode.Attributes["Num"].Value);
                            // This is a substring test, so any ParentCtrl value containing
                            // "tabControlMain" qualifies; other entries are skipped.
                            if (subnode.Attributes["ParentCtrl"].Value.IndexOf("tabControlMain") >= 0)
                            {
                                // Visibility is set by index but the caption below is set by Name,
                                // so the Num and Name of one entry can refer to different pages.
                                this.tabControlMain.TabPages[subnum].PageVisible = bool.Parse(subnode.Attributes["Visible"].Value);

                                DevExpress.XtraTab.XtraTabPage tabPage = (DevExpress.XtraTab.XtraTabPage)this.tabControlMain.Controls[subnode.Attributes["Name"].Value];
                                tabPage.Text = subnode.Attributes["Caption"].Value;
                            }
                        }
                        // After a group is applied, the selection returns to the first page.
                        tabControlMain.SelectedTabPageIndex = 0;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Missing attributes, an unparsable Num or Visible, and an out-of-range Num all
                // end here. The full exception text is shown, and any entries already applied stay
                // in effect.
                MessageBoxShow.Info(ex.ToString());
            }
        }
        # endregion

        #region 组件设计器生成的代码
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Both the page-change handler and SetTabSheetsVisable depend on the Name values and the
        /// index order of these pages.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabPageFM;
        private DevExpress.XtraTab.XtraTabPage tabPageJBQK;
        private DevExpress.XtraTab.XtraTabPage tabPageRYBZHLDZSSHB;
        private DevExpress.XtraTab.XtraTabPage tabPageNSJGSH;
        private DevExpress.XtraTab.XtraTabPage tabPageNJJL;
        private DevExpress.XtraTab.XtraTabPage tabPageSYRYBGQK;
        private DevExpress.XtraTab.XtraTabPage tabPageSYRYDJ;
        
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so the
            // null check is needed before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageFM = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageJBQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageRYBZHLDZSSHB = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageNSJGSH = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSYRYBGQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSYRYDJ = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageNJJL = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tabControlMain);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(792, 791);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.tabPageFM;
            this.tabControlMain.Size = new System.Drawing.Size(792, 791);
            this.tabControlMain.TabIndex = 2;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageFM,
            this.tabPageJBQK,
            this.tabPageRYBZHLDZSSHB,
            this.tabPageNSJGSH,
            this.tabPageSYRYBGQK,
            this.tabPageSYRYDJ,
            this.tabPageNJJL});
            // 
            // tabPageFM
            // 
            this.tabPageFM.Name = "tabPageFM";
            this.tabPageFM.Size = new System.Drawing.Size(786, 762);
            this.tabPageFM.Text = "封面";
            // 
            // tabPageJBQK
            // 
            this.tabPageJBQK.Name = "tabPageJBQK";
            this.tabPageJBQK.Size = new System.Drawing.Size(786, 732);
            this.tabPageJBQK.Text = "基本情况";
            // 
            // tabPageRYBZHLDZSSHB
            // 
            this.tabPageRYBZHLDZSSHB.Name = "tabPageRYBZHLDZSSHB";
            this.tabPageRYBZHLDZSSHB.Size = new System.Drawing.Size(786, 732);
            this.tabPageRYBZHLDZSSHB.Text = "人员编制和领导职数审核表";
            // 
            // tabPageNSJGSH
            // 
            this.tabPageNSJGSH.Name = "tabPageNSJGSH";
            this.tabPageNSJGSH.Size = new System.Drawing.Size(786, 732);
            this.tabPageNSJGSH.Text = "内设机构审核";
            // 
            // tabPageSYRYBGQK
            // 
            this.tabPageSYRYBGQK.Name = "tabPageSYRYBGQK";
            this.tabPageSYRYBGQK.Size = new System.Drawing.Size(786, 732);
            this.tabPageSYRYBGQK.Text = "实有人员变更情况";
            // 
            // tabPageSYRYDJ
            // 
            this.tabPageSYRYDJ.Name = "tabPageSYRYDJ";
            this.tabPageSYRYDJ.Size = new System.Drawing.Size(786, 732);
            this.tabPageSYRYDJ.Text = "实有人员登记";
            // 
            // tabPageNJJL
            // 
            this.tabPageNJJL.Name = "tabPageNJJL";
            this.tabPageNJJL.Size = new System.Drawing.Size(786, 732);
            this.tabPageNJJL.Text = "年检记录";
            // 
            // ctrlCertificateManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "ctrlCertificateManage";
            this.Size = new System.Drawing.Size(792, 791);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
