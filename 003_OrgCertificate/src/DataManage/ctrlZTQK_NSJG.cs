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
    /// 主管部门、下设机构的内设机构总体情况
    /// </summary>
    public partial class ctrlZTQK_NSJG : ModuleControlBase
    {
        private LO_NEXT current;
        private LO_NEXT_DSH pending;
        BUSINESSService businessService = new BUSINESSService();
        public bool IsDshInfo, IsDSHEdit;
        /// <summary>
        /// 待审核数据是否可编辑
        /// </summary>
        public bool IsCalEdit;
        public JGSYTree JgsyTree;
        string bnsId = "";

        public ctrlZTQK_NSJG()
        {
            InitializeComponent();
        }

        // 数据初始化
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载内设机构信息...");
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
            current = new LO_NEXTService().GetModel(JgsyTree.JGSY_CODE);
            LO_NEXT shown = current;
            if (IsDSHEdit)
            {
                pending = new LO_NEXT_DSHService().GetModel(JgsyTree.JGSY_CODE, bnsId);
                shown = new LO_NEXT();
                TransmitModelToModel.Transmit(pending, shown);
            }
            if (shown == null)
                shown = new LO_NEXT();
            txt_N_NAME.EditValue = shown.N_NAME;
            txt_N_NAME2.EditValue = shown.N_NAME2;
            txt_N_NAME_GFJC.EditValue = shown.N_NAME_GFJC;
            txt_N_NAME_XGJC.EditValue = shown.N_NAME_XGJC;
            txt_N_ZZJGDM.EditValue = shown.N_ZZJGDM;
            txt_N_DOC_NO.EditValue = shown.N_DOC_NO;
            txt_N_A_OG2.EditValue = shown.N_A_OG2;
            txt_N_R_OG2.EditValue = shown.N_R_OG2;
            txt_N_A_XZ_ST.EditValue = shown.N_A_XZ_ST;
            txt_N_R_XZ_ST.EditValue = shown.N_R_XZ_ST;
            txt_N_A_L1_NU.EditValue = shown.N_A_L1_NU;
            txt_N_R_L1_NU.EditValue = shown.N_R_L1_NU;
            txt_N_A_L2_NU.EditValue = shown.N_A_L2_NU;
            txt_N_R_L2_NU.EditValue = shown.N_R_L2_NU;
            txt_N_BEIZHU.EditValue = shown.N_BEIZHU;
        }

        private void SetCtrlReadOnly(bool isReadOnly)
        {
            txt_N_NAME.Properties.ReadOnly =
            txt_N_NAME2.Properties.ReadOnly =
            txt_N_NAME_GFJC.Properties.ReadOnly =
            txt_N_NAME_XGJC.Properties.ReadOnly =
            txt_N_ZZJGDM.Properties.ReadOnly =
            txt_N_DOC_NO.Properties.ReadOnly =
            txt_N_A_OG2.Properties.ReadOnly =
            txt_N_R_OG2.Properties.ReadOnly =
            txt_N_A_XZ_ST.Properties.ReadOnly =
            txt_N_R_XZ_ST.Properties.ReadOnly =
            txt_N_A_L1_NU.Properties.ReadOnly =
            txt_N_R_L1_NU.Properties.ReadOnly =
            txt_N_A_L2_NU.Properties.ReadOnly =
            txt_N_R_L2_NU.Properties.ReadOnly =
            txt_N_BEIZHU.Properties.ReadOnly = isReadOnly;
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
                LO_NEXT_DSH model = new LO_NEXT_DSH();
                // Correcting a pending entry starts from the pending row, a new change from the
                // current record; the fields below overwrite the copied values.
                if (IsDSHEdit)
                    TransmitModelToModel.Transmit(pending, model);
                else
                    TransmitModelToModel.Transmit(current, model);
                model.JGSY_CODE = JgsyTree.JGSY_CODE;
            model.N_NAME = txt_N_NAME.Text;
            model.N_NAME2 = txt_N_NAME2.Text;
            model.N_NAME_GFJC = txt_N_NAME_GFJC.Text;
            model.N_NAME_XGJC = txt_N_NAME_XGJC.Text;
            model.N_ZZJGDM = txt_N_ZZJGDM.Text;
            model.N_DOC_NO = txt_N_DOC_NO.Text;
            model.N_A_OG2 = txt_N_A_OG2.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_OG2.Text.Trim());
            model.N_R_OG2 = txt_N_R_OG2.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_OG2.Text.Trim());
            model.N_A_XZ_ST = txt_N_A_XZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_XZ_ST.Text.Trim());
            model.N_R_XZ_ST = txt_N_R_XZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_XZ_ST.Text.Trim());
            model.N_A_L1_NU = txt_N_A_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_L1_NU.Text.Trim());
            model.N_R_L1_NU = txt_N_R_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_L1_NU.Text.Trim());
            model.N_A_L2_NU = txt_N_A_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_L2_NU.Text.Trim());
            model.N_R_L2_NU = txt_N_R_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_L2_NU.Text.Trim());
            model.N_BEIZHU = txt_N_BEIZHU.Text;

                Hashtable oldTable = new Hashtable();
                Hashtable newTable = new Hashtable();
                oldTable.Add("94", current);
                newTable.Add("94", model);
                SystemConfigChange sysChange = new SystemConfigChange(JgsyTree);
                string changeInfo = sysChange.GetChangeInfo(oldTable, newTable, JgsyTree.JGSY_TYPE, "94");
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

                LO_NEXT_DSHService service = new LO_NEXT_DSHService();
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
