/*
 * Hosts the main window: each top menu button puts a navigation control into Panel1 through
 * ShowNavigation and routes that control's NavigationChanged event to the module shown in Panel2.
 * Data management and certificates first show a fixed module, then wire the navigation to that
 * module's JgsyTreeChanged. The summary menu reloads its module with the code in Global.JgsyTree.
 * The business, query, analysis and system menus look up the module by the name the navigation
 * sends. currModule and currNavigation hold what is currently shown. Other threads can enable or
 * disable the menu through InvokeSetControlEnable. Closing the window logs the exit and logs out
 * the Ukey.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.Analysis;
using OrgCertificate.BusinessDataMange;
using OrgCertificate.SystemManage;

namespace OrgCertificate
{
    /// <summary>
    /// 主窗体:菜单选择导航,导航显示在splitContainerControl.Panel1,当前模块显示在Panel2。
    /// </summary>
    public partial class frmMain : XtraForm
    {
        /// <summary>
        /// Panel2中当前显示的模块
        /// </summary>
        private ModuleControlBase currModule = null;

        /// <summary>
        /// Panel1中当前显示的导航
        /// </summary>
        private ModuleControlBase currNavigation = null;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // lblUser keeps its designer text when no user has been set.
            if (Global.User != null)
                lblUser.Text = "当前用户：" + Global.User.JS_USER_NAME;
            //默认打开数据管理
            btnDataManage_Click(null, null);
        }

        #region 菜单
        /// <summary>
        /// 数据管理:机构事业树 + ctrlDataManage
        /// </summary>
        private void btnDataManage_Click(object sender, EventArgs e)
        {
            // ShowModule fills currModule through ref, so it must run before the cast below. The
            // cast expects that module to be a ctrlDataManage.
            Manager.MenuManager.ShowModule(splitContainerControl.Panel2, "ctrlDataManage", ref currModule);
            ctrlDataManageNav nav = new ctrlDataManageNav();
            nav.NavigationChanged += new EventHandler(((ctrlDataManage)currModule).JgsyTreeChanged);
            // The handler is subscribed and the navigation shown before InitData, so any
            // NavigationChanged raised during InitData already reaches the module.
            ShowNavigation(nav);
            nav.InitData();
        }

        /// <summary>
        /// 编制证:编制证机构树 + ctrlCertificateManage
        /// </summary>
        private void btnCertificate_Click(object sender, EventArgs e)
        {
            Manager.MenuManager.ShowModule(splitContainerControl.Panel2, "ctrlCertificateManage", ref currModule);
            ctrlCertificateNav nav = new ctrlCertificateNav();
            nav.NavigationChanged += new EventHandler(((ctrlCertificateManage)currModule).JgsyTreeChanged);
            ShowNavigation(nav);
            nav.InitData();
        }

        /// <summary>
        /// 事业单位数据汇总:事业单位汇总机构树 + 汇总报表
        /// </summary>
        private void btnSYDWSJHZ_Click(object sender, EventArgs e)
        {
            // The module comes from TabPageSYDWSJHZManager, not MenuManager.
            Manager.TabPageSYDWSJHZManager.ShowModule(splitContainerControl.Panel2, "ctrlRptCertificateMain", ref currModule);
            ctrlSYDWSJHZNav nav = new ctrlSYDWSJHZNav();
            nav.NavigationChanged += new EventHandler(SYDWSJHZNav_NavigationChanged);
            ShowNavigation(nav);
            nav.InitData();
        }

        private void SYDWSJHZNav_NavigationChanged(object sender, EventArgs e)
        {
            // Ignores sender and e. It takes the organisation code from Global.JgsyTree and
            // reloads the tabControlMain page of the current module.
            currModule.InitData("tabControlMain", Global.JgsyTree.JGSY_CODE);
        }

        private void btnBusiness_Click(object sender, EventArgs e)
        {
            // Panel2 and currModule are not changed here. The previous module stays visible until
            // the navigation raises NavigationChanged.
            ctrlBusinessNav nav = new ctrlBusinessNav();
            nav.NavigationChanged += new EventHandler(MenuNavigation_NavigationChanged);
            ShowNavigation(nav);
            nav.InitData();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            ctrlQueryNav nav = new ctrlQueryNav();
            nav.NavigationChanged += new EventHandler(MenuNavigation_NavigationChanged);
            ShowNavigation(nav);
            nav.InitData();
        }

        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            ctrlAnalysisNav nav = new ctrlAnalysisNav();
            nav.NavigationChanged += new EventHandler(MenuNavigation_NavigationChanged);
            ShowNavigation(nav);
            nav.InitData();
        }

        /// <summary>
        /// 数据交换:导航自己把导入导出界面放到Panel2
        /// </summary>
        private void btnImportExport_Click(object sender, EventArgs e)
        {
            // The navigation itself places the import and export UI in Panel2, so no module is
            // tracked. It is given the split container and this form.
            currModule = null;
            ShowNavigation(new ctrlImportExportNav(splitContainerControl, this));
        }

        /// <summary>
        /// 系统管理:系统设置、数据更新、用户信息
        /// </summary>
        private void btnSystemManage_Click(object sender, EventArgs e)
        {
            ctrlSystemManageNav nav = new ctrlSystemManageNav();
            nav.NavigationChanged += new EventHandler(MenuNavigation_NavigationChanged);
            ShowNavigation(nav);
            nav.InitData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 菜单导航选择改变:sender是模块名(MenuModules中的,否则待审核信息的TabPageDSHModules中的),
        /// e是ModuleArgs(为null时不带参数,模块只有无参InitData时也不带)
        /// </summary>
        private void MenuNavigation_NavigationChanged(object sender, EventArgs e)
        {
            // When MenuManager leaves module null, the name is tried with TabPageDSHManager. If
            // both leave it null, nothing is shown and currModule keeps the old module.
            ModuleControlBase module = null;
            Manager.MenuManager.ShowModule(splitContainerControl.Panel2, sender.ToString(), ref module);
            if (module == null)
                Manager.TabPageDSHManager.ShowModule(splitContainerControl.Panel2, sender.ToString(), ref module);
            if (module == null)
                return;
            currModule = module;
            // Reflection finds the InitData(object) overload. If it is declared by
            // ModuleControlBase itself, the module has not overridden it, so the parameterless
            // InitData is called. The same happens when e is null. Example: a module that
            // overrides only InitData() gets InitData() even when a ModuleArgs arrives.
            if (e == null || module.GetType().GetMethod("InitData", new Type[] { typeof(object) }).DeclaringType == typeof(ModuleControlBase))
                currModule.InitData();
            else
                currModule.InitData(e);
        }

        /// <summary>
        /// 在Panel1中显示导航(替换原导航)
        /// </summary>
        private void ShowNavigation(ModuleControlBase navigation)
        {
            // The old navigation is removed from Panel1 and disposed before the new one is added,
            // so Panel1 holds at most one navigation. The first call has nothing to remove.
            if (currNavigation != null)
            {
                splitContainerControl.Panel1.Controls.Remove(currNavigation);
                currNavigation.Dispose();
            }
            currNavigation = navigation;
            navigation.Dock = DockStyle.Fill;
            splitContainerControl.Panel1.Controls.Add(navigation);
        }

        #region 导入导出时禁用菜单
        /// <summary>
        /// 设置菜单是否可用(委托调用)
        /// </summary>
        public void InvokeSetControlEnable(bool isEnable)
        {
            // Invoke is synchronous: a calling background thread waits until the menu state has
            // been changed on the UI thread.
            if (this.InvokeRequired)
            {
                DelegateSetTreeEnable dy = new DelegateSetTreeEnable(SetControlEnable);
                this.Invoke(dy, new object[] { isEnable });
            }
            else
                SetControlEnable(isEnable);
        }

        private void SetControlEnable(bool isEnable)
        {
            // Disabling the panel also disables every child control in it, including the exit
            // button.
            panelMenu.Enabled = isEnable;
        }
        #endregion

        /// <summary>
        /// 关闭时登出Ukey
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            LogAccess.Log("退出电子编制证！");
            EliteE eliteE = new EliteE();
            // Any non-empty return from ExitUkey counts as failure. The exit is logged before the
            // Ukey logout is attempted.
            if (eliteE.ExitUkey() != "")
            {
                MessageBox.Show("登出Ukey失败！");
            }
        }
    }
}
