/*
 * Records a new institution-function entry, pending review, for the unit held in JgsyTree. On Save
 * it checks that the approval-number box is not empty and builds a JGZN_DSH with a fresh key and
 * CHANGE_TYPE "1". It then attaches the entry to the unit's existing business record, or creates
 * one through SystemConfigChange.SaveBuessiness, stores the entry, logs the action, shows the
 * result and closes. Leaving the approval-number box runs a format check and sends focus back when
 * the check fails.
 */
using System;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraLayout;
using OrgCertificate.CommonCtrl;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.BusinessDataMange
{
    public partial class frmJGZNAdd : DevExpress.XtraEditors.XtraForm
    {
        #region 全局变量
        private JGZN_DSHService jgznDshService = new JGZN_DSHService();
        private BUSINESSService businessService = new BUSINESSService();
        private JGZN_DSH modelJGZN_DSH;
        /// <summary>
        /// Business id the new entry is filed under; btSave_Click fills it either from a business
        /// already open for the unit or from the one SaveBuessiness creates.
        /// </summary>
        string BNS_ID = "";
        /// <summary>
        /// Must be set through the second constructor before Save, since btSave_Click reads
        /// JGSY_CODE from it; with the parameterless constructor it stays null, and Save ends in
        /// the catch branch.
        /// </summary>
        public JGSYTree JgsyTree;
        #endregion

        #region 窗体加载
        /// <summary>
        /// 新增窗体
        /// </summary>
        public frmJGZNAdd()
        {
            InitializeComponent();
        }
        public frmJGZNAdd(JGSYTree jgsyTree)
        {
            InitializeComponent();           
            JgsyTree = jgsyTree;
        }
        #endregion

        #region 保存编辑操作
        /// <summary>
        /// 保存编辑操作
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            string sLog = string.Empty;
            try
            {
                // Only an exactly empty string is rejected here; whitespace-only text passes this
                // test, while the Validated handler trims before its own check.
                if (txtJGZN_PZWH.Text == "")
                {
                    MessageBoxShow.Info("批准文号不能为空！");
                    return;
                }
                SystemConfigChange sc = new SystemConfigChange(JgsyTree);
                // Guid text with the hyphens removed, giving a 32-character hex key for the
                // pending row.
                string dsh_id = System.Guid.NewGuid().ToString().Replace("-", "");
                modelJGZN_DSH = new JGZN_DSH();
                modelJGZN_DSH.JGZN_PZWH = txtJGZN_PZWH.Text;
                modelJGZN_DSH.JGZN_DESP = txtJGZN_DESP.Text;
                modelJGZN_DSH.DSH_ID = dsh_id;
                modelJGZN_DSH.CHANGE_TYPE = "1";

                // ExistsByJgsyCode returns a business id or an empty string. When it is empty,
                // SaveBuessiness with flag "0" creates a business of type "1" and hands its new id
                // back through the out parameter.
                string str = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                if (str != "")
                {
                    BNS_ID = str;
                }
                else
                {
                    sc.SaveBuessiness(out BNS_ID,"0");
                }
                modelJGZN_DSH.BNS_ID = BNS_ID;
                modelJGZN_DSH.JGSY_CODE = JgsyTree.JGSY_CODE;
                // Both branches write the same log text; only the success flag passed to
                // InActualInfoDsh differs, and the form closes either way.
                if (jgznDshService.Add(modelJGZN_DSH))
                {
                    sLog = "新增主要职责信息";
                    LogOperate.AddOperateLog(sLog);
                    MessageBoxShow.InActualInfoDsh(true, Constant.HandleType.Add, Constant.Sender.OrgMain);
                }
                else
                {
                    sLog = "新增主要职责信息";
                    LogOperate.AddOperateLog(sLog);
                    MessageBoxShow.InActualInfoDsh(false, Constant.HandleType.Add, Constant.Sender.OrgMain);
                }
                
                Close();
            }
            catch
            {
                // Any exception in the steps above lands here; Close is skipped, so the dialog
                // stays open with the user's input.
                sLog = LogOperate.PropmptMessage(false, Constant.HandleType.Add, Constant.Sender.OrgMain);
                LogOperate.AddOperateLog(sLog);
                MessageBoxShow.InActualInfo(false, Constant.HandleType.Add, Constant.Sender.OrgMain);
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 批准文号输入
        /// <summary>
        /// 批准文号输入
        /// </summary>
        private void txtJGZN_PZWH_Validated(object sender, EventArgs e)
        {
            string validateinfo = string.Empty;
            // ValidatePZWH returns an empty string when the trimmed text is acceptable, and
            // otherwise the message to show.
            validateinfo = Mimeza.OrgCertificate.Tools.ValidateMethod.ValidatePZWH(txtJGZN_PZWH.Text.Trim());
            if(validateinfo.Length>0)
            {
                MessageBoxShow.Info(validateinfo);
                txtJGZN_PZWH.Focus();
            }
        }
        #endregion
    }
}
