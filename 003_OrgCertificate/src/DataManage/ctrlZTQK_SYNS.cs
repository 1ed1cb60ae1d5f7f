using System;
using System.Collections;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;
using static Mimeza.OrgCertificate.BLL.Constant;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 事业单位内设机构总体情况
    /// </summary>
    public partial class ctrlZTQK_SYNS : ModuleControlBase
    {
        private SY_NSJG current;
        private SY_NSJG_DSH pending;
        BUSINESSService businessService = new BUSINESSService();
        public bool IsDshInfo, IsDSHEdit;
        /// <summary>
        /// 待审核数据是否可编辑
        /// </summary>
        public bool IsCalEdit;
        public JGSYTree JgsyTree;
        string bnsId = "";

        public ctrlZTQK_SYNS()
        {
            InitializeComponent();
        }

        // 数据初始化
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载事业单位内设机构信息...");
                DSHParameter type = (DSHParameter)obj;
                JgsyTree = type.JGSYTREE;
                IsDshInfo = type.IsDSH;
                IsDSHEdit = type.IsDSHEdit;
                IsCalEdit = type.IsEdit;
                bnsId = type.ID;
                // Current data is read-only; pending data is editable, with save and cancel, when
                // its caller allows editing.
                bool editable = IsDshInfo && IsCalEdit;
                panelName.Visible = editable;
                SetCtrlReadOnly(!editable);
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】总体情况失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            WaitingScreen.CloseWaitDialog();
        }

        /// <summary>
        /// Shows the pending record of the business when IsDSHEdit, else the current record.
        /// </summary>
        private void BindData()
        {
            current = new SY_NSJGService().GetModel(JgsyTree.JGSY_CODE);
            SY_NSJG shown = current;
            if (IsDSHEdit)
            {
                pending = new SY_NSJG_DSHService().GetModelbyDshId(JgsyTree.JGSY_CODE, bnsId);
                shown = new SY_NSJG();
                TransmitModelToModel.Transmit(pending, shown);
            }
            if (shown == null)
                shown = new SY_NSJG();
            txt_SLN_NAME.EditValue = shown.SLN_NAME;
            txt_SLN_NAME2.EditValue = shown.SLN_NAME2;
            txt_SLN_JGBZWH.EditValue = shown.SLN_JGBZWH;
            txt_SLN_A_NSJGZS.EditValue = shown.SLN_A_NSJGZS;
            txt_SLN_R_NSJGZS.EditValue = shown.SLN_R_NSJGZS;
            txt_SLN_BZRS.EditValue = shown.SLN_BZRS;
            txt_SLN_SYRY.EditValue = shown.SLN_SYRY;
            txt_SLN_QEBKBZRS.EditValue = shown.SLN_QEBKBZRS;
            txt_SLN_QEBKSYRY.EditValue = shown.SLN_QEBKSYRY;
            txt_SLN_CEBTBZRS.EditValue = shown.SLN_CEBTBZRS;
            txt_SLN_CEBTSYRY.EditValue = shown.SLN_CEBTSYRY;
            txt_SLN_JFZLBZRS.EditValue = shown.SLN_JFZLBZRS;
            txt_SLN_JFZLSYRY.EditValue = shown.SLN_JFZLSYRY;
        }

        private void SetCtrlReadOnly(bool isReadOnly)
        {
            txt_SLN_NAME.Properties.ReadOnly =
            txt_SLN_NAME2.Properties.ReadOnly =
            txt_SLN_JGBZWH.Properties.ReadOnly =
            txt_SLN_A_NSJGZS.Properties.ReadOnly =
            txt_SLN_R_NSJGZS.Properties.ReadOnly =
            txt_SLN_BZRS.Properties.ReadOnly =
            txt_SLN_SYRY.Properties.ReadOnly =
            txt_SLN_QEBKBZRS.Properties.ReadOnly =
            txt_SLN_QEBKSYRY.Properties.ReadOnly =
            txt_SLN_CEBTBZRS.Properties.ReadOnly =
            txt_SLN_CEBTSYRY.Properties.ReadOnly =
            txt_SLN_JFZLBZRS.Properties.ReadOnly =
            txt_SLN_JFZLSYRY.Properties.ReadOnly = isReadOnly;
        }

        #region 确认保存
        /// <summary>
        /// Writes the edited values as a pending row with the change summary against the current
        /// record, under the unit's open business (a new one when there is none).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SY_NSJG_DSH model = new SY_NSJG_DSH();
                // Correcting a pending entry starts from the pending row, a new change from the
                // current record; the fields below overwrite the copied values.
                if (IsDSHEdit)
                    TransmitModelToModel.Transmit(pending, model);
                else
                    TransmitModelToModel.Transmit(current, model);
                model.JGSY_CODE = JgsyTree.JGSY_CODE;
            model.SLN_NAME = txt_SLN_NAME.Text;
            model.SLN_NAME2 = txt_SLN_NAME2.Text;
            model.SLN_JGBZWH = txt_SLN_JGBZWH.Text;
            model.SLN_A_NSJGZS = txt_SLN_A_NSJGZS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_A_NSJGZS.Text.Trim());
            model.SLN_R_NSJGZS = txt_SLN_R_NSJGZS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_R_NSJGZS.Text.Trim());
            model.SLN_BZRS = txt_SLN_BZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_BZRS.Text.Trim());
            model.SLN_SYRY = txt_SLN_SYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_SYRY.Text.Trim());
            model.SLN_QEBKBZRS = txt_SLN_QEBKBZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_QEBKBZRS.Text.Trim());
            model.SLN_QEBKSYRY = txt_SLN_QEBKSYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_QEBKSYRY.Text.Trim());
            model.SLN_CEBTBZRS = txt_SLN_CEBTBZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_CEBTBZRS.Text.Trim());
            model.SLN_CEBTSYRY = txt_SLN_CEBTSYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_CEBTSYRY.Text.Trim());
            model.SLN_JFZLBZRS = txt_SLN_JFZLBZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_JFZLBZRS.Text.Trim());
            model.SLN_JFZLSYRY = txt_SLN_JFZLSYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_JFZLSYRY.Text.Trim());

                Hashtable oldTable = new Hashtable();
                Hashtable newTable = new Hashtable();
                oldTable.Add("122", current);
                newTable.Add("122", model);
                SystemConfigChange sysChange = new SystemConfigChange(JgsyTree);
                string changeInfo = sysChange.GetChangeInfo(oldTable, newTable, JgsyTree.JGSY_TYPE, "122");
                if (changeInfo == "")
                {
                    MessageBoxShow.Info("没有修改数据信息！");
                    return;
                }
                model.CHANGE_CONTENT = changeInfo;
                model.CHANGE_TYPE = "2";
                model.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                //事务ID
                string existingBnsId = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                if (existingBnsId != "")
                {
                    bnsId = existingBnsId;
                }
                else
                {
                    sysChange.SaveBuessiness(out bnsId, "0");
                }
                model.BNS_ID = bnsId;

                SY_NSJG_DSHService service = new SY_NSJG_DSHService();
                if (IsDSHEdit)
                {
                    service.DeleteNsjg(JgsyTree.JGSY_CODE, bnsId);
                }
                bool flag = service.Add(model);
                if (flag)
                {
                    LogOperate.AddOperateLog(LogOperate.PropmptMessage(true, HandleType.Modify, Sender.组织机构));
                }
                MessageBoxShow.InDSHInfo(flag, HandleType.Modify, Sender.组织机构);
                this.ParentForm.Close();
            }
            catch (Exception ex)
            {
                MessageBoxShow.InActualInfo(false, HandleType.Modify, Sender.组织机构);
                LogAccess.LogAppException(string.Format("保存【{0}】总体情况信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }
        #endregion

        #region 取消保存
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
        #endregion
    }
}
