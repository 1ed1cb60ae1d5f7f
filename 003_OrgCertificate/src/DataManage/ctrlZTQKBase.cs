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
    /// 总体情况 screens of one record per unit (ctrlZTQK_JDXZ, _NSJG, _JDXZNSJG, _SYNS): loading, and
    /// saving an edit as a pending row under the unit's business. Each screen fills its own editors
    /// and rows.
    /// </summary>
    public class ctrlZTQKBase : ModuleControlBase
    {
        protected BUSINESSService businessService = new BUSINESSService();
        public bool IsDshInfo, IsDSHEdit;
        /// <summary>
        /// 待审核数据是否可编辑
        /// </summary>
        public bool IsCalEdit;
        public JGSYTree JgsyTree;
        protected string bnsId = "";

        // 加载时的提示
        protected virtual string LoadingText
        {
            get { return ""; }
        }

        // 数据初始化
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription(LoadingText);
                DSHParameter type = (DSHParameter)obj;
                JgsyTree = type.JGSYTREE;
                IsDshInfo = type.IsDSH;
                IsDSHEdit = type.IsDSHEdit;
                IsCalEdit = type.IsEdit;
                bnsId = type.ID;
                // Current data is read-only; pending data is editable, with save and cancel, when
                // its caller allows editing.
                bool editable = IsDshInfo && IsCalEdit;
                ShowEditable(editable);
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
        /// Shows the save and cancel panel and unlocks the editors when editable.
        /// </summary>
        protected virtual void ShowEditable(bool editable)
        {
        }

        /// <summary>
        /// Shows the pending record of the business when IsDSHEdit, else the current record.
        /// </summary>
        protected virtual void BindData()
        {
        }

        /// <summary>
        /// The key of the screen's table in the change summary.
        /// </summary>
        protected virtual string TableKey
        {
            get { return ""; }
        }

        /// <summary>
        /// The current record the change summary compares against.
        /// </summary>
        protected virtual object CurrentRow
        {
            get { return null; }
        }

        /// <summary>
        /// The pending row with the edited values.
        /// </summary>
        protected virtual object BuildPendingRow()
        {
            return null;
        }

        /// <summary>
        /// Stamps the pending row with its change summary, change type 2, DSH_ID and bnsId, drops the
        /// entry it corrects when IsDSHEdit, and adds it.
        /// </summary>
        protected virtual bool AddPendingRow(object row, string changeInfo, string dshId)
        {
            return false;
        }

        #region 确认保存
        /// <summary>
        /// Writes the edited values as a pending row with the change summary against the current
        /// record, under the unit's open business (a new one when there is none).
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                object model = BuildPendingRow();

                Hashtable oldTable = new Hashtable();
                Hashtable newTable = new Hashtable();
                oldTable.Add(TableKey, CurrentRow);
                newTable.Add(TableKey, model);
                SystemConfigChange sysChange = new SystemConfigChange(JgsyTree);
                string changeInfo = sysChange.GetChangeInfo(oldTable, newTable, JgsyTree.JGSY_TYPE, TableKey);
                if (changeInfo == "")
                {
                    MessageBoxShow.Info("没有修改数据信息！");
                    return;
                }
                string dshId = Guid.NewGuid().ToString().Replace("-", "");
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

                bool flag = AddPendingRow(model, changeInfo, dshId);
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
        protected void btnCancle_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
        #endregion
    }
}
