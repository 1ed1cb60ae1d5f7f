/*
 * Shows a banded grid that summarises, per unit, the establishment-use figures returned by
 * BZSYHZ_BZService, and lets the user export them. InitData copies the current unit from
 * Global.JgsyTree into the JgsyTree field, sets jgsyType and the unaudited warning, then calls
 * BindData. BindData fetches the table, sums the nine A and nine B count columns, writes each sum
 * into its column caption and binds dtHBGL to the grid. Clicking a unit name opens a modal details
 * form, and the export button writes the grid to an .xls file. ZGBM_HZD and SYDW_HZD fill a copy
 * of an Excel template with one unit's JGSY_DETAILEX figures and ZBD totals for a given YX_DH, and
 * depend on JgsyTree being set by InitData first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using DataTable = System.Data.DataTable;

namespace OrgCertificate.DataManage
{
    public partial class ctrlHBGL_HZBZSYQK : ModuleControlBase
    {
        /// <summary>
        /// The wait dialog text is set before InitializeComponent so it is already showing while
        /// the designer controls and the XML-driven band layout are built.
        /// </summary>
        public ctrlHBGL_HZBZSYQK()
        {
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            InitializeComponent();
            // Auto width is off, so the many narrow count columns keep their configured widths and
            // the grid scrolls horizontally instead of squeezing them.
            gridView1.OptionsView.ColumnAutoWidth = false;

            #region 设置表头显示
            // Bands and columns come from the HbglHZBZSYQK section of the XML file. Every column
            // name used later, such as 机构名称 and the A/B count columns, must exist in that
            // configuration, or the indexers return null and the caption and handler lines throw.
            SetBandedGridView sgv = new SetBandedGridView(gridView1, "DataConfig\\HbglGridView.xml", "HbglHZBZSYQK");
            // The unit name links to its approval-form details.
            gridView1.Columns["机构名称"].ColumnEdit.Click += new EventHandler(ColumnEdit_Click);
            #endregion
           
        }

        /// <summary>
        /// 加载初始化数据
        /// </summary>
        public override void InitData()
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载核编管理信息...");
                // Every later method reads JgsyTree, including the JGSY_CODE and DEP_CODE used by
                // the template exports, so InitData has to run before any of them.
                JgsyTree = Global.JgsyTree;
                // Three unit types map to "04" and the 事业单位 type maps to "12". Any other type
                // leaves jgsyType at its previous value, which is the empty string on first load.
                if (JgsyTree.JGSY_TYPE.Equals(Constant.JGLX_ZGBM) || JgsyTree.JGSY_TYPE.Equals(Constant.JGLX_XSJG) || JgsyTree.JGSY_TYPE.Equals(Constant.JGLX_JXZH))
                {
                    jgsyType = "04";
                }
                else if (JgsyTree.JGSY_TYPE.Equals(Constant.JGLX_SYDW))
                {
                    jgsyType = "12";
                }

                // The red warning label is shown only for a unit whose IsActive is false.
                if (!JgsyTree.IsActive)
                {
                    labUnaudited.Visible = true;
                }
                else
                {
                    labUnaudited.Visible = false;
                }
                // Both arguments are passed as empty strings, and BindData does not read them.
                BindData(string.Empty,string.Empty);
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(String.Format("初始化【{0}】核编管理信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // The finally block closes the wait dialog on success and on failure alike, so an
                // exception in BindData cannot leave it open.
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Reloads the whole summary table and recomputes the header totals, so calling it again
        /// replaces any IsChecked marks set in dtHBGL.
        /// </summary>
        private void BindData(string dateEditStart,string dateEditEnd)
        {

            // zf holds the totals of the nine A columns and zfs those of the nine B columns. Both
            // arrays use the same index order as the caption assignments below.
            decimal[] zf = new decimal[9];
            decimal[] zfs = new decimal[9];
           
           // A new table is fetched on each call and replaces the previous dtHBGL. Only the first
           // table of the returned DataSet is used.
           dtHBGL = new BZSYHZ_BZService().GetHZBZSYQK().Tables[0];
            Mimeza.OrgCertificate.Tools.Column.AddCheckCol(dtHBGL);
            // With no rows the loop is skipped and every total caption becomes "0".
            for (int i = 0; i < dtHBGL.Rows.Count; i++)
            {
                // A DBNull cell gives an empty string from ToString, so it counts as 0. A
                // non-numeric text makes Convert.ToInt32 throw, which aborts the load and is
                // reported by InitData's catch. For example, 行政A values "3", DBNull and "5" give
                // zf[0] = 8.
                zf[0] += Convert.ToInt32((dtHBGL.Rows[i]["行政A"] != null && dtHBGL.Rows[i]["行政A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["行政A"].ToString() : "0");
                zf[1] += Convert.ToInt32((dtHBGL.Rows[i]["政法A"] != null && dtHBGL.Rows[i]["政法A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["政法A"].ToString() : "0");
                zf[2] += Convert.ToInt32((dtHBGL.Rows[i]["机关事业A"] != null && dtHBGL.Rows[i]["机关事业A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["机关事业A"].ToString() : "0");
                zf[3] += Convert.ToInt32((dtHBGL.Rows[i]["群团事业A"] != null && dtHBGL.Rows[i]["群团事业A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["群团事业A"].ToString() : "0");
                zf[4] += Convert.ToInt32((dtHBGL.Rows[i]["另列A"] != null && dtHBGL.Rows[i]["另列A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["另列A"].ToString() : "0");
                zf[5] += Convert.ToInt32((dtHBGL.Rows[i]["工勤A"] != null && dtHBGL.Rows[i]["工勤A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["工勤A"].ToString() : "0");
                zf[6] += Convert.ToInt32((dtHBGL.Rows[i]["全额拨款A"] != null && dtHBGL.Rows[i]["全额拨款A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["全额拨款A"].ToString() : "0");
                zf[7] += Convert.ToInt32((dtHBGL.Rows[i]["差额拨款A"] != null && dtHBGL.Rows[i]["差额拨款A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["差额拨款A"].ToString() : "0");
                zf[8] += Convert.ToInt32((dtHBGL.Rows[i]["经费自理A"] != null && dtHBGL.Rows[i]["经费自理A"].ToString() != string.Empty) ? dtHBGL.Rows[i]["经费自理A"].ToString() : "0");

                zfs[0] += Convert.ToInt32((dtHBGL.Rows[i]["行政B"] != null && dtHBGL.Rows[i]["行政B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["行政B"].ToString() : "0");
                zfs[1] += Convert.ToInt32((dtHBGL.Rows[i]["政法B"] != null && dtHBGL.Rows[i]["政法B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["政法B"].ToString() : "0");
                zfs[2] += Convert.ToInt32((dtHBGL.Rows[i]["机关事业B"] != null && dtHBGL.Rows[i]["机关事业B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["机关事业B"].ToString() : "0");
                zfs[3] += Convert.ToInt32((dtHBGL.Rows[i]["群团事业B"] != null && dtHBGL.Rows[i]["群团事业B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["群团事业B"].ToString() : "0");
                zfs[4] += Convert.ToInt32((dtHBGL.Rows[i]["另列B"] != null && dtHBGL.Rows[i]["另列B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["另列B"].ToString() : "0");
                zfs[5] += Convert.ToInt32((dtHBGL.Rows[i]["工勤B"] != null && dtHBGL.Rows[i]["工勤B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["工勤B"].ToString() : "0");
                zfs[6] += Convert.ToInt32((dtHBGL.Rows[i]["全额拨款B"] != null && dtHBGL.Rows[i]["全额拨款B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["全额拨款B"].ToString() : "0");
                zfs[7] += Convert.ToInt32((dtHBGL.Rows[i]["差额拨款B"] != null && dtHBGL.Rows[i]["差额拨款B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["差额拨款B"].ToString() : "0");
                zfs[8] += Convert.ToInt32((dtHBGL.Rows[i]["经费自理B"] != null && dtHBGL.Rows[i]["经费自理B"].ToString() != string.Empty) ? dtHBGL.Rows[i]["经费自理B"].ToString() : "0");
            }


            // The three descriptive columns get a blank caption, so the row beneath the bands
            // shows only the numeric totals.
            gridView1.Columns["机构名称"].Caption = " ";
            gridView1.Columns["编制使用通知单号"].Caption = " ";
            gridView1.Columns["核准时间"].Caption = " ";
            // Each count column's caption becomes its grand total, which turns the header row into
            // a totals row. A column summing to 8 shows "8" as its header.
            gridView1.Columns["行政A"].Caption = zf[0].ToString();
            gridView1.Columns["政法A"].Caption = zf[1].ToString();
            gridView1.Columns["机关事业A"].Caption = zf[2].ToString();
            gridView1.Columns["群团事业A"].Caption = zf[3].ToString();
            gridView1.Columns["另列A"].Caption = zf[4].ToString();
            gridView1.Columns["工勤A"].Caption = zf[5].ToString();
            gridView1.Columns["全额拨款A"].Caption = zf[6].ToString();
            gridView1.Columns["差额拨款A"].Caption = zf[7].ToString();
            gridView1.Columns["经费自理A"].Caption = zf[8].ToString();

       
            gridView1.Columns["行政B"].Caption = zfs[0].ToString();
            gridView1.Columns["政法B"].Caption = zfs[1].ToString();
            gridView1.Columns["机关事业B"].Caption = zfs[2].ToString();
            gridView1.Columns["群团事业B"].Caption = zfs[3].ToString();
            gridView1.Columns["另列B"].Caption = zfs[4].ToString();
            gridView1.Columns["工勤B"].Caption = zfs[5].ToString();
            gridView1.Columns["全额拨款B"].Caption = zfs[6].ToString();
            gridView1.Columns["差额拨款B"].Caption = zfs[7].ToString();
            gridView1.Columns["经费自理B"].Caption = zfs[8].ToString();

            // The grid is bound only after the captions are set, so the first paint already shows
            // the totals.
            gridContro1.DataSource = dtHBGL;

            // Clears any selection left over from an earlier binding.
            gridView1.ClearSelection();
        }

        /// <summary>
        /// 显示当前记录序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles belong to non-data rows, which keep their default indicator.
            // Only data rows are numbered.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row handles start at 0, so the first data row is shown as 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        //标准编制核准单
        private void ZGBM_HZD(string YX_DH)
        {
            // Builds the 机关事业单位空编使用核准单 workbook for an administrative unit. It copies the template
            // to a path the user picks, then fills fixed cells with JGSY_DETAILEX figures and with
            // totals of the ZBD rows for YX_DH. If the user cancels the dialog, nothing is written
            // and no message appears.
            try
            {
                ZBDService Zbdservice = new ZBDService();
                // Single quotes are doubled before they go into the filter text, so a YX_DH of A'1
                // becomes 'A''1' inside the condition. A null value becomes an empty string.
                string ZBDTJ = string.Format(" and YX_DH= '{0}' and JGSY_CODE='{1}'  ", (YX_DH ?? string.Empty).Replace("'", "''"), (Global.JgsyTree.JGSY_CODE ?? string.Empty).Replace("'", "''"));
                List<ZBD> ZBDLIST = Zbdservice.GetModelList(ZBDTJ);

                JGSY_DETAILEXService jgsyService = new JGSY_DETAILEXService();
                JGSY_DETAILEX model = jgsyService.GetModel(JgsyTree.JGSY_CODE);

                string bmTYPE = string.Empty;
                // The first six characters of JGSY_CODE are looked up in Global.listDEP. Remove(6)
                // throws if the code is shorter than six characters, and a failed Find gives null.
                // Both cases end in the catch block.
                string JScode = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(6)).DEP_TYPE;
                if (JScode.Equals(Constant.DEP_TYPE_DJSQS) || JScode.Equals(Constant.DEP_TYPE_FSJSQS))
                {
                    // For the two DEP_TYPE values tested here, the prefix is the name of the
                    // department whose code is the first four characters plus "00". For example,
                    // code 12345678 looks up 123400. That name is then followed by the unit's
                    // DEP_CODE.
                    bmTYPE = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(4) + "00").DEP_NAME + JgsyTree.DEP_CODE;

                }
                else
                {
                    bmTYPE = JgsyTree.DEP_CODE;
                }
                string filename=string.Format("{0}机关事业单位空编使用核准单", bmTYPE);

                string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\" + "机关事业单位空编使用核准单" + ".xls";
                SaveFileDialog objSFDialog = new SaveFileDialog();
                objSFDialog.Filter = "excel (*.xls)|*.xls";
                // A yyyyMMddHHmmss timestamp is appended, so repeated exports suggest different
                // file names.
                objSFDialog.FileName =filename + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                objSFDialog.RestoreDirectory = true;
                if (objSFDialog.ShowDialog() == DialogResult.OK)
                {
                    WaitingScreen.SetWaitDialogDescription("导出信息...");
                    // The template is copied over the chosen file with overwrite enabled, and only
                    // the copy is edited, so the template itself stays unchanged.
                    File.Copy(path, objSFDialog.FileName, true);
                    ExcelEdit objEE = new ExcelEdit();
                    objEE.Open(objSFDialog.FileName);
                    objEE.SetCellValue(1, 2, 8, string.Format("编号：{0}", YX_DH));
                    objEE.SetCellValue(1, 3, 1, filename);
                    objEE.SetCellValue(1, 5, 3, JgsyTree.JGSY_NAME);
                    // This row combines three figure groups. The first cell gets the summed BZ
                    // values, the second the summed SY values, and the third their difference. For
                    // example, BZ 10+5+2 and SY 12 give 17, 12 and 5.
                    objEE.SetCellValue(1, 6, 5,model.N4_BZ+model.N72_BZ+model.N6_BZ);
                    objEE.SetCellValue(1, 6, 8,model.N4_SY+ model.N72_SY+model.N6_SY);
                    objEE.SetCellValue(1, 6, 11, (model.N4_BZ+model.N72_BZ+model.N6_BZ)-(model.N4_SY+model.N72_SY+model.N6_SY));
                    objEE.SetCellValue(1, 7, 5, model.N8_BZ);
                    objEE.SetCellValue(1, 7, 8, model.N8_SY);
                    objEE.SetCellValue(1, 7, 11, model.N8_BZ-model.N8_SY);

                    objEE.SetCellValue(1, 8, 5, model.N71_BZ.ToString());
                    objEE.SetCellValue(1, 8, 8, model.N71_SY.ToString());
                    objEE.SetCellValue(1, 8, 11, model.N71_BZ-model.N71_SY);

                    #region 汇总数
                    // These are nullable ints, so a ZBD whose XZ_NZ is null makes its total null
                    // for the rest of the loop. A null total fails the "> 0" tests below and is
                    // written as blank.
                    int? countFinalA = 0; //第1栏汇总
                    int? countFinalB = 0; //第2栏汇总
                    int? countFinalC = 0; //第3栏汇总
                    int? countFinalD1 = 0;
                    int? countFinalD2 = 0;
                    int? countFinalD3 = 0;
                    int? countFinalD4 = 0;
                    foreach (ZBD item in ZBDLIST)
                    {
                        // The three codes a010101, a010103 and a010105 all add to the first total,
                        // a0103 to the second and a010104 to the third. Any other BZ_TYPE adds to
                        // none of these totals.
                        switch (item.BZ_TYPE)
                        {
                            case "a010101":
                            case "a010103":
                            case "a010105":

                                countFinalA += item.XZ_NZ;
                                break;
                            case "a0103":
                                countFinalB += item.XZ_NZ;
                                break;
                            case "a010104":
                                countFinalC += item.XZ_NZ;
                                break;
                        }
                        // RYLB values 1 to 4 each add to their own total, and other values are
                        // ignored. This split is independent of the BZ_TYPE split above, so one
                        // record can count in both.
                        switch (item.RYLB)
                        {
                            case 1:
                                countFinalD1 += item.XZ_NZ;
                                break;
                            case 2:
                                countFinalD2 += item.XZ_NZ;
                                break;
                            case 3:
                                countFinalD3 += item.XZ_NZ;
                                break;
                            case 4:
                                countFinalD4 += item.XZ_NZ;
                                break;
                        }
                    }

                    // A zero total leaves its cell untouched, so it keeps whatever the template
                    // holds there.
                    if (countFinalA > 0)
                    {
                        objEE.SetCellValue(1, 9, 5, countFinalA);
                    }
                    if (countFinalB > 0)
                    {
                        objEE.SetCellValue(1, 9, 8, countFinalB);
                    }
                    if (countFinalC > 0)
                    {
                        objEE.SetCellValue(1, 9, 11, countFinalC);

                    }
                    // The four RYLB totals share one text cell, and a zero total appears as an
                    // empty gap rather than 0.
                    objEE.SetCellValue(1, 10, 4, string.Format("考试录(聘)用  {0}  调(转)任  {1}  政策性安置  {2}  其他  {3}  "
                                                                 , countFinalD1 > 0 ? countFinalD1.ToString() : ""
                                                                 , countFinalD2 > 0 ? countFinalD2.ToString() : ""
                                                                 , countFinalD3 > 0 ? countFinalD3.ToString() : ""
                                                                 , countFinalD4 > 0 ? countFinalD4.ToString() : ""
                                                                 ));
                    #endregion

                    // The workbook is saved before DisposeExcel releases the Excel objects. The
                    // wait dialog is closed before the success message so the message is not
                    // hidden behind it.
                    objEE.Save(objSFDialog.FileName);
                    objEE.DisposeExcel();
                    WaitingScreen.CloseWaitDialog();
                    MessageBoxShow.Info("导出核编单成功!");
                }
            }

            catch (Exception ex)
            {
                // The catch closes the wait dialog itself, because it may have been opened before
                // the failure.
                WaitingScreen.CloseWaitDialog();
                MessageBoxShow.Error("导出核准单失败!");
                LogAccess.LogAppException(String.Format("导出【{0}】核准单失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }
        //事业单位核准单
        private void SYDW_HZD(string YX_DH)
        {
            // Builds the same template and file name for a 事业单位, but fills rows 12 to 14 with N1
            // figures, a post breakdown and the RYLB totals. It writes nothing to the rows that
            // ZGBM_HZD fills.
            try
            {
                ZBDService Zbdservice = new ZBDService();
                // The filter uses the same quote doubling as ZGBM_HZD, and it reads the code from
                // Global.JgsyTree directly rather than from the JgsyTree field.
                string ZBDTJ = string.Format(" and YX_DH= '{0}' and JGSY_CODE='{1}'  ", (YX_DH ?? string.Empty).Replace("'", "''"), (Global.JgsyTree.JGSY_CODE ?? string.Empty).Replace("'", "''"));
                List<ZBD> ZBDLIST = Zbdservice.GetModelList(ZBDTJ);

                JGSY_DETAILEXService jgsyService = new JGSY_DETAILEXService();
                JGSY_DETAILEX model = jgsyService.GetModel(JgsyTree.JGSY_CODE);

                SYService syService = new SYService();

                string bmTYPE = string.Empty;
                string JScode = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(6)).DEP_TYPE;
                if (JScode.Equals(Constant.DEP_TYPE_DJSQS) || JScode.Equals(Constant.DEP_TYPE_FSJSQS))
                {
                    bmTYPE = Global.listDEP.Find(o => o.DEP_CODE == JgsyTree.JGSY_CODE.Remove(4) + "00").DEP_NAME + JgsyTree.DEP_CODE;

                }
                else
                {
                    bmTYPE = JgsyTree.DEP_CODE;
                }
                string filename=string.Format("{0}机关事业单位空编使用核准单", bmTYPE);

                string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Template\\" + "机关事业单位空编使用核准单" + ".xls";
                SaveFileDialog objSFDialog = new SaveFileDialog();
                objSFDialog.Filter = "excel (*.xls)|*.xls";
                objSFDialog.FileName =filename + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                objSFDialog.RestoreDirectory = true;
                if (objSFDialog.ShowDialog() == DialogResult.OK)
                {
                    WaitingScreen.SetWaitDialogDescription("导出信息...");
                    File.Copy(path, objSFDialog.FileName, true);
                    ExcelEdit objEE = new ExcelEdit();
                    objEE.Open(objSFDialog.FileName);
                    objEE.SetCellValue(1, 2, 8, string.Format("编号：{0}", YX_DH));
                    objEE.SetCellValue(1, 3, 1, filename);
                    objEE.SetCellValue(1, 5, 3, JgsyTree.JGSY_NAME);
                    objEE.SetCellValue(1, 12, 5, model.N1_BZ);
                    objEE.SetCellValue(1, 12, 8, model.N1_SY);
                    objEE.SetCellValue(1, 12, 11, model.N1_BZ-model.N1_SY);
                    // The first post figure adds N9_BZ and N12_BZ. For example, 3 and 2 appear as
                    // 管理岗位5人.
                    objEE.SetCellValue(1, 13, 4, string.Format("管理岗位{0}人；专业技术岗位{1}人；工勤技能岗位{2}人；其他{3}人"
                                                                 , model.N9_BZ+model.N12_BZ
                                                                 , model.N10_BZ
                                                                 , model.N11_BZ
                                                                 , model.N14_BZ
                                                                 ));

                    #region 汇总数
                    int? countFinalA = 0;
                    int? countFinalB = 0;
                    int? countFinalC = 0;
                    int? countFinalD4 = 0;
                    foreach (ZBD item in ZBDLIST)
                    {
                        // Only RYLB is used to group records here. Records with a RYLB outside 1
                        // to 4 add to no total.
                        switch (item.RYLB)
                        {
                            case 1:
                                countFinalA += item.XZ_NZ;
                                break;
                            case 2:
                                countFinalB += item.XZ_NZ;
                                break;
                            case 3:
                                countFinalC += item.XZ_NZ;
                                break;
                            case 4:
                                countFinalD4 += item.XZ_NZ;
                                break;
                        }
                    }

                    objEE.SetCellValue(1, 14, 4, string.Format("考试录(聘)用  {0}  调(转)任  {1}  政策性安置  {2}  其他  {3}  "
                                                                 , countFinalA > 0 ? countFinalA.ToString() : ""
                                                                 , countFinalB > 0 ? countFinalB.ToString() : ""
                                                                 , countFinalC > 0 ? countFinalC.ToString() : ""
                                                                 , countFinalD4 > 0 ? countFinalD4.ToString() : ""
                                                                 ));
                    #endregion

                    objEE.Save(objSFDialog.FileName);
                    objEE.DisposeExcel();
                    WaitingScreen.CloseWaitDialog();
                    MessageBoxShow.Info("导出核准单成功!");
                }
            }

            catch (Exception ex)
            {
                WaitingScreen.CloseWaitDialog();
                MessageBoxShow.Error("导出核准单失败!");
                LogAccess.LogAppException(String.Format("导出【{0}】核准单失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        /// <summary>
        /// Opens a modal details form using the 机构名称 text of the focused row, not the clicked row's
        /// index. This relies on the click having already focused that row.
        /// </summary>
        private void ColumnEdit_Click(object sender, EventArgs e)
        {
            frmHBD_ZGBM_InfoContainer hbdinfodlg = new frmHBD_ZGBM_InfoContainer(gridView1.GetDataRow(gridView1.FocusedRowHandle)["机构名称"].ToString(), false);
            hbdinfodlg.ShowDialog();
        }

       

        /// <summary>
        /// Makes the check mark behave as a single choice. Every row whose 机构名称 equals the focused
        /// row's value is set true and all others false, so rows sharing a name are checked
        /// together.
        /// </summary>
        private void CheckStateChanged(object sender, EventArgs e)
        {
            string gridText = gridView1.GetDataRow(gridView1.FocusedRowHandle)["机构名称"].ToString();
            for (int i = 0; i < dtHBGL.Rows.Count; i++)
            {
                // The cell object is compared with a string, so only string cells with identical
                // text match, and a DBNull name never matches.
                if (dtHBGL.Rows[i]["机构名称"].Equals(gridText))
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
        /// Exports whatever the grid view currently shows, including the totals captions, to an
        /// .xls file. Success and failure are both written to the operation log and shown to the
        /// user.
        /// </summary>
        private void butHZD_Click_1(object sender, EventArgs e)
        {
            string ErrInfo = string.Empty;
            try
            {
             
                 {
                    // When there are no rows, the user gets an information message and no dialog
                    // opens.
                    if (gridView1.RowCount < 1)
                    {
                        MessageBoxShow.Info("没有要导出的数据！");
                        return;
                    }
                    gridView1.OptionsPrint.AutoWidth = false;
                    SaveFileDialog objSFDialog = new SaveFileDialog();
                    objSFDialog.Filter = "*.xls|*.xls|所有文件(*.*)|*.*";
                    objSFDialog.FileName = "核准编制使用情况";
                    if (objSFDialog.ShowDialog() == DialogResult.OK)
                    {
                        // TextExportMode.Text writes cell values as displayed text. The two
                        // Suppress flags keep the export from stopping at the old .xls column and
                        // row limits.
                        DevExpress.XtraPrinting.XlsExportOptions opn = new DevExpress.XtraPrinting.XlsExportOptions(DevExpress.XtraPrinting.TextExportMode.Text, true);
                        opn.SheetName = "核准编制使用情况";
                        opn.Suppress256ColumnsWarning = true;
                        opn.Suppress65536RowsWarning = true;
                        gridView1.ExportToXls(objSFDialog.FileName, opn);
                        ErrInfo = LogOperate.PropmptMessage(true, Constant.HandleType.导出, Constant.Sender.核编汇总表统计);
                        LogOperate.AddOperateLog(ErrInfo);
                        MessageBoxShow.InActualInfo(true, Constant.HandleType.导出, Constant.Sender.核编汇总表统计);
                    }
                 }
               
            }
            catch
            {
                // Any exception during the export, including a failed file write, is reported
                // through the same log and message path with a false result.
                ErrInfo = LogOperate.PropmptMessage(false, Constant.HandleType.导出, Constant.Sender.核编汇总表统计);
                LogOperate.AddOperateLog(ErrInfo);
                MessageBoxShow.InActualInfo(false, Constant.HandleType.导出, Constant.Sender.核编汇总表统计);
            }
            finally
            {
             
            }
        }

    }
}
