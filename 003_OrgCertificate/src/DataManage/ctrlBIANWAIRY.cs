/*
 * Shows two tabs of out-of-establishment staff: the first embeds a separate control, and the
 * second lists records of the current unit from BIANWRYService, with name search, select-all,
 * delete and Excel export. InitData must run first, because it stores the unit from
 * Global.JgsyTree in jgsyTree, which Bind, the delete button rules and the export all read. Bind
 * keeps the loaded rows in dtPrintSource, the same DataTable bound to the grid. Export prepares
 * paths and a progress panel on the UI thread, then builds the workbook on a BackgroundWorker that
 * reports back through Invoke and enables the control again when it finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 编外人员情况(模块 ctrlBWRY):编外聘用人员页是 ctrlBIANWAIUSE(BIANWAIUSE);非在编人员页列出 BIANWRY,
    /// 可删除、导出(ExportBianWRY,非在编人员模板,即其导入 ctrlImportBianWRY 所读的模板)
    /// </summary>
    public partial class ctrlBIANWAIRY : ModuleControlBase
    {
        #region 定义变量
        private BIANWRYService bianwrySev = new BIANWRYService();//编外人员Service
        /// <summary>
        /// 编外聘用人员页
        /// </summary>
        private ctrlBIANWAIUSE bianwaiuse = new ctrlBIANWAIUSE();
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
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public ctrlBIANWAIRY()
        {
            InitializeComponent();
            // The first tab page has no controls of its own, so the embedded control fills it.
            bianwaiuse.Dock = DockStyle.Fill;
            tabPageBWPY.Controls.Add(bianwaiuse);
        }

        public override void InitData()
        {
            // The embedded tab is initialized outside the try, so an exception there leaves this
            // method before the list loads; exceptions inside the try end quietly once the wait
            // dialog closes.
            bianwaiuse.InitData();
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载编外人员信息列表...");
                // Every later query, the button rules and the export read this field, so it must
                // be set before Bind runs.
                jgsyTree = Global.JgsyTree;
                SetBtnStates("DSHXXBWRY");
                Bind();
            }
            catch
            {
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
            // The delete button appears only when DECLARE_FLAG is set for this module; while the
            // unit is not active it stays visible but disabled, with the warning shown.
            if (Global.GetFlagByConditions(functioModName, "DECLARE_FLAG"))
            {
                btnDelete.Visible = true;
                btnDelete.Enabled = jgsyTree.IsActive;
                labUnaudited.Visible = !jgsyTree.IsActive;
            }
            else
            {
                btnDelete.Visible = false;
                labUnaudited.Visible = false;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its SQL literal, e.g. a'b becomes
            // a''b; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定编外人员列表
        /// </summary>
        public void Bind()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                StringBuilder strWhere = new StringBuilder();
                // Records of the current unit, or whose bianwry_szjg is that unit.
                strWhere.Append(" and (t.jgsy_code='" + EscapeSql(jgsyTree.JGSY_CODE) + "' or t.bianwry_szjg='" + EscapeSql(jgsyTree.JGSY_CODE) + "')");
                // An empty name box adds no filter; otherwise any name containing the typed text
                // matches.
                if (this.txtName.Text != "")
                {
                    strWhere.Append(" and t.bianwry_name like '%" + EscapeSql(this.txtName.Text) + "%'");
                }
                // Rows sort by bianwry_order descending, then by update_time descending.
                strWhere.Append(" order by t.bianwry_order desc,t.update_time desc");
                DataTable dtResult = bianwrySev.GetListRight(strWhere.ToString()).Tables[0];
                // Codes (sex, unit and the like) are shown as their names.
                dtResult = bianwrySev.TransitionDictValToText(dtResult, jgsyTree.JGSY_TYPE);
                // The grid shows this same table, so btnAll can write IsChecked into its rows and
                // the grid reflects the change.
                dtPrintSource = dtResult;
                gridView_BWRY.BeginDataUpdate();
                gridControl_BWRY.DataSource = dtResult;
                gridView_BWRY.ClearSelection();
                gridView_BWRY.EndDataUpdate();
                // A new table has just been loaded, so the toggle button starts again at
                // select-all.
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
        /// 序号
        /// </summary>
        private void gridView_BWRY_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handle 0 is shown as 1; negative handles, which are not data rows, get no
                // number.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// 清空条件按钮
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtName.Text = "";
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount guards the empty list; the loop below then reads DataRowCount rows by
                // handle.
                if (this.gridView_BWRY.RowCount < 1)
                {
                    MessageBoxShow.Warning("列表中不存在人员记录");
                    return;
                }
                ArrayList aryId = new ArrayList();
                ArrayList aryName = new ArrayList();
                for (int i = 0; i < gridView_BWRY.DataRowCount; i++)
                {
                    // The cell value is compared as text, so only a boolean true counts as
                    // checked.
                    if (gridView_BWRY.GetRowCellValue(i, "IsChecked").ToString() == "True")
                    {
                        aryId.Add(gridView_BWRY.GetRowCellValue(i, "bianwry_id").ToString());
                        aryName.Add(gridView_BWRY.GetRowCellValue(i, "bianwry_name").ToString());
                    }
                }
                if (!(aryId.Count > 0))
                {
                    MessageBoxShow.Warning("请选择至少一条记录");
                    return;
                }
                if (MessageBoxShow.Confirm("您是否要删除所选定的记录") != DialogResult.OK) return;
                if (bianwrySev.DeleteBianWRYInfo(aryId))//删除记录
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (string name in aryName)
                    {
                        // Only non-empty names go into the log text, one sentence per deleted
                        // person.
                        if (!string.IsNullOrEmpty(name))
                            sb.Append("删除人员" + name + "成功；");
                    }
                    LogOperate.AddOperateLog(sb.ToString());
                    MessageBoxShow.InActualInfo(true, Constant.HandleType.Delete, Constant.Sender.Save);
                    // Reloading removes the deleted rows from the grid and resets the checkboxes.
                    Bind();
                }
            }
            catch
            {
                LogOperate.PropmptMessage(false, Constant.HandleType.Delete, Constant.Sender.Save);
                MessageBoxShow.InActualInfo(false, Constant.HandleType.Delete, Constant.Sender.Save);//"删除失败"
            }
        }

        /// <summary>
        /// 全选按钮
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            if (this.gridView_BWRY.RowCount < 1)
            {
                MessageBoxShow.Warning("列表中不存在人员记录");
                return;
            }
            // The button switches between select-all and deselect-all.
            bool check = btnAll.Text == "全选";
            // Only rows not yet in the target state are written; e.g. with the text 全选, check is
            // true, every unchecked row becomes checked and the button then reads 反选.
            foreach (DataRow dr in dtPrintSource.AsEnumerable().Where(dtTemp => dtTemp.Field<bool>("IsChecked") != check))
            {
                dr["IsChecked"] = check;
            }
            btnAll.Text = check ? "反选" : "全选";
        }

        /// <summary>
        /// 为导出人员列表做准备
        /// </summary>
        private bool PrepareFroExport()
        {
            if (this.gridView_BWRY.RowCount < 1)
            {
                MessageBoxShow.Warning("列表中不存在人员记录");
                return false;
            }
            // The template path depends on jgsyTree.IsSYDWOrSYDWNS, the same flag that later picks
            // the list builder and the writer.
            tempPath = new ExportBianWRY().GetExcelFilePath(jgsyTree.IsSYDWOrSYDWNS);
            if (!System.IO.File.Exists(tempPath))
            {
                MessageBoxShow.Warning("请确认模板文件是否存在或是被使用");
                return false;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel (*.xls)|*.xls";
            saveFileDialog.FileName = string.Format("{0}编外人员信息", jgsyTree.JGSY_NAME);
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Both paths are kept in fields because the background export reads them after
                // this method returns.
                savePath = saveFileDialog.FileName;
                saveFileDialog.Dispose();

                this.proBarExport.Visible = true;
                // The bar's range is the data row count; the writer reports positions through
                // BackSetPorgress, and ExportComplete moves the bar to Maximum.
                this.proBarExport.Properties.Maximum = this.gridView_BWRY.DataRowCount;
                this.proBarExport.Properties.Minimum = 0;
                this.proBarExport.Position = 0;
                if (!this.panelProgress.Visible)
                {
                    // Centers the panel on this control, e.g. an 879×616 control and a 353×53
                    // panel put it at (263, 282).
                    panelProgress.Location = new Point(this.Width / 2 - panelProgress.Width / 2, this.Height / 2 - panelProgress.Height / 2);
                    this.panelProgress.Visible = true;
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 导出按钮事件
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty list, a missing template or a cancelled dialog returns false, and no worker
            // starts.
            if (PrepareFroExport())
            {
                // The export runs on a background thread; it reaches the controls through
                // BackSetPorgress and InvokeSetControlEnable.
                BackgroundWorker worker = new BackgroundWorker();
                try
                {
                    BackSetPorgress("正在准备数据......", 0);
                    worker.DoWork += new DoWorkEventHandler(DoExportEvent);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportComplete);
                    worker.RunWorkerAsync();
                }
                catch
                {
                    worker.CancelAsync();
                    string strLog = LogOperate.PropmptMessage(false, Constant.HandleType.Export, Constant.Sender.Save);//"导出失败"
                    LogOperate.AddOperateLog(strLog);
                    MessageBoxShow.InActualInfo(false, Constant.HandleType.Export, Constant.Sender.Save);//"导出失败"
                }
            }
        }

        /// <summary>
        /// 制作Excel人员表
        /// </summary>
        private List<ExcelGongwy> DealPersonList()
        {
            ExportBianWRY exportBianWRY = new ExportBianWRY();
            List<BIANWRY> lstBWRY = new List<BIANWRY>();
            for (int i = 0; i < this.gridView_BWRY.DataRowCount; i++)
            {
                // Each row is reloaded as a full BIANWRY model by id; rows with no id or no stored
                // model are left out of the export.
                object objId = gridView_BWRY.GetRowCellValue(i, "bianwry_id");
                BIANWRY bianwry = objId == null ? null : bianwrySev.GetModel(objId.ToString());
                if (bianwry != null)
                {
                    lstBWRY.Add(bianwry);
                }
            }
            if (jgsyTree.IsSYDWOrSYDWNS)
                return exportBianWRY.GetExcelSYDWBWRYList(lstBWRY);
            else
                return exportBianWRY.GetExcelZGBMBWRYList(lstBWRY);
        }

        /// <summary>
        /// 执行导出（后台）
        /// </summary>
        private void ExportExcel(string savePath, string excelPath)
        {
            ExcelEdit ExcelApp = new ExcelEdit();
            try
            {
                List<ExcelGongwy> lstExcelGongwy = this.DealPersonList();
                ExportBianWRY exportBianWRY = new ExportBianWRY();
                BackSetPorgress("正在转换数据......", 0);
                // The template is opened before writing, and the writer is given this control so
                // it can report progress for each person.
                ExcelApp.Open(excelPath);//打开模版
                // Uses the same IsSYDWOrSYDWNS branch as DealPersonList and the template choice,
                // so the list format, the writer and the template match.
                if (jgsyTree.IsSYDWOrSYDWNS)
                    exportBianWRY.ExportSYDWBWRYExcel(lstExcelGongwy, ExcelApp, this);
                else
                    exportBianWRY.ExportZGBMBWRYExcel(lstExcelGongwy, ExcelApp, this);

                // The template's title stays: the import of 非在编人员 (ctrlImportBianWRY) checks it. A
                // 下设机构 heads its first column so, which the import also takes.
                if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_XSJG))
                {
                    ExcelApp.SetCellValue(1, 2, 1, "下设机构");
                }
                ExcelApp.Save(savePath);

                string strLog = LogOperate.PropmptMessage(true, Constant.HandleType.Export, Constant.Sender.Save);//"导出成功"
                LogOperate.AddOperateLog(strLog);
            }
            finally
            {
                // The Excel instance is released on success and on failure; an exception still
                // reaches DoExportEvent.
                ExcelApp.DisposeExcel();
            }
        }

        /// <summary>
        /// 执行导出事件
        /// </summary>
        private void DoExportEvent(object send1, EventArgs e1)
        {
            try
            {
                // The whole control is disabled during the export, so no second export or delete
                // can start until ExportComplete enables it again.
                this.InvokeSetControlEnable(false);
                ExportExcel(savePath, tempPath);
            }
            catch
            {
                MessageBoxShow.Error("导出人员过程中出错!");
                // Rethrowing lets the worker pass the exception to ExportComplete through Error.
                throw;
            }
        }

        /// <summary>
        /// 输入提示信息（导出时由 ExportBianWRY 逐人回调）
        /// </summary>
        public void BackSetPorgress(string text, int position)
        {
            // From the worker thread the update goes through Invoke, which waits until the UI
            // thread has set the bar and the text.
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

        /// <summary>
        /// 输出提示信息
        /// </summary>
        private void setProgressPosition(string text, int position)
        {
            this.proBarExport.Position = position;
            this.txtInfo.Text = text;
        }

        /// <summary>
        /// 设置按钮是能
        /// </summary>
        public void InvokeSetControlEnable(bool isEnable)
        {
            List<Control> listCtrl = new List<Control>();
            // Only this control is listed, and disabling it also disables all of its child
            // controls.
            listCtrl.Add(this);
            if (InvokeRequired)
            {
                DelegateSetCtrlEnable delegateSetEnable = new DelegateSetCtrlEnable(this.SetControlEnable);
                this.Invoke(delegateSetEnable, new object[] { listCtrl, isEnable });
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }
        }

        /// <summary>
        /// 设置按键是否可用
        /// </summary>
        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            foreach (Control ctr in listCtrl)
            {
                ctr.Enabled = isEnable;
            }
        }

        /// <summary>
        /// 提示导出完成
        /// </summary>
        private void ExportComplete(object sender, EventArgs e)
        {
            // Runs after both success and failure, so the control is always enabled again.
            InvokeSetControlEnable(true);
            RunWorkerCompletedEventArgs completedArgs = e as RunWorkerCompletedEventArgs;
            // On an error the panel is hidden without the completion message, since DoExportEvent
            // has already shown its error.
            if (completedArgs != null && completedArgs.Error != null)
            {
                this.panelProgress.Visible = false;
                return;
            }
            this.setProgressPosition("导出完成", this.proBarExport.Properties.Maximum);
            MessageBoxShow.Info("导出完成");
            this.panelProgress.Visible = false;
        }
    }
}
