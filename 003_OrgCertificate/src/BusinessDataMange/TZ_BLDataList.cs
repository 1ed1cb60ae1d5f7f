/*
 * Shows two grids for one organization: records awaiting review on top and existing records below,
 * each with add, edit and delete actions. InitData must run first: it stores the organization
 * node, page name and business id that every handler reads, picks a column layout from an XML file
 * by organization type, wires edit and delete handlers into the top grid's columns, and loads both
 * grids. Every action first checks business-service conditions, then opens an edit form or writes
 * records, and reloads the grids afterwards. Deleting an existing record does not remove it; it
 * copies the record into the review tables, flagged as change type "3".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL.BusinessDataMange;
using OrgCertificate.DataManage;
using OrgCertificate.CommonCtrl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace OrgCertificate.BusinessDataMange
{
    public partial class TZ_BLDataList : ModuleControlBase
    {
        #region 定义控件

        private string savePath;
        /// <summary>
        /// Organization node taken from the InitData parameter; every handler reads JGSY_CODE and
        /// JGSY_TYPE from it.
        /// </summary>
        private JGSYTree jgsyTree;
        private bool IsSYDW = false;

        #endregion

        #region 定义参数

        /// <summary>
        /// Row handle of the existing-grid row last checked by a row click, or -1 when none;
        /// gridView_XYTZ_RowClick uses it to keep only one row checked.
        /// </summary>
        int row;
        string tempPath = string.Empty;
        string strWhere = string.Empty;
        /// <summary>
        /// Page name from the InitData parameter; only the value "tabTZ" leads to a column layout
        /// and data binding.
        /// </summary>
        string OpepatName = "";
        bool dshData = false;
        /// <summary>
        /// Business id from the InitData parameter; it scopes the review-grid query and the IsLsjl
        /// checks. btnDelete_Click can overwrite it, and later calls then use the new value.
        /// </summary>
        string bns_id = "";
        /// <summary>
        /// Shared service instance used by the precondition checks that start each action handler.
        /// </summary>
        BUSINESSService businessSev = new BUSINESSService();

        #endregion

        #region 初始化信息

        //控件的构造函数
        public TZ_BLDataList()
        {
            // The wait dialog's text is set before the controls are built; InitData's finally
            // block closes the dialog.
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");

            InitializeComponent();
        }

        /// <summary>
        /// 加载新增、待审核、现有
        /// </summary>
        /// <param name="obj">传入的参数</param>
        public override void InitData(Object obj)
        {
            // Any exception in this method is caught and ignored; the finally block still closes
            // the wait dialog.
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载信息...");

                // The parameter must be a DSHParameter; any other type throws here, and the
                // exception is caught below.
                DSHParameter dshtree = (DSHParameter)obj;
                jgsyTree = dshtree.JGSYTREE;
                // Both flags are read again below to choose the layout section for the grid
                // columns.
                isQztt = new JGSY_COMMONService().Isqztt(jgsyTree.JGSY_CODE);
                isZfjg = new JGSY_COMMONService().Iszfjg(jgsyTree.JGSY_CODE);
                OpepatName = dshtree.PageName;
                bns_id = dshtree.ID;

                // Returning here still runs the finally block, so the wait dialog still closes.
                if (jgsyTree == null)
                    return;

                // When IsLsjl returns true for the business id, the add, edit and delete buttons
                // are hidden. OperateDShEdit_Click then opens only frmDSHTZ_Info.
                bool flag = new BUSINESSService().IsLsjl(bns_id);

                if (flag)
                {
                    simpleButton1.Visible = false;
                    btnDelete.Visible = false;
                    btnEdit.Visible = false;
                }
                else
                {
                    simpleButton1.Visible = true;
                    btnDelete.Visible = true;
                    btnEdit.Visible = true;
                }

                // Reset because the grids are about to be rebuilt, so an earlier row handle would
                // point at the wrong row.
                row = -1;

                // Clears bands and columns so that the layout built below starts from empty views.
                setFill(OpepatName);

                this.gridView_DSHTZ.OptionsView.ColumnAutoWidth = true;

                this.gridView_XYTZ.OptionsView.ColumnAutoWidth = true;
                //根据单位类型进行新增、待审核、现有信息的显示
                switch (OpepatName)
                {
                    case "tabTZ":
                        // Each branch configures the review view and the existing view from the
                        // same XML file, using a pair of section names. Type SYDW picks the
                        // "ofZfjg" pair when isZfjg is true. JXZH picks the JDXZ pair. Any other
                        // type picks the "ofQztt" pair when isQztt is true. For example, SYDW with
                        // isZfjg true uses "TzSydwDshofZfjg" and "TzSydwofZfjg".
                        SetBandedGridView setBGV_dsh = null, setBGV_XY = null;
                        if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
                        {
                            if (isZfjg)
                            {
                                setBGV_dsh = new SetBandedGridView(gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzSydwDshofZfjg");
                                setBGV_XY = new SetBandedGridView(gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzSydwofZfjg");
                            }
                            else
                            {
                                setBGV_dsh = new SetBandedGridView(gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzSydwDsh");
                                setBGV_XY = new SetBandedGridView(gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzSydw");
                            }
                        }
                        else if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)
                        {
                            setBGV_dsh = new SetBandedGridView(gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzJDXZdsh");
                            setBGV_XY = new SetBandedGridView(gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzJDXZ");
                        }
                        else {
                            if (isQztt)
                            {
                                setBGV_dsh = new SetBandedGridView(gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzZgbmDshofQztt");
                                setBGV_XY = new SetBandedGridView(gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzZgbmofQztt");
                            }
                            else
                            {
                                setBGV_dsh = new SetBandedGridView(gridView_DSHTZ, "DataConfig\\TzYWBandedGridView.xml", "TzZgbmDsh");
                                setBGV_XY = new SetBandedGridView(gridView_XYTZ, "DataConfig\\TzYWBandedGridView.xml", "TzZgbm");
                            }
                        }
                        break;
                }

                //待审核显示绑定的事件
                this.gridView_DSHTZ.Columns[0].ColumnEdit.Click += new System.EventHandler(this.OperateDShDelete_Click);
                // The first two review columns carry editors created by the layout. A click routes
                // to the delete handler for column 0 and the edit handler for column 1, and both
                // act on the focused row.
                this.gridView_DSHTZ.Columns[1].ColumnEdit.Click += new System.EventHandler(this.OperateDShEdit_Click);


                // Data is loaded only after the layout exists, so the bound columns match the
                // configured bands.
                RefreshGridViewByConditons(OpepatName);

                // For a height of 634, the top group becomes 297 and the bottom group 337. The
                // bottom group is docked Fill, so in practice it takes whatever space remains.
                this.groupControl1.Height = this.Height / 2 - 20;
                this.groupControl2.Height = this.Height / 2 + 20;
            }
            catch
            {
            }
            finally
            {
                // Runs on every exit, including the early return and any swallowed exception.
                WaitingScreen.CloseWaitDialog();
            }
        }
        /// <summary>
        /// 待审核删除事件
        /// </summary>
        private void OperateDShDelete_Click(object sender, EventArgs e)
        {
            // A focused row handle of 0 makes this handler return without any message.
            if (this.gridView_DSHTZ.FocusedRowHandle.ToString() == "0")
                return;

            // When IsLsjl is true the handler returns silently; the buttons are hidden in that
            // state as well.
            bool flag = new BUSINESSService().IsLsjl(bns_id);

            if (flag)
            {
                return;
            }

            // Checks run in this order: a reported business not yet updated, then an unprocessed
            // business of type "0", then an empty grid. The first match shows its message and
            // stops.
            if (businessSev.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                return;
            }
            
            if (businessSev.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
            {
                MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                return;
            }

            if (this.gridView_DSHTZ.RowCount < 1)
            {
                MessageBoxShow.Info("没有要删除的信息！");
                return;
            }
            if (MessageBoxShow.Confirm("确定要删除吗？") == DialogResult.OK)
            {
                string pzwh = ""; 
                string bdID = string.Empty;
                string bnsid = string.Empty;
                // The focused row must supply BD_ID, BNS_ID and PZWH; all three are read before
                // the PZWH check.
                bdID = this.gridView_DSHTZ.GetFocusedRowCellValue("BD_ID").ToString();
                bnsid = this.gridView_DSHTZ.GetFocusedRowCellValue("BNS_ID").ToString();
                pzwh = this.gridView_DSHTZ.GetFocusedRowCellValue("PZWH").ToString().Trim();
                // After trimming, an empty PZWH marks a row that the message calls statistical
                // data, and such rows are refused.
                if (pzwh == "")
                {
                    MessageBoxShow.Warning("统计数据信息不允许操作！");
                    return;
                }

                string YSLX = jgsyTree.JGSY_TYPE;
                BMLDZS_BD_DSHService bmldzs_bRDSBLL = new BMLDZS_BD_DSHService();
                bool isDeleted = false;

                // Dispatch on organization type: ZGBM and XSJG use the LOCAL service, JXZH uses
                // the JDXZ service and SYDW uses the SY service. For any other type isDeleted
                // stays false, so nothing is deleted, no message appears and the grids are not
                // refreshed.
                if (YSLX.Equals(Constant.JGLX_ZGBM) || YSLX.Equals(Constant.JGLX_XSJG))
                {
                    LOCAL_BD_DSHService sshBLL = new LOCAL_BD_DSHService();
                    isDeleted = sshBLL.DeleteTZ(bdID, bnsid);
                }
                else if (YSLX.Equals(Constant.JGLX_JXZH))
                {
                    JDXZ_BD_DSHService s_bRDSBLL = new JDXZ_BD_DSHService();
                    isDeleted = s_bRDSBLL.DeleteTZ(bdID, bnsid);
                }
                else if (YSLX.Equals(Constant.JGLX_SYDW))
                {
                    SY_BD_DSHService dwBLL = new SY_BD_DSHService();
                    isDeleted = dwBLL.DeleteTZ(bdID, bnsid);
                }

                if (isDeleted)
                {
                    // After a successful delete, JudgeDelBusiness decides whether the
                    // organization's whole business record, its track entries and its attachments
                    // are removed too.
                    SystemConfigChange sc = new SystemConfigChange(jgsyTree);

                    //修改业务单中的是否有待处理数据标识
                    bool isUpdata = true;
                    if (sc.JudgeDelBusiness())
                    {
                        BUSINESSService businessBLL = new BUSINESSService();
                        ZJ_WJYSService wjysBLL = new ZJ_WJYSService();
                        string pfid = businessBLL.GetBNSidByJgsyCode(jgsyTree.JGSY_CODE);

                        // The model is loaded before the delete because its YSBH_PK list is still
                        // needed afterwards to find the attachments.
                        BUSINESS model = businessBLL.GetModel(pfid);

                        // Both deletes must succeed. Because && short-circuits, the track delete
                        // is skipped when the business delete fails. A false isUpdata then skips
                        // the attachment cleanup and the success message.
                        if (!(businessBLL.Delete(pfid) && new BUSINESS_TRACKService().DeleteByBusId(pfid)))
                        {
                            //删除失败并回滚数据
                            isUpdata = false;
                        }

                        string[] YSBH_PKs = null;
                        if (isUpdata)
                        {
                            // YSBH_PK holds comma-separated keys; "a,b" gives two iterations. A
                            // null or empty value leaves the array null, and the loop then runs
                            // over an empty array.
                            if (model.YSBH_PK != null && model.YSBH_PK.ToString() != "")
                            {
                                YSBH_PKs = model.YSBH_PK.Split(',');
                            }
                            foreach (string PK_YSBH in YSBH_PKs ?? new string[0])
                            {
                                // Each attachment's path is CCLJ, a backslash and WYBS. The
                                // database record is deleted first, and the file is deleted only
                                // if it exists.
                                ZJ_WJYS wjys = wjysBLL.GetModel(PK_YSBH);
                                string url = wjys.CCLJ + "\\" + wjys.WYBS;
                                wjysBLL.Delete(PK_YSBH);
                                if (System.IO.File.Exists(url))
                                {
                                    System.IO.File.Delete(url);
                                }
                            }
                        }
                    }

                    if (isUpdata)
                    {
                        MessageBoxShow.Info("成功删除待审核信息");
                    }

                    // The grids refresh whenever the review record was deleted, even if the
                    // business cleanup failed.
                    RefreshGridViewByConditons(OpepatName);
                }
            }
        }

        /// <summary>
        /// 待审核修改事件
        /// </summary>
        private void OperateDShEdit_Click(object sender, EventArgs e)
        {
            // Same first-row guard as the review delete handler.
            if (this.gridView_DSHTZ.FocusedRowHandle.ToString() == "0")
                return;

            // An unprocessed business of type "0" blocks editing outright.
            if (businessSev.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
            {
                MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                return;
            }

            // A reported business not yet updated does not block editing here; it only changes
            // which form opens below. Because isCalEdit is a field, the false value stays for
            // later clicks on this control.
            if (businessSev.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                isCalEdit = false;
            }

            if (this.gridView_DSHTZ.RowCount < 1)
            {
                MessageBoxShow.Info("没有要修改的信息！");
                return;
            }
            string pzwh = "";
            string bdID = string.Empty;
            bdID = this.gridView_DSHTZ.GetFocusedRowCellValue("BD_ID").ToString();
            pzwh = this.gridView_DSHTZ.GetFocusedRowCellValue("PZWH").ToString().Trim();
            // Rows with an empty trimmed PZWH are refused, as in the delete handler.
            if (pzwh == "")
            {
                MessageBoxShow.Warning("统计数据信息不允许操作！");
                return;
            }

            // There are three routes. IsLsjl true opens frmDSHTZ_Info. Otherwise a false isCalEdit
            // also opens frmDSHTZ_Info. Otherwise frmTZ_Edit opens, and only this last route
            // reloads the grids.
            bool flag = new BUSINESSService().IsLsjl(bns_id);

            if (flag)
            {
                frmDSHTZ_Info frm = new frmDSHTZ_Info(bdID, jgsyTree);
                frm.ShowDialog();
            }
            else
            {
                if (!isCalEdit)
                {
                    frmDSHTZ_Info frm = new frmDSHTZ_Info(bdID, jgsyTree);
                    frm.ShowDialog();
                }
                else
                {
                    // The third argument is true here, for a review record; btnEdit_Click passes
                    // false for an existing record.
                    frmTZ_Edit frmEdit = new frmTZ_Edit(bdID, jgsyTree, true);
                    frmEdit.ShowDialog();
                    RefreshGridViewByConditons(OpepatName);
                }
            }
        }

        /// <summary>
        /// Starts true; OperateDShEdit_Click sets it false when the organization has a reported
        /// business that is not yet updated.
        /// </summary>
        private bool isCalEdit = true;
        /// <summary>
        /// Set in InitData from JGSY_COMMONService; they select the layout sections for the grids.
        /// </summary>
        private bool isQztt = false, isZfjg = false;

        /// <summary>
        /// 设置显示Grid控件样式
        /// </summary>
        /// <param name="opname"></param>
        public void setFill(string opname)
        {
            // Any other page name leaves the current bands and columns in place.
            if (opname == "tabTZ")
            {
                this.gridView_XYTZ.Bands.Clear();
                this.gridView_DSHTZ.Bands.Clear();
                this.gridView_XYTZ.Columns.Clear();
                this.gridView_DSHTZ.Columns.Clear();
            }
        }

        /// <summary>
        /// 刷新数据信息 新增、待审核、现有、历史
        /// </summary>
        /// <param name="czName">字符串</param>
        public void RefreshGridViewByConditons(string czName)
        {
            // The wait cursor is restored in the finally block, even when a query throws.
            this.Cursor = Cursors.WaitCursor;
            BusinessYwManage ywManage = new BusinessYwManage();
            try
            {
                //待审核
                DataTable dshInfo = null;
                // The review query is scoped by bns_id; the existing-records query below uses only
                // the organization code and type.
                dshInfo = ywManage.GetDshInfo(czName, jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, bns_id);

                //现有
                DataTable xyInfo = null;
                xyInfo = ywManage.GetXYInfo(czName, jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE);

                // The review grid is rebound even when its table is null. The existing grid is
                // rebound only for a non-null table, so a null result keeps its previous rows.
                if (czName == "tabTZ")
                {
                    // BeginDataUpdate and EndDataUpdate wrap the rebinding. Resetting the
                    // focused-cell options removes the Khaki highlight that the row-click handlers
                    // set.
                    this.gridView_DSHTZ.BeginDataUpdate();
                    this.gridControl_DSHTZ.DataSource = dshInfo;
                    this.gridView_DSHTZ.Appearance.FocusedCell.Options.Reset();
                    this.gridView_DSHTZ.ClearSelection();
                    this.gridView_DSHTZ.EndDataUpdate();
                    this.gridView_DSHTZ.RefreshData();
                }

                if (xyInfo != null)
                {
                    if (czName == "tabTZ")
                    {
                        this.gridView_XYTZ.BeginDataUpdate();
                        this.gridControl_XYTZ.DataSource = xyInfo;
                        this.gridView_XYTZ.Appearance.FocusedCell.Options.Reset();
                        this.gridView_XYTZ.ClearSelection();
                        this.gridView_XYTZ.EndDataUpdate();
                        this.gridView_XYTZ.RefreshData();
                    }
                }
            }
            catch
            {
                // Any failure in either query or in binding ends up as this one generic error
                // message.
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 现有修改
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Unlike the review edit handler, both business conditions block this action.
            if (businessSev.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
            {
                MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                return;
            }

            if (businessSev.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                return;
            }

            if (this.gridView_XYTZ.RowCount < 1)
            {
                MessageBoxShow.Info("没有要修改的信息！");
                return;
            }
            int num = 0;
            string pzwh = "";
            string bdID = string.Empty;
            // IsChecked is compared with true.ToString(), which is "True". The loop stops at the
            // second checked row, so num is 0, 1 or 2. For example, if rows 1 and 4 are checked,
            // num reaches 2 at row 4 and the check below rejects the action.
            for (int i = 0; i < this.gridView_XYTZ.DataRowCount; i++)
            {
                if (this.gridView_XYTZ.GetDataRow(i)["IsChecked"].ToString() == true.ToString())
                {
                    bdID = this.gridView_XYTZ.GetDataRow(i)["BD_ID"].ToString();
                    pzwh = this.gridView_XYTZ.GetDataRow(i)["PZWH"].ToString().Trim();
                    num++;
                    if (num > 1)
                    {
                        break;
                    }
                }
            }

            if (num > 1)
            {
                MessageBoxShow.Info("每次只能操作一条记录");
                return;
            }

            if (num < 1)
            {
                MessageBoxShow.Info("没有选中记录");
                return;
            }

            // PZWH comes from the last checked row read; an empty value is refused, as in the
            // review handlers.
            if (pzwh == "")
            {
                MessageBoxShow.Warning("统计数据信息不允许操作！");
                return;
            }

            BMLDZS_BD_DSHService bmldzs_bRDSBLL = new BMLDZS_BD_DSHService();
            // If a review record already exists for this id, editing is redirected to the review
            // grid instead of opening a form.
            dshData = bmldzs_bRDSBLL.ExistsByTZID(bdID);

            if (dshData)
            {
                MessageBoxShow.Info("该记录已存在，请在待审核信息中继续修改！");
            }
            else
            {
                // The third argument is false, marking an existing record; after the dialog
                // closes, both grids are reloaded.
                frmTZ_Edit frmEdit = new frmTZ_Edit(bdID, jgsyTree, false);
                frmEdit.ShowDialog();
                RefreshGridViewByConditons(OpepatName);
            }
        }

        /// <summary>
        /// 现有删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Any exception in this handler, including failures while saving, shows the generic
            // error message.
            try
            {
                if (businessSev.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
                {
                    MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                    return;
                }

                if (businessSev.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
                {
                    MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                    return;
                }

                if (this.gridView_XYTZ.RowCount < 1)
                {
                    MessageBoxShow.Info("没有要删除的信息！");
                    return;
                }
                string bdID = "";
                int num = 0;
                int checkedIndex = -1;
                bool ext = false;
                // This loop does not stop early. num counts every checked row, and ext is
                // overwritten on each checked row, so it reflects only the last one. If rows 2 and
                // 5 are checked and row 5 already has a review record, "already exists" is shown
                // instead of the one-row message.
                for (int i = 0; i < this.gridView_XYTZ.DataRowCount; i++)
                {
                    if (this.gridView_XYTZ.GetRowCellValue(i, "IsChecked").ToString() == true.ToString())
                    {
                        bdID = this.gridView_XYTZ.GetRowCellValue(i, "BD_ID").ToString();

                        ext = new BMLDZS_BD_DSHService().ExistsByTZID(bdID);

                        num++;
                        checkedIndex = i;
                    }
                }
                // The review-record check runs before the count checks; with no row checked, ext
                // stays false and the count message appears.
                if (ext)
                {
                    MessageBoxShow.Info("已存在该机构的待审核信息");
                    return;
                }
                if (num < 1)
                {
                    MessageBoxShow.Info("请选择至少一条记录");
                    return;
                }
                if (num > 1)
                {
                    MessageBoxShow.Info("每次只能操作一条记录");
                    return;
                }

                // The confirmation text is built from the button's caption.
                if (MessageBoxShow.Confirm("确定要" + btnDelete.Text + "吗？") == DialogResult.OK)
                {
                    string YSLX = jgsyTree.JGSY_TYPE;
                    BMLDZS_BD_DSHService bmldzs_bRDSBLL = new BMLDZS_BD_DSHService();
                    bool flag_ldzs = false;

                    // The BMLDZS_BD record for the id is loaded once and copied into the review
                    // table for all three organization types.
                    BMLDZS_BD _bmldxsInfo = new BMLDZS_BDService().GetModel(bdID);
                    BMLDZS_BD_DSH _bmldxsInfoRDS = new BMLDZS_BD_DSH();

                    bool flag1 = false;
                    SystemConfigChange sc = new SystemConfigChange(jgsyTree);

                    // An empty string means no open business was found. SaveBuessiness then
                    // creates one with "0" and writes its id to bns_id. In either case the field
                    // is overwritten, which changes later IsLsjl checks and review queries.
                    string _strBNSId = businessSev.ExistsByJgsyCode(jgsyTree.JGSY_CODE, false);
                    if (_strBNSId != "")
                    {
                        bns_id = _strBNSId;
                    }
                    else
                    {
                        sc.SaveBuessiness(out bns_id, "0");
                    }

                    // For each type the current record is loaded and its fields are copied into a
                    // new review model. A fresh GUID without hyphens, 32 hex characters, becomes
                    // the DSH_ID shared by both review rows and links them. The type record gets
                    // CHANGE_TYPE "3", and both rows get bns_id.
                    if (YSLX.Equals(Constant.JGLX_ZGBM) || YSLX.Equals(Constant.JGLX_XSJG))
                    {
                        LOCAL_BD _sshInfo = new LOCAL_BDService().GetModel(bdID);
                        LOCAL_BD_DSH _sshInfoRDS = new LOCAL_BD_DSH();
                        TransmitModelToModel.Transmit(_sshInfo, _sshInfoRDS);
                        TransmitModelToModel.Transmit(_bmldxsInfo, _bmldxsInfoRDS);
                        _sshInfoRDS.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                        _sshInfoRDS.CHANGE_TYPE = "3";
                        _bmldxsInfoRDS.DSH_ID = _sshInfoRDS.DSH_ID;
                        _bmldxsInfoRDS.BNS_ID = bns_id;
                        _sshInfoRDS.BNS_ID = bns_id;
                        // The BMLDZS row is added first; because && short-circuits, the
                        // type-specific add is skipped if that first add fails.
                        flag1 = bmldzs_bRDSBLL.Add(_bmldxsInfoRDS) && new LOCAL_BD_DSHService().Add(_sshInfoRDS);
                    }
                    else if (YSLX.Equals(Constant.JGLX_JXZH))
                    {
                        JDXZ_BD _jdxzInfo = new JDXZ_BDService().GetModel(bdID);
                        JDXZ_BD_DSH _jdxzInfoRDS = new JDXZ_BD_DSH();
                        TransmitModelToModel.Transmit(_jdxzInfo, _jdxzInfoRDS);
                        TransmitModelToModel.Transmit(_bmldxsInfo, _bmldxsInfoRDS);
                        _jdxzInfoRDS.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                        _bmldxsInfoRDS.DSH_ID = _jdxzInfoRDS.DSH_ID;
                        _jdxzInfoRDS.CHANGE_TYPE = "3";
                        _bmldxsInfoRDS.BNS_ID = bns_id;
                        _jdxzInfoRDS.BNS_ID = bns_id;
                        flag1 = bmldzs_bRDSBLL.Add(_bmldxsInfoRDS) && new JDXZ_BD_DSHService().Add(_jdxzInfoRDS);
                    }
                    else if (YSLX.Equals(Constant.JGLX_SYDW))
                    {
                        SY_BD _dwInfo = new SY_BDService().GetModel(bdID);
                        SY_BD_DSH _dwInfoRDS = new SY_BD_DSH();
                        TransmitModelToModel.Transmit(_dwInfo, _dwInfoRDS);
                        TransmitModelToModel.Transmit(_bmldxsInfo, _bmldxsInfoRDS);
                        _dwInfoRDS.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                        _bmldxsInfoRDS.DSH_ID = _dwInfoRDS.DSH_ID;
                        _dwInfoRDS.CHANGE_TYPE = "3";
                        _bmldxsInfoRDS.BNS_ID = bns_id;
                        _dwInfoRDS.BNS_ID = bns_id;
                        flag1 = bmldzs_bRDSBLL.Add(_bmldxsInfoRDS) && new SY_BD_DSHService().Add(_dwInfoRDS);
                    }

                    // A false flag1 shows no message, but the grids still refresh. For an
                    // unmatched organization type flag1 stays false, even though a business may
                    // already have been created above.
                    if (flag1)
                    {
                        MessageBoxShow.Info("已经成功删除！");
                    }
                    //刷新界面DataGridView显示

                    RefreshGridViewByConditons(OpepatName);
                }
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }
        #endregion

        #region 控件操作的事件

        /// <summary>
        /// 增加操作，将数据添加到待审核区域
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The same two business conditions as the edit and delete buttons block adding.
            if (businessSev.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
            {
                MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                return;
            }

            if (businessSev.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                return;
            }

            // An empty id and two false flags open the form for a new record; the grids reload
            // whatever the dialog result.
            frmTZ_EditAdd frmEdit = new frmTZ_EditAdd("", jgsyTree, false, false);
            frmEdit.ShowDialog();
            //刷新界面DataGridView显示
            RefreshGridViewByConditons(OpepatName);
        }

        /// <summary>
        /// 设置待审核行选择后的颜色
        /// </summary>
        private void gridView_DSHTZ_RowClick(object sender, RowClickEventArgs e)
        {
            // These settings apply to the whole view's focused cell, not to one row.
            // RefreshGridViewByConditons resets them on the next reload.
            this.gridView_DSHTZ.Appearance.FocusedCell.BackColor = Color.Khaki;
            this.gridView_DSHTZ.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView_DSHTZ.Appearance.FocusedCell.Options.UseForeColor = true;
        }

        /// <summary>
        /// 设定现有行选择后的颜色
        /// </summary>
        private void gridView_XYTZ_RowClick(object sender, RowClickEventArgs e)
        {
            // The remembered row is unchecked first, so at most one row stays checked. For
            // example, clicking row 2 with row at -1 checks row 2 and stores 2. Clicking row 5
            // then unchecks row 2, checks row 5 and stores 5.
            if (row != -1)
            {
                this.gridView_XYTZ.SetRowCellValue(row, "IsChecked", false);
            }
            // The IsChecked cell must hold a value, because ToString is called on it before the
            // lowercase comparison with "false".
            if (this.gridView_XYTZ.GetRowCellValue(this.gridView_XYTZ.FocusedRowHandle, "IsChecked").ToString().ToLower() == "false")
            {
                row = this.gridView_XYTZ.FocusedRowHandle;

                this.gridView_XYTZ.SetRowCellValue(this.gridView_XYTZ.FocusedRowHandle, "IsChecked", true);

                // Khaki marks a checked row and White an unchecked one. The appearances are
                // view-wide, so they follow focus rather than staying on the checked row.
                this.gridView_XYTZ.Appearance.FocusedCell.BackColor = Color.Khaki;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseForeColor = true;

                this.gridView_XYTZ.Appearance.SelectedRow.BackColor = Color.Khaki;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseForeColor = true;

                this.gridView_XYTZ.Appearance.FocusedRow.BackColor = Color.Khaki;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseForeColor = true;
            }
            else
            {
                this.gridView_XYTZ.SetRowCellValue(this.gridView_XYTZ.FocusedRowHandle, "IsChecked", false);

                this.gridView_XYTZ.Appearance.FocusedCell.BackColor = Color.White;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedCell.Options.UseForeColor = true;

                this.gridView_XYTZ.Appearance.SelectedRow.BackColor = Color.White;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.SelectedRow.Options.UseForeColor = true;

                this.gridView_XYTZ.Appearance.FocusedRow.BackColor = Color.White;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView_XYTZ.Appearance.FocusedRow.Options.UseForeColor = true;
            }
        }

        #endregion 控件操作的事件
    }
}
