/*
 * Hosts the per-tab data modules for one organisation's change business. InitData works in two
 * modes: given a ModuleArgs it hides the tabs and shows the picker panel, so the user must pick an
 * organisation with btnGetJGSY and confirm with btnOK, which loads jgsytree and calls InitPage;
 * given a DSHParameter it takes the tree and business id from the parameter, hides the picker and
 * loads the first module at once. Every tab switch asks Manager.TabPageYWManager to show a module
 * in the selected page and passes it a DSHParameter. That parameter is built from the shared
 * fields jgsytree, bns_id and IsCalEdit.
 */
using System;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraEditors;
using OrgCertificate.DataManage;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.BusinessDataMange
{
    public partial class ctrBusinessDataManageMain : OrgCertificate.ModuleControlBase
    {
        /// <summary>
        /// Organisation record shown by every tab module; set from the DSHParameter in InitData or
        /// loaded by code in btnOK_Click, and passed into each DSHParameter.
        /// </summary>
        public JGSYTree jgsytree;
        /// <summary>
        /// Used only by btnOK_Click to load the organisation tree by the code held in
        /// txtJGINFO.Tag.
        /// </summary>
        JGSYTreeService jgsytreeService = new JGSYTreeService();
       

        JGSY_COMMONService jgsy_service = new JGSY_COMMONService();
        /// <summary>
        /// Module currently hosted in a tab page; passed by ref to ShowModule, which fills it, and
        /// then InitData is called on whatever it returned.
        /// </summary>
        ModuleControlBase currTabYWPageModule = null;
        /// <summary>
        /// Used to turn jgsytree.DEP_CODE into a place name for the title label.
        /// </summary>
        SystemConfigChange systxt = new SystemConfigChange();
        string jgsycode = "";
        /// <summary>
        /// Business id handed to every tab module; cleared in selection mode, set from the
        /// DSHParameter ID, and cleared again by InitPage when BUSINESSService does not find it.
        /// </summary>
        string bns_id = "";
        /// <summary>
        /// First ModuleArgs parameter; the value "人员变更" makes InitPage open the personnel page
        /// instead of the overview page; emptied in DSHParameter mode.
        /// </summary>
        string changeinfo = "";
        /// <summary>
        /// No shown code changes this, so every DSHParameter built here carries true.
        /// </summary>
        bool IsCalEdit = true;
        public ctrBusinessDataManageMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chooses the mode by comparing obj.ToString() with the text "OrgCertificate.ModuleArgs";
        /// any other object is cast to DSHParameter, and any exception, including a failed cast, is
        /// caught with no action.
        /// </summary>
        public override void InitData(object obj)
        {
            try
            {
                // Selection mode: tabs hidden and both picker buttons shown and re-enabled, so the
                // user must choose an organisation again before any module loads.
                if (obj.ToString() == "OrgCertificate.ModuleArgs")
                {
                    tabBLLDataMg.Visible = false;
                    txtJGINFO.Text = "";
                    btnGetJGSY.Visible = true;
                    btnOK.Visible = true;
                    btnGetJGSY.Enabled = true;
                    btnOK.Enabled = true;
                    changeinfo = (((ModuleArgs)obj).Parameters[0]).ToString();
                    // Personnel change shows only the 在职人员 and 减少人员 pages; 业务单 is not touched by
                    // either branch and keeps its previous visibility.
                    if (changeinfo == "人员变更")
                    {
                        tabZYZZ.PageVisible = false;
                        tabZTQK.PageVisible = false;
                        tabNSJG.PageVisible = false;
                        tabTZ.PageVisible = false;
                        tabBWRYGL.PageVisible = false;
                        tabBWRYGL.PageVisible = false;
                        tabTSQKSM.PageVisible = false;
                        tabRYGL.PageVisible = true;
                        tabJSRY.PageVisible = true;
                        lblTitle.Text="当前位置:业务管理>>人员变更";
                    }
                    else
                    {
                        tabZTQK.PageVisible = true;
                        tabZYZZ.PageVisible = true;
                        tabNSJG.PageVisible = true;
                        tabTZ.PageVisible = true;
                        tabBWRYGL.PageVisible = true;
                        tabBWRYGL.PageVisible = true;
                        tabTSQKSM.PageVisible = true;
                        tabRYGL.PageVisible = true;
                        tabJSRY.PageVisible = true;
                        lblTitle.Text="当前位置:业务管理>>机构变更";
                    }
                    bns_id="";
                    panelControl2.Visible = true;
                    // Returns with no module loaded; loading happens later through btnOK_Click and
                    // InitPage.
                    return;
                }
                else
                {
                    changeinfo = "";
                    DSHParameter p = (DSHParameter)obj;
                    // Business type "人员变动" uses the personnel page set and also stamps the
                    // business id onto the tree before the personnel module is loaded.
                    if (p.BnsType == "人员变动")
                    {
                        tabBLLDataMg.Visible = true;
                        jgsytree = p.JGSYTREE;
                        jgsytree.BNS_ID = p.ID;                        
                        tabZYZZ.PageVisible = false;
                        tabZTQK.PageVisible = false;
                        tabNSJG.PageVisible = false;
                        tabTZ.PageVisible = false;
                        tabBWRYGL.PageVisible = false;
                        tabBWRYGL.PageVisible = false;
                        tabTSQKSM.PageVisible = false;
                        tabRYGL.PageVisible = true;
                        tabJSRY.PageVisible = true;
                        txtJGINFO.Tag = jgsytree.JGSY_CODE;
                        txtJGINFO.Text = jgsytree.JGSY_NAME;
                        // Must be set before InitYWPage1, because the DSHParameter built there
                        // reads bns_id.
                        bns_id = p.ID;
                        InitYWPage1(jgsytree);
                        // Title is built from the place name that GetGeoName returns for DEP_CODE,
                        // followed by the organisation name.
                        lblTitle.Text = "当前机构:河北省>>" + systxt.GetGeoName(jgsytree.DEP_CODE) + ">>" + jgsytree.JGSY_NAME;
                        // The organisation is fixed by the parameter, so the picker panel and its
                        // buttons are hidden.
                        panelControl2.Visible = false;
                        btnGetJGSY.Visible = false;
                        btnOK.Visible = false;
                    }
                    else
                    {
                        // Any other business type shows all pages and loads the overview page
                        // through InitYWPage, with bns_id set first for the same reason as above.
                        jgsytree = p.JGSYTREE;
                        bns_id = p.ID;
                        tabBLLDataMg.Visible = true;
                        tabZTQK.PageVisible = true;
                        tabZYZZ.PageVisible = true;
                        tabNSJG.PageVisible = true;
                        tabTZ.PageVisible = true;
                        tabBWRYGL.PageVisible = true;
                        tabTSQKSM.PageVisible = true;
                        tabRYGL.PageVisible = true;
                        tabJSRY.PageVisible = true;
                        txtJGINFO.Tag = jgsytree.JGSY_CODE;
                        txtJGINFO.Text = jgsytree.JGSY_NAME;
                        InitYWPage(jgsytree);
                        lblTitle.Text = "当前机构:河北省>>" + systxt.GetGeoName(jgsytree.DEP_CODE) + ">>" + jgsytree.JGSY_NAME;
                        panelControl2.Visible = false;
                        btnGetJGSY.Visible =false;
                        btnOK.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Called from btnOK_Click once jgsytree is loaded; keeps bns_id only if
        /// BUSINESSService.Exists reports it, then opens the page that matches changeinfo.
        /// </summary>
        public void InitPage()
        {
            if (!(new Mimeza.OrgCertificate.BLL.BUSINESSService()).Exists(bns_id))
                bns_id = "";
            if (changeinfo == "人员变更")
            {
                // Index 4 is tabRYGL, the fifth entry in the TabPages order ZTQK, ZYZZ, TZ, NSJG,
                // RYGL.
                tabBLLDataMg.SelectedTabPageIndex =4;
                Manager.TabPageYWManager.ShowModule(tabRYGL, "BLDataList", ref currTabYWPageModule);
                ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabRYGL", false, bns_id, IsCalEdit, "人员变动"));
            }
            else
            {
                tabBLLDataMg.SelectedTabPageIndex =0;
                Manager.TabPageYWManager.ShowModule(tabZTQK, "BLDataList", ref currTabYWPageModule);
                ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabZTQK", false, bns_id, IsCalEdit, ""));
            }
        }
        /// <summary>
        /// Opens the overview page, index 0, with an empty business type.
        /// </summary>
        public void InitYWPage(JGSYTree jgsyTree)
        {
            tabBLLDataMg.SelectedTabPageIndex = 0; 
            Manager.TabPageYWManager.ShowModule(tabZTQK, "BLDataList", ref currTabYWPageModule);
            ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsyTree, false, false, "tabZTQK", false, bns_id, IsCalEdit, ""));
        }
        /// <summary>
        /// Opens the personnel page, index 4, with business type "人员变动"; the DSHParameter reads the
        /// jgsytree field rather than the argument.
        /// </summary>
        public void InitYWPage1(JGSYTree jgsyTree)
        {
            tabBLLDataMg.SelectedTabPageIndex = 4; 
            Manager.TabPageYWManager.ShowModule(tabRYGL, "BLDataList", ref currTabYWPageModule);
            ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabRYGL", false, bns_id, IsCalEdit, "人员变动"));
        }
        /// <summary>
        /// Rebuilds the module for the newly selected page, matched by its Text, so renaming a
        /// page's Text without updating the matching case leaves that page empty.
        /// </summary>
        private void tabBLLDataMg_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
           {
               this.Cursor = Cursors.WaitCursor;

               // When there is no previous page, nothing is loaded and the selection is moved back
               // to index 0 instead.
               if (e != null && e.PrevPage != null)
               {
                   switch (this.tabBLLDataMg.SelectedTabPage.Text)
                   {
                       case "总体情况":
                           // Clearing the reference means ShowModule gets null by ref and fills a
                           // fresh one; the 业务单 case does not clear it.
                           currTabYWPageModule = null;
                           Manager.TabPageYWManager.ShowModule(tabZTQK, "BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabZTQK", false, bns_id, IsCalEdit, ""));
                           break;
                       case "主要职责":
                           currTabYWPageModule = null;
                           Manager.TabPageYWManager.ShowModule(tabZYZZ, "BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabZYZZ", false, bns_id, IsCalEdit, ""));
                           break;
                       case "内设机构":
                           currTabYWPageModule = null;
                           Manager.TabPageYWManager.ShowModule(tabNSJG, "BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabNSJG", false, bns_id, IsCalEdit, ""));
                           break;
                       case "台账":
                           currTabYWPageModule = null;
                           // 台账 is the only page that loads the "TZ_BLDataList" module; the other
                           // data pages use "BLDataList".
                           Manager.TabPageYWManager.ShowModule(tabTZ, "TZ_BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabTZ", false, bns_id, IsCalEdit, ""));
                           break;
                       // Unlike InitYWPage1, this path passes an empty business type for the
                       // personnel page.
                       case "在职人员":
                           currTabYWPageModule = null;
                           Manager.TabPageYWManager.ShowModule(tabRYGL, "BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabRYGL", false, bns_id, IsCalEdit, ""));
                           break;
                       case "减少人员":
                           currTabYWPageModule = null;
                           Manager.TabPageYWManager.ShowModule(tabJSRY, "BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabJSRY", false, bns_id, IsCalEdit, ""));
                           break;
                       case "编外人员":
                           currTabYWPageModule = null;
                           Manager.TabPageYWManager.ShowModule(tabBWRYGL, "BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabBWRYGL", false, bns_id, IsCalEdit, ""));
                           break;
                       case "特殊情况说明":
                           currTabYWPageModule = null;
                           Manager.TabPageYWManager.ShowModule(tabTSQKSM, "BLDataList", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "tabTSQKSM", false, bns_id, IsCalEdit, ""));
                           break;
                       // Loads the "BusinessCard" module and passes "BusinessCard" instead of a
                       // tab name as the page argument.
                       case "业务单":
                           Manager.TabPageYWManager.ShowModule(tabYWD, "BusinessCard", ref currTabYWPageModule);
                           ((ModuleControlBase)currTabYWPageModule).InitData(new DSHParameter(jgsytree, false, false, "BusinessCard", false, bns_id, IsCalEdit, ""));
                           break;
                   }
               }
               else { tabBLLDataMg.SelectedTabPageIndex = 0; }
           }
           catch
           {
               // Any exception while loading is reported in a message box; the cursor is restored
               // in finally either way.
               MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
           }
           finally { this.Cursor = Cursors.Default; }
        
        }

        /// <summary>
        /// Tag "1,88,机构信息,txtJGINFO" splits into four parts: "1", "88" (sent as "88%"), "机构信息" and
        /// "txtJGINFO", which are passed to the dialog in that order along with 88.
        /// </summary>
        private void btnGetJGSY_Click(object sender, EventArgs e)
        {
            string[] strarry = btnGetJGSY.Tag.ToString().Split(',');

            frmBZZSMappingDict frmselectjgsy = new frmBZZSMappingDict("", strarry[0], strarry[1] + "%", strarry[2], strarry[3], 88);
            frmselectjgsy.ShowDialog(this);
        }

        /// <summary>
        /// Needs an organisation name in txtJGINFO; its Tag is read as the code for GetModel, so
        /// Tag must hold that code when the text is filled.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtJGINFO.Text != "" && txtJGINFO.Tag != (object)"")
            {
                tabBLLDataMg.Visible = true;
                jgsycode = txtJGINFO.Tag.ToString();
                jgsytree = jgsytreeService.GetModel(jgsycode);
                InitPage();
                // Both picker buttons stay disabled until InitData runs again in selection mode
                // and re-enables them.
                btnGetJGSY.Enabled = false;
                btnOK.Enabled = false;
            }
            else
            {
                MessageBoxShow.Info("请先选择机构！");
            }
        }
        }
    }
