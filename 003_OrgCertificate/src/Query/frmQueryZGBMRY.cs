/*
 * Shows personnel rows returned by a filtered query in a grid and lets the user export them to an
 * Excel file. The constructor stores the caller's condition fragment and puts the caller's title
 * in Text. When the form loads, BindData uses that title to choose the type-code condition, the
 * type code passed to the service and which of two columns is visible. Export writes the grid view
 * to a file, then logs and reports whether it succeeded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.Query
{
    public partial class frmQueryZGBMRY : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Caller-supplied condition appended after the type-code condition, so a non-empty value
        /// needs its own leading connector, e.g. " and x = 1".
        /// </summary>
        string where;

        string name;

        public frmQueryZGBMRY(string strWhere,string title)
        {
            InitializeComponent();
            // BindData compares Text with fixed titles; a title matching none of the three
            // branches leaves dtSource as the new empty table and runs no query.
            this.Text = title;
            where = strWhere;
            // With auto width off, each column keeps its own width, which BestFitColumns sets
            // after the data is bound.
            gridView_SYRY.OptionsView.ColumnAutoWidth = false;
            SetGridView commonSetGridControl = new SetGridView(gridView_SYRY, "DataConfig\\SYRYGridView.xml", "SYRYCX");
        }

        private void frmQuery_ZGBM_RY_Load(object sender, EventArgs e)
        {
            // Any exception from the query or from binding is swallowed after one generic error
            // message, which can leave the grid empty or only partly set up.
            try
            {
                BindData();
            }
            catch
            {
                OrgCertificate.MessageBoxShow.Error("初始化信息过程中出现异常");
                return;
            }
        }

        private void BindData()
        {
            T_RY_JBXXService serviceRY = new T_RY_JBXXService();
            DataTable dtSource = new DataTable();
            StringBuilder strWhere = new StringBuilder();

            // Example: the title "下设机构人员查询" with where " and x = 1" builds " and j.JGSY_TYPE
            // in('06','07') and x = 1" and sends it with type "06".
            if (this.Text.Equals("主管部门人员查询"))
            {
                strWhere.Append(" and j.JGSY_TYPE in('04','05','10','11')");
                strWhere.Append(where);
                dtSource = serviceRY.GetSYRYListByType(strWhere.ToString(), "04").Tables[0];
            }
            else if (this.Text.Equals("下设机构人员查询"))
            {
                strWhere.Append(" and j.JGSY_TYPE in('06','07')");
                strWhere.Append(where);
                dtSource = serviceRY.GetSYRYListByType(strWhere.ToString(), "06").Tables[0];
            }
            else if (this.Text.Equals("事业单位人员查询"))
            {
                strWhere.Append(" and j.JGSY_TYPE in('12','13')");
                strWhere.Append(where);
                dtSource = serviceRY.GetSYRYListByType(strWhere.ToString(), "12").Tables[0];
            }
            // The translation code is "12" for any title containing "事业" and "04" for every other
            // title, so the 下设机构 branch is queried with "06" but translated with "04".
            dtSource = serviceRY.TransitionDictValToText(dtSource, this.Text.Contains("事业") ? "12" : "04", true);

            gridControl_SYRY.DataSource = dtSource;

            // Exactly one of these two named columns is shown, depending on the title.
            if (this.Text.Contains("事业"))
            {
                gridView_SYRY.Columns["编制类别"].Visible = false;
                gridView_SYRY.Columns["经费形式"].Visible = true;
            }

            else 
            {
                gridView_SYRY.Columns["编制类别"].Visible = true;
                gridView_SYRY.Columns["经费形式"].Visible = false;
            }

            //重新刷新宽度
            gridView_SYRY.BestFitColumns();
            // Clearing the selection and resetting the focused-cell look keeps any row from
            // appearing highlighted until a click applies the khaki colour.
            gridView_SYRY.ClearSelection();
            gridView_SYRY.Appearance.FocusedCell.Options.Reset();
        }

        /// <summary>
        /// Numbers data rows from 1 in the indicator column; rows with negative handles keep their
        /// default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            //绘制自动编号
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butExport_Click(object sender, EventArgs e)
        {
            string operateInfo = string.Empty;
            try
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "*.xls|*.xls|" + "所有文件(*.*)|*.*";
                fileDialog.FileName = this.Text + "结果";
                // If the dialog is cancelled, nothing is written, logged or shown.
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // TextExportMode.Text writes the cells' display text rather than their
                    // underlying values.
                    XlsExportOptions excelopt2 = new XlsExportOptions(TextExportMode.Text, true);
                    gridView_SYRY.ExportToXls(fileDialog.FileName, excelopt2);

                    operateInfo = LogOperate.PropmptMessage(true, Mimeza.OrgCertificate.BLL.Constant.HandleType.导出, Mimeza.OrgCertificate.BLL.Constant.Sender.查询窗口);
                    LogOperate.AddOperateLog(operateInfo);
                    MessageBoxShow.InActualInfo(true, Mimeza.OrgCertificate.BLL.Constant.HandleType.导出, Mimeza.OrgCertificate.BLL.Constant.Sender.查询窗口);
                }
            }
            catch
            {
                // Any exception from the dialog or the export is logged and reported as a failed
                // export.
                operateInfo = LogOperate.PropmptMessage(false, Mimeza.OrgCertificate.BLL.Constant.HandleType.导出, Mimeza.OrgCertificate.BLL.Constant.Sender.查询窗口);
                LogOperate.AddOperateLog(operateInfo);
                MessageBoxShow.InActualInfo(false, Mimeza.OrgCertificate.BLL.Constant.HandleType.导出, Mimeza.OrgCertificate.BLL.Constant.Sender.查询窗口);
            }
        }

        private void gridView_SYRY_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // After the first row click, every focused cell gets a khaki background until BindData
            // resets these options.
            gridView_SYRY.Appearance.FocusedCell.BackColor = System.Drawing.Color.Khaki;
            gridView_SYRY.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView_SYRY.Appearance.FocusedCell.Options.UseForeColor = true;
        }
    }
}
