/*
 * Shows one organisation record as nested DevExpress tab pages and loads a module control into
 * whichever tab the user selects. InitData takes the current node from Global.JgsyTree, shows its
 * path in the title and runs the selection handlers once. JgsyTreeChanged reloads, then
 * SetTabSheetsVisable applies per-type page visibility and captions from XML. Each handler
 * switches on the selected page's caption, has a Manager.*.ShowModule place a named module on that
 * page through a ref field, and then calls that module's InitData. Since the switches match
 * caption text, each case string must equal the designer Text or the caption the XML assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using System.Xml;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;



namespace OrgCertificate
{
    public class ctrlDataManage : ModuleControlBase
    {
        /// <summary>
        /// Strip docked at the top, 24 pixels high, holding the navigation path label and the red
        /// warning label.
        /// </summary>
        public PanelControl panelTitle;
        public LabelControl lblNavigationTitle;
        private XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Red warning label on the right of the title strip; it is hidden at design time and no
        /// method of this class changes its Visible.
        /// </summary>
        private LabelControl labUnaudited;

        /// <summary>
        /// Top-level tabs. SetTabSheetsVisable finds pages here by position, so the order passed to
        /// AddRange must match the Num values in the XML.
        /// </summary>
        public XtraTabControl tabControlMain;
        private XtraTabPage tabPageJGQK;
        /// <summary>
        /// Nested inside tabPageJGQK; its first page is the one loaded whenever the main handler
        /// resets it.
        /// </summary>
        public XtraTabControl tabControlZTQK;
        private XtraTabPage tabPageZTQK;
        private XtraTabPage tabPageJGZN;
        public XtraTabPage tabPageTSQKSM;
        private XtraTabPage tabPageTZ;
        private XtraTabPage tabPageBZZSQK;
        private XtraTabPage tabPageSYDWQK;
        private XtraTabPage tabPageBZZ;
        private XtraTabPage tabPageBZHZ;
        private XtraTabPage tabPageRYQK;
        private XtraTabPage tabPageNXSQK;
        private XtraTabPage tabPageGSB;
        /// <summary>
        /// Nested inside tabPageRYQK; all four of its pages host the same module with a different
        /// mode string.
        /// </summary>
        private XtraTabControl TabControlRYQK;
        private XtraTabPage TabPageZBRY;
        private XtraTabPage TabPageQTRY;
        private XtraTabPage TabPageLTXRY;
        private XtraTabPage TabPageQBRY;
        private XtraTabPage tabPageBWRY;
        /// <summary>
        /// Nested inside tabPageBZZ; unlike the other nested controls, its SelectedPageChanged
        /// handler is attached inside InitializeComponent.
        /// </summary>
        public XtraTabControl xtraTabBZZ;
        private XtraTabPage tabPageFM;
        private XtraTabPage tabPageJBQK;
        private XtraTabPage tabPageRYBZHLDZSSHB;
        private XtraTabPage tabPageNSJGSH;
        private XtraTabPage tabPageSYRYBGQK;
        private XtraTabPage tabPageSYRYDJ;
        private XtraTabPage tabPageNJJL;
        /// <summary>
        /// Nested inside tabPageGSB, which starts hidden; no SelectedPageChanged handler is
        /// attached to it.
        /// </summary>
        private XtraTabControl xtraTabGSB;
        private XtraTabPage tabJBQK;
        private XtraTabPage tabNsjgSzqk;
        private XtraTabPage tabSyrymd;
        private XtraTabPage tabBwrymd;
        /// <summary>
        /// Assigned only in InitData. Every handler reads JGSY_TYPE or JGSY_CODE from it, so
        /// InitData must run before any tab selection is handled.
        /// </summary>
        public JGSYTree jgsyTree; //当前机构与实体的值

        /// <summary>
        /// Receives, through ref, the module most recently shown by the main, personnel or
        /// certificate handlers, so those handlers all share one slot.
        /// </summary>
        private ModuleControlBase currTabPageModule;
        /// <summary>
        /// Receives the module shown on the overview sub-tabs, kept apart from currTabPageModule.
        /// </summary>
        private ModuleControlBase currTabPageZTQKModule;
        private ModuleControlBase currTabPageDSHModule;
        private ModuleControlBase currTabPageHBGLModule;

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a scrollable panel holding the title strip and the main tabs,
        /// which in turn hold four nested tab controls. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout keep layout batched until every property is set.
        /// tabPageSYDWQK and tabPageGSB start with PageVisible false.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.labUnaudited = new DevExpress.XtraEditors.LabelControl();
            this.lblNavigationTitle = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageJGQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlZTQK = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageZTQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageJGZN = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageTSQKSM = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageBZZSQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageTZ = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageRYQK = new DevExpress.XtraTab.XtraTabPage();
            this.TabControlRYQK = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageZBRY = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageQTRY = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageLTXRY = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageQBRY = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageBWRY = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageNXSQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSYDWQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageBZZ = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabBZZ = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageFM = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageJBQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageRYBZHLDZSSHB = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageNSJGSH = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSYRYBGQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSYRYDJ = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageNJJL = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageGSB = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabGSB = new DevExpress.XtraTab.XtraTabControl();
            this.tabJBQK = new DevExpress.XtraTab.XtraTabPage();
            this.tabNsjgSzqk = new DevExpress.XtraTab.XtraTabPage();
            this.tabSyrymd = new DevExpress.XtraTab.XtraTabPage();
            this.tabBwrymd = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageBZHZ = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageJGQK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlZTQK)).BeginInit();
            this.tabControlZTQK.SuspendLayout();
            this.tabPageRYQK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRYQK)).BeginInit();
            this.TabControlRYQK.SuspendLayout();
            this.tabPageBZZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabBZZ)).BeginInit();
            this.xtraTabBZZ.SuspendLayout();
            this.tabPageGSB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabGSB)).BeginInit();
            this.xtraTabGSB.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTitle.Appearance.Options.UseBackColor = true;
            this.panelTitle.Controls.Add(this.labUnaudited);
            this.panelTitle.Controls.Add(this.lblNavigationTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(792, 24);
            this.panelTitle.TabIndex = 0;
            // 
            // labUnaudited
            // 
            this.labUnaudited.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labUnaudited.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUnaudited.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUnaudited.Location = new System.Drawing.Point(522, 6);
            this.labUnaudited.Name = "labUnaudited";
            this.labUnaudited.Size = new System.Drawing.Size(234, 14);
            this.labUnaudited.TabIndex = 54;
            this.labUnaudited.Text = "当前机构存在未审核信息，不能进行维护";
            this.labUnaudited.Visible = false;
            // 
            // lblNavigationTitle
            // 
            this.lblNavigationTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNavigationTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.lblNavigationTitle.Location = new System.Drawing.Point(7, 5);
            this.lblNavigationTitle.Name = "lblNavigationTitle";
            this.lblNavigationTitle.Size = new System.Drawing.Size(65, 17);
            this.lblNavigationTitle.TabIndex = 0;
            this.lblNavigationTitle.Text = "当前位置:";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tabControlMain);
            this.xtraScrollableControl1.Controls.Add(this.panelTitle);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(792, 791);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 24);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.tabPageJGQK;
            this.tabControlMain.Size = new System.Drawing.Size(792, 767);
            this.tabControlMain.TabIndex = 2;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageJGQK,
            this.tabPageBZZSQK,
            this.tabPageTZ,
            this.tabPageRYQK,
            this.tabPageBWRY,
            this.tabPageNXSQK,
            this.tabPageSYDWQK,
            this.tabPageBZZ,
            this.tabPageGSB,
            this.tabPageBZHZ});
            // 
            // tabPageJGQK
            // 
            this.tabPageJGQK.Controls.Add(this.tabControlZTQK);
            this.tabPageJGQK.Name = "tabPageJGQK";
            this.tabPageJGQK.Size = new System.Drawing.Size(786, 738);
            this.tabPageJGQK.Text = "部门概况";
            // 
            // tabControlZTQK
            // 
            this.tabControlZTQK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlZTQK.Location = new System.Drawing.Point(0, 0);
            this.tabControlZTQK.Name = "tabControlZTQK";
            this.tabControlZTQK.SelectedTabPage = this.tabPageZTQK;
            this.tabControlZTQK.Size = new System.Drawing.Size(786, 738);
            this.tabControlZTQK.TabIndex = 3;
            this.tabControlZTQK.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageZTQK,
            this.tabPageJGZN,
            this.tabPageTSQKSM});
            // 
            // tabPageZTQK
            // 
            this.tabPageZTQK.Name = "tabPageZTQK";
            this.tabPageZTQK.Size = new System.Drawing.Size(780, 709);
            this.tabPageZTQK.Text = "总体情况";
            // 
            // tabPageJGZN
            // 
            this.tabPageJGZN.Name = "tabPageJGZN";
            this.tabPageJGZN.Size = new System.Drawing.Size(780, 709);
            this.tabPageJGZN.Text = "主要职责";
            // 
            // tabPageTSQKSM
            // 
            this.tabPageTSQKSM.Name = "tabPageTSQKSM";
            this.tabPageTSQKSM.Size = new System.Drawing.Size(780, 709);
            this.tabPageTSQKSM.Text = "特殊情况说明";
            // 
            // tabPageBZZSQK
            // 
            this.tabPageBZZSQK.Name = "tabPageBZZSQK";
            this.tabPageBZZSQK.Size = new System.Drawing.Size(786, 738);
            this.tabPageBZZSQK.Text = "编制职数情况";
            // 
            // tabPageTZ
            // 
            this.tabPageTZ.Name = "tabPageTZ";
            this.tabPageTZ.Size = new System.Drawing.Size(786, 738);
            this.tabPageTZ.Text = "台账";
            // 
            // tabPageRYQK
            // 
            this.tabPageRYQK.Controls.Add(this.TabControlRYQK);
            this.tabPageRYQK.Name = "tabPageRYQK";
            this.tabPageRYQK.Size = new System.Drawing.Size(786, 738);
            this.tabPageRYQK.Text = "人员情况";
            // 
            // TabControlRYQK
            // 
            this.TabControlRYQK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlRYQK.Location = new System.Drawing.Point(0, 0);
            this.TabControlRYQK.Name = "TabControlRYQK";
            this.TabControlRYQK.SelectedTabPage = this.TabPageZBRY;
            this.TabControlRYQK.Size = new System.Drawing.Size(786, 738);
            this.TabControlRYQK.TabIndex = 0;
            this.TabControlRYQK.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageZBRY,
            this.TabPageQTRY,
            this.TabPageLTXRY,
            this.TabPageQBRY});
            // 
            // TabPageZBRY
            // 
            this.TabPageZBRY.Name = "TabPageZBRY";
            this.TabPageZBRY.Size = new System.Drawing.Size(780, 709);
            this.TabPageZBRY.Text = "在编人员";
            // 
            // TabPageQTRY
            // 
            this.TabPageQTRY.Name = "TabPageQTRY";
            this.TabPageQTRY.Size = new System.Drawing.Size(780, 709);
            this.TabPageQTRY.Text = "其他人员";
            // 
            // TabPageLTXRY
            // 
            this.TabPageLTXRY.Name = "TabPageLTXRY";
            this.TabPageLTXRY.Size = new System.Drawing.Size(780, 709);
            this.TabPageLTXRY.Text = "减少人员";
            // 
            // TabPageQBRY
            // 
            this.TabPageQBRY.Name = "TabPageQBRY";
            this.TabPageQBRY.Size = new System.Drawing.Size(780, 709);
            this.TabPageQBRY.Text = "全部人员";
            // 
            // tabPageBWRY
            // 
            this.tabPageBWRY.Name = "tabPageBWRY";
            this.tabPageBWRY.Size = new System.Drawing.Size(786, 738);
            this.tabPageBWRY.Text = "编外人员";
            // 
            // tabPageNXSQK
            // 
            this.tabPageNXSQK.Name = "tabPageNXSQK";
            this.tabPageNXSQK.Size = new System.Drawing.Size(786, 738);
            this.tabPageNXSQK.Text = "内下设情况";
            // 
            // tabPageSYDWQK
            // 
            this.tabPageSYDWQK.Name = "tabPageSYDWQK";
            this.tabPageSYDWQK.PageVisible = false;
            this.tabPageSYDWQK.Size = new System.Drawing.Size(786, 738);
            this.tabPageSYDWQK.Text = "事业单位情况";
            // 
            // tabPageBZZ
            // 
            this.tabPageBZZ.Controls.Add(this.xtraTabBZZ);
            this.tabPageBZZ.Name = "tabPageBZZ";
            this.tabPageBZZ.Size = new System.Drawing.Size(786, 738);
            this.tabPageBZZ.Text = "编制证";
            // 
            // xtraTabBZZ
            // 
            this.xtraTabBZZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabBZZ.Location = new System.Drawing.Point(0, 0);
            this.xtraTabBZZ.Name = "xtraTabBZZ";
            this.xtraTabBZZ.SelectedTabPage = this.tabPageFM;
            this.xtraTabBZZ.Size = new System.Drawing.Size(786, 738);
            this.xtraTabBZZ.TabIndex = 3;
            this.xtraTabBZZ.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageFM,
            this.tabPageJBQK,
            this.tabPageRYBZHLDZSSHB,
            this.tabPageNSJGSH,
            this.tabPageSYRYBGQK,
            this.tabPageSYRYDJ,
            this.tabPageNJJL});
            this.xtraTabBZZ.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabBZZ_SelectedPageChanged);
            // 
            // tabPageFM
            // 
            this.tabPageFM.Name = "tabPageFM";
            this.tabPageFM.Size = new System.Drawing.Size(780, 709);
            this.tabPageFM.Text = "封面";
            // 
            // tabPageJBQK
            // 
            this.tabPageJBQK.Name = "tabPageJBQK";
            this.tabPageJBQK.Size = new System.Drawing.Size(780, 709);
            this.tabPageJBQK.Text = "基本情况";
            // 
            // tabPageRYBZHLDZSSHB
            // 
            this.tabPageRYBZHLDZSSHB.Name = "tabPageRYBZHLDZSSHB";
            this.tabPageRYBZHLDZSSHB.Size = new System.Drawing.Size(780, 709);
            this.tabPageRYBZHLDZSSHB.Text = "人员编制和领导职数审核表";
            // 
            // tabPageNSJGSH
            // 
            this.tabPageNSJGSH.Name = "tabPageNSJGSH";
            this.tabPageNSJGSH.Size = new System.Drawing.Size(780, 709);
            this.tabPageNSJGSH.Text = "内设机构审核";
            // 
            // tabPageSYRYBGQK
            // 
            this.tabPageSYRYBGQK.Name = "tabPageSYRYBGQK";
            this.tabPageSYRYBGQK.Size = new System.Drawing.Size(780, 709);
            this.tabPageSYRYBGQK.Text = "实有人员变更情况";
            // 
            // tabPageSYRYDJ
            // 
            this.tabPageSYRYDJ.Name = "tabPageSYRYDJ";
            this.tabPageSYRYDJ.Size = new System.Drawing.Size(780, 709);
            this.tabPageSYRYDJ.Text = "实有人员登记";
            // 
            // tabPageNJJL
            // 
            this.tabPageNJJL.Name = "tabPageNJJL";
            this.tabPageNJJL.Size = new System.Drawing.Size(780, 709);
            this.tabPageNJJL.Text = "年检记录";
            // 
            // tabPageGSB
            // 
            this.tabPageGSB.Controls.Add(this.xtraTabGSB);
            this.tabPageGSB.Name = "tabPageGSB";
            this.tabPageGSB.PageVisible = false;
            this.tabPageGSB.Size = new System.Drawing.Size(786, 738);
            this.tabPageGSB.Text = "公式表";
            // 
            // xtraTabGSB
            // 
            this.xtraTabGSB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabGSB.Location = new System.Drawing.Point(0, 0);
            this.xtraTabGSB.Name = "xtraTabGSB";
            this.xtraTabGSB.SelectedTabPage = this.tabJBQK;
            this.xtraTabGSB.Size = new System.Drawing.Size(786, 738);
            this.xtraTabGSB.TabIndex = 1;
            this.xtraTabGSB.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabJBQK,
            this.tabNsjgSzqk,
            this.tabSyrymd,
            this.tabBwrymd});
            // 
            // tabJBQK
            // 
            this.tabJBQK.Name = "tabJBQK";
            this.tabJBQK.Size = new System.Drawing.Size(780, 709);
            this.tabJBQK.Text = "基本情况";
            // 
            // tabNsjgSzqk
            // 
            this.tabNsjgSzqk.Name = "tabNsjgSzqk";
            this.tabNsjgSzqk.Size = new System.Drawing.Size(780, 709);
            this.tabNsjgSzqk.Text = "内设机构设置情况";
            // 
            // tabSyrymd
            // 
            this.tabSyrymd.Name = "tabSyrymd";
            this.tabSyrymd.Size = new System.Drawing.Size(780, 709);
            this.tabSyrymd.Text = "实有人员名单";
            // 
            // tabBwrymd
            // 
            this.tabBwrymd.Name = "tabBwrymd";
            this.tabBwrymd.Size = new System.Drawing.Size(780, 709);
            this.tabBwrymd.Text = "编外人员名单";
            // 
            // tabPageBZHZ
            // 
            this.tabPageBZHZ.Name = "tabPageBZHZ";
            this.tabPageBZHZ.Size = new System.Drawing.Size(786, 738);
            this.tabPageBZHZ.Text = "编制核准";
            // 
            // ctrlDataManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "ctrlDataManage";
            this.Size = new System.Drawing.Size(792, 791);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageJGQK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlZTQK)).EndInit();
            this.tabControlZTQK.ResumeLayout(false);
            this.tabPageRYQK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRYQK)).EndInit();
            this.TabControlRYQK.ResumeLayout(false);
            this.tabPageBZZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabBZZ)).EndInit();
            this.xtraTabBZZ.ResumeLayout(false);
            this.tabPageGSB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabGSB)).EndInit();
            this.xtraTabGSB.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        /// <summary>
        /// The three handlers are attached after InitializeComponent. The designer's
        /// SelectedTabPage assignments therefore run before those handlers exist and load no
        /// modules.
        /// </summary>
        public ctrlDataManage()
        {
            InitializeComponent();

            this.tabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlMain_SelectedPageChanged);
            this.tabControlZTQK.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlZTQK_SelectedPageChanged);
            this.TabControlRYQK.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControlRYQK_SelectedPageChanged);
        }

        /// <summary>
        /// jgsyTree is set first because each handler called below reads it.
        /// </summary>
        public override void InitData()
        {
            jgsyTree = Mimeza.OrgCertificate.BLL.Global.JgsyTree;
            lblNavigationTitle.Text = jgsyTree.TreeNodePath;
            // With null arguments this handler takes its else branch and only resets the overview
            // sub-tab to index 0; the next call then loads that sub-tab's module directly.
            tabControlMain_SelectedPageChanged(null, null);
            tabControlZTQK_SelectedPageChanged(null,null);
            TabControlHBGL_SelectedPageChanged(null, null);
        }

        /// <summary>
        /// 机构设置树的改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void JgsyTreeChanged(object sender, EventArgs e)
        {
            // InitData runs first so jgsyTree holds the new node before SetTabSheetsVisable reads
            // it. That method ends by selecting main page 0, which can fire
            // tabControlMain_SelectedPageChanged again.
            InitData();
            SetTabSheetsVisable(jgsyTree);
        }


        //tabControlMain改变时加载对应页面
        private void tabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // A null e or null PrevPage marks a direct call such as the one from InitData;
                // only a real page switch loads a module here.
                if (e != null && e.PrevPage != null)
                {
                    // The case strings follow the captions in effect. "现有人员情况", "编外人员情况" and
                    // "编制卡管理" differ from the designer texts "人员情况", "编外人员" and "编制核准", so they
                    // match only after SetTabSheetsVisable renames those pages from XML.
                    switch (tabControlMain.SelectedTabPage.Text)
                    {
                        case "部门概况":
                            // The overview module is loaded explicitly before index 0 is selected.
                            tabControlZTQK_SelectedPageChanged(null, null);
                            tabControlZTQK.SelectedTabPageIndex = 0;
                            break;
                        case "编制职数情况":
                            Manager.TabPageManager.ShowModule(this.tabPageBZZSQK, "ctrlZSQK", ref this.currTabPageModule);
                            this.currTabPageModule.InitData();
                            break;
                        case "台账":
                            // The ledger module depends on the node type: Constant.JGLX_SYDW gives
                            // ctrlTZ_SY, Constant.JGLX_JXZH gives ctrlTZ_JDXZ, and any other type
                            // gives ctrlTZ_ZGBM.
                            if (this.jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
                            {
                                Manager.TabPageManager.ShowModule(this.tabPageTZ, "ctrlTZ_SY", ref this.currTabPageModule);
                            }
                            else
                            {
                                if (this.jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)
                                    Manager.TabPageManager.ShowModule(this.tabPageTZ, "ctrlTZ_JDXZ", ref this.currTabPageModule);
                                else
                                    Manager.TabPageManager.ShowModule(this.tabPageTZ, "ctrlTZ_ZGBM", ref this.currTabPageModule);
                            }
                            this.currTabPageModule.InitData();
                            break;
                        case "现有人员情况":
                            // Same pattern as the overview case: load the first personnel sub-tab
                            // directly, then select index 0.
                            TabControlRYQK_SelectedPageChanged(null, null);
                            TabControlRYQK.SelectedTabPageIndex = 0;
                            break;
                        case "编外人员情况":
                            Manager.TabPageManager.ShowModule(this.tabPageBWRY, "ctrlBWRY", ref this.currTabPageModule);
                            this.currTabPageModule.InitData();
                            break;
                        case "内下设情况":
                            Manager.TabPageManager.ShowModule(this.tabPageNXSQK, "ctrlRptMain", ref this.currTabPageModule);
                            // The same ctrlRptMain module serves two pages; the boolean passed to
                            // InitData is false here and true on the next page.
                            this.currTabPageModule.InitData(false);
                            break;
                        case "事业单位情况":
                            Manager.TabPageManager.ShowModule(this.tabPageSYDWQK, "ctrlRptMain", ref this.currTabPageModule);
                            this.currTabPageModule.InitData(true);
                            break;
                        case "编制证":
                            // The certificate sub-tab is loaded directly before index 0 is
                            // selected.
                            xtraTabBZZ_SelectedPageChanged(null, null);
                            xtraTabBZZ.SelectedTabPageIndex = 0;
                            break;
                        case "公式表":
                            xtraTabGSB_SelectedPageChanged(null, null);
                            xtraTabGSB.SelectedTabPageIndex = 0;
                            break;
                        case "编制卡管理":
                            // Both branches call InitData(true); they differ only in the module
                            // name chosen by node type.
                            if (this.jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
                            {
                                Manager.TabPageManager.ShowModule(this.tabPageBZHZ, "ctrlSYHBGL_BZSYKXXCX", ref this.currTabPageModule);
                                this.currTabPageModule.InitData(true);
                            }
                            else
                            {
                                Manager.TabPageManager.ShowModule(this.tabPageBZHZ, "ctrlHBGL_BZSYKXXCX", ref this.currTabPageModule);
                                this.currTabPageModule.InitData(true);
                            }
                            break;


                    }
                }
                else
                {
                    // A direct call only resets the overview sub-tab.
                    tabControlZTQK.SelectedTabPageIndex = 0;
                }                
            }
            catch
            {
                // Any failure in loading a module ends in this one generic message. The finally
                // block restores the cursor even when the load fails.
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        //tabControlZTQK改变事件
        private void tabControlZTQK_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // "单位情况" is accepted as a second caption for the first page, so the case still
                // matches after the XML renames it.
                switch (tabControlZTQK.SelectedTabPage.Text)
                {
                    case "总体情况":
                    case "单位情况":
                        // Each visit first makes the whole control visible again, because type
                        // "14" below hides it. Selecting the overview page for a type-14 node
                        // hides this control until another overview load resets it.
                        this.Visible = true;
                        // The node type code picks the module. For example, "05" and "07" both
                        // give ctrlZTQK_NSJG, "12" gives ctrlZTQK_SYDW, and an unlisted code loads
                        // nothing and keeps the previous module.
                        switch (this.jgsyTree.JGSY_TYPE)
                        {
                            case "05":
                            case "07":
                                Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_NSJG", ref this.currTabPageZTQKModule);
                                this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                break;
                            case "11":
                                Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_JDXZNSJG", ref this.currTabPageZTQKModule);
                                this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                break;
                            case "13":
                                Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_SYNS", ref this.currTabPageZTQKModule);
                                this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                break;
                            case "04":
                                // Type "04" is split further by JGSY_COMMONService.Isqztt on the
                                // node code, choosing between ctrlZTQK_ZGBM_QT and ctrlZTQK_ZGBM.
                                if (new JGSY_COMMONService().Isqztt(this.jgsyTree.JGSY_CODE))
                                {
                                    Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_ZGBM_QT", ref this.currTabPageZTQKModule);
                                    this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                }
                                else
                                {
                                    Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_ZGBM", ref this.currTabPageZTQKModule);
                                    this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                }
                                break;
                            case "10":
                                Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_JDXZ", ref this.currTabPageZTQKModule);
                                this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                break;
                            case "12":
                                Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_SYDW", ref this.currTabPageZTQKModule);
                                this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                break;
                            case "06":
                                Manager.TabPageZTQKManager.ShowModule(this.tabPageZTQK, "ctrlZTQK_XSJG", ref this.currTabPageZTQKModule);
                                this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                                break;
                            case "14":
                                this.Visible = false;
                                break;
                            default:
                                break;
                        }
                        break;
                    case "主要职责":
                        Manager.TabPageZTQKManager.ShowModule(this.tabPageJGZN, "ctrlJGZN", ref this.currTabPageZTQKModule);
                        // ctrlJGZN gets two initialisations in a row: first with a DSHParameter
                        // built from the tree node, then the parameterless InitData.
                        this.currTabPageZTQKModule.InitData(new DSHParameter(this.jgsyTree));
                        this.currTabPageZTQKModule.InitData();
                        break;
                    case "特殊情况说明":
                        Manager.TabPageZTQKManager.ShowModule(this.tabPageTSQKSM, "ctrlTSQKSMBZ", ref this.currTabPageZTQKModule);
                        this.currTabPageZTQKModule.InitData();
                        break;


                }
            }
            catch (Exception)
            {
                // This handler changes no cursor, so it has no finally block.
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }

        } 
        
        
        //TabControlRYQK改变加载页面
        private void TabControlRYQK_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // All four pages host ctrlSYRY, each on its own page. The caption, for example
                // "减少人员", is passed to InitData as the argument that tells the module which set of
                // people to show.
                switch (this.TabControlRYQK.SelectedTabPage.Text)
                {
                    case "在编人员":
                        Manager.TabPageManager.ShowModule(this.TabPageZBRY, "ctrlSYRY", ref this.currTabPageModule);
                        this.currTabPageModule.InitData(this.TabControlRYQK.SelectedTabPage.Text);
                        break;

                    case "其他人员":
                        Manager.TabPageManager.ShowModule(this.TabPageQTRY, "ctrlSYRY", ref this.currTabPageModule);
                        this.currTabPageModule.InitData(this.TabControlRYQK.SelectedTabPage.Text);
                        break;

                    case "减少人员":
                        Manager.TabPageManager.ShowModule(this.TabPageLTXRY, "ctrlSYRY", ref this.currTabPageModule);
                        this.currTabPageModule.InitData(this.TabControlRYQK.SelectedTabPage.Text);
                        break;
                    case "全部人员":
                        Manager.TabPageManager.ShowModule(this.TabPageQBRY, "ctrlSYRY", ref this.currTabPageModule);
                        this.currTabPageModule.InitData(this.TabControlRYQK.SelectedTabPage.Text);
                        break;

                }            
            }
            catch (Exception)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
        }

        /// <summary>
        /// 设置tabsheet的显示和文本值
        /// </summary>
        /// <param name="JGSYTREE"></param>
        public void SetTabSheetsVisable(JGSYTree JGSYTREE)
        {
            try
            {
                // Type "15" hides the whole main tab control. The XML is still applied afterwards,
                // so pages are configured but not visible.
                string JGSY_TYPE = JGSYTREE.JGSY_TYPE;
                string JGSY_CODE = JGSYTREE.JGSY_CODE;
                if (JGSY_TYPE == "15")
                    tabControlMain.Visible = false;
                else
                    tabControlMain.Visible = true;

                string str;
                // Maps the node type to the JGSYTYPE key of an XML group: "04" and "10" map to
                // "zgbm", "05", "07" and "11" to "zgbmns", "12" to "sydw", "13" to "sydwns" and
                // "14" to "jjst". Any other type, including "15", falls back to "zgbm".
                switch (JGSY_TYPE)
                {
                    case "04":
                    case "10":
                        str = "zgbm";
                        break;

                    case "05":
                    case "07":
                    case "11":
                        str = "zgbmns";
                        break;

                    case "12":
                        str = "sydw";
                        break;

                    case "13":
                        str = "sydwns";
                        break;

                    case "14":
                        str = "jjst";
                        break;

                    default:
                        str = "zgbm";
                        break;
                }

                // Only the first group whose JGSYTYPE equals the key is applied. Pages its
                // children do not mention keep whatever visibility and caption they already had.
                foreach (XmlNode trtmp in Global.TabPagesVisbleList)
                {
                    if (trtmp.Attributes["JGSYTYPE"].Value == str)
                    {
                        XmlNodeList xnl = trtmp.ChildNodes;
                        foreach (XmlNode xn in xnl)
                        {
                            // Each child names a page twice: Num sets visibility by position, and
                            // Name is used to look up the page in the control's Controls
                            // collection for the caption. Both must point to the same page. For
                            // example, Num="3" under tabControlMain refers to tabPageRYQK in the
                            // AddRange order.
                            int a = int.Parse(xn.Attributes["Num"].Value);
                            // ParentCtrl is matched as a substring, and "tabControlMain" is tested
                            // first. A child whose ParentCtrl matches neither name is ignored.
                            if (xn.Attributes["ParentCtrl"].Value.IndexOf("tabControlMain") >= 0)
                            {
                                tabControlMain.TabPages[a].PageVisible = bool.Parse(xn.Attributes["Visible"].Value);
                                ((XtraTabPage)tabControlMain.Controls[xn.Attributes["Name"].Value]).Text = xn.Attributes["Caption"].Value;
                            }
                            else if (xn.Attributes["ParentCtrl"].Value.IndexOf("tabControlZTQK") >= 0)
                            {
                                tabControlZTQK.TabPages[a].PageVisible = bool.Parse(xn.Attributes["Visible"].Value);
                                ((XtraTabPage)tabControlZTQK.Controls[xn.Attributes["Name"].Value]).Text = xn.Attributes["Caption"].Value;
                            }
                        }
                        // After the settings are applied, the first main page is selected.
                        tabControlMain.SelectedTabPageIndex = 0;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing attribute leads to a NullReferenceException, and a non-numeric Num or
                // non-boolean Visible causes a FormatException. Either one stops the loop partway
                // and is shown in full through an info box.
                MessageBoxShow.Info(ex.ToString());
            }
        }

        //编制卡管理改变
        private void TabControlHBGL_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
        }

        private void xtraTabBZZ_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // Every certificate page uses ctrlRptCertificateMain through
                // TabPageCERTIFICATEManager. The first argument to InitData is the page's own
                // designer Name, and the second is the node code.
                switch (this.xtraTabBZZ.SelectedTabPage.Text)
                {
                    case "封面":
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageFM, "ctrlRptCertificateMain", ref this.currTabPageModule);
                        // The "tabPageFM" string must stay equal to this page's Name; each case
                        // below follows the same rule.
                        this.currTabPageModule.InitData("tabPageFM", this.jgsyTree.JGSY_CODE);
                        break;
                    case "基本情况":
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageJBQK, "ctrlRptCertificateMain", ref this.currTabPageModule);
                        this.currTabPageModule.InitData("tabPageJBQK", this.jgsyTree.JGSY_CODE);
                        break;
                    case "人员编制和领导职数审核表":
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageRYBZHLDZSSHB, "ctrlRptCertificateMain", ref this.currTabPageModule);
                        this.currTabPageModule.InitData("tabPageRYBZHLDZSSHB", this.jgsyTree.JGSY_CODE);
                        break;
                    case "内设机构审核":
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageNSJGSH, "ctrlRptCertificateMain", ref this.currTabPageModule);
                        this.currTabPageModule.InitData("tabPageNSJGSH", this.jgsyTree.JGSY_CODE);
                        break;
                    case "实有人员变更情况":
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageSYRYBGQK, "ctrlRptCertificateMain", ref this.currTabPageModule);
                        this.currTabPageModule.InitData("tabPageSYRYBGQK", this.jgsyTree.JGSY_CODE);
                        break;
                    case "实有人员登记":
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageSYRYDJ, "ctrlRptCertificateMain", ref this.currTabPageModule);
                        this.currTabPageModule.InitData("tabPageSYRYDJ", this.jgsyTree.JGSY_CODE);
                        break;
                    case "年检记录":
                        Manager.TabPageCERTIFICATEManager.ShowModule(this.tabPageNJJL, "ctrlRptCertificateMain", ref this.currTabPageModule);
                        this.currTabPageModule.InitData("tabPageNJJL", this.jgsyTree.JGSY_CODE);
                        break;
                }
            }
            catch (Exception)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
        }

        private void xtraTabGSB_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                switch (this.xtraTabGSB.SelectedTabPage.Text.ToString())
                {
                    case "基本情况":
                        break;
                    case "内设机构设置情况":
                        break;
                    case "实有人员名单":
                        break;
                    case "编外人员名单":
                        break;
                }            
            }
            catch (Exception)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
        }

    }
}
