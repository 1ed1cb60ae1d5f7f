/*
 * Shows packet import and export status records in a grid and lets the user filter them by state
 * and by date range. The constructor picks a grid layout from an XML file, using the SYSTYPE
 * configuration flag and the user's organization type, and then loads every row. The Load handler
 * fills the four state lookups. butFind_Click turns the chosen states and dates into a string of "
 * and ..." conditions and passes it to BindData. BindData fetches rows through
 * Sys_PacketCtrlService.GetListLog and renames grid columns by position, using the same flag and
 * user-type branches as the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.ImportExport
{
    public partial class ctrlSJSBZTCK : ModuleControlBase
    {
        /// <summary>
        /// Field initializers run before this body, so sysConfigService can already be used here
        /// even though it is declared below the constructor.
        /// </summary>
        public ctrlSJSBZTCK()
        {
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            InitializeComponent();
            this.Load += new EventHandler(ctrlSJSBZTCK_Load);
            // With auto width off, columns keep their own widths and the grid scrolls sideways
            // instead of squeezing columns to fit.
            gridView_SJSBZTCK.OptionsView.ColumnAutoWidth = false;

            // Only the flag values "1" and "0" choose a layout. Any other value applies no
            // SetGridView layout.
            sys_configure syscf = sysConfigService.GetConfigByType("SYSTYPE");
            if (syscf.SCONF_FLAG.Equals("1"))
            {
                // The third argument names the layout section inside the XML file. The constructed
                // object is not kept in any field.
                SetGridView setGridView = new SetGridView(gridView_SJSBZTCK, "DataConfig\\SJSBZTCKListGridView.xml", "SJSBZTCK_ZXList");
            }
            else if (syscf.SCONF_FLAG.Equals("0"))
            {
                // Users of type JGLX_ZGBM get the layout that BindData fills with nine captions.
                // Users of type JGLX_XSJG or JGLX_SYDW get the five-caption layout. Any other type
                // gets no layout.
                if (Global.User.JG_SYDW_TYPE == Constant.JGLX_ZGBM)
                {
                    SetGridView setGridView = new SetGridView(gridView_SJSBZTCK, "DataConfig\\SJSBZTCKListGridView.xml", "SJSBZTCK_LXZGBMList");
                }
                else if (Global.User.JG_SYDW_TYPE == Constant.JGLX_XSJG || Global.User.JG_SYDW_TYPE == Constant.JGLX_SYDW)
                {
                    SetGridView setGridView = new SetGridView(gridView_SJSBZTCK, "DataConfig\\SJSBZTCKListGridView.xml", "SJSBZTCK_LXSYDMORXSJGList");
                }
            }
            // The empty string adds no filter conditions, so the first load shows all rows.
            BindData("");
            
            WaitingScreen.CloseWaitDialog();
        }

        /// <summary>
        /// Supplies the status rows through GetListLog.
        /// </summary>
        Sys_PacketCtrlService sys_PacketCtrlService = new Sys_PacketCtrlService();  //导入控制包日志
        /// <summary>
        /// Read for the SYSTYPE flag by both the constructor and BindData.
        /// </summary>
        sys_configureService sysConfigService = new sys_configureService();  //系统配置参数

        #region 初始化信息
        /// <summary>
        /// Refreshes JgsyTree from Global and reloads the grid unfiltered. Filters typed earlier
        /// are not reapplied.
        /// </summary>
        public override void InitData()
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载导入导出状态信息...");
                JgsyTree = Global.JgsyTree;

                BindData("");

            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】导入导出状态信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));

            }
            finally
            {
                WaitingScreen.CloseWaitDialog();
            }
        }
        #endregion
        /// <summary>
        /// Assigned only in InitData. BindData's error log checks it for null because the
        /// constructor calls BindData before InitData can run.
        /// </summary>
        Mimeza.OrgCertificate.Model.JGSYTree JgsyTree;


        #region 初始化界面

        /// <summary>
        /// 初始化界面的DataLookUpdite数据
        /// </summary>
        private void ctrlSJSBZTCK_Load(object sender, EventArgs e)
        {

            // Code "1" builds the export choices (已导出/未导出) for the two export-state lookups. Code
            // "2" below builds the import choices for the two import-state lookups.
            BindLookUp(look_DCSBZT, "1");
            BindLookUp(look_DCXJXFZT, "1");

            BindLookUp(look_DRXFZT, "2");
            BindLookUp(look_DRXJSBZT, "2");
        }
        /// <summary>
        /// Fills the lookup with the table from the overload below. It shows only the name column
        /// and stores the integer value as EditValue.
        /// </summary>
        public void BindLookUp(DevExpress.XtraEditors.LookUpEdit lookUp, string value)
        {
            // Clearing the columns first keeps repeated calls from adding duplicate columns.
            lookUp.Properties.Columns.Clear();
            DataTable dt = BindLookUp(value);
            lookUp.Properties.ShowHeader = false;
            lookUp.Properties.ShowFooter = false;
            lookUp.Properties.Columns.Add(new LookUpColumnInfo("name"));
            lookUp.Properties.Columns.Add(new LookUpColumnInfo("value"));
            lookUp.Properties.Columns["name"].Width = 40;
            lookUp.Properties.Columns["value"].Visible = false;
            lookUp.Properties.DropDownRows = 13;
            lookUp.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            lookUp.Properties.DisplayMember = "name";
            lookUp.Properties.ValueMember = "value";
            lookUp.Properties.DataSource = dt;
        }
        /// <summary>
        /// Builds a two-column name/value table. Value 10 marks the "--请选择--" placeholder, which
        /// butFind_Click treats as no filter. Value 1 means done and 0 means not done. Any code
        /// other than "1" or "2" returns the columns with no rows.
        /// </summary>
        public DataTable BindLookUp(string value)
        {
            DataTable table = new DataTable();
            table.Columns.Add("name", Type.GetType("System.String"));
            table.Columns.Add("value", Type.GetType("System.Int32"));
            table.Rows.Clear();
            if (value == "1")
            {
                DataRow row = table.NewRow();
                row["name"] = "--请选择--";
                row["value"] = 10;
                table.Rows.Add(row);

                DataRow row1 = table.NewRow();
                row1["name"] = "已导出";
                row1["value"] = 1;
                table.Rows.Add(row1);

                DataRow row2 = table.NewRow();
                row2["name"] = "未导出";
                row2["value"] = 0;
                table.Rows.Add(row2);
            }
            else if (value == "2")
            {
                DataRow row = table.NewRow();
                row["name"] = "--请选择--";
                row["value"] = 10;
                table.Rows.Add(row);

                DataRow row1 = table.NewRow();
                row1["name"] = "已导入";
                row1["value"] = 1;
                table.Rows.Add(row1);

                DataRow row2 = table.NewRow();
                row2["name"] = "未导入";
                row2["value"] = 0;
                table.Rows.Add(row2);
            }
            return table;
        }
        #endregion


        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData(string strWhere)
        {
            // The caption and field-name arrays are applied by column index. For example, with
            // flag "0" and a JGLX_ZGBM user, column 1 becomes caption 导出上报状态 bound to
            // RePortedState. The view must not have more columns than the chosen array, or the
            // indexer throws and the catch below shows the error.
            try
            {
                // Only the first table of the returned DataSet is shown.
                DataTable dt = sys_PacketCtrlService.GetListLog(strWhere).Tables[0];
                sys_configure syscf = sysConfigService.GetConfigByType("SYSTYPE");
                string[] Captions = new string[] { };
                string[] FiledNames = new string[] { };
                if (syscf.SCONF_FLAG.Equals("1"))
                {
                    Captions = new string[] { "机构名称", "导入下级上报状态", "下级上报时间", "导出下级下发状态", "下级下发时间" };
                    FiledNames = new string[] { "JGSY_NAME", "ReceiveState", "ReceiveDateStamp", "ExportState", "ExportDateStamp" };

                    // Batches the data source change and the column renaming so the view redraws
                    // once, at EndDataUpdate after the branches.
                    gridView_SJSBZTCK.BeginDataUpdate();
                    gridControl_SJSBZTCK.DataSource = dt;
                    gridView_SJSBZTCK.ClearSelection();

                    for (int i = 0; i < gridView_SJSBZTCK.Columns.Count; i++)
                    {
                        gridView_SJSBZTCK.Columns[i].Caption = Captions[i];
                        gridView_SJSBZTCK.Columns[i].FieldName = FiledNames[i];
                    }
                }
                // This is a separate if rather than else-if. Because the flag cannot equal both
                // "1" and "0", at most one branch runs.
                if (syscf.SCONF_FLAG.Equals("0"))
                {
                    if (Global.User.JG_SYDW_TYPE == Constant.JGLX_ZGBM)
                    {
                        Captions = new string[] { "机构名称", "导出上报状态", "上报时间", "导入下发状态", "下发时间", "导入下级上报状态", "下级上报时间", "导出下级下发状态", "下级下发时间" };
                        FiledNames = new string[] { "JGSY_NAME", "RePortedState", "RePortedDateStamp", "IssuedState", "IssuedDateStamp", "ReceiveState", "ReceiveDateStamp", "ExportState", "ExportDateStamp" };

                        gridView_SJSBZTCK.BeginDataUpdate();
                        gridControl_SJSBZTCK.DataSource = dt;
                        gridView_SJSBZTCK.ClearSelection();

                        for (int i = 0; i < gridView_SJSBZTCK.Columns.Count; i++)
                        {
                            gridView_SJSBZTCK.Columns[i].Caption = Captions[i];
                            gridView_SJSBZTCK.Columns[i].FieldName = FiledNames[i];
                        }
                    }
                    else if (Global.User.JG_SYDW_TYPE == Constant.JGLX_XSJG || Global.User.JG_SYDW_TYPE == Constant.JGLX_SYDW)
                    {
                        Captions = new string[] { "机构名称", "导出上报状态", "上报时间", "导入下发状态", "下发时间" };
                        FiledNames = new string[] { "JGSY_NAME", "RePortedState", "RePortedDateStamp", "IssuedState", "IssuedDateStamp" };

                        gridView_SJSBZTCK.BeginDataUpdate();
                        gridControl_SJSBZTCK.DataSource = dt;
                        gridView_SJSBZTCK.ClearSelection();

                        for (int i = 0; i < gridView_SJSBZTCK.Columns.Count; i++)
                        {
                            gridView_SJSBZTCK.Columns[i].Caption = Captions[i];
                            gridView_SJSBZTCK.Columns[i].FieldName = FiledNames[i];
                        }
                    }
                }
                // Closes the update batch that the branch opened.
                gridView_SJSBZTCK.EndDataUpdate();

            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                // JgsyTree can still be null here when the call comes from the constructor, so the
                // log falls back to an empty name.
                LogAccess.LogAppException(string.Format("查询【{0}】导入导出信息失败!原因是:{1}", JgsyTree == null ? string.Empty : JgsyTree.JGSY_NAME, ex.Message));

            }
        }


        //自定义设置序号
        private void GridViewTZ_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // 填充行头部的行号
            if (e.Info.IsRowIndicator)
            {
                // Only data rows have a non-negative handle, so other rows get no number. Handle 0
                // shows "1".
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }

            // The top cell of the indicator column gets the 序号 caption, in a fixed font and
            // centered.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Info.DisplayText = "序号";
                e.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

        }

        /// <summary>
        /// Clears only the eight date editors. The four state lookups keep their choices, and the
        /// grid is not requeried until Find is pressed.
        /// </summary>
        private void butClear_Click(object sender, EventArgs e)
        {
            DCSBStartTime.Text = string.Empty;
            DCSBEndTime.Text = string.Empty;
            DCXJXFEndTime.Text = string.Empty;
            DCXJXFStartTime.Text = string.Empty;
            DRXFEndTime.Text = string.Empty;
            DRXFStartTime.Text = string.Empty;
            DRXJSBEndTime.Text = string.Empty;
            DRXJSBStartTime.Text = string.Empty;

        }

        /// <summary>
        /// Doubles single quotes so the text stays one SQL string literal, for example a'b becomes
        /// a''b. Null is returned as is.
        /// </summary>
        private static string SqlText(string text)
        {
            return text == null ? text : text.Replace("'", "''");
        }

        /// <summary>
        /// Every clause starts with " and ", so the result is either empty or a chain of
        /// conditions. For example, choosing 已导出 for export-reported and 未导入 for import-issued
        /// gives " and RePortedState=1 and IssuedState=0". A failed range check returns before
        /// BindData, and every condition built so far is dropped.
        /// </summary>
        private void butFind_Click(object sender, EventArgs e)
        {
            string stafws = "";
            if (look_DCSBZT.EditValue != null)
            {
                // EditValue is null when nothing was picked and 10 for the placeholder, and
                // neither one filters. Real values come from the lookup table as integers, so they
                // are appended without quotes.
                if (look_DCSBZT.EditValue.ToString() != "10")
                    stafws = stafws + " and RePortedState=" + look_DCSBZT.EditValue;
            }
            
            if (look_DRXFZT.EditValue != null)
            {
                if (look_DRXFZT.EditValue.ToString() != "10") 
                    stafws = stafws + " and IssuedState=" + look_DRXFZT.EditValue;
            }
            
            if (look_DRXJSBZT.EditValue != null)
            {
                if (look_DRXJSBZT.EditValue.ToString() != "10")
                    stafws = stafws + " and ReceiveState=" + look_DRXJSBZT.EditValue;
            }
                    
            if (look_DCXJXFZT.EditValue != null)
            {
                if (look_DCXJXFZT.EditValue.ToString() != "10")
                    stafws = stafws + " and ExportState=" + look_DCXJXFZT.EditValue;
            }

            DateTime start;
            DateTime end;
            // The start/end order is checked only when both bounds are filled. One bound alone
            // gives an open-ended range.
            if (DCSBStartTime.Text != "" && DCSBEndTime.Text != "")
            {
                start = Convert.ToDateTime(DCSBStartTime.Text);
                end = Convert.ToDateTime(DCSBEndTime.Text);
                if (start > end)
                {
                    MessageBoxShow.Warning("导出上报开始时间不能大于导出上报结束时间！");
                    DCSBStartTime.Focus();
                    return;
                }
            }

            if (DCSBStartTime.Text != "")
            {
                // The lower bound is inclusive and the upper bound below is exclusive, so a record
                // stamped exactly at the end value is left out.
                stafws = stafws + " and RePortedDateStamp>='" + SqlText(DCSBStartTime.Text) + "'";
            }
            if (DCSBEndTime.Text != "")
            {
                stafws = stafws + " and RePortedDateStamp<'" + SqlText(DCSBEndTime.Text) + "'";
            }

            if (DRXFStartTime.Text != "" && DRXFEndTime.Text != "")
            {
                start = Convert.ToDateTime(DRXFStartTime.Text);
                end = Convert.ToDateTime(DRXFEndTime.Text);
                if (start > end)
                {
                    MessageBoxShow.Warning("导入下发开始时间不能大于导入下发结束时间！");
                    DRXFStartTime.Focus();
                    return;
                }
            }

            if (DRXFStartTime.Text != "")
            {
                stafws = stafws + " and IssuedDateStamp>='" + SqlText(DRXFStartTime.Text) + "'";
            }
            if (DRXFEndTime.Text != "")
            {
                stafws = stafws + " and IssuedDateStamp<'" + SqlText(DRXFEndTime.Text) + "'";
            }

            if (DRXJSBStartTime.Text != "" && DRXJSBEndTime.Text != "")
            {
                start = Convert.ToDateTime(DRXJSBStartTime.Text);
                end = Convert.ToDateTime(DRXJSBEndTime.Text);
                if (start > end)
                {
                    MessageBoxShow.Warning("导入下级上报开始时间不能大于导入下级上报结束时间！");
                    DRXJSBStartTime.Focus();
                    return;
                }
            }

            if (DRXJSBStartTime.Text != "")
            {
                stafws = stafws + " and ReceiveDateStamp>='" + SqlText(DRXJSBStartTime.Text) + "'";
            }
            if (DRXJSBEndTime.Text != "")
            {
                stafws = stafws + " and ReceiveDateStamp<'" + SqlText(DRXJSBEndTime.Text) + "'";
            }


            if (DCXJXFStartTime.Text != "" && DCXJXFEndTime.Text != "")
            {
                start = Convert.ToDateTime(DCXJXFStartTime.Text);
                end = Convert.ToDateTime(DCXJXFEndTime.Text);
                if (start > end)
                {
                    MessageBoxShow.Warning("导出下级下发开始时间不能大于导出下级下发结束时间！");
                    DCXJXFStartTime.Focus();
                    return;
                }
            }

            if (DCXJXFStartTime.Text != "")
            {
                stafws = stafws + " and ExportDateStamp>='" + SqlText(DCXJXFStartTime.Text) + "'";
            }
            if (DCXJXFEndTime.Text != "")
            {
                stafws = stafws + " and ExportDateStamp<'" + SqlText(DCXJXFEndTime.Text) + "'";
            }

            // Requeries with the combined conditions, and the grid columns are renamed again for
            // the current layout.
            BindData(stafws);

        }





    }
}
