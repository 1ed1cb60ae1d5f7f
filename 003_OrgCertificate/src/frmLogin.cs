/*
 * Handles the login dialog, which sends the entered name and password to
 * JG_SYDW_USERService.CheckUserLogin. On success it fills Global.User, Global.KeyCode and
 * Global.DataVision and saves the remember-user-name choice. It then closes with OK, or with No
 * when CheckVersionInfo reports an upgrade; the cancel button closes with Cancel. frmLogin_Load
 * reads the same two SetXMLConfig keys that a successful login writes, so the saved choice carries
 * over to the next start.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate
{
    /// <summary>
    /// 用户登录:用户名和密码按JG_SYDW_USER校验,成功后设置Global.User,返回OK;
    /// 检测到升级包时返回No(由Program打开frmUpgrade)。
    /// </summary>
    public partial class frmLogin : XtraForm
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载记住的用户名(数据初始化窗体关闭时也调用此方法刷新)
        /// </summary>
        public void frmLogin_Load(object sender, EventArgs e)
        {
            // Only a stored value equal to Constant.TRUE counts as remembered. A missing or any
            // other value clears the box.
            if (Constant.TRUE.Equals(SetXMLConfig.GetValue(Constant.IS_REMEMBER_USER_NAME)))
            {
                chkRememberUserName.Checked = true;
                txtUserName.Text = SetXMLConfig.GetValue(Constant.REMEMBERED_USER_NAME);
            }
            else
            {
                chkRememberUserName.Checked = false;
                txtUserName.Text = "";
            }
            // The password is always cleared. Focus goes to the password box when a user name is
            // already filled in, otherwise to the user name box.
            txtPassword.Text = "";
            if (txtUserName.Text.Equals(""))
                txtUserName.Focus();
            else
                txtPassword.Focus();
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The user name is trimmed both for this check and when it is sent. The password is
            // not trimmed, so a password of only spaces passes the check and is sent as typed.
            if (txtUserName.Text.Trim().Equals(""))
            {
                MessageBoxShow.Warning("请输入用户名！");
                txtUserName.Focus();
                return;
            }
            if (txtPassword.Text.Equals(""))
            {
                MessageBoxShow.Warning("请输入密码！");
                txtPassword.Focus();
                return;
            }
            JG_SYDW_USER jgSydwUser = new JG_SYDW_USER();
            jgSydwUser.JS_USER_NAME = txtUserName.Text.Trim();
            jgSydwUser.JS_USER_PASSWORD = txtPassword.Text;
            string errorMsg;
            // A null result means the login failed, and errorMsg then holds the reason that is
            // logged and shown.
            JG_SYDW_USER loginUser = new JG_SYDW_USERService().CheckUserLogin(jgSydwUser, out errorMsg);
            if (loginUser == null)
            {
                LogAccess.Log("用户登录失败:" + jgSydwUser.JS_USER_NAME + " " + errorMsg);
                MessageBoxShow.Error(errorMsg);
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }

            // The Global values are set before the upgrade check, so they are already filled when
            // the dialog closes with No.
            Global.User = loginUser;
            //Key所属机构和数据版本(数据上报时传给Web服务)
            Global.KeyCode = loginUser.JGSY_CODE;
            Global.DataVision = new SystemConfigChange().GetDataVersion().ToString();

            //记住用户名
            if (chkRememberUserName.Checked)
            {
                // Saves the name as returned by the service in loginUser, not the text typed in
                // the box.
                SetXMLConfig.SetValue(Constant.REMEMBERED_USER_NAME, loginUser.JS_USER_NAME);
                SetXMLConfig.SetValue(Constant.IS_REMEMBER_USER_NAME, Constant.TRUE);
            }
            else
            {
                // Unchecking the box also erases the stored name, so the next load starts with an
                // empty box.
                SetXMLConfig.SetValue(Constant.REMEMBERED_USER_NAME, "");
                SetXMLConfig.SetValue(Constant.IS_REMEMBER_USER_NAME, Constant.FALSE);
            }
            LogAccess.Log("用户登录成功:" + loginUser.JS_USER_NAME);

            //检测到升级包时转到升级窗体
            if (CheckVersionInfo.CheckIsEnableUpgrade() == 1)
            {
                // Only a return value of 1 means an upgrade is ready. Any other value falls
                // through to OK.
                this.DialogResult = DialogResult.No;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void btnInitData_Click(object sender, EventArgs e)
        {
            // Passes this form in so that the init form can refresh it. ShowDialog blocks until
            // the init form closes.
            frmImportInitData frm = new frmImportInitData(this);
            frm.ShowDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
