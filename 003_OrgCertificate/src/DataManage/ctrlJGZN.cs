/*
 * Shows and maintains a unit's single JGZN record, its approval number and description, in one of
 * two modes chosen by which InitData overload runs. The parameterless overload, used by the
 * data-management page, only sets the add button and warning from a Global flag and the unit's
 * IsActive, and it reads JgsyTree, so that field must already be set. The DSHParameter overload
 * stores the mode flags, toggles the panels and read-only state, then loads either the current
 * JGZN or the pending JGZN_DSH through BindData. Saving writes only to the pending store, by
 * updating or adding a row, and then closes the parent form.
 */
using System;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.BusinessDataMange;
using OrgCertificate.CommonCtrl;
using static Mimeza.OrgCertificate.BLL.Constant;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 主要职责
    /// </summary>
    public partial class ctrlJGZN : ModuleControlBase
    {
        /// <summary>
        /// Set by BindData; when it is null the unit has no record, so btnAdd_Click may proceed and
        /// a save is treated as an addition with nothing to compare.
        /// </summary>
        private JGZN current;
        /// <summary>
        /// Loaded only when IsDSHEdit; it seeds the model that btnSave_Click updates.
        /// </summary>
        private JGZN_DSH pending;
        private JGZN_DSHService jgznDshService = new JGZN_DSHService();
        private BUSINESSService businessService = new BUSINESSService();
        /// <summary>
        /// IsDshInfo hides the add panel and, together with IsCalEdit, decides whether editing is
        /// allowed; IsDSHEdit chooses the pending record over the current one.
        /// </summary>
        public bool IsDshInfo, IsDSHEdit;
        /// <summary>
        /// 待审核数据是否可编辑
        /// </summary>
        public bool IsCalEdit;
        public JGSYTree JgsyTree;

        public ctrlJGZN()
        {
            InitializeComponent();
        }

        // 数据初始化
        public override void InitData(object obj)
        {
            try
            {
                DSHParameter type = (DSHParameter)obj;
                JgsyTree = type.JGSYTREE;
                IsDshInfo = type.IsDSH;
                IsDSHEdit = type.IsDSHEdit;
                IsCalEdit = type.IsEdit;
                // The add button belongs to the data-management page; in the business dialog the
                // record is edited here as pending data when its caller allows editing.
                bool editable = IsDshInfo && IsCalEdit;
                // For example, IsDshInfo true with IsCalEdit false hides both panels and leaves
                // the editors read-only, while IsDshInfo false shows only the add panel, again
                // read-only.
                panelAdd.Visible = !IsDshInfo;
                panelName.Visible = editable;
                SetCtrlReadOnly(!editable);
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】主要职责失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        /// <summary>
        /// 数据管理页面：按待审核配置和单位状态设置增加按钮
        /// </summary>
        public override void InitData()
        {
            SetBtnStates(Constant.DSHXXJGZN);
        }

        /// <summary>
        /// Shows the unit's pending record when IsDSHEdit, else its current record.
        /// </summary>
        private void BindData()
        {
            // The current record is loaded even in pending mode, because btnSave_Click compares
            // the edited values against it.
            current = new JGZNService().GetModel(JgsyTree.JGSY_CODE);
            JGZN shown = current;
            if (IsDSHEdit)
            {
                pending = jgznDshService.GetModel(JgsyTree.JGSY_CODE);
                // Copying the pending row into a fresh JGZN lets one display path serve both
                // modes.
                shown = new JGZN();
                TransmitModelToModel.Transmit(pending, shown);
            }
            // With no current record, an empty model clears the editors instead of leaving earlier
            // text in them.
            if (shown == null)
                shown = new JGZN();
            txt_JGZN_PZWH.EditValue = shown.JGZN_PZWH;
            txt_JGZN_DESP.EditValue = shown.JGZN_DESP;
        }

        private void SetCtrlReadOnly(bool isReadOnly)
        {
            txt_JGZN_PZWH.Properties.ReadOnly =
            txt_JGZN_DESP.Properties.ReadOnly = isReadOnly;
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
                btnADD.Visible = true;
                // For example, with the flag set and the unit inactive, the button is visible but
                // disabled and the warning shows; with the flag unset, both are hidden whatever
                // IsActive is.
                btnADD.Enabled = JgsyTree.IsActive;
                labUnaudited.Visible = !JgsyTree.IsActive;
            }
            else
            {
                btnADD.Visible = false;
                labUnaudited.Visible = false;
            }
        }

        /// <summary>
        /// 增加主要职责（一个单位只有一条主要职责）
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both stores are checked, so a record already waiting for review also blocks the add
            // dialog.
            if (current != null)
            {
                MessageBoxShow.Info("已存在机构职能信息！");
                return;
            }
            if (jgznDshService.ExistsByJgsyCode(JgsyTree.JGSY_CODE))
            {
                MessageBoxShow.Info("机构职能已经存在待审核信息中！");
                return;
            }
            frmJGZNAdd frmAdd = new frmJGZNAdd(JgsyTree);
            frmAdd.ShowDialog();
        }

        #region 确认保存
        /// <summary>
        /// Editing the pending record updates it; editing the current record adds a pending row
        /// under the unit's open business (a new one when there is none).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty string is rejected; whitespace-only input passes.
                if (txt_JGZN_PZWH.Text == "")
                {
                    MessageBoxShow.Info("批准文号不能为空！");
                    return;
                }
                JGZN_DSH model = new JGZN_DSH();
                // The model starts from whichever record BindData displayed, so the saved row
                // builds on it rather than on an empty model.
                if (IsDSHEdit)
                    TransmitModelToModel.Transmit(pending, model);
                else
                    TransmitModelToModel.Transmit(current, model);
                model.JGSY_CODE = JgsyTree.JGSY_CODE;
                model.JGZN_PZWH = txt_JGZN_PZWH.Text;
                model.JGZN_DESP = txt_JGZN_DESP.Text;

                // A pending addition has no current record to compare with.
                string changeInfo = TransmitModelToModel.CompareChangeInfo(current, model, "124", JgsyTree.JGSY_TYPE);
                // When current is null the no-change check is skipped and the save goes ahead;
                // otherwise an empty change string means nothing was edited and nothing is
                // written.
                if (current != null && changeInfo == "")
                {
                    MessageBoxShow.Info("没有修改数据信息！");
                    return;
                }
                model.CHANGE_CONTENT = changeInfo;
                bool flag;
                if (IsDSHEdit)
                {
                    flag = jgznDshService.Update(model);
                }
                else
                {
                    // A new pending row gets a 32-character id, because the Guid's 36-character
                    // text loses its four hyphens.
                    model.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                    model.CHANGE_TYPE = "2";
                    string bnsId = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                    if (bnsId == "")
                    {
                        new SystemConfigChange(JgsyTree).SaveBuessiness(out bnsId, "0");
                    }
                    // bnsId is filled before Add, so the new row is stored with the business id,
                    // including one created just above.
                    model.BNS_ID = bnsId;
                    flag = jgznDshService.Add(model);
                }
                // Only a successful save is logged, while the message reports either outcome and
                // the form closes in both cases.
                if (flag)
                {
                    LogOperate.AddOperateLog(LogOperate.PropmptMessage(true, HandleType.Modify, Sender.主要职责));
                }
                MessageBoxShow.InDSHInfo(flag, HandleType.Modify, Sender.主要职责);
                this.ParentForm.Close();
            }
            catch (Exception ex)
            {
                // Any exception thrown before Close leaves the form open, so the user can correct
                // the input and save again.
                MessageBoxShow.InActualInfo(false, HandleType.Modify, Sender.主要职责);
                LogAccess.LogAppException(string.Format("保存【{0}】主要职责失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }
        #endregion

        #region 取消保存
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes the hosting form without saving, so the edits are discarded.
            this.ParentForm.Close();
        }
        #endregion
    }
}
