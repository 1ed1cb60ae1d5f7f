/*
 * Loads and saves the system settings screen, which has six text boxes and two auto-check
 * switches. Each text box is paired with a configuration type string in a map built by the
 * constructor, and both loading and saving walk that one map. InitData fills each box from the
 * configuration service by type and reads the two switches from the program settings. The save
 * handler collects every box's trimmed text into a type-to-value map and writes it with one update
 * call. Only if that call succeeds are the two switches written back and the save logged.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.SystemManage
{
    /// <summary>
    /// 系统设置:服务地址和FTP(sys_configure),自动检测下发数据包和升级包(程序配置appSettings)
    /// </summary>
    public partial class ctrlSysConfig : ModuleControlBase
    {
        /// <summary>
        /// sys_configure的SCONF_TYPE和编辑框
        /// </summary>
        private Dictionary<string, TextEdit> dictTypeEdit;

        public ctrlSysConfig()
        {
            InitializeComponent();
            // The keys must equal the type values stored in the configuration rows, and adding the
            // same key twice throws here at construction.
            dictTypeEdit = new Dictionary<string, TextEdit>();
            dictTypeEdit.Add("U_Address", txtU_Address);
            dictTypeEdit.Add("WSUPDATEURL", txtWSUPDATEURL);
            dictTypeEdit.Add("FTP_Ip", txtFTP_Ip);
            dictTypeEdit.Add("FTP_Port", txtFTP_Port);
            dictTypeEdit.Add("FTP_User", txtFTP_User);
            dictTypeEdit.Add("FTP_Pwd", txtFTP_Pwd);
        }

        /// <summary>
        /// 读取系统设置
        /// </summary>
        public override void InitData(object obj)
        {
            InitData();
        }

        public override void InitData()
        {
            sys_configureService configService = new sys_configureService();
            foreach (KeyValuePair<string, TextEdit> item in dictTypeEdit)
            {
                sys_configure config = configService.GetConfigByType(item.Key);
                // When no row exists for a type, the box is set to empty text, so a value left
                // over from an earlier load never survives a reload.
                item.Value.Text = config == null ? "" : config.SCONF_VALUE;
            }
            chkAutoCheckPak.Checked = SysManageService.IsAuto(Constant.IS_AUTO_CHECKPAK);
            chkAutoUpdate.Checked = SysManageService.IsAuto(Constant.IS_AUTO_UPDATE);
        }

        /// <summary>
        /// 保存系统设置
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dictTypeValue = new Dictionary<string, string>();
            foreach (KeyValuePair<string, TextEdit> item in dictTypeEdit)
            {
                // Text is trimmed before saving, so an entry of " 21 " is stored as "21".
                dictTypeValue.Add(item.Key, item.Value.Text.Trim());
            }
            // On failure the handler returns before the switches are written, so a failed save
            // leaves both switches unchanged in the program settings.
            if (!new sys_configureService().UpdateSconfValueByType(dictTypeValue))
            {
                MessageBoxShow.Error("系统设置保存失败！");
                return;
            }
            // The switches are stored as the Constant.TRUE or Constant.FALSE strings, not as
            // booleans.
            SetXMLConfig.SetValue(Constant.IS_AUTO_CHECKPAK, chkAutoCheckPak.Checked ? Constant.TRUE : Constant.FALSE);
            SetXMLConfig.SetValue(Constant.IS_AUTO_UPDATE, chkAutoUpdate.Checked ? Constant.TRUE : Constant.FALSE);
            LogAccess.Log("保存系统设置");
            MessageBoxShow.Info("系统设置保存成功！");
        }
    }
}
