/*
 * Builds the import/export navigation tree and, when a node is focused, swaps the matching work
 * panel into the right-hand panel of a split container. Load fills the tree with three root nodes
 * and their children, some added only when the SYSTYPE configuration flag is "0". It then focuses
 * the first import node, so that node's panel appears at once. Every panel switch goes through
 * ClearPanel2 before a new control is added, while the template nodes copy a bundled spreadsheet
 * instead of showing a panel. InvokeSetTreeEnable lets callers on any thread lock and unlock the
 * tree together with the main form.
 */
using System;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;


namespace OrgCertificate
{
    public partial class ctrlImportExportNav : ModuleControlBase
    {
        public event EventHandler NavigationChanged;//保存树数据并通知tabpage页显示模块
        public DevExpress.XtraTreeList.TreeList tlDataExchange;
        /// <summary>
        /// Split container whose Panel2 hosts the work panels; only the two-argument constructor
        /// assigns it, just as it assigns main.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splictCtrl;
        private DevExpress.XtraEditors.XtraForm main;
        #region 构造函数
        public ctrlImportExportNav()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the split container and main form before InitializeComponent, which hooks Load,
        /// so both fields are set by the time the tree is built.
        /// </summary>
        public ctrlImportExportNav(DevExpress.XtraEditors.SplitContainerControl split, DevExpress.XtraEditors.XtraForm fmain)
        {
            this.splictCtrl = split;
            this.main = (DevExpress.XtraEditors.XtraForm)fmain;
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// 导入导出模块器初始化节点
        /// </summary>
        private void ctrlImportExportMenu_Load(object sender, EventArgs e)
        {
            sys_configureService bllService = new sys_configureService();
            // When SCONF_FLAG of this configuration equals "0", two extra nodes are added:
            // "导入上级下发数据" under the import root and "导出上报数据" under the export root.
            sys_configure model = bllService.GetConfigByType("SYSTYPE");

            //初始化导入导出菜单栏并调用《导入导出》界面模块
            tlDataExchange.Columns.Add();
            // The single column added here holds each node's label, and the focus handler reads
            // column 0 to decide what to show.
            tlDataExchange.Columns[0].Visible = true;
            tlDataExchange.OptionsView.ShowColumns = false;
            tlDataExchange.OptionsView.ShowIndicator = false;
            tlDataExchange.OptionsBehavior.Editable = false;
            tlDataExchange.BeginUnboundLoad();
            // Node IDs follow append order from 0, so these three roots get IDs 0, 1 and 2, and
            // the integer second argument of the later calls names the parent by that ID. The
            // first child below gets ID 3 whatever the configuration flag is, because the
            // conditional nodes come after it.
            tlDataExchange.AppendNode(new object[] { "导入数据" }, null);
            tlDataExchange.AppendNode(new object[] { "导出数据" }, null);
            tlDataExchange.AppendNode(new object[] { "下载人员模板" }, null);
            tlDataExchange.AppendNode(new object[] { "导入主管/下设部门人员" }, 0);
            tlDataExchange.AppendNode(new object[] { "导入事业单位人员" }, 0);

            tlDataExchange.AppendNode(new object[] { "导入下级上报数据" }, 0);
            if (model.SCONF_FLAG.Equals("0"))
            {
                tlDataExchange.AppendNode(new object[] { "导入上级下发数据" }, 0);
            }

            tlDataExchange.AppendNode(new object[] { "导出编制使用核准" }, 0);
            tlDataExchange.AppendNode(new object[] { "导入编制使用核准" }, 0);
            tlDataExchange.AppendNode(new object[] { "导入导出日志查看" }, 0);
            tlDataExchange.AppendNode(new object[] { "导出人员信息" }, 1);
            tlDataExchange.AppendNode(new object[] { "导出下发数据" }, 1);
            if (model.SCONF_FLAG.Equals("0"))
            {
                tlDataExchange.AppendNode(new object[] { "导出上报数据" }, 1);
            }
            tlDataExchange.AppendNode(new object[] { "主管/下设部门人员模板" }, 2);
            tlDataExchange.AppendNode(new object[] { "事业单位人员模板" }, 2);
            tlDataExchange.AppendNode(new object[] { "导入主管/下设部门非在编人员" }, 0);
            tlDataExchange.AppendNode(new object[] { "导入事业单位非在编人员" }, 0);
            tlDataExchange.ExpandAll();
            tlDataExchange.EndUnboundLoad();
            tlDataExchange.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            // Focusing ID 3, the "导入主管/下设部门人员" node, raises FocusedNodeChanged, so its import
            // panel is shown as soon as the control loads.
            tlDataExchange.FocusedNode = tlDataExchange.FindNodeByID(3);
        }


        //决定树图片是否显示
        private void tlDataExchange_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            // Root nodes use image 0 and every child uses image 1.
            if(e.Node.ParentNode == null)
            {
                e.NodeImageIndex = 0;
            }
            else
            {
                e.NodeImageIndex = 1;
            }
        }
        //清空右侧面板并释放其中的导入导出控件
        private void ClearPanel2()
        {
            // The controls are copied out first because Clear only detaches them. The copy keeps
            // references so they can be disposed once the collection is empty, and enumerating the
            // live collection while disposing would change it during the loop.
            Control[] old = new Control[splictCtrl.Panel2.Controls.Count];
            splictCtrl.Panel2.Controls.CopyTo(old, 0);
            splictCtrl.Panel2.Controls.Clear();
            foreach (Control c in old)
            {
                // The menu modules (ModuleControlBase) are kept by the module managers and shown
                // again later, so only the panels built here are released.
                if (!(c is ModuleControlBase) || c is ImportExport.ctrlSJSBZTCK)
                    c.Dispose();
            }
        }
        //响应tlDataExchange节点改变事件
        private void tlDataExchange_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Dispatch is by node label, so changing a label in the Load method also requires
            // changing the matching case string here. Root nodes match no case and leave the panel
            // as it is.
            string nodeStr = tlDataExchange.FocusedNode.GetDisplayText(tlDataExchange.Columns[0]);
            switch (nodeStr)//焦点选中节点
            {
                case "导入主管/下设部门人员":
                case "导入事业单位人员":
                    ClearPanel2();
                    //显示主管/下设部门人员
                    splictCtrl.Panel2.Controls.Add(new ctrlImportRY(nodeStr, this));

                    // After ClearPanel2 the new panel is the only child, so index 0 is the control
                    // just added.
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill;

                    break;
                case "导入主管/下设部门非在编人员":
                case "导入事业单位非在编人员":
                    ClearPanel2();
                    //显示主管/下设部门人员
                    splictCtrl.Panel2.Controls.Add(new ctrlImportBianWRY(nodeStr));

                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill;
                    
                    break;

                case "导入下级上报数据":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ImportExport.ctrlSuperiorImportData(this));
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导入上级下发数据":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ImportExport.ctrlSubImportData(this));
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导出下发数据":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ImportExport.ctrlSuperiorExportData(this));
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导出上报数据":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ImportExport.ctrlSubExportData(this));
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导出人员信息":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ctrlExportRY(this));
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导入导出日志查看":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ImportExport.ctrlSJSBZTCK());
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导出编制使用核准":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ImportExport.ctrlExportBZSYHZ(this));
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导入编制使用核准":
                    ClearPanel2();
                    splictCtrl.Panel2.Controls.Add(new ImportExport.ctrlImportBZSYHZ(this));
                    splictCtrl.Panel2.Controls[0].Dock = DockStyle.Fill; 
                    break;
                case "导出下级下发数据":
                    break;
                case "主管/下设部门人员模板":
                    try
                    {
                        SaveFileDialog svf1 = new SaveFileDialog();
                        // The template is read from the Template folder under the application base
                        // directory; if the file is missing or the copy fails, the catch shows the
                        // error message.
                        string filepath1 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\主管部门导入人员模板.xls";
                        svf1.Filter = "excel (*.xls)|*.xls";
                        svf1.FileName = "主管、下设部门导入人员模板";
                        svf1.RestoreDirectory = true;
                        if (svf1.ShowDialog() == DialogResult.OK)
                        {
                            System.IO.File.Copy(filepath1, svf1.FileName, true);//如果文件存在，则强制覆盖
                        }
                        // Moving focus back to the template root (ID 2) means that picking the
                        // same template again counts as a focus change and reopens the dialog.
                        // This also runs when the dialog is cancelled, but not after a failure,
                        // where return skips it.
                        this.tlDataExchange.FocusedNode = this.tlDataExchange.FindNodeByID(2);
                    }
                    catch
                    {
                        MessageBoxShow.Error("模板下载失败");
                        return;
                    }
                    break;
                case "事业单位人员模板":
                    try
                    {
                        SaveFileDialog svf2 = new SaveFileDialog();
                        string filepath2 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\事业单位导入人员模板.xls";
                        svf2.Filter = "excel (*.xls)|*.xls";
                        svf2.FileName = "事业单位导入人员模板";
                        svf2.RestoreDirectory = true;
                        if (svf2.ShowDialog() == DialogResult.OK)
                        {
                            System.IO.File.Copy(filepath2, svf2.FileName, true);//如果文件存在，则强制覆盖
                        }
                        this.tlDataExchange.FocusedNode = this.tlDataExchange.FindNodeByID(2);
                    }
                    catch
                    {
                        MessageBoxShow.Error("模板下载失败");
                        return;
                    }
                    break;
            }
        }
        /// <summary>
        /// 关闭与开启树(委托调用)
        /// </summary>
        public void InvokeSetTreeEnable(bool isEnable)
        {
            // When called from a thread other than the one that created the control, the change is
            // marshalled with Invoke. Either way, the main form is then told through its own
            // InvokeSetControlEnable.
            if (this.InvokeRequired)
            {
                DelegateSetTreeEnable dy = new DelegateSetTreeEnable(SetTreeEnable);
                this.Invoke(dy, new object[] { isEnable });
            }
            else
                SetTreeEnable(isEnable);
              (this.main as frmMain).InvokeSetControlEnable(isEnable);
        }
        /// <summary>
        /// 关闭与开启树
        /// </summary>
        private void SetTreeEnable(bool isEnable)
        {
            // Disabling also detaches the focus handler, so focus changes while locked do not swap
            // panels. Calls should alternate, since two enabling calls in a row would attach the
            // handler twice and build each panel twice.
            if (isEnable)
            {
                this.tlDataExchange.Enabled = true;
                this.tlDataExchange.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlDataExchange_FocusedNodeChanged);
            }
            else
            {
                this.tlDataExchange.Enabled = false;
                this.tlDataExchange.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlDataExchange_FocusedNodeChanged);
            }
        }
    }
}
