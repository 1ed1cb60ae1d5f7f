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
    /// 街乡镇总体情况
    /// </summary>
    public partial class ctrlZTQK_JDXZ : ModuleControlBase
    {
        private JDXZ current;
        private JDXZ_DSH pending;
        BUSINESSService businessService = new BUSINESSService();
        public bool IsDshInfo, IsDSHEdit;
        /// <summary>
        /// 待审核数据是否可编辑
        /// </summary>
        public bool IsCalEdit;
        public JGSYTree JgsyTree;
        string bnsId = "";

        public ctrlZTQK_JDXZ()
        {
            InitializeComponent();
        }

        // 数据初始化
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载街乡镇信息...");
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
            current = new JDXZService().GetModel(JgsyTree.JGSY_CODE);
            JDXZ shown = current;
            if (IsDSHEdit)
            {
                pending = new JDXZ_DSHService().GetModel(JgsyTree.JGSY_CODE, bnsId);
                shown = new JDXZ();
                TransmitModelToModel.Transmit(pending, shown);
            }
            if (shown == null)
                shown = new JDXZ();
            txt_MC.EditValue = shown.MC;
            txt_MC_2.EditValue = shown.MC_2;
            txt_ZZJGDM.EditValue = shown.ZZJGDM;
            txt_DOC_NO.EditValue = shown.DOC_NO;
            txt_INCORPORATOR.EditValue = shown.INCORPORATOR;
            txt_A_NSJGS.EditValue = shown.A_NSJGS;
            txt_R_NSJGS.EditValue = shown.R_NSJGS;
            txt_BZ_ST.EditValue = shown.BZ_ST;
            txt_ZZ_ST.EditValue = shown.ZZ_ST;
            txt_XZ_BZ.EditValue = shown.XZ_BZ;
            txt_XZ_ZZ.EditValue = shown.XZ_ZZ;
            txt_GQ_BZ.EditValue = shown.GQ_BZ;
            txt_GQ_ZZ.EditValue = shown.GQ_ZZ;
            txt_JD_A_L1_NU.EditValue = shown.JD_A_L1_NU;
            txt_JD_R_L1_NU.EditValue = shown.JD_R_L1_NU;
            txt_JD_A_L2_NU.EditValue = shown.JD_A_L2_NU;
            txt_JD_R_L2_NU.EditValue = shown.JD_R_L2_NU;
        }

        private void SetCtrlReadOnly(bool isReadOnly)
        {
            txt_MC.Properties.ReadOnly =
            txt_MC_2.Properties.ReadOnly =
            txt_ZZJGDM.Properties.ReadOnly =
            txt_DOC_NO.Properties.ReadOnly =
            txt_INCORPORATOR.Properties.ReadOnly =
            txt_A_NSJGS.Properties.ReadOnly =
            txt_R_NSJGS.Properties.ReadOnly =
            txt_BZ_ST.Properties.ReadOnly =
            txt_ZZ_ST.Properties.ReadOnly =
            txt_XZ_BZ.Properties.ReadOnly =
            txt_XZ_ZZ.Properties.ReadOnly =
            txt_GQ_BZ.Properties.ReadOnly =
            txt_GQ_ZZ.Properties.ReadOnly =
            txt_JD_A_L1_NU.Properties.ReadOnly =
            txt_JD_R_L1_NU.Properties.ReadOnly =
            txt_JD_A_L2_NU.Properties.ReadOnly =
            txt_JD_R_L2_NU.Properties.ReadOnly = isReadOnly;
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
                JDXZ_DSH model = new JDXZ_DSH();
                // Correcting a pending entry starts from the pending row, a new change from the
                // current record; the fields below overwrite the copied values.
                if (IsDSHEdit)
                    TransmitModelToModel.Transmit(pending, model);
                else
                    TransmitModelToModel.Transmit(current, model);
                model.JGSY_CODE = JgsyTree.JGSY_CODE;
            model.MC = txt_MC.Text;
            model.MC_2 = txt_MC_2.Text;
            model.ZZJGDM = txt_ZZJGDM.Text;
            model.DOC_NO = txt_DOC_NO.Text;
            model.INCORPORATOR = txt_INCORPORATOR.Text;
            model.A_NSJGS = txt_A_NSJGS.Text.Trim() == "" ? 0 : int.Parse(txt_A_NSJGS.Text.Trim());
            model.R_NSJGS = txt_R_NSJGS.Text.Trim() == "" ? 0 : int.Parse(txt_R_NSJGS.Text.Trim());
            model.BZ_ST = txt_BZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_BZ_ST.Text.Trim());
            model.ZZ_ST = txt_ZZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_ZZ_ST.Text.Trim());
            model.XZ_BZ = txt_XZ_BZ.Text.Trim() == "" ? 0 : int.Parse(txt_XZ_BZ.Text.Trim());
            model.XZ_ZZ = txt_XZ_ZZ.Text.Trim() == "" ? 0 : int.Parse(txt_XZ_ZZ.Text.Trim());
            model.GQ_BZ = txt_GQ_BZ.Text.Trim() == "" ? 0 : int.Parse(txt_GQ_BZ.Text.Trim());
            model.GQ_ZZ = txt_GQ_ZZ.Text.Trim() == "" ? 0 : int.Parse(txt_GQ_ZZ.Text.Trim());
            model.JD_A_L1_NU = txt_JD_A_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_A_L1_NU.Text.Trim());
            model.JD_R_L1_NU = txt_JD_R_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_R_L1_NU.Text.Trim());
            model.JD_A_L2_NU = txt_JD_A_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_A_L2_NU.Text.Trim());
            model.JD_R_L2_NU = txt_JD_R_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_R_L2_NU.Text.Trim());

                Hashtable oldTable = new Hashtable();
                Hashtable newTable = new Hashtable();
                oldTable.Add("120", current);
                newTable.Add("120", model);
                SystemConfigChange sysChange = new SystemConfigChange(JgsyTree);
                string changeInfo = sysChange.GetChangeInfo(oldTable, newTable, JgsyTree.JGSY_TYPE, "120");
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

                JDXZ_DSHService service = new JDXZ_DSHService();
                if (IsDSHEdit)
                {
                    service.DeleteZtqk(JgsyTree.JGSY_CODE, bnsId);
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
