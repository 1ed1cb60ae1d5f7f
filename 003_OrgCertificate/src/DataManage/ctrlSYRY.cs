/*
 * A user control that lists the current organization's personnel in a grid and lets the user view,
 * add, edit, reduce and export them. InitData fixes the tab caption and grid layout, sets the
 * buttons, then calls Bind. Bind turns GetWhere's condition string into a table, shows it and
 * keeps it in dtPrintSource, which select-all and export both reuse. Edit and reduce pass through
 * GetCheckedId and VerifyRyAllowModify before their dialog opens, and rebind afterwards. Export
 * picks a template and save path on the UI thread, runs ExportExcel on a BackgroundWorker, and
 * marshals progress and enable changes back with Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 人员情况UI(在编人员/其他人员/减少人员/全部人员)
    /// </summary>
    public partial class ctrlSYRY : ModuleControlBase
    {
        #region 定义变量
        /// <summary>
        /// Service that supplies both the person list and the translation of dictionary codes into
        /// display text in Bind.
        /// </summary>
        private T_RY_JBXXService t_ry_jbxxSev = new T_RY_JBXXService();
        /// <summary>
        /// 当前页签(在编人员/其他人员/减少人员/全部人员)
        /// </summary>
        private string ryCaption = "在编人员";
        /// <summary>
        /// 导出模板路径
        /// </summary>
        private string tempPath = string.Empty;
        /// <summary>
        /// 导出保存路径
        /// </summary>
        private string savePath;
        /// <summary>
        /// 列表数据源
        /// </summary>
        private DataTable dtPrintSource;
        /// <summary>
        /// 匹配机构对象
        /// </summary>
        public JGSYTree jgsyTree;
        /// <summary>
        /// 全部人员页签的查询条件(frmAllRYSearch)
        /// </summary>
        private string searchWhere = string.Empty;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public ctrlSYRY()
        {
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            InitializeComponent();
        }

        /// <summary>
        /// 按页签名称加载人员列表
        /// </summary>
        /// <param name="parameter">页签名称</param>
        public override void InitData(object parameter)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载人员信息列表...");
                jgsyTree = Global.JgsyTree;
                // A null parameter falls back to the in-staff tab. The extra search condition is
                // reset so a condition chosen on the all-personnel tab does not carry into a newly
                // opened tab.
                ryCaption = parameter == null ? "在编人员" : parameter.ToString();
                searchWhere = string.Empty;
                //列表样式:事业单位与其他机构
                gridView_SYRY.Columns.Clear();
                if (jgsyTree.IsSYDWOrSYDWNS)
                    new SetGridView(gridView_SYRY, @"DataConfig\SYRYGridView.xml", "SYRYSY");
                else
                    new SetGridView(gridView_SYRY, @"DataConfig\SYRYGridView.xml", "SYRY");
                // The reduction-time column is shown only on the reduced tab; this indexer relies
                // on that column existing in the layout just loaded.
                gridView_SYRY.Columns["减少时间"].Visible = (ryCaption == "减少人员");
                // Must run after ryCaption and jgsyTree are set, because both decide which buttons
                // show and whether they are enabled.
                SetBtnStates("DSHXXSYRY");
                Bind();
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                WaitingScreen.CloseWaitDialog();
            }
        }

        #region 页面方法
        /// <summary>
        /// 设置按钮的状态
        /// </summary>
        private void SetBtnStates(string functioModName)
        {
            // 减少人员页签不能再增加或减少
            bool isReduced = (ryCaption == "减少人员");
            // With the flag set, add and reduce are hidden on the reduced tab, and every visible
            // button is enabled only when the organization is active. For example, on the reduced
            // tab with an inactive organization, edit shows but is disabled and the red warning
            // label appears.
            if (Global.GetFlagByConditions(functioModName, "DECLARE_FLAG"))
            {
                btnADD.Visible = !isReduced;
                btnEdit.Visible = true;
                btnReduce.Visible = !isReduced;
                btnADD.Enabled = btnEdit.Enabled = btnReduce.Enabled = jgsyTree.IsActive;
                labUnaudited.Visible = !jgsyTree.IsActive;
            }
            else
            {
                btnADD.Visible = false;
                btnEdit.Visible = false;
                btnReduce.Visible = false;
                labUnaudited.Visible = false;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a value inside its SQL literal, so O'Neil becomes
            // O''Neil; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 按页签组成查询条件
        /// </summary>
        private string GetWhere()
        {
            StringBuilder strWhere = new StringBuilder();
            // A person matches when either the organization code or the SZJG column equals the
            // current organization's code.
            strWhere.Append(" and (t.JGSY_CODE='" + EscapeSql(jgsyTree.JGSY_CODE) + "' or t.SZJG='" + EscapeSql(jgsyTree.JGSY_CODE) + "')");
            // The all-personnel caption, and any other caption, adds no status filter here.
            switch (ryCaption)
            {
                case "在编人员":
                    //人员状态:01在编在岗,02在编不在岗
                    strWhere.Append(" and t.STATES='1' and t.ZBZT in ('01','02')");
                    break;
                case "其他人员":
                    // NULL is tested explicitly because NOT IN never matches a NULL status, so
                    // those rows would otherwise drop out of both tabs.
                    strWhere.Append(" and t.STATES='1' and (t.ZBZT is null or t.ZBZT not in ('01','02'))");
                    break;
                case "减少人员":
                    strWhere.Append(" and t.STATES='2'");
                    break;
            }
            // A non-empty name adds a substring match; an empty box adds nothing.
            if (this.txtName.Text != "")
            {
                strWhere.Append(" and t.XM like '%" + EscapeSql(this.txtName.Text) + "%'");
            }
            // Appended as it stands; it is non-empty only after the all-personnel query dialog has
            // filled it.
            strWhere.Append(searchWhere);
            // Each condition begins with " and" and the ordering comes last, so nothing can be
            // appended after this string.
            strWhere.Append(" order by t.XH");
            return strWhere.ToString();
        }

        /// <summary>
        /// 绑定人员列表
        /// </summary>
        public void Bind()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Only the first table of the returned data set is used.
                DataTable dtResult = t_ry_jbxxSev.GetSYRYList(GetWhere(), jgsyTree.JGSY_TYPE).Tables[0];
                dtResult = t_ry_jbxxSev.TransitionDictValToText(dtResult, jgsyTree.JGSY_TYPE, true);
                // The same table instance is bound to the grid, so select-all's writes to
                // IsChecked show in the grid and export sees the current rows.
                dtPrintSource = dtResult;
                gridView_SYRY.BeginDataUpdate();
                gridControl_SYRY.DataSource = dtResult;
                gridView_SYRY.ClearSelection();
                gridView_SYRY.EndDataUpdate();
                // A freshly loaded list resets the toggle so its next click selects all.
                btnAll.Text = "全选";
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 取得勾选的人员ID,只能选一个
        /// </summary>
        private string GetCheckedId()
        {
            // DataRowCount counts data rows in the view, so an empty list is rejected before the
            // scan.
            if (gridView_SYRY.DataRowCount < 1)
            {
                MessageBoxShow.Warning("列表中不存在人员记录");
                return null;
            }
            List<string> ids = new List<string>();
            for (int i = 0; i < gridView_SYRY.DataRowCount; i++)
            {
                // A checked boolean converts to "True"; DBNull or false do not, so those rows
                // count as unchecked.
                if (Convert.ToString(gridView_SYRY.GetRowCellValue(i, "IsChecked")) == "True")
                    ids.Add(Convert.ToString(gridView_SYRY.GetRowCellValue(i, "ID")));
            }
            // Both zero and several checked rows are refused; for example, two checked rows give
            // the warning and null.
            if (ids.Count != 1)
            {
                MessageBoxShow.Warning("请选择一个人员");
                return null;
            }
            return ids[0];
        }

        /// <summary>
        /// 已有待审核信息的人员不能再维护
        /// </summary>
        private bool VerifyRyAllowModify(string id)
        {
            // A person with a record awaiting review is blocked from both edit and reduce.
            if (new T_RY_JBXX_DSHService().ExistsByID(id))
            {
                MessageBoxShow.Warning("已存在该人员的待审核信息,不能进行此操作");
                return false;
            }
            return true;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// On the all-personnel tab each query opens the search dialog and replaces the previous
        /// condition with the dialog's result; other tabs only rebind.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // 全部人员(含减少人员)按减少原因、减少时间等条件查询
            if (ryCaption == "全部人员")
            {
                BusinessDataMange.frmAllRYSearch frm = new BusinessDataMange.frmAllRYSearch();
                frm.ShowDialog(this);
                searchWhere = frm.Contion;
            }
            Bind();
        }

        /// <summary>
        /// Only empties the name box; the list stays as it is until the next query.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtName.Text = "";
        }

        /// <summary>
        /// 双击查看人员
        /// </summary>
        private void gridView_SYRY_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (gridView_SYRY.FocusedRowHandle < 0)
                return;
            string id = Convert.ToString(gridView_SYRY.GetFocusedRowCellValue("ID"));
            // The second argument is false here and true in btnEdit_Click, which is the only
            // difference between viewing and editing.
            frmGONGWY_ZGBM frm = new frmGONGWY_ZGBM(id, false, "", jgsyTree, false, "");
            frm.ShowDialog(this);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmGONGWY_ZGBM_ADD frm = new frmGONGWY_ZGBM_ADD(jgsyTree, "");
            frm.ShowDialog(this);
            // The list is rebound after the dialog closes, whatever the dialog's result.
            Bind();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string id = GetCheckedId();
            if (id == null || !VerifyRyAllowModify(id))
                return;
            frmGONGWY_ZGBM frm = new frmGONGWY_ZGBM(id, true, "", jgsyTree, false, "");
            frm.ShowDialog(this);
            Bind();
        }

        private void btnReduce_Click(object sender, EventArgs e)
        {
            string id = GetCheckedId();
            if (id == null || !VerifyRyAllowModify(id))
                return;
            // 列表为T_RY_JBXX人员,减少记为该人员的待审核信息
            BusinessDataMange.frmJSRY_Reduce frm = new BusinessDataMange.frmJSRY_Reduce(id, false, jgsyTree.JGSY_TYPE, jgsyTree);
            frm.ShowDialog(this);
            Bind();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            if (dtPrintSource == null || dtPrintSource.Rows.Count < 1)
            {
                MessageBoxShow.Warning("列表中不存在人员记录");
                return;
            }
            // The button text is the toggle state: "全选" marks every row and switches the text, the
            // other text clears them. All rows of the bound table are changed, including any
            // hidden by a grid filter.
            bool check = (btnAll.Text == "全选");
            foreach (DataRow dr in dtPrintSource.Rows)
            {
                dr["IsChecked"] = check;
            }
            btnAll.Text = check ? "反选" : "全选";
        }
        #endregion

        #region 导出
        /// <summary>
        /// 为导出人员列表做准备
        /// </summary>
        private bool PrepareFroExport()
        {
            if (this.gridView_SYRY.DataRowCount < 1)
            {
                MessageBoxShow.Warning("列表中不存在人员记录");
                return false;
            }
            // Service-unit organizations use one template and all others use the second, matching
            // the two export methods chosen in ExportExcel.
            if (jgsyTree.IsSYDWOrSYDWNS)
                tempPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Template\事业单位导入人员模板.xls";
            else
                tempPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Template\主管部门导入人员模板.xls";
            if (!System.IO.File.Exists(tempPath))
            {
                MessageBoxShow.Warning("请确认模板文件是否存在或是被使用");
                return false;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel (*.xls)|*.xls";
            saveFileDialog.FileName = string.Format("{0}{1}信息", jgsyTree.JGSY_NAME, ryCaption);
            saveFileDialog.RestoreDirectory = true;
            // Cancelling the save dialog returns false, so no worker is started.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return false;
            savePath = saveFileDialog.FileName;
            saveFileDialog.Dispose();
            // The progress range runs from 0 to the number of rows in the view.
            this.proBarExport.Properties.Maximum = this.gridView_SYRY.DataRowCount;
            this.proBarExport.Properties.Minimum = 0;
            this.proBarExport.Position = 0;
            // Centers the panel using integer division; at 879x616 with a 353x53 panel it lands at
            // (263, 282).
            panelProgress.Location = new Point(this.Width / 2 - panelProgress.Width / 2, this.Height / 2 - panelProgress.Height / 2);
            this.panelProgress.Visible = true;
            return true;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (PrepareFroExport())
            {
                BackgroundWorker worker = new BackgroundWorker();
                // Called on the UI thread before the worker starts, so this update needs no
                // Invoke.
                BackSetPorgress("正在准备数据......", 0);
                worker.DoWork += new DoWorkEventHandler(DoExportEvent);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportComplete);
                worker.RunWorkerAsync();
            }
        }

        private void DoExportEvent(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a worker thread, so disabling goes through the Invoke-aware helper.
            this.InvokeSetControlEnable(false);
            // The boolean result is read back in ExportComplete.
            e.Result = ExportExcel(savePath);
        }

        /// <summary>
        /// 按当前列表导出到Excel模板
        /// </summary>
        public bool ExportExcel(string savePath)
        {
            // The workbook is opened from the template and saved under the chosen path;
            // DisposeExcel in finally runs on success and on failure.
            ExcelEdit excelApp = new ExcelEdit();
            try
            {
                excelApp.Open(tempPath);
                ExportRY exportRY = new ExportRY(this, Constant.ExportRyType.事业单位);
                if (jgsyTree.IsSYDWOrSYDWNS)
                    exportRY.ExportSYDWGongwyExcel(dtPrintSource, excelApp);
                else
                    exportRY.ExportZGBMGongwyExcel(dtPrintSource, excelApp);
                excelApp.Save(savePath);
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(true, Constant.HandleType.Export, Constant.Sender.人员));
                return true;
            }
            catch (Exception ex)
            {
                // A failure writes both an application exception log and a failed operation log,
                // then reports false.
                LogAccess.LogAppException("导出人员失败：" + ex.Message);
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(false, Constant.HandleType.Export, Constant.Sender.人员));
                return false;
            }
            finally
            {
                excelApp.DisposeExcel();
            }
        }

        /// <summary>
        /// Runs after the worker finishes.
        /// </summary>
        private void ExportComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            InvokeSetControlEnable(true);
            this.panelProgress.Visible = false;
            // e.Error is checked first so e.Result is not read when DoWork threw; the && stops
            // before the cast.
            MessageBoxShow.InActualInfo(e.Error == null && (bool)e.Result, Constant.HandleType.Export, Constant.Sender.人员);
        }

        /// <summary>
        /// 输入提示信息(导出进度)
        /// </summary>
        public void BackSetPorgress(string text, int position)
        {
            // Public so work on other threads can report progress; Invoke blocks until the UI
            // thread has applied the update.
            if (InvokeRequired)
            {
                DelegateUpdateProgress delegateUpdateProgress = new DelegateUpdateProgress(this.setProgressPosition);
                this.Invoke(delegateUpdateProgress, new object[] { text, position });
            }
            else
            {
                setProgressPosition(text, position);
            }
        }

        private void setProgressPosition(string text, int position)
        {
            this.proBarExport.Position = position;
            this.txtInfo.Text = text;
        }

        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        public void InvokeSetControlEnable(bool isEnable)
        {
            // Disabling the whole control blocks every button and the grid while the export runs.
            if (InvokeRequired)
                this.Invoke(new MethodInvoker(delegate { this.Enabled = isEnable; }));
            else
                this.Enabled = isEnable;
        }
        #endregion
    }
}
