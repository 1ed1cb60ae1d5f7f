/*
 * Base ledger screen: it lists a unit's current ledger rows in a banded grid whose bands and
 * columns come from an XML layout, under the name a subclass returns from GetGridViewName.
 * InitData must run first; it sets jgsyTree, rebuilds the layout, sets the buttons from the
 * module's review flag and binds. Both button handlers check CanChange, open a dialog that writes
 * pending ledger records, and rebind when the dialog closes, so the list always shows current
 * data.
 */
using System;
using System.Data;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.BLL.BusinessDataMange;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 台账：单位的现有台账列表，增加、修改生成待审核台账。ctrlTZ_SY、ctrlTZ_JDXZ、ctrlTZ_ZGBM
    /// 各自给出列表样式。
    /// </summary>
    public partial class ctrlTZ : ModuleControlBase
    {
        public JGSYTree jgsyTree;
        /// <summary>
        /// Shared by both checks in CanChange.
        /// </summary>
        private BUSINESSService businessSev = new BUSINESSService();

        public ctrlTZ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列表样式在 DataConfig\TzYWBandedGridView.xml 中的名称
        /// </summary>
        protected virtual string GetGridViewName()
        {
            // Overrides may read jgsyTree, because InitData assigns it before building the layout.
            return "";
        }

        public override void InitData()
        {
            jgsyTree = Global.JgsyTree;
            // The bands and columns are cleared before SetBandedGridView rebuilds them for this
            // unit, so a reload does not stack a second layout on the first.
            gridView_TZ.Bands.Clear();
            gridView_TZ.Columns.Clear();
            // The object is not kept; the constructor applies the named layout to gridView_TZ.
            new SetBandedGridView(gridView_TZ, "DataConfig\\TzYWBandedGridView.xml", GetGridViewName());
            // The flag is read for the ledger's pending-information module name.
            SetBtnStates(Constant.DSHXXTZ);
            Bind();
        }

        /// <summary>
        /// 绑定现有台账（首行为当前总数）
        /// </summary>
        private void Bind()
        {
            try
            {
                DataTable dt = new BusinessYwManage().GetXYInfo("tabTZ", jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE);
                gridView_TZ.BeginDataUpdate();
                gridControl_TZ.DataSource = dt;
                gridView_TZ.EndDataUpdate();
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        /// <summary>
        /// 设置按钮的状态
        /// </summary>
        private void SetBtnStates(string functioModName)
        {
            // Shown only when the module's changes go through review; disabled, with the warning,
            // while the unit is not active.
            if (Global.GetFlagByConditions(functioModName, "DECLARE_FLAG"))
            {
                btnADD.Visible = btnEdit.Visible = true;
                btnADD.Enabled = btnEdit.Enabled = jgsyTree.IsActive;
                labUnaudited.Visible = !jgsyTree.IsActive;
            }
            else
            {
                // When the module's changes do not go through review, nothing can be added or
                // edited here, so the warning is hidden as well.
                btnADD.Visible = btnEdit.Visible = false;
                labUnaudited.Visible = false;
            }
        }

        /// <summary>
        /// 未处理的撤销业务单和已上报未更新的业务单都不允许再变更台账
        /// </summary>
        private bool CanChange()
        {
            if (businessSev.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
            {
                MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                return false;
            }
            if (businessSev.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 增加台账（待审核）
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both business checks run before the dialog opens, so no pending ledger row is
            // started while one applies.
            if (!CanChange())
                return;
            frmTZ_EditAdd frmAdd = new frmTZ_EditAdd("", jgsyTree, false, false);
            frmAdd.ShowDialog();
            Bind();
        }

        /// <summary>
        /// 修改所选台账（待审核）
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The business checks come before the empty-grid check, so their message is shown even
            // when the list is empty.
            if (!CanChange())
                return;
            if (gridView_TZ.RowCount < 1)
            {
                MessageBoxShow.Info("没有要修改的信息！");
                return;
            }
            // The ID is read before the totals-row check but used only after it passes.
            string bdID = gridView_TZ.GetFocusedRowCellValue("BD_ID").ToString();
            // The totals row has no approval number.
            if (gridView_TZ.GetFocusedRowCellValue("PZWH").ToString().Trim() == "")
            {
                MessageBoxShow.Warning("统计数据信息不允许操作！");
                return;
            }
            // Pending ledger changes are matched by this ledger ID.
            if (new BMLDZS_BD_DSHService().ExistsByTZID(bdID))
            {
                MessageBoxShow.Info("该记录已存在，请在待审核信息中继续修改！");
                return;
            }
            // The edit dialog receives only the ledger ID and the unit and loads the row itself.
            frmTZ_Edit frmEdit = new frmTZ_Edit(bdID, jgsyTree, false);
            frmEdit.ShowDialog();
            Bind();
        }
    }
}
