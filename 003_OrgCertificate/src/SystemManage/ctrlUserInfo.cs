/*
 * Shows the current user and that user's organisation, and changes the password. InitData fills
 * the two read-only boxes and clears the three password boxes. The save handler checks the old
 * password, then that the new password is not empty, then that the confirmation matches, and only
 * after all three checks pass does it store the new password. A successful change also updates the
 * in-memory user and calls InitData again, which clears the password boxes.
 */
using System;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.SystemManage
{
    /// <summary>
    /// 用户信息:当前用户及所属机构,修改密码
    /// </summary>
    public partial class ctrlUserInfo : ModuleControlBase
    {
        public ctrlUserInfo()
        {
            InitializeComponent();
        }

        public override void InitData(object obj)
        {
            InitData();
        }

        /// <summary>
        /// 显示当前用户
        /// </summary>
        public override void InitData()
        {
            txtUserName.Text = Global.User.JS_USER_NAME;
            JGSY_COMMON jgsy = new JGSY_COMMONService().GetModel(Global.User.JGSY_CODE);
            // When no organisation record matches the code, the raw code is shown instead of a
            // name.
            txtJgsyName.Text = jgsy == null ? Global.User.JGSY_CODE : jgsy.JGSY_NAME;
            txtOldPassword.Text = "";
            txtNewPassword.Text = "";
            txtConfirmPassword.Text = "";
        }

        /// <summary>
        /// 修改密码:原密码正确且两次输入的新密码一致时保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SysConfigMainService service = new SysConfigMainService();
            // The checks run in order, and the first one that fails shows a warning, moves focus
            // to its box and stops.
            if (!service.JudegePassword(Global.User.JS_USER_NAME, txtOldPassword.Text))
            {
                MessageBoxShow.Warning("原密码错误！");
                txtOldPassword.Focus();
                return;
            }
            // Only exactly empty text is rejected here; a password made only of spaces passes this
            // check.
            if (txtNewPassword.Text.Equals(""))
            {
                MessageBoxShow.Warning("请输入新密码！");
                txtNewPassword.Focus();
                return;
            }
            if (!txtNewPassword.Text.Equals(txtConfirmPassword.Text))
            {
                MessageBoxShow.Warning("两次输入的新密码不一致！");
                txtConfirmPassword.Focus();
                return;
            }
            if (service.SetPassword(Global.User.JS_USER_NAME, txtNewPassword.Text))
            {
                // The in-memory user is updated only after the service reports success, so it
                // stays in step with the stored password.
                Global.User.JS_USER_PASSWORD = txtNewPassword.Text;
                LogAccess.Log("用户修改密码:" + Global.User.JS_USER_NAME);
                MessageBoxShow.Info("密码修改成功！");
                InitData();
            }
            else
            {
                MessageBoxShow.Error("密码修改失败！");
            }
        }
    }
}
