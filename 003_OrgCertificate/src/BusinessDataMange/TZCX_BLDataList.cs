/*
 * Shows an organization's ledger in two DevExpress banded grids: pending-review rows on top,
 * existing rows below. InitData takes a DSHParameter, clears both views, rebuilds their bands and
 * columns from an XML layout chosen by organization type, wires the pending grid's delete and edit
 * editors, then loads both grids through RefreshGridViewByConditons. Delete, edit and the add
 * button first ask businessService whether the organization has an unprocessed change business or
 * a reported but not updated one, and refuse if so. jgsyTree, PageName and the field bns_id are
 * set in InitData and read by every later call, so InitData must run first.
 */
using System;
using OrgCertificate.BusinessDataMange;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.BLL.BusinessDataMange;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using OrgCertificate.DataManage;
namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 名    称:台帐查询
    /// 内    容：完成台账查询功能
    /// </summary>
    public partial class TZCX_BLDataList : ModuleControlBase
    {
        private string savePath;
        /// <summary>
        /// Organization node taken from InitData; its JGSY_CODE and JGSY_TYPE drive every query,
        /// business-state check and service choice below.
        /// </summary>
        Mimeza.OrgCertificate.Model.JGSYTree jgsyTree;
        /// <summary>
        /// Handle of the existing-info row last checked by gridView_XYTZ_RowClick, or -1 for none;
        /// only InitData resets it, so it survives grid reloads.
        /// </summary>
        private int row;
        private bool IsSYDW = false;
        /// <summary>
        /// Updates the waiting screen text while the designer builds the controls; InitData closes
        /// the dialog in its finally block.
        /// </summary>
        public TZCX_BLDataList()
        {
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            InitializeComponent();

        }
        /// <summary>
        /// obj must be a DSHParameter; a failed cast or any other exception is swallowed by the
        /// empty catch, and the waiting dialog is closed either way.
        /// </summary>
        public override void InitData(Object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载信息...");

                DSHParameter para = (DSHParameter)obj;
                jgsyTree = para.JGSYTREE;
                PageName = para.PageName;
                bns_id = para.ID;
                // Clears the remembered checked row, since both grids are about to be rebuilt and
                // reloaded.
                this.row = -1;
                //初始化页面
                setFill(PageName);
                //gridview没有数据的时候显示表头
                (this.gridView_DSHTZ.OptionsView as DevExpress.XtraGrid.Views.Grid.GridOptionsView).ColumnAutoWidth = false;
                (this.gridView_XYTZ.OptionsView as DevExpress.XtraGrid.Views.Grid.GridOptionsView).ColumnAutoWidth = false;
                // Both views load their layout from the same XML file; each organization type
                // pairs a pending-review section (name ending in Dsh or dsh) with an existing-info
                // section.
                SetBandedGridView WLHYrec = null;
                SetBandedGridView yxqyrec = null;

                switch (PageName)
                {
                    case "tabTZCX":
                        WLHYrec = null;
                        yxqyrec = null;

                        // JGLX_SYDW gets the TzSydw sections, JGLX_JXZH the TzJDXZ sections, and
                        // every other type falls through to the TzZgbm sections.
                        if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
                        {
                            WLHYrec = new SetBandedGridView(this.gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzSydwDsh");
                            yxqyrec = new SetBandedGridView(this.gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzSydw");
                        }
                        else
                        {
                            if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)
                            {
                                WLHYrec = new SetBandedGridView(this.gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzJDXZdsh");
                                yxqyrec = new SetBandedGridView(this.gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzJDXZ");
                            }
                            else
                            {
                                WLHYrec = new SetBandedGridView(this.gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzZgbmDsh");
                                yxqyrec = new SetBandedGridView(this.gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzZgbm");
                            }

                        }
                        break;
                    default:
                        break;
                }

                // Relies on the pending layout putting the delete editor in column 0 and the edit
                // editor in column 1; both handlers act on the focused row.
                this.gridView_DSHTZ.Columns[0].ColumnEdit.Click += new EventHandler(this.OperateDelete_Click);
                this.gridView_DSHTZ.Columns[1].ColumnEdit.Click += new EventHandler(this.OperateEdit_Click);

                this.RefreshGridViewByConditons(PageName);

                // Splits the height with a 40-pixel bias toward the lower group: at the designer's
                // 634 pixels, 317 - 20 = 297 on top and 317 + 20 = 337 below; groupControl2 is
                // docked to fill, so it takes the remaining space.
                this.groupControl1.Height = (this.Height / 2) - 20;
                this.groupControl2.Height = (this.Height / 2) + 20;
            }
            catch
            { }

            finally
            {
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 待审核-->删除
        /// </summary>
        private void OperateDelete_Click(object sender, System.EventArgs e)
        {
            // Row handle 0 is the grid's first data row, so the method returns without action
            // while that row is focused.
            if (this.gridView_DSHTZ.FocusedRowHandle.ToString() == "0") return;

            // Refuses while the organization has an unprocessed change business or a reported
            // business not yet updated; the same two checks guard edit and add.
            if (businessService.ExistsYwData(jgsyTree.JGSY_CODE, "1"))//变更表被选择
            {
                MessageBoxShow.Info("此机构存在未处理变更业务单，请稍后处理！");
                return;
            }
            else if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("此机构存在已经上报但未更新业务单，请先更新处理！");
                return;
            }
            if (gridView_DSHTZ.RowCount < 1)
            {
                MessageBoxShow.Info("没有要修改的信息！");
                return;
            }
            // Only an OK from the confirmation lets the deletion proceed.
            if (MessageBoxShow.Confirm("确定要删除吗？") != System.Windows.Forms.DialogResult.OK)//如果返回值不是DialogResult.OK
            {
                return;
            }

            #region 删除

            string pzwh = "";
            string bd_id = string.Empty;
            // This local hides the field bns_id, so the field used by RefreshGridViewByConditons
            // keeps the value InitData gave it.
            string bns_id = string.Empty;

            bd_id = this.gridView_DSHTZ.GetFocusedRowCellValue("BD_ID").ToString();
            bns_id = this.gridView_DSHTZ.GetFocusedRowCellValue("BNS_ID").ToString();
            pzwh = this.gridView_DSHTZ.GetFocusedRowCellValue("PZWH").ToString().Trim();
            // An empty PZWH, after trimming, marks statistical data, which may not be deleted.
            if (pzwh == "")
            {
                MessageBoxShow.Warning("统计数据信息不允许操作！");
                return;
            }
            string type = jgsyTree.JGSY_TYPE;
            Mimeza.OrgCertificate.BLL.BMLDZS_BD_DSHService bmldzsService = new Mimeza.OrgCertificate.BLL.BMLDZS_BD_DSHService();
            bool flag = false;

            // The ledger row is removed through the service for the organization type, with
            // JGLX_ZGBM and JGLX_XSJG sharing the local service; any other type leaves flag false,
            // so the method ends with no message and no reload.
            if (type.Equals(Constant.JGLX_ZGBM) || type.Equals(Constant.JGLX_XSJG))
            {
                Mimeza.OrgCertificate.BLL.LOCAL_BD_DSHService localService = new Mimeza.OrgCertificate.BLL.LOCAL_BD_DSHService();
                flag = localService.DeleteTZ(bd_id, bns_id);
            }
            else if (type.Equals(Constant.JGLX_JXZH))
            {
                Mimeza.OrgCertificate.BLL.JDXZ_BD_DSHService jdxzService = new Mimeza.OrgCertificate.BLL.JDXZ_BD_DSHService();
                flag = jdxzService.DeleteTZ(bd_id, bns_id);

            }
            else if (type.Equals(Constant.JGLX_SYDW))
            {
                Mimeza.OrgCertificate.BLL.SY_BD_DSHService sydwService = new Mimeza.OrgCertificate.BLL.SY_BD_DSHService();
                flag = sydwService.DeleteTZ(bd_id, bns_id);

            }

            if (flag)
            {
                bool isdel = true;
                Mimeza.OrgCertificate.BLL.BUSINESSService bussService = new Mimeza.OrgCertificate.BLL.BUSINESSService();
                Mimeza.OrgCertificate.BLL.ZJ_WJYSService wjService = new Mimeza.OrgCertificate.BLL.ZJ_WJYSService();


                // The business is looked up by organization code, not by the row's BNS_ID, and its
                // model is loaded before deletion because YSBH_PK is still needed after the record
                // is gone.
                string id = bussService.GetBNSidByJgsyCode(this.jgsyTree.JGSY_CODE);
                Mimeza.OrgCertificate.Model.BUSINESS model = bussService.GetModel(id);

                // The business goes with its track and every pending row the revocation saved
                // under it; a failure sets isdel to false.
                if (!bussService.DeleteBusinessRecord(id))
                {
                    isdel = false;
                }

                string[] ysbhs = null;
                if (isdel)
                {
                    // YSBH_PK holds comma-separated attachment ids; for example "A,B" splits into
                    // two ids, each handled in turn by the loop below.
                    if (model.YSBH_PK != null && model.YSBH_PK.ToString() != "")
                        ysbhs = model.YSBH_PK.Split(',');

                    if (ysbhs != null)
                    {
                        foreach (string ysbh in ysbhs)
                        {
                            // Each attachment's disk path is CCLJ joined with WYBS; the database
                            // row is removed first and the file only if it exists, so a missing
                            // file raises no error.
                            Mimeza.OrgCertificate.Model.ZJ_WJYS wjmodel = wjService.GetModel(ysbh);
                            string filePath = wjmodel.CCLJ + "\\" + wjmodel.WYBS;
                            wjService.Delete(ysbh);
                            if (File.Exists(filePath))
                                File.Delete(filePath);

                        }
                    }
                }
                // The success message depends on the business deletion, but the grids reload
                // whenever the ledger row itself was removed.
                if (isdel)
                {
                    MessageBoxShow.Info("成功删除待审核信息");
                }

                this.RefreshGridViewByConditons(PageName);
            }
            #endregion
        }

        /// <summary>
        /// 待审核-->修改
        /// </summary>
        private void OperateEdit_Click(object sender, System.EventArgs e)
        {
            // Applies the same first-row, business-state and row-count guards as the delete
            // handler.
            if (this.gridView_DSHTZ.FocusedRowHandle.ToString() == "0") return;

            if (businessService.ExistsYwData(jgsyTree.JGSY_CODE, "1"))//变更表被选择
            {
                MessageBoxShow.Info("此机构存在未处理变更业务单，请稍后处理！");
                return;
            }
            else if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("此机构存在已经上报但未更新业务单，请先更新处理！");
                return;
            }
            if (gridView_DSHTZ.RowCount < 1)
            {
                MessageBoxShow.Info("没有要修改的信息！");
                return;
            }
            string pzwh = "";
            string bd_id = string.Empty;
            string bnsid = string.Empty;

            bd_id = this.gridView_DSHTZ.GetFocusedRowCellValue("BD_ID").ToString();

            bnsid = this.gridView_DSHTZ.GetFocusedRowCellValue("BNS_ID").ToString();

            pzwh = this.gridView_DSHTZ.GetFocusedRowCellValue("PZWH").ToString().Trim();
            // Statistical rows, marked by an empty PZWH, cannot be edited either.
            if (pzwh == "")
            {
                MessageBoxShow.Warning("统计数据信息不允许操作！");
                return;
            }
            bool isLsjl = new BUSINESSService().IsLsjl(bnsid);//判断是不是历史记录
            // isCalEdit is set again for each edit, so only a historical record opens the
            // read-only info form.
            if (isLsjl)
                isCalEdit = false;
            else
                isCalEdit = true;

            // A history row opens only the info form and no reload follows; any other row opens
            // frmTZ_Edit, and the grids reload after it closes because that dialog may have
            // changed data.
            if (!isCalEdit)
            {
                frmDSHTZ_Info frm = new frmDSHTZ_Info(bd_id, jgsyTree);
                frm.ShowDialog();
            }
            else
            {
                frmTZ_Edit frm = new frmTZ_Edit(bd_id, jgsyTree, true);
                frm.ShowDialog();
                RefreshGridViewByConditons(PageName);
            }
        }

        private string tempPath = string.Empty;
        private string strWhere = string.Empty;
        private string PageName = "";//界面的名称
        private bool dshData = false;
        private string bns_id = "";//上报业务号

        /// <summary>
        ///初始化页面
        /// </summary>
        /// <param name="opname"></param>
        public void setFill(string opname)
        {
            // Only the tabTZCX page clears both views' bands and columns, so InitData's
            // SetBandedGridView calls build layouts on empty views; other page names leave the
            // views untouched.
            if (opname == "tabTZCX")
            {
                this.gridView_XYTZ.Bands.Clear();
                this.gridView_DSHTZ.Bands.Clear();
                this.gridView_XYTZ.Columns.Clear();
                this.gridView_DSHTZ.Columns.Clear();
            }

        }
        /// <summary>
        /// 根据条件查询刷新gridView
        /// </summary>
        public void RefreshGridViewByConditons(string czName)
        {
            // Shows the wait cursor during both queries; the finally block restores it whether
            // loading succeeds or fails.
            this.Cursor = Cursors.WaitCursor;
            BusinessYwManage bs = new BusinessYwManage();
            try
            {
                #region

                DataTable df = null;
                // Pending rows are filtered by the field bns_id as well as code and type; existing
                // rows only by code and type.
                df = bs.GetDshInfo(czName, jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, this.bns_id);
                DataTable dxt = null;
                dxt = bs.GetXYInfo(czName, jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE);

                #region ==增加==
                // The pending table is bound even when null, which empties that grid; the existing
                // table is bound only when not null, so a null result keeps the old rows.
                if (czName == "tabTZCX")
                {
                    // BeginDataUpdate and EndDataUpdate batch the rebind, while ClearSelection and
                    // the focused-cell appearance reset drop the highlight the row-click handlers
                    // set.
                    this.gridView_DSHTZ.BeginDataUpdate();
                    this.gridControl_DSHTZ.DataSource = df;
                    this.gridView_DSHTZ.ClearSelection();
                    this.gridView_DSHTZ.Appearance.FocusedCell.Options.Reset();
                    this.gridView_DSHTZ.EndDataUpdate();
                    this.gridView_DSHTZ.RefreshData();

                }
                #endregion

                if (dxt != null)
                {
                    #region ==查看==
                    if (czName == "tabTZCX")
                    {
                        this.gridView_XYTZ.BeginDataUpdate();
                        this.gridControl_XYTZ.DataSource = dxt;
                        this.gridView_XYTZ.ClearSelection();
                        this.gridView_XYTZ.Appearance.FocusedCell.Options.Reset();
                        this.gridView_XYTZ.EndDataUpdate();
                        this.gridView_XYTZ.RefreshData();

                    }




                    #endregion
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in either query or binding shows one generic error; the exception
                // detail is not displayed.
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Captioned 新增 in the designer: after the same two business-state checks it opens
        /// frmTZ_EditAdd with an empty id, then reloads the grids once the dialog closes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            //更新数据前查看是否存在业务单
            if (businessService.ExistsYwData(jgsyTree.JGSY_CODE, "1"))//变更表被选择
            {
                MessageBoxShow.Info("此机构存在未处理变更业务单，请稍后处理！");
                return;
            }

            else if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                return;
            }

            frmTZ_EditAdd frm = new frmTZ_EditAdd("", jgsyTree, false, true);
            frm.ShowDialog();
            RefreshGridViewByConditons(PageName);
        }//新增按钮事件

        #region === 行选中事件设置 ===

        /// <summary>
        /// Only colors the focused cell khaki; no check state is tracked for the pending grid, and
        /// the next reload resets this appearance.
        /// </summary>
        private void gridView_DSHTZ_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {


            this.gridView_DSHTZ.Appearance.FocusedCell.BackColor = System.Drawing.Color.Khaki;
            this.gridView_DSHTZ.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView_DSHTZ.Appearance.FocusedCell.Options.UseForeColor = true;

        }

        /// <summary>
        /// 选中行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_XYTZ_RowClick(object sender, RowClickEventArgs e)
        {
            // Keeps at most one row checked by unchecking the remembered row before the focused
            // one is examined. Trace: click row 2, then row 5; row 2 is unchecked, row 5 reads
            // false, so row becomes 5 and row 5 is checked and highlighted. Clicking row 5 again
            // unchecks it here, reads false, and checks it again.
            if (this.row != -1)
            {
                this.gridView_XYTZ.SetRowCellValue(this.row, "IsChecked", false);
            }

            // The else branch runs only when the focused row is still checked and is not the
            // remembered one; it unchecks that row and paints the appearances white.
            if (this.gridView_XYTZ.GetRowCellValue(this.gridView_XYTZ.FocusedRowHandle, "IsChecked").ToString().ToLower() == "false")
            {
                //设置当前单元格背景样式
                //基行记录
                this.row = this.gridView_XYTZ.FocusedRowHandle;

                //将当前行CheckBox类型设为true
                this.gridView_XYTZ.SetRowCellValue(this.gridView_XYTZ.FocusedRowHandle, "IsChecked", true);

                // These appearance settings belong to the whole view, so they color whichever cell
                // and row are focused or selected, not one particular row.
                this.gridView_XYTZ.Appearance.FocusedCell.BackColor = System.Drawing.Color.Khaki;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseForeColor = true;

                //选中行设置
                this.gridView_XYTZ.Appearance.SelectedRow.BackColor = System.Drawing.Color.Khaki;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseForeColor = true;

                //点击之后行设置
                this.gridView_XYTZ.Appearance.FocusedRow.BackColor = System.Drawing.Color.Khaki;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseForeColor = true;
            }
            else
            {
                //将当前行CheckBox类型设为false
                this.gridView_XYTZ.SetRowCellValue(this.gridView_XYTZ.FocusedRowHandle, "IsChecked", false);

                this.gridView_XYTZ.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseForeColor = true;

                //选中行设置
                this.gridView_XYTZ.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseForeColor = true;

                //点击之后行设置
                this.gridView_XYTZ.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseForeColor = true;
            }
        }
        #endregion
        /// <summary>
        /// Overwritten on every OperateEdit_Click call from IsLsjl, so its initial true never
        /// decides which form opens.
        /// </summary>
        private bool isCalEdit = true; //是否处于修改状态由待审核数据进行修改操作
        /// <summary>
        /// 机构服务
        /// </summary>
        BUSINESSService businessService = new BUSINESSService();
        /// <summary>
        /// Has an empty body; all loading happens in InitData.
        /// </summary>
        private void TZCX_BLDataList_Load(object sender, EventArgs e)
        {

        }

    }
}
