/*
 * Shows the current organization's business filing records (filing numbers plus declaration,
 * acceptance, handling and approval states and times) in a DevExpress grid, and writes them out as
 * Excel files. The constructor builds the designer layout, applies the grid settings read from an
 * XML file and hooks the editor of column 0. InitData, an override of the base control's method,
 * caches the current organization node in JgsyTree, derives a type code, sets the warning label's
 * visibility and binds the grid. BtnExport_Click exports the grid as it is shown. ZGBM_HZD and
 * SYDW_HZD fill a copy of an .xls approval-form template from ZBD rows and organization detail
 * counts. Both read JgsyTree, so InitData must run before either of them.
 */
namespace OrgCertificate.DataManage
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using Mimeza.OrgCertificate.BLL;
    using Mimeza.OrgCertificate.Model;
    using Mimeza.OrgCertificate.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class ctrlHBGL_YWSBXXCX : ModuleControlBase
    {
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private LabelControl labUnaudited;
		private SimpleButton BtnExport;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to "01" or "05" by InitData from the organization type; any other type leaves the
        /// previous value, which starts out empty.
        /// </summary>
        private string jgsyType = string.Empty;
        /// <summary>
        /// Read by CheckStateChanged; the rows it scans need "机构名称" and "IsChecked" columns.
        /// </summary>
        private DataTable dtHBGL = new DataTable();
        /// <summary>
        /// Snapshot of Global.JgsyTree taken in InitData; it stays null until then, so the members
        /// that read it depend on InitData having run.
        /// </summary>
        private JGSYTree JgsyTree;
		private DevExpress.XtraGrid.GridControl gridControl_YWSBXXCX;
		private GridView GridView_YWSBXXCX;
        private string Hbgl_ID;

        public ctrlHBGL_YWSBXXCX()
        {
            // The wait dialog opened here is closed in the finally block of InitData.
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            this.InitializeComponent();
            // With auto width off, columns keep their own widths and the grid scrolls sideways
            // instead of squeezing every column into the view.
            this.GridView_YWSBXXCX.OptionsView.ColumnAutoWidth = false;

            SetGridView setheader = new SetGridView(GridView_YWSBXXCX, "DataConfig\\HBGLYWSBXXCXListGridView.xml", "HbglYWSBXXCX");
            //选中事件
            GridView_YWSBXXCX.Columns[0].ColumnEdit.Click += new EventHandler(this.ColumnEdit_Click);
        }

        /// <summary>
        /// 控件数据初始化
        /// </summary>
        public override void InitData()
        {
            try
            {
                // The whole load runs inside try/finally, so the wait dialog closes on success and
                // on failure alike.
                WaitingScreen.SetWaitDialogDescription("正在加载核编管理信息...");
                JgsyTree = Mimeza.OrgCertificate.BLL.Global.JgsyTree;
                // Three organization types share the code "01" and the SYDW type gets "05".
                if (JgsyTree.JGSY_TYPE.Equals(Mimeza.OrgCertificate.BLL.Constant.JGLX_ZGBM) || JgsyTree.JGSY_TYPE.Equals(Mimeza.OrgCertificate.BLL.Constant.JGLX_XSJG) || JgsyTree.JGSY_TYPE.Equals(Mimeza.OrgCertificate.BLL.Constant.JGLX_JXZH))
                {
                    jgsyType = "01";
                }
                else if (JgsyTree.JGSY_TYPE.Equals(Constant.JGLX_SYDW))
                {
                    jgsyType = "05";
                }

                //判断是否有待数据维护的
                if (!JgsyTree.IsActive)
                {
                    this.labUnaudited.Visible = true;
                }
                else
                {
                    this.labUnaudited.Visible = false;
                }

                BindData(string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                // Failures are reported to the user and written to the application log, not
                // rethrown, so the host keeps running with an empty or partly bound grid.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】核编管理信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dateEditStart">开始日期</param>
        /// <param name="dateEditEnd">结束日期</param>
        private void BindData(string dateEditStart, string dateEditEnd)
        {
            JGSY_COMMON_DSHService JgsyCommonService = new JGSY_COMMON_DSHService();
            BZSYHZService bzsyService = new BZSYHZService();
            // The first table of the returned DataSet becomes the grid source.
            System.Data.DataTable dt = bzsyService.GetYWSBXXCX().Tables[0];
            // Both arrays are indexed by column position, so the view may have at most eight
            // columns; with a ninth, i reaches 8 and the array access throws.
            string[] columnsCaption = { "编制使用通知单号", "申报状态", "申报时间", "受理状态", "受理时间", "办理状态", "办理时间", "核准时间" };
            string[] columnsFileName = { "编制使用通知单号", "申报状态", "申报时间", "受理状态", "受理时间", "办理状态", "办理时间", "核准时间" };
            // BeginDataUpdate and EndDataUpdate bracket the source swap and column renaming, so
            // the grid redraws once at the end.
            this.GridView_YWSBXXCX.BeginDataUpdate();
            this.gridControl_YWSBXXCX.DataSource = dt;
            this.GridView_YWSBXXCX.ClearSelection();
            for (int i = 0; i < this.GridView_YWSBXXCX.Columns.Count; i++)
            {
                this.GridView_YWSBXXCX.Columns[i].Caption = columnsCaption[i];
                // Setting FieldName binds column i to the DataTable column of that name, so column
                // 2, for example, shows the "申报时间" field whatever it was bound to before.
                this.GridView_YWSBXXCX.Columns[i].FieldName = columnsFileName[i];
            }

            this.GridView_YWSBXXCX.EndDataUpdate();
        }
        /// <summary>
        /// 行号自动增加
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so the indicator shows RowHandle + 1 (handle 0 shows "1");
            // negative handles, which are not data rows, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 装备部门核准单--导出核准单
        /// </summary>
        /// <param name="YX_DH">核编函件编号YX_DH</param>
        private void ZGBM_HZD(string YX_DH)
        {
            try
            {
                ZBDService serviceZBD = new ZBDService();
                // Both values pass through EscapeSql before going into the quoted condition, so a
                // value such as a'b is sent as a''b.
                string whereZBD = string.Format(" and YX_DH= '{0}' and JGSY_CODE='{1}'  ", EscapeSql(YX_DH), EscapeSql(Global.JgsyTree.JGSY_CODE));
                List<ZBD> listZBD = serviceZBD.GetModelList(whereZBD);

                JGSY_DETAILEXService JgsyExService = new JGSY_DETAILEXService();
                JGSY_DETAILEX modelJGSYDetailEx = JgsyExService.GetModel(JgsyTree.JGSY_CODE);

                string xmiingcheng = string.Empty;
                // Remove(6) keeps the first six characters of the organization code, and the
                // department with that code supplies the type; a code shorter than six characters,
                // or no matching department, throws and ends in the catch block.
                string dEP_TYPE = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(6)).DEP_TYPE;
                if (dEP_TYPE.Equals(Constant.DEP_TYPE_DJSQS) || dEP_TYPE.Equals(Constant.DEP_TYPE_FSJSQS))
                {
                    // For the two matching department types, the name prefix comes from the
                    // department whose code is the first four characters plus "00" (for example
                    // "1234" becomes "123400").
                    xmiingcheng = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(4) + "00").DEP_NAME + JgsyTree.DEP_CODE;
                }
                else
                {
                    xmiingcheng = JgsyTree.DEP_CODE;
                }

                string gywenjianming = string.Format("{0}机关事业单位空编使用核准单", xmiingcheng);
                //模板所在位置
                string mobanlujing = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\机关事业单位空编使用核准单.xls";
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "excel (*.xls)|*.xls";
                // A yyyyMMddHHmmss timestamp is appended, so two exports made in different seconds
                // suggest different file names.
                saveFileDialog.FileName = gywenjianming + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    WaitingScreen.SetWaitDialogDescription("导出信息...");
                    // The template must sit in the Template folder under the application base; it
                    // is copied over the chosen file (overwrite allowed) and only that copy is
                    // edited.
                    File.Copy(mobanlujing, saveFileDialog.FileName, true);
                    ExcelEdit excel = new ExcelEdit();
                    excel.Open(saveFileDialog.FileName);
                    // Every write targets a fixed position in the template, so moving cells in the
                    // template means changing these coordinates.
                    excel.SetCellValue(1, 2, 8, string.Format("编号：{0}", YX_DH));
                    excel.SetCellValue(1, 3, 1, gywenjianming);
                    excel.SetCellValue(1, 5, 3, JgsyTree.JGSY_NAME);

                    //4级机构为机构总编制+警通车勤务员总编制
                    excel.SetCellValue(1, 6, 5, modelJGSYDetailEx.N4_BZ + modelJGSYDetailEx.N72_BZ + modelJGSYDetailEx.N6_BZ);
                    excel.SetCellValue(1, 6, 8, modelJGSYDetailEx.N4_SY + modelJGSYDetailEx.N72_SY + modelJGSYDetailEx.N6_SY);
                    // Column 11 holds the remaining count, for example totals of 13 and 11 give 2.
                    excel.SetCellValue(1, 6, 11, (modelJGSYDetailEx.N4_BZ + modelJGSYDetailEx.N72_BZ + modelJGSYDetailEx.N6_BZ) - (modelJGSYDetailEx.N4_SY + modelJGSYDetailEx.N72_SY + modelJGSYDetailEx.N6_SY));
                    excel.SetCellValue(1, 7, 5, modelJGSYDetailEx.N8_BZ);
                    excel.SetCellValue(1, 7, 8, modelJGSYDetailEx.N8_SY);
                    excel.SetCellValue(1, 7, 11, modelJGSYDetailEx.N8_BZ - modelJGSYDetailEx.N8_SY);
                    excel.SetCellValue(1, 8, 5, modelJGSYDetailEx.N71_BZ.ToString());
                    excel.SetCellValue(1, 8, 8, modelJGSYDetailEx.N71_SY.ToString());
                    excel.SetCellValue(1, 8, 11, modelJGSYDetailEx.N71_BZ - modelJGSYDetailEx.N71_SY);

                    // The accumulators are int?, so by lifted arithmetic a null addend would turn
                    // a sum null for the rest of the loop, and null > 0 is false, leaving that
                    // cell blank.
                    int? zonghe = 0, wenban = 0, gongren = 0, kaoshi = 0, diaorenz = 0, zhengceAZ = 0, qitaRY = 0;
                    foreach (ZBD ctnew in listZBD)
                    {
                        // Three BZ_TYPE codes add into the same total; any code not listed adds to
                        // none of the three cells.
                        switch (ctnew.BZ_TYPE)
                        {
                            case "a010101":
                            case "a010103":
                            case "a010105":
                                zonghe = zonghe + ctnew.XZ_NZ;
                                break;
                            case "a0103":
                                wenban = wenban + ctnew.XZ_NZ;
                                break;
                            case "a010104":
                                gongren = gongren + ctnew.XZ_NZ;
                                break;
                        }
                        // Each row also adds into one of four person categories by RYLB; for
                        // example rows (a010101, 2, RYLB 1) and (a0103, 3, RYLB 2) give zonghe 2,
                        // wenban 3, kaoshi 2 and diaorenz 3.
                        switch (ctnew.RYLB.ToString())
                        {
                            case "1":
                                kaoshi = kaoshi + ctnew.XZ_NZ;
                                break;
                            case "2":
                                diaorenz = diaorenz + ctnew.XZ_NZ;
                                break;
                            case "3":
                                zhengceAZ = zhengceAZ + ctnew.XZ_NZ;
                                break;
                            case "4":
                                qitaRY = qitaRY + ctnew.XZ_NZ;
                                break;
                        }
                    }
                    // Only positive totals are written, so a zero leaves the template cell as it
                    // was.
                    if (zonghe > 0)
                    {
                        excel.SetCellValue(1, 9, 5, zonghe);
                    }
                    if (wenban > 0)
                    {
                        excel.SetCellValue(1, 9, 8, wenban);
                    }
                    if (gongren > 0)
                    {
                        excel.SetCellValue(1, 9, 11, gongren);
                    }

                    // Zero categories print as empty gaps instead of "0" in the summary line.
                    excel.SetCellValue(1, 10, 4, string.Format("考试录(聘)用  {0}  调(转)任  {1}  政策性安置  {2}  其他  {3}  ", (kaoshi > 0 ? kaoshi.ToString() : ""),
                                                                                      (diaorenz > 0 ? diaorenz.ToString() : ""),
                                                                                      (zhengceAZ > 0 ? zhengceAZ.ToString() : ""),
                                                                                      (qitaRY > 0 ? qitaRY.ToString() : "")));
                    excel.Save(saveFileDialog.FileName);
                    excel.DisposeExcel();
                    // The wait dialog is closed on this path and again in the catch block, since
                    // no finally block covers both.
                    WaitingScreen.CloseWaitDialog();
                    MessageBoxShow.Info("导出核编单成功!");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query, department lookup, file copy or Excel editing lands
                // here and is shown as a single export error.
                WaitingScreen.CloseWaitDialog();
                MessageBoxShow.Error("导出核准单失败!");
                LogAccess.LogAppException(string.Format("导出【{0}】核准单失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        /// <summary>
        /// 事业单位核编单 --导出核准单
        /// </summary>
        /// <param name="YX_DH">核编函件编号YX_DH</param>
        private void SYDW_HZD(string YX_DH)
        {
            try
            {
                ZBDService serviceZBD = new ZBDService();
                string whereZBD = string.Format(" and YX_DH= '{0}' and JGSY_CODE='{1}'  ", EscapeSql(YX_DH), EscapeSql(Global.JgsyTree.JGSY_CODE));
                List<ZBD> listZBD = serviceZBD.GetModelList(whereZBD);

                JGSY_DETAILEXService JgsyExService = new JGSY_DETAILEXService();
                JGSY_DETAILEX modelJGSYDetailEx = JgsyExService.GetModel(JgsyTree.JGSY_CODE);

                SYService SyService = new SYService();
                // The SY record is looked up by the same organization code as the detail record.
                SY modelSY = SyService.GetModel(JgsyTree.JGSY_CODE);
                string xmiingcheng = string.Empty;
                string dEP_TYPE = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(6)).DEP_TYPE;
                if (dEP_TYPE.Equals(Constant.DEP_TYPE_DJSQS) || dEP_TYPE.Equals(Constant.DEP_TYPE_FSJSQS))
                {
                    xmiingcheng = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(4) + "00").DEP_NAME + JgsyTree.DEP_CODE;
                }
                else
                {
                    xmiingcheng = JgsyTree.DEP_CODE;
                }
                string gywenjianming = string.Format("{0}机关事业单位空编使用核准单", xmiingcheng);
                //模板所在位置
                string mobanlujing = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\机关事业单位空编使用核准单.xls";
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "excel (*.xls)|*.xls";
                saveFileDialog.FileName = gywenjianming + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    WaitingScreen.SetWaitDialogDescription("导出信息...");
                    File.Copy(mobanlujing, saveFileDialog.FileName, true);
                    ExcelEdit excel = new ExcelEdit();
                    excel.Open(saveFileDialog.FileName);
                    excel.SetCellValue(1, 2, 8, string.Format("编号：{0}", YX_DH));
                    excel.SetCellValue(1, 3, 1, gywenjianming);
                    excel.SetCellValue(1, 5, 3, JgsyTree.JGSY_NAME);

                    // This form uses rows 12 to 14 of the same template, while ZGBM_HZD fills rows
                    // 6 to 10.
                    excel.SetCellValue(1, 12, 5, modelJGSYDetailEx.N1_BZ);
                    excel.SetCellValue(1, 12, 8, modelJGSYDetailEx.N1_SY);
                    excel.SetCellValue(1, 12, 11, modelJGSYDetailEx.N1_BZ - modelJGSYDetailEx.N1_SY);
                    // The management post count is the sum of N9_BZ and N12_BZ. If GetModel finds
                    // no record, modelJGSYDetailEx is null, this line throws, and the catch reports an
                    // export failure.
                    excel.SetCellValue(1, 13, 4, string.Format("管理岗位{0}人；专业技术岗位{1}人；工勤技能岗位{2}人；其他{3}人", ((modelJGSYDetailEx.N9_BZ) + (modelJGSYDetailEx.N12_BZ)), modelJGSYDetailEx.N10_BZ, modelJGSYDetailEx.N11_BZ, modelJGSYDetailEx.N14_BZ));
                    // Only the four person categories are tallied here; BZ_TYPE is not examined,
                    // unlike in ZGBM_HZD.
                    int? kaoshi = 0, diaorenz = 0, zhengceAZ = 0, qitaRY = 0;
                    foreach (ZBD ctnew in listZBD)
                    {
                        switch (ctnew.RYLB.ToString())
                        {
                            case "1":
                                kaoshi = kaoshi + ctnew.XZ_NZ;
                                break;
                            case "2":
                                diaorenz = diaorenz + ctnew.XZ_NZ;
                                break;
                            case "3":
                                zhengceAZ = zhengceAZ + ctnew.XZ_NZ;
                                break;
                            case "4":
                                qitaRY = qitaRY + ctnew.XZ_NZ;
                                break;
                        }
                    }

                    // As in ZGBM_HZD, categories with a zero or null total print as empty gaps.
                    excel.SetCellValue(1, 14, 4, string.Format("考试录(聘)用  {0}  调(转)任  {1}  政策性安置  {2}  其他  {3}  ", (kaoshi > 0 ? kaoshi.ToString() : ""),
                                                                                      (diaorenz > 0 ? diaorenz.ToString() : ""),
                                                                                      (zhengceAZ > 0 ? zhengceAZ.ToString() : ""),
                                                                                      (qitaRY > 0 ? qitaRY.ToString() : "")));
                    excel.Save(saveFileDialog.FileName);
                    excel.DisposeExcel();
                    WaitingScreen.CloseWaitDialog();
                    // Reached only when the user confirmed the save dialog; cancelling leaves the
                    // method without any message.
                    MessageBoxShow.Info("导出核准单成功!");
                }
            }
            catch (Exception ex)
            {
                WaitingScreen.CloseWaitDialog();
                MessageBoxShow.Error("导出核准单失败!");
                LogAccess.LogAppException(string.Format("导出【{0}】核准单失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Each single quote is doubled, so "a'b" becomes "a''b"; null is returned unchanged,
            // and string.Format then writes nothing in its place.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 下拉框选中事件，并附加行选中事件
        /// ischecked--是用于判断是否选中
        /// </summary>
        private void ColumnEdit_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// 选中及取消选中事件
        /// </summary>
        private void CheckStateChanged(object sender, EventArgs e)
        {
            // The focused row's "机构名称" value decides the selection; with no focused data row,
            // GetDataRow gives no row and the indexer throws.
            string strSelectRowName = GridView_YWSBXXCX.GetDataRow(GridView_YWSBXXCX.FocusedRowHandle)["机构名称"].ToString();
            for (int i = 0; i < dtHBGL.Rows.Count; i++)
            {
                // Every row with the same name is checked and all other rows are cleared, so the
                // check marks act as a selection by name.
                if (dtHBGL.Rows[i]["机构名称"].Equals(strSelectRowName))
                {
                    dtHBGL.Rows[i]["IsChecked"] = true;

                }
                else
                {
                    dtHBGL.Rows[i]["IsChecked"] = false;
                }
            }
        }

        /// <summary>
        /// 导出数据到excle
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            string strOperateCode = string.Empty;
            try
            {
                // An empty grid is reported before any dialog opens, so nothing is written and
                // nothing is logged.
                if (this.GridView_YWSBXXCX.RowCount < 1)
                {
                    MessageBoxShow.Info("没有要导出的数据！");
                    return;
                }
                // With print auto width off, the export keeps the grid's column widths instead of
                // fitting them to a page width.
                this.GridView_YWSBXXCX.OptionsPrint.AutoWidth = false;
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = "*.xls|*.xls|" + "所有文件(*.*)|*.*",
                    FileName = "业务申报信息"
                };

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as their displayed text, with grid lines turned on.
                    DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions(TextExportMode.Text, true);
                    options.SheetName = "业务申报信息";
                    // The two suppress flags stop the prompts about the 256-column and 65536-row
                    // limits of the .xls format.
                    options.Suppress256ColumnsWarning = true;
                    options.Suppress65536RowsWarning = true;
                    this.GridView_YWSBXXCX.ExportToXls(dialog.FileName, options);

                    // Success and failure are both recorded in the operation log under the same
                    // operation type and sender, differing only in the success flag.
                    strOperateCode = LogOperate.PropmptMessage(true, Constant.HandleType.EXP, Constant.Sender.HBGL_YWSBXXCX);
                    LogOperate.AddOperateLog(strOperateCode);

                    MessageBoxShow.InActualInfo(true, Constant.HandleType.EXP, Constant.Sender.HBGL_YWSBXXCX);
                }

            }
            catch
            {
                // The exception itself is dropped; only a failed-export entry is logged and shown.
                strOperateCode = LogOperate.PropmptMessage(false, Constant.HandleType.EXP, Constant.Sender.HBGL_YWSBXXCX);
                LogOperate.AddOperateLog(strOperateCode);
                MessageBoxShow.InActualInfo(false, Constant.HandleType.EXP, Constant.Sender.HBGL_YWSBXXCX);
            }
            finally
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing from code and when it exists; the base
            // disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds a 30-pixel top panel with the export button anchored top-right and the hidden red
        /// warning label, and a grid that fills the rest. The panel is added after the grid, so it
        /// is docked first and the grid fills the space that remains below it.
        /// </summary>
        private void InitializeComponent()
        {
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.BtnExport = new DevExpress.XtraEditors.SimpleButton();
			this.labUnaudited = new DevExpress.XtraEditors.LabelControl();
			this.gridControl_YWSBXXCX = new DevExpress.XtraGrid.GridControl();
			this.GridView_YWSBXXCX = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_YWSBXXCX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView_YWSBXXCX)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.BtnExport);
			this.panelControl1.Controls.Add(this.labUnaudited);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1105, 30);
			this.panelControl1.TabIndex = 1;
			// 
			// BtnExport
			// 
			this.BtnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnExport.Location = new System.Drawing.Point(1025, 4);
			this.BtnExport.Name = "BtnExport";
			this.BtnExport.Size = new System.Drawing.Size(75, 23);
			this.BtnExport.TabIndex = 56;
			this.BtnExport.Text = "导出";
			this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
			// 
			// labUnaudited
			// 
			this.labUnaudited.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
			this.labUnaudited.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labUnaudited.Location = new System.Drawing.Point(5, 8);
			this.labUnaudited.Name = "labUnaudited";
			this.labUnaudited.Size = new System.Drawing.Size(270, 17);
			this.labUnaudited.TabIndex = 55;
			this.labUnaudited.Text = "当前机构存在未审核信息，不能进行维护";
			this.labUnaudited.Visible = false;
			// 
			// gridControl_YWSBXXCX
			// 
			this.gridControl_YWSBXXCX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_YWSBXXCX.Location = new System.Drawing.Point(0, 30);
			this.gridControl_YWSBXXCX.MainView = this.GridView_YWSBXXCX;
			this.gridControl_YWSBXXCX.Name = "gridControl_YWSBXXCX";
			this.gridControl_YWSBXXCX.Size = new System.Drawing.Size(1105, 617);
			this.gridControl_YWSBXXCX.TabIndex = 59;
			this.gridControl_YWSBXXCX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView_YWSBXXCX});
			// 
			// GridView_YWSBXXCX
			// 
			this.GridView_YWSBXXCX.GridControl = this.gridControl_YWSBXXCX;
			this.GridView_YWSBXXCX.Name = "GridView_YWSBXXCX";
			// 
			// ctrlHBGL_YWSBXXCX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControl_YWSBXXCX);
			this.Controls.Add(this.panelControl1);
			this.Name = "ctrlHBGL_YWSBXXCX";
			this.Size = new System.Drawing.Size(1105, 647);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_YWSBXXCX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView_YWSBXXCX)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

    }
}
