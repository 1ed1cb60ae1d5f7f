/*
 * Loads a table of per-organisation figures into a banded DevExpress grid and fills two Excel
 * workbook templates from record lists and detail figures. The constructor builds the grid columns
 * from an XML layout file. InitData must run next: it takes the current organisation from
 * Global.JgsyTree, and BindData then loads that organisation's table, passes it to
 * Column.AddCheckCol, sums thirty-six numeric columns over all rows and writes each sum into the
 * matching column caption. The dtHBGL table is shared state: BindData replaces and binds it, and
 * CheckStateChanged rewrites its IsChecked flags. The two export methods copy one template, fill
 * its cells and report the outcome through message boxes and the application log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;


namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 核编管理界面
    /// </summary>
    public class ctrlHBGL : ModuleControlBase
    {
        /// <summary>
        /// Organisation node copied from Global.JgsyTree in InitData; BindData and both export
        /// methods read its codes and names, so none of them works before InitData has run.
        /// </summary>
        private JGSYTree JgsyTree;
        private DevExpress.XtraGrid.GridControl gridContro1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        /// <summary>
        /// Replaced wholesale on every BindData call and then bound as the grid's DataSource, so
        /// CheckStateChanged edits the same rows the grid shows.
        /// </summary>
        private DataTable dtHBGL = new DataTable();

        /// <summary>
        /// A single space rather than an empty string, used as a caption for columns that should
        /// show no header text.
        /// </summary>
        private String strEmpty = " ";

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 初始化界面
        /// </summary>
        public ctrlHBGL()
        {
            // Updates the text of the wait dialog that is shown while the control loads; InitData
            // closes it in its finally block.
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            InitializeComponent();
            // Turns off auto width so columns keep the widths from the layout file instead of
            // being squeezed to fit the control.
            this.gridView1.OptionsView.ColumnAutoWidth = false;

            // Builds the bands and columns from the "Hbgl" section of the XML layout; BindData
            // looks columns up by field name, so it would get null and throw if this step were
            // skipped or a name were missing from the file.
            new SetBandedGridView(gridView1, "DataConfig\\HbglGridView.xml", "Hbgl");

        }

        /// <summary>
        /// 初始化数据(在启动加载界面时调用)
        /// </summary>
        public override void InitData()
        {
            // Any exception from loading or summing is caught here, so a failed load leaves an
            // error message and a log entry rather than ending the program.
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载核编管理信息...");

                // Caches the globally selected organisation before BindData, which reads JGSY_CODE
                // from this field.
                JgsyTree = Global.JgsyTree;
                BindData();

            }

            catch (System.Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                // The log message reads JgsyTree, which is null if Global.JgsyTree was null, so in
                // that case this line throws again inside the catch block.
                LogAccess.LogAppException(string.Format("初始化【{0}】核编管理信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));

            }
            finally
            {
                // Runs on success and on failure, so the wait dialog opened by the constructor and
                // InitData is always closed.
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 绑定数据到gridcontrol
        /// </summary>
        private void BindData()
        {
            // Four arrays of nine totals, one array per letter suffix A to D; index 0 to 8 follows
            // the fixed order 行政, 政法, 机关事业, 群团事业, 另列, 工勤, 全额拨款, 差额拨款, 经费自理 used in the loop and
            // the caption code below.
            decimal[] totalAdetail = new decimal[9];
            decimal[] totalBdetail = new decimal[9];
            decimal[] totalCdetail = new decimal[9];
            decimal[] totalDdetail = new decimal[9];

            // Reads the first table of the DataSet returned for the current organisation code;
            // this replaces any table loaded earlier.
            this.dtHBGL = new BZSYHZ_BZService().GetHBGLbyJgsyCode(JgsyTree.JGSY_CODE).Tables[0];

            // Changes the table before it is bound; CheckStateChanged later relies on the table
            // having an IsChecked column.
            Mimeza.OrgCertificate.Tools.Column.AddCheckCol(this.dtHBGL);

            // A non-empty table gets numeric totals as captions, while an empty one gets blank
            // captions so no totals left from an earlier load stay visible.
            if (this.dtHBGL.Rows.Count > 0)
            {
                for (int i = 0; i < this.dtHBGL.Rows.Count; i++)
                {
                    // Each cell counts as 0 when it is empty; a DBNull cell also counts as 0
                    // because its ToString() is the empty string. Any other text must parse as a
                    // whole number or int.Parse throws, which ends BindData and lands in the catch
                    // block of InitData. Example: two rows with 行政A values 3 and 5 give
                    // totalAdetail[0] = 8.
                    totalAdetail[0] += int.Parse((this.dtHBGL.Rows[i]["行政A"] != null && this.dtHBGL.Rows[i]["行政A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["行政A"].ToString() : "0");
                    totalAdetail[1] += int.Parse((this.dtHBGL.Rows[i]["政法A"] != null && this.dtHBGL.Rows[i]["政法A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["政法A"].ToString() : "0");
                    totalAdetail[2] += int.Parse((this.dtHBGL.Rows[i]["机关事业A"] != null && this.dtHBGL.Rows[i]["机关事业A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["机关事业A"].ToString() : "0");
                    totalAdetail[3] += int.Parse((this.dtHBGL.Rows[i]["群团事业A"] != null && this.dtHBGL.Rows[i]["群团事业A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["群团事业A"].ToString() : "0");
                    totalAdetail[4] += int.Parse((this.dtHBGL.Rows[i]["另列A"] != null && this.dtHBGL.Rows[i]["另列A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["另列A"].ToString() : "0");
                    totalAdetail[5] += int.Parse((this.dtHBGL.Rows[i]["工勤A"] != null && this.dtHBGL.Rows[i]["工勤A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["工勤A"].ToString() : "0");
                    totalAdetail[6] += int.Parse((this.dtHBGL.Rows[i]["全额拨款A"] != null && this.dtHBGL.Rows[i]["全额拨款A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["全额拨款A"].ToString() : "0");
                    totalAdetail[7] += int.Parse((this.dtHBGL.Rows[i]["差额拨款A"] != null && this.dtHBGL.Rows[i]["差额拨款A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["差额拨款A"].ToString() : "0");
                    totalAdetail[8] += int.Parse((this.dtHBGL.Rows[i]["经费自理A"] != null && this.dtHBGL.Rows[i]["经费自理A"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["经费自理A"].ToString() : "0");

                    // Same summing rule for the B columns, stored in totalBdetail with the same
                    // index order.
                    totalBdetail[0] += int.Parse((this.dtHBGL.Rows[i]["行政B"] != null && this.dtHBGL.Rows[i]["行政B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["行政B"].ToString() : "0");
                    totalBdetail[1] += int.Parse((this.dtHBGL.Rows[i]["政法B"] != null && this.dtHBGL.Rows[i]["政法B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["政法B"].ToString() : "0");
                    totalBdetail[2] += int.Parse((this.dtHBGL.Rows[i]["机关事业B"] != null && this.dtHBGL.Rows[i]["机关事业B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["机关事业B"].ToString() : "0");
                    totalBdetail[3] += int.Parse((this.dtHBGL.Rows[i]["群团事业B"] != null && this.dtHBGL.Rows[i]["群团事业B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["群团事业B"].ToString() : "0");
                    totalBdetail[4] += int.Parse((this.dtHBGL.Rows[i]["另列B"] != null && this.dtHBGL.Rows[i]["另列B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["另列B"].ToString() : "0");
                    totalBdetail[5] += int.Parse((this.dtHBGL.Rows[i]["工勤B"] != null && this.dtHBGL.Rows[i]["工勤B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["工勤B"].ToString() : "0");
                    totalBdetail[6] += int.Parse((this.dtHBGL.Rows[i]["全额拨款B"] != null && this.dtHBGL.Rows[i]["全额拨款B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["全额拨款B"].ToString() : "0");
                    totalBdetail[7] += int.Parse((this.dtHBGL.Rows[i]["差额拨款B"] != null && this.dtHBGL.Rows[i]["差额拨款B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["差额拨款B"].ToString() : "0");
                    totalBdetail[8] += int.Parse((this.dtHBGL.Rows[i]["经费自理B"] != null && this.dtHBGL.Rows[i]["经费自理B"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["经费自理B"].ToString() : "0");
                    // Same rule for the C columns, into totalCdetail.
                    totalCdetail[0] += int.Parse((this.dtHBGL.Rows[i]["行政C"] != null && this.dtHBGL.Rows[i]["行政C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["行政C"].ToString() : "0");
                    totalCdetail[1] += int.Parse((this.dtHBGL.Rows[i]["政法C"] != null && this.dtHBGL.Rows[i]["政法C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["政法C"].ToString() : "0");
                    totalCdetail[2] += int.Parse((this.dtHBGL.Rows[i]["机关事业C"] != null && this.dtHBGL.Rows[i]["机关事业C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["机关事业C"].ToString() : "0");
                    totalCdetail[3] += int.Parse((this.dtHBGL.Rows[i]["群团事业C"] != null && this.dtHBGL.Rows[i]["群团事业C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["群团事业C"].ToString() : "0");
                    totalCdetail[4] += int.Parse((this.dtHBGL.Rows[i]["另列C"] != null && this.dtHBGL.Rows[i]["另列C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["另列C"].ToString() : "0");
                    totalCdetail[5] += int.Parse((this.dtHBGL.Rows[i]["工勤C"] != null && this.dtHBGL.Rows[i]["工勤C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["工勤C"].ToString() : "0");
                    totalCdetail[6] += int.Parse((this.dtHBGL.Rows[i]["全额拨款C"] != null && this.dtHBGL.Rows[i]["全额拨款C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["全额拨款C"].ToString() : "0");
                    totalCdetail[7] += int.Parse((this.dtHBGL.Rows[i]["差额拨款C"] != null && this.dtHBGL.Rows[i]["差额拨款C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["差额拨款C"].ToString() : "0");
                    totalCdetail[8] += int.Parse((this.dtHBGL.Rows[i]["经费自理C"] != null && this.dtHBGL.Rows[i]["经费自理C"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["经费自理C"].ToString() : "0");
                    // Same rule for the D columns, into totalDdetail.
                    totalDdetail[0] += int.Parse((this.dtHBGL.Rows[i]["行政D"] != null && this.dtHBGL.Rows[i]["行政D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["行政D"].ToString() : "0");
                    totalDdetail[1] += int.Parse((this.dtHBGL.Rows[i]["政法D"] != null && this.dtHBGL.Rows[i]["政法D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["政法D"].ToString() : "0");
                    totalDdetail[2] += int.Parse((this.dtHBGL.Rows[i]["机关事业D"] != null && this.dtHBGL.Rows[i]["机关事业D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["机关事业D"].ToString() : "0");
                    totalDdetail[3] += int.Parse((this.dtHBGL.Rows[i]["群团事业D"] != null && this.dtHBGL.Rows[i]["群团事业D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["群团事业D"].ToString() : "0");
                    totalDdetail[4] += int.Parse((this.dtHBGL.Rows[i]["另列D"] != null && this.dtHBGL.Rows[i]["另列D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["另列D"].ToString() : "0");
                    totalDdetail[5] += int.Parse((this.dtHBGL.Rows[i]["工勤D"] != null && this.dtHBGL.Rows[i]["工勤D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["工勤D"].ToString() : "0");
                    totalDdetail[6] += int.Parse((this.dtHBGL.Rows[i]["全额拨款D"] != null && this.dtHBGL.Rows[i]["全额拨款D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["全额拨款D"].ToString() : "0");
                    totalDdetail[7] += int.Parse((this.dtHBGL.Rows[i]["差额拨款D"] != null && this.dtHBGL.Rows[i]["差额拨款D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["差额拨款D"].ToString() : "0");
                    totalDdetail[8] += int.Parse((this.dtHBGL.Rows[i]["经费自理D"] != null && this.dtHBGL.Rows[i]["经费自理D"].ToString() != string.Empty) ? this.dtHBGL.Rows[i]["经费自理D"].ToString() : "0");
                }
                // The name column has no total, so its caption is blanked while every numeric
                // column shows its sum.
                this.gridView1.Columns["机构名称"].Caption = strEmpty;
                // Each numeric column's caption becomes its total as text, so with the example
                // above the 行政A header reads "8".
                gridView1.Columns["行政A"].Caption = totalAdetail[0].ToString();
                gridView1.Columns["政法A"].Caption = totalAdetail[1].ToString();
                gridView1.Columns["机关事业A"].Caption = totalAdetail[2].ToString();
                gridView1.Columns["群团事业A"].Caption = totalAdetail[3].ToString();
                gridView1.Columns["另列A"].Caption = totalAdetail[4].ToString();
                gridView1.Columns["工勤A"].Caption = totalAdetail[5].ToString();
                gridView1.Columns["全额拨款A"].Caption = totalAdetail[6].ToString();
                gridView1.Columns["差额拨款A"].Caption = totalAdetail[7].ToString();
                gridView1.Columns["经费自理A"].Caption = totalAdetail[8].ToString();

                // B totals go to the B columns in the same index order as the summing loop; a
                // change to one list has to be mirrored in the other.
                gridView1.Columns["行政B"].Caption = totalBdetail[0].ToString();
                gridView1.Columns["政法B"].Caption = totalBdetail[1].ToString();
                gridView1.Columns["机关事业B"].Caption = totalBdetail[2].ToString();
                gridView1.Columns["群团事业B"].Caption = totalBdetail[3].ToString();
                gridView1.Columns["另列B"].Caption = totalBdetail[4].ToString();
                gridView1.Columns["工勤B"].Caption = totalBdetail[5].ToString();
                gridView1.Columns["全额拨款B"].Caption = totalBdetail[6].ToString();
                gridView1.Columns["差额拨款B"].Caption = totalBdetail[7].ToString();
                gridView1.Columns["经费自理B"].Caption = totalBdetail[8].ToString();

                // C totals, same mapping.
                gridView1.Columns["行政C"].Caption = totalCdetail[0].ToString();
                gridView1.Columns["政法C"].Caption = totalCdetail[1].ToString();
                gridView1.Columns["机关事业C"].Caption = totalCdetail[2].ToString();
                gridView1.Columns["群团事业C"].Caption = totalCdetail[3].ToString();
                gridView1.Columns["另列C"].Caption = totalCdetail[4].ToString();
                gridView1.Columns["工勤C"].Caption = totalCdetail[5].ToString();
                gridView1.Columns["全额拨款C"].Caption = totalCdetail[6].ToString();
                gridView1.Columns["差额拨款C"].Caption = totalCdetail[7].ToString();
                gridView1.Columns["经费自理C"].Caption = totalCdetail[8].ToString();

                // D totals, same mapping.
                gridView1.Columns["行政D"].Caption = totalDdetail[0].ToString();
                gridView1.Columns["政法D"].Caption = totalDdetail[1].ToString();
                gridView1.Columns["机关事业D"].Caption = totalDdetail[2].ToString();
                gridView1.Columns["群团事业D"].Caption = totalDdetail[3].ToString();
                gridView1.Columns["另列D"].Caption = totalDdetail[4].ToString();
                gridView1.Columns["工勤D"].Caption = totalDdetail[5].ToString();
                gridView1.Columns["全额拨款D"].Caption = totalDdetail[6].ToString();
                gridView1.Columns["差额拨款D"].Caption = totalDdetail[7].ToString();
                gridView1.Columns["经费自理D"].Caption = totalDdetail[8].ToString();
            }
            else if (this.dtHBGL.Rows.Count == 0)
            {
                // With no rows every header, including the name column, becomes a single space
                // instead of a number.
                this.gridView1.Columns["机构名称"].Caption = strEmpty;
                gridView1.Columns["行政A"].Caption = strEmpty;
                gridView1.Columns["政法A"].Caption = strEmpty;
                gridView1.Columns["机关事业A"].Caption = strEmpty;
                gridView1.Columns["群团事业A"].Caption = strEmpty;
                gridView1.Columns["另列A"].Caption = strEmpty;
                gridView1.Columns["工勤A"].Caption = strEmpty;
                gridView1.Columns["全额拨款A"].Caption = strEmpty;
                gridView1.Columns["差额拨款A"].Caption = strEmpty;
                gridView1.Columns["经费自理A"].Caption = strEmpty;

                gridView1.Columns["行政B"].Caption = strEmpty;
                gridView1.Columns["政法B"].Caption = strEmpty;
                gridView1.Columns["机关事业B"].Caption = strEmpty;
                gridView1.Columns["群团事业B"].Caption = strEmpty;
                gridView1.Columns["另列B"].Caption = strEmpty;
                gridView1.Columns["工勤B"].Caption = strEmpty;
                gridView1.Columns["全额拨款B"].Caption = strEmpty;
                gridView1.Columns["差额拨款B"].Caption = strEmpty;
                gridView1.Columns["经费自理B"].Caption = strEmpty;

                gridView1.Columns["行政C"].Caption = strEmpty;
                gridView1.Columns["政法C"].Caption = strEmpty;
                gridView1.Columns["机关事业C"].Caption = strEmpty;
                gridView1.Columns["群团事业C"].Caption = strEmpty;
                gridView1.Columns["另列C"].Caption = strEmpty;
                gridView1.Columns["工勤C"].Caption = strEmpty;
                gridView1.Columns["全额拨款C"].Caption = strEmpty;
                gridView1.Columns["差额拨款C"].Caption = strEmpty;
                gridView1.Columns["经费自理C"].Caption = strEmpty;

                gridView1.Columns["行政D"].Caption = strEmpty;
                gridView1.Columns["政法D"].Caption = strEmpty;
                gridView1.Columns["机关事业D"].Caption = strEmpty;
                gridView1.Columns["群团事业D"].Caption = strEmpty;
                gridView1.Columns["另列D"].Caption = strEmpty;
                gridView1.Columns["工勤D"].Caption = strEmpty;
                gridView1.Columns["全额拨款D"].Caption = strEmpty;
                gridView1.Columns["差额拨款D"].Caption = strEmpty;
                gridView1.Columns["经费自理D"].Caption = strEmpty;
            }

            // Binding happens after the captions are set, so the grid first draws with the new
            // headers.
            this.gridContro1.DataSource = dtHBGL;

            // Clears any selection the grid kept from an earlier binding.
            this.gridView1.ClearSelection();
        }

        /// <summary>
        /// 转义拼接到查询条件中的字符串值
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles every single quote so a value stays inside the quoted literal it is
            // formatted into, for example a'b becomes a''b; null passes through unchanged, and
            // String.Format then inserts it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 单位编制核准单

        /// <summary>
        /// 编制审批表打印
        /// </summary>
        private void ZGBM_HZD(String YX_DH)
        {
            // All locals are declared before the try block, and the seven nullable totals start at
            // zero and are reset again just before the record loop.
            ZBDService zbdBLL;
               String strWhere;
                List<ZBD> listZBD;
                JGSY_DETAILEXService jgsyDetailBLL;
                JGSY_DETAILEX jgsyDetailModel;
                 String jgsyName;
                 String tempBZType; 
                 String strXLType;
                String apart;
                SaveFileDialog sfile;
                string strSourExcelFullPath;
                Mimeza.OrgCertificate.Tools.ExcelEdit excelEdit;
                int? JH = 0;
                int? XZ = 0;
                int? SY = 0;
                int? GQ = 0;
                int? Tr = 0;
                int? Zz = 0;
                int? QTSY = 0;
            try
            {
                zbdBLL= new ZBDService();
                // The record filter takes the organisation code from Global.JgsyTree, while the
                // detail lookups below use the JgsyTree field that InitData copied from it.
                strWhere = String.Format(" and YX_DH= '{0}' and JGSY_CODE='{1}'  ", EscapeSqlValue(YX_DH), EscapeSqlValue(Global.JgsyTree.JGSY_CODE));                
                listZBD = zbdBLL.GetModelList(strWhere);
                jgsyDetailBLL = new JGSY_DETAILEXService();
                // The detail model is not checked for null; if no detail exists, the first cell
                // write that reads it throws and the catch block reports the export as failed.
                jgsyDetailModel = jgsyDetailBLL.GetModel(JgsyTree.JGSY_CODE);

                jgsyName = string.Empty;               
                // Remove(6) keeps the first six characters of the organisation code, for example
                // 12345678 becomes 123456, and looks up the department with that code; if none is
                // found, Find returns null and reading DEP_TYPE throws into the catch block.
                tempBZType = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(6)).DEP_TYPE;
                
                if (tempBZType.Equals(Constant.DEP_TYPE_DJSQS) || tempBZType.Equals(Constant.DEP_TYPE_FSJSQS))
                {
                    // For the two department types named here, the title prefix is the name of the
                    // department whose code is the first four characters plus "00" (12345678
                    // becomes 123400), followed by DEP_CODE; for other types the prefix is
                    // DEP_CODE alone.
                    jgsyName = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(4)+"00").DEP_NAME + JgsyTree.DEP_CODE;
                }
                else
                {
                    jgsyName = JgsyTree.DEP_CODE;
                }

                strXLType = String.Format("{0}机关事业单位空编使用核准单", jgsyName);
                // The template is resolved against the application's base folder, so the working
                // directory does not affect it.
                apart = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\机关事业单位空编使用核准单.xls";

                sfile = new SaveFileDialog();
                sfile.Filter = "excel (*.xls)|*.xls";
                // Appends a fourteen-digit timestamp so repeated exports suggest different file
                // names.
                sfile.FileName = strXLType + DateTime.Now.ToString("yyyyMMddHHmmss");//拼接前面的文件名称带后台系统时间文件名
                sfile.RestoreDirectory = true;

                // Nothing is written when the user cancels the dialog.
                if (sfile.ShowDialog() == DialogResult.OK)
                {
                    WaitingScreen.SetWaitDialogDescription("导出信息...");
                    strSourExcelFullPath = apart;
                    

                    // Copies the template to the chosen path and overwrites any existing file
                    // there, so the template itself is never edited.
                    File.Copy(strSourExcelFullPath, sfile.FileName, true);

                    excelEdit = new ExcelEdit();

                    excelEdit.Open(sfile.FileName);
                    // The numbers in each SetCellValue call place values at fixed cells of this
                    // template; moving cells in the template means changing these numbers.
                    excelEdit.SetCellValue(1, 2, 8, String.Format("编号：{0}",YX_DH));
                    excelEdit.SetCellValue(1, 3, 1, strXLType);
                    excelEdit.SetCellValue(1, 5, 3, JgsyTree.JGSY_NAME);
                    // The total combines the N4, N72 and N6 figures; the third cell in the row
                    // holds the difference between the two sums, for example (10+5+3) - (8+2+2) =
                    // 6.
                    excelEdit.SetCellValue(1, 6, 5, jgsyDetailModel.N4_BZ + jgsyDetailModel.N72_BZ + jgsyDetailModel.N6_BZ);
                    excelEdit.SetCellValue(1, 6, 8, jgsyDetailModel.N4_SY + jgsyDetailModel.N72_SY + jgsyDetailModel.N6_SY);
                    excelEdit.SetCellValue(1, 6, 11, (jgsyDetailModel.N4_BZ + jgsyDetailModel.N72_BZ + jgsyDetailModel.N6_BZ) - (jgsyDetailModel.N4_SY + jgsyDetailModel.N72_SY + jgsyDetailModel.N6_SY));
                    // The N8 and N71 rows follow the same pattern: first figure, second figure,
                    // then their difference.
                    excelEdit.SetCellValue(1, 7, 5, jgsyDetailModel.N8_BZ);
                    excelEdit.SetCellValue(1, 7, 8, jgsyDetailModel.N8_SY);
                    excelEdit.SetCellValue(1, 7, 11, jgsyDetailModel.N8_BZ - jgsyDetailModel.N8_SY);
                    excelEdit.SetCellValue(1, 8, 5, jgsyDetailModel.N71_BZ.ToString());
                    excelEdit.SetCellValue(1, 8, 8, jgsyDetailModel.N71_SY.ToString());
                    excelEdit.SetCellValue(1, 8, 11, jgsyDetailModel.N71_BZ - jgsyDetailModel.N71_SY);

                    JH = 0;
                    XZ = 0;
                    SY = 0;
                    GQ = 0;
                    Tr = 0;
                    Zz = 0;
                    QTSY = 0;
        
                    // Each record is added into at most one BZ_TYPE total and at most one RYLB
                    // total, so a single record can count in both groups; codes not listed in a
                    // switch are ignored.
                    foreach (ZBD tempZBD in listZBD)
                    {
                        switch (tempZBD.BZ_TYPE)
                        {
                            // The three codes listed here all add into the same JH total.
                            case "a010101":
                            case "a010103":
                            case "a010105":
                                JH=JH + tempZBD.XZ_NZ;
                               break;
                            case "a0103":
                                XZ = XZ + tempZBD.XZ_NZ;
                               break;
                            case "a010104":
                                SY = SY + tempZBD.XZ_NZ;
                               break;
                            default:
                               break;
                        }

                        // RYLB is compared through ToString(), so the switch works whether the
                        // property holds a number or text equal to "1" to "4".
                        switch (tempZBD.RYLB.ToString())
                        {
                            case "1":
                                GQ = GQ + tempZBD.XZ_NZ;
                               break;
                            case "2":
                                Tr = Tr + tempZBD.XZ_NZ;
                               break;
                            case "3":
                                Zz = Zz + tempZBD.XZ_NZ;
                               break;
                             case "4":
                                QTSY = QTSY + tempZBD.XZ_NZ;
                               break;
                            default:
                               break;
                        }
                    }
                    // A total is written only when it is positive; a total that became null
                    // through a nullable addend also fails this test, so its cell keeps the
                    // template's content.
                    if (JH > 0)
                     { 
                        excelEdit.SetCellValue(1, 9, 5, JH);
                     }
                    if (XZ > 0)
                    {
                        excelEdit.SetCellValue(1, 9, 8, XZ);
                    }
                    if (SY > 0)
                    { 
                        excelEdit.SetCellValue(1, 9, 11, SY);
                    }
                    // Builds one sentence with four counts; a count that is zero or null leaves a
                    // blank gap in the sentence instead of a 0.
                    excelEdit.SetCellValue(1, 10, 4, String.Format("考试录(聘)用  {0}  调(转)任  {1}  政策性安置  {2}  其他  {3}  ", GQ > 0 ? GQ.ToString():"", Tr > 0 ? Tr.ToString() : "", Zz > 0 ? Zz.ToString() : "", QTSY > 0 ? QTSY.ToString() : ""));
                    
                    // Saves to the copied file and releases the Excel object before the dialog is
                    // closed and success is reported.
                    excelEdit.Save(sfile.FileName);
                    excelEdit.DisposeExcel();

                    WaitingScreen.CloseWaitDialog();
                    MessageBoxShow.Info("导出核编单成功!");
                }

            }
            catch (System.Exception ex)
            {
                // Closes the wait dialog here as well, because the success path only closes it
                // after a completed export.
                WaitingScreen.CloseWaitDialog();
                MessageBoxShow.Error("导出核准单失败!");
                LogAccess.LogAppException(string.Format("导出【{0}】核准单失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        /// <summary>
        /// 事业单位核准单打印
        /// </summary>
        private void SYDW_HZD(String YX_DH)
        {
            // Follows the same steps as ZGBM_HZD but fills other cells of the same template and
            // groups records only by RYLB.
            ZBDService zbdBLL;
            string strWhere;
            List<ZBD> listZBD;
            JGSY_DETAILEXService jgsyDetailBLL;
            JGSY_DETAILEX jgsyDetailModel;

            SYService syBLL;
            SY syModel;
            string jgsyName;
            string tempBZType;
            string strXLType;
            string apart;
            SaveFileDialog sfile;
            string strSourExcelFullPath;
            Mimeza.OrgCertificate.Tools.ExcelEdit excelEdit;
            int? JH = 0;
            int? XZ = 0;
            int? SY = 0;
            int? GQ = 0;
            try
            {
                zbdBLL = new ZBDService();
                // Same escaped filter on delivery number and organisation code as in ZGBM_HZD.
                strWhere = String.Format(" and YX_DH= '{0}' and JGSY_CODE='{1}'  ", EscapeSqlValue(YX_DH), EscapeSqlValue(Global.JgsyTree.JGSY_CODE));
                listZBD = zbdBLL.GetModelList(strWhere);
                jgsyDetailBLL = new JGSY_DETAILEXService();
                jgsyDetailModel = jgsyDetailBLL.GetModel(JgsyTree.JGSY_CODE);

                syBLL = new SYService();
                // The SY model is loaded here, but the cell writes below take their figures from
                // jgsyDetailModel and listZBD.
                syModel = syBLL.GetModel(JgsyTree.JGSY_CODE);

                jgsyName = string.Empty;
                // The same department lookup as ZGBM_HZD chooses the title prefix: the first six
                // characters of the code pick the type, and the first four plus "00" pick the
                // department whose name is used.
                tempBZType = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(6)).DEP_TYPE;

                if (tempBZType.Equals(Constant.DEP_TYPE_DJSQS) || tempBZType.Equals(Constant.DEP_TYPE_FSJSQS))
                {
                    jgsyName = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(4) + "00").DEP_NAME + JgsyTree.DEP_CODE;
                }
                else
                {
                    jgsyName = JgsyTree.DEP_CODE;
                }

                strXLType = String.Format("{0}机关事业单位空编使用核准单", jgsyName);
                apart = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\机关事业单位空编使用核准单.xls";

                sfile = new SaveFileDialog();
                sfile.Filter = "excel (*.xls)|*.xls";
                sfile.FileName = strXLType + DateTime.Now.ToString("yyyyMMddHHmmss");//拼接前面的文件名称带后台系统时间文件名
                sfile.RestoreDirectory = true;

                if (sfile.ShowDialog() == DialogResult.OK)
                {
                    WaitingScreen.SetWaitDialogDescription("导出信息...");
                    strSourExcelFullPath = apart;


                    File.Copy(strSourExcelFullPath, sfile.FileName, true);

                    excelEdit = new ExcelEdit();

                    excelEdit.Open(sfile.FileName);
                    excelEdit.SetCellValue(1, 2, 8, String.Format("编号：{0}", YX_DH));
                    excelEdit.SetCellValue(1, 3, 1, strXLType);
                    excelEdit.SetCellValue(1, 5, 3, JgsyTree.JGSY_NAME);
                    // The N1 figures fill the first row of this section: first figure, second
                    // figure, then the difference, for example 20 - 15 = 5.
                    excelEdit.SetCellValue(1, 12, 5, jgsyDetailModel.N1_BZ);
                    excelEdit.SetCellValue(1, 12, 8, jgsyDetailModel.N1_SY);
                    excelEdit.SetCellValue(1, 12, 11, jgsyDetailModel.N1_BZ - jgsyDetailModel.N1_SY);
                    // The first count in the sentence adds N9_BZ and N12_BZ together, for example
                    // 4 + 2 gives 6, while the other three counts come from single fields.
                    excelEdit.SetCellValue(1, 13, 4, string.Format("管理岗位{0}人；专业技术岗位{1}人；工勤技能岗位{2}人；其他{3}人",(jgsyDetailModel.N9_BZ+jgsyDetailModel.N12_BZ),jgsyDetailModel.N10_BZ,jgsyDetailModel.N11_BZ,jgsyDetailModel.N14_BZ));                   
                    
                    // Here the four accumulators hold RYLB codes 1 to 4 in order, unlike ZGBM_HZD,
                    // where JH, XZ and SY hold BZ_TYPE totals.
                    JH = 0;
                    XZ = 0;
                    SY = 0;
                    GQ = 0;
                   

                    foreach (ZBD tempZBD in listZBD)
                    {
                       // Records whose RYLB text is not "1" to "4" add to no total.
                       switch (tempZBD.RYLB.ToString())
                        {
                            case "1":
                                JH = JH + tempZBD.XZ_NZ;
                               break;
                            case "2":
                                XZ = XZ + tempZBD.XZ_NZ;
                               break;
                            case "3":
                                SY = SY + tempZBD.XZ_NZ;
                               break;
                            case "4":
                                GQ = GQ + tempZBD.XZ_NZ;
                               break;
                            default:
                               break;
                        }
                    }

                   
                    // Zero or null totals leave blank gaps in the sentence, as in ZGBM_HZD.
                    excelEdit.SetCellValue(1, 14, 4, String.Format("考试录(聘)用  {0}  调(转)任  {1}  政策性安置  {2}  其他  {3}  ", JH > 0 ? JH.ToString() : "", XZ > 0 ? XZ.ToString() : "", SY > 0 ? SY.ToString() : "", GQ > 0 ? GQ.ToString() : ""));
                    excelEdit.Save(sfile.FileName);
                    excelEdit.DisposeExcel();

                    WaitingScreen.CloseWaitDialog();
                    MessageBoxShow.Info("导出核准单成功!");
                }

            }
            catch (System.Exception ex)
            {
                // Closes the wait dialog, reports the failure and logs the exception message under
                // the organisation name.
                WaitingScreen.CloseWaitDialog();
                MessageBoxShow.Error("导出核准单失败!");
                LogAccess.LogAppException(string.Format("导出【{0}】核准单失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        #endregion 
        /// <summary>
        /// 实现编辑列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColumnEdit_Click(object sender, EventArgs e)
        { 
        
        }
  /// <summary>
  /// 一行只能选中一个
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
        private void CheckStateChanged(object sender, EventArgs e)
        {
            // Reads the name of the focused row; every row whose name equals it is checked and all
            // others are cleared, so rows that share a name are checked together.
            string jgmc=this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["机构名称"].ToString();//点击的行的机构名称
                for (int i = 0; i < dtHBGL.Rows.Count; i++)
                {
                    // The cell holds a boxed string, and String.Equals compares text, so matching
                    // is by value rather than by reference.
                    if (dtHBGL.Rows[i]["机构名称"].Equals(jgmc))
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
        /// 自定义绘制组件上的行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers only indicator cells of data rows; negative handles, such as the new-item or
            // group rows, keep their default text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {//行首插入的数字;
                    // Row handles start at 0, so the first data row shows 1.
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        
    

        /// <summary>
        /// Sets the focused cell's background colour each time a row is clicked.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            this.gridView1.Appearance.FocusedCell.BackColor = Color.Khaki;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose and not from the
            // finalizer, and only when the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid control, attaches gridView1 as its main view and docks it to fill the
        /// control; the row-click handler is wired here, before the layout file adds the columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridContro1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridContro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridContro1
            // 
            this.gridContro1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContro1.Location = new System.Drawing.Point(0, 0);
            this.gridContro1.MainView = this.gridView1;
            this.gridContro1.Name = "gridContro1";
            this.gridContro1.Size = new System.Drawing.Size(1105, 647);
            this.gridContro1.TabIndex = 2;
            this.gridContro1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.GridControl = this.gridContro1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            // 
            // ctrlHBGL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridContro1);
            this.Name = "ctrlHBGL";
            this.Size = new System.Drawing.Size(1105, 647);
            ((System.ComponentModel.ISupportInitialize)(this.gridContro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
