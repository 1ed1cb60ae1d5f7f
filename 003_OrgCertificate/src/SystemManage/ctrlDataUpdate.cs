/*
 * Fills the screen with the current data version and upgrade service address, ticks two update
 * options from stored flags, and on click opens a modal DataUpdate dialog with the chosen options.
 */
using System;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.SystemManage
{
    /// <summary>
    /// 数据更新:按系统设置检测下发数据包和升级包,由DataUpdate窗体执行
    /// </summary>
    public partial class ctrlDataUpdate : ModuleControlBase
    {
        public ctrlDataUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignores obj and reuses the parameterless load.
        /// </summary>
        public override void InitData(object obj)
        {
            InitData();
        }

        public override void InitData()
        {
            SystemConfigChange configChange = new SystemConfigChange();
            txtDataVersion.Text = configChange.GetDataVersion().ToString();
            txtUpdateAddress.Text = configChange.GetUpdateAddress();
            // The boxes start from the stored flags; the click reads their current state, so a
            // change here applies to that run without being saved by this code.
            chkUpdateData.Checked = SysManageService.IsAuto(Constant.IS_AUTO_CHECKPAK);
            chkAutoUpdate.Checked = SysManageService.IsAuto(Constant.IS_AUTO_UPDATE);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With neither option ticked there is nothing to update, so it warns and returns
            // before logging.
            if (!chkUpdateData.Checked && !chkAutoUpdate.Checked)
            {
                MessageBoxShow.Warning("请选择更新内容！");
                return;
            }
            LogAccess.Log("数据更新");
            // The version is read again from configuration rather than parsed from the text box.
            DataUpdate frm = new DataUpdate(chkUpdateData.Checked, chkAutoUpdate.Checked,
                new SystemConfigChange().GetDataVersion(), txtUpdateAddress.Text);
            frm.ShowDialog();
        }
    }
}
