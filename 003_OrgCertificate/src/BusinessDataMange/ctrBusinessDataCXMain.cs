/*
 * Runs an organisation screen in one of two modes, chosen by InitData. In picker mode the user
 * picks an organisation through a dialog and confirms it with OK. In preloaded mode the caller
 * passes the organisation in a DSHParameter. Either way the organisation ends up in jgsytree. Each
 * tab is filled by asking Manager.TabPageYWManager to show a module into a tab page and then
 * calling InitData on the module it returns, forwarding jgsytree, bns_id and IsCalEdit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTab;
using DevExpress.XtraBars;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 类名：ctrBusinessDataCXMain
    /// 描述：机构撤销
    /// </summary>
    public class ctrBusinessDataCXMain : ModuleControlBase
    {
        #region 变量
        //当前机构
        public JGSYTree jgsytree = null;
        #endregion
        #region 控件
        private DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraTab.XtraTabPage tabYWDCX;
        private DevExpress.XtraTab.XtraTabPage tabTZCX;
        private DevExpress.XtraTab.XtraTabControl tabBLLDataMg;
        private DevExpress.XtraEditors.TextEdit txtJGINFO;
        private DevExpress.XtraEditors.SimpleButton btnGetJGSY;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        #endregion
        #region 变量
        private JGSYTreeService jgsytreeService = new JGSYTreeService();
        private JGSY_COMMONService jgsy_service = new JGSY_COMMONService();
        /// <summary>
        /// Holds the module shown in a tab page; it is passed by ref, so ShowModule may replace it
        /// before InitData is called on it.
        /// </summary>
        private ModuleControlBase currTabYWPageModule = null;
        string jgsycode = "";
        /// <summary>
        /// Filled only in preloaded mode; it stays empty in picker mode but is still forwarded to
        /// every tab module.
        /// </summary>
        string bns_id = "";
        bool IsCalEdit = true;//true　业务单可编辑
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        public ctrBusinessDataCXMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="obj"></param>
        public override void InitData(object obj)
        {
            try
            {
                // Compares the argument's string form with the full name of ModuleArgs. A match
                // means picker mode; any other argument is cast to DSHParameter.
                if (obj.ToString() == "OrgCertificate.ModuleArgs")
                {
                    // Picker mode keeps the tabs hidden until btnOK_Click loads an organisation.
                    tabBLLDataMg.Visible = false;
                    txtJGINFO.Text = "";
                    btnGetJGSY.Visible = true;
                    btnOK.Visible = true;
                }
                else
                {
                    DSHParameter ca = (DSHParameter)obj;
                    //当前机构
                    jgsytree = ca.JGSYTREE;
                    bns_id = ca.ID;
                    tabBLLDataMg.Visible = true;
                    // Tag carries the code and Text the display name, the same pair btnOK_Click
                    // reads.
                    txtJGINFO.Tag = jgsytree.JGSY_CODE;
                    txtJGINFO.Text = jgsytree.JGSY_NAME;                   
                    InitYWPage(jgsytree);
                    btnGetJGSY.Visible = false;
                    btnOK.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }        
        #region 初始化TAB
        /// <summary>
        /// Unlike InitYWPage, this clears currTabYWPageModule first, so ShowModule gets no previous
        /// module after a new organisation is confirmed.
        /// </summary>
        public void InitPage()
        {
            tabBLLDataMg.SelectedTabPageIndex = 0;
            currTabYWPageModule = null;
            Manager.TabPageYWManager.ShowModule(tabTZCX, "TZCX_BLDataList", ref currTabYWPageModule);
            currTabYWPageModule.InitData(new DSHParameter(jgsytree, false, false, "tabTZCX", false, bns_id, IsCalEdit, "")); // 业务台账列
        }
        #endregion
       
        #region 获取TAB业务信息
        /// <summary>
        /// Passes whatever module is already held as ShowModule's ref argument, and uses the given
        /// node rather than the field.
        /// </summary>
        public void InitYWPage(JGSYTree jgsyTree)
        {
            tabBLLDataMg.SelectedTabPageIndex = 0;
            Manager.TabPageYWManager.ShowModule(tabTZCX, "TZCX_BLDataList", ref currTabYWPageModule);
            currTabYWPageModule.InitData(new DSHParameter(jgsyTree, false, false, "tabTZCX", false, bns_id, IsCalEdit, "")); // 业务台账列
        }
        #endregion
        /// <summary>
        /// 切换选项卡
        /// </summary>
        private void tabBLLDataMg_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // With no event args or no previous page, the handler only resets the selection to
                // the ledger tab and loads nothing.
                if (e != null && e.PrevPage != null)
                {
                    //控件间切换TAB赋值
                    switch (tabBLLDataMg.SelectedTabPage.Text)
                    {
                        case "台账":
                            currTabYWPageModule = null;
                            Manager.TabPageYWManager.ShowModule(tabTZCX, "TZCX_BLDataList", ref currTabYWPageModule);
                            currTabYWPageModule.InitData(new DSHParameter(jgsytree, false, false, "tabTZCX", false, bns_id, IsCalEdit, ""));
                            break;
                        case "业务单":
                            Manager.TabPageYWManager.ShowModule(tabYWDCX, "BusinessCard", ref currTabYWPageModule);
                            currTabYWPageModule.InitData(new DSHParameter(jgsytree, false, false, "tabTZCX", false, bns_id, IsCalEdit, ""));
                            break;
                    }
                }
                else
                {
                    tabBLLDataMg.SelectedTabPageIndex = 0;
                }
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 获取机构称谓相关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnGetJGSY_Click(object sender, EventArgs e)
        {
            // Tag must hold at least four comma-separated parts. With "1,99,机构信息,txtJGINFO" the
            // dialog receives "", "1", "99%", "机构信息", "txtJGINFO" and a fixed 99.
            string[] strpara = btnGetJGSY.Tag.ToString().Split(',');
            OrgCertificate.DataManage.frmBZZSMappingDict frmBZZSMappingDict = new OrgCertificate.DataManage.frmBZZSMappingDict("", strpara[0], strpara[1] + "%", strpara[2], strpara[3], 99);
            frmBZZSMappingDict.ShowDialog(this);
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtJGINFO.Text != "" && txtJGINFO.Tag != "")
            {
                jgsycode = txtJGINFO.Tag.ToString();
                // A true result blocks the load: the user is asked to revoke subordinate
                // organisations first, and the tabs stay unchanged.
                bool flag = jgsy_service.ExistsJG(jgsycode);
                if (!flag)
                {
                    tabBLLDataMg.Visible = true;
                    // Loads the full tree model for the picked code, then InitPage shows its
                    // ledger.
                    jgsytree = jgsytreeService.GetModel(jgsycode);
                    InitPage();
                }
                else MessageBoxShow.Info("请先撤销下级机构!");
            }
        }
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added in reverse docking order. The title panel sits at the top and the
        /// picker panel below it. The tab control, added first, lies in front of the navigation bar
        /// that shares the fill area.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtJGINFO = new DevExpress.XtraEditors.TextEdit();
            this.btnGetJGSY = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.tabYWDCX = new DevExpress.XtraTab.XtraTabPage();
            this.tabTZCX = new DevExpress.XtraTab.XtraTabPage();
            this.tabBLLDataMg = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGINFO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBLLDataMg)).BeginInit();
            this.tabBLLDataMg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(827, 24);
            this.panelTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(42, 84, 168);
            this.lblTitle.Location = new System.Drawing.Point(5, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(207, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "当前位置:业务管理>>机构撤销";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Controls.Add(this.txtJGINFO);
            this.panelControl2.Controls.Add(this.btnGetJGSY);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 24);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(827, 37);
            this.panelControl2.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(469, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Tag = "";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtJGINFO
            // 
            this.txtJGINFO.Location = new System.Drawing.Point(84, 9);
            this.txtJGINFO.Name = "txtJGINFO";
            this.txtJGINFO.Properties.ReadOnly = true;
            this.txtJGINFO.Size = new System.Drawing.Size(307, 20);
            this.txtJGINFO.TabIndex = 5;
            // 
            // btnGetJGSY
            // 
            this.btnGetJGSY.Location = new System.Drawing.Point(404, 7);
            this.btnGetJGSY.Name = "btnGetJGSY";
            this.btnGetJGSY.Size = new System.Drawing.Size(48, 23);
            this.btnGetJGSY.TabIndex = 4;
            this.btnGetJGSY.Tag = "1,99,机构信息,txtJGINFO";
            this.btnGetJGSY.Text = "选择";
            this.btnGetJGSY.Click += new System.EventHandler(this.btnGetJGSY_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(18, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "机构名称：";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Location = new System.Drawing.Point(0, 61);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 827;
            this.navBarControl1.Size = new System.Drawing.Size(827, 551);
            this.navBarControl1.TabIndex = 2;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // tabYWDCX
            // 
            this.tabYWDCX.Name = "tabYWDCX";
            this.tabYWDCX.Size = new System.Drawing.Size(821, 522);
            this.tabYWDCX.Text = "业务单";
            // 
            // tabTZCX
            // 
            this.tabTZCX.Name = "tabTZCX";
            this.tabTZCX.Size = new System.Drawing.Size(821, 522);
            this.tabTZCX.Text = "台账";
            // 
            // tabBLLDataMg
            // 
            this.tabBLLDataMg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBLLDataMg.Location = new System.Drawing.Point(0, 61);
            this.tabBLLDataMg.Name = "tabBLLDataMg";
            this.tabBLLDataMg.SelectedTabPage = this.tabTZCX;
            this.tabBLLDataMg.Size = new System.Drawing.Size(827, 551);
            this.tabBLLDataMg.TabIndex = 3;
            this.tabBLLDataMg.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTZCX,
            this.tabYWDCX});
            this.tabBLLDataMg.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabBLLDataMg_SelectedPageChanged);
            // 
            // ctrBusinessDataCXMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabBLLDataMg);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelTitle);
            this.Name = "ctrBusinessDataCXMain";
            this.Size = new System.Drawing.Size(827, 612);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGINFO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBLLDataMg)).EndInit();
            this.tabBLLDataMg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
