/*
 * Extends the key's validity from a 32-character code entered by the user. A button starts a
 * background worker that checks the code's length and passes its bytes to
 * SenseUKeyImplementIUKey.update. Closing the form, or a successful extension, exits the whole
 * process.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate
{
    public partial class TimeAlong : DevExpress.XtraEditors.XtraForm
    {
        #region 构造
        /// <summary>
        /// Used only to read ELE_SUCCESS for comparison; update itself is called statically.
        /// </summary>
        SenseUKeyImplementIUKey senseUkey = new SenseUKeyImplementIUKey();
        public TimeAlong()
        {
            InitializeComponent();
        }

        private void btnLongTime_Click(object sender, EventArgs e)
        {
            BackgroundWorker bW = new BackgroundWorker();
            bW.DoWork += new DoWorkEventHandler(UKeyLongDate);
            bW.RunWorkerAsync();
        }

        private void UKeyLongDate(object sender, DoWorkEventArgs e)
        {
            if (txtTimeLong.Text.Trim() == "")
            {
                MessageBox.Show("请输入延期码！");
                return;
            }
            // The length is checked after Trim, so surrounding spaces are allowed.
            if (txtTimeLong.Text.Trim().Length != 32)
            {
                MessageBox.Show("请输入32位延期码！");
                return;
            }
            try
            {
                string longdate = txtTimeLong.Text.Trim();
                // Encoding.Default converts the code with the system's ANSI code page.
                byte[] longTimeMA = System.Text.Encoding.Default.GetBytes(longdate);
                uint type = SenseUKeyImplementIUKey.update(longTimeMA);
                if (type != senseUkey.ELE_SUCCESS)
                {
                    MessageBox.Show("延期失败【" + type + "】，请联系管理员。");
                }
                else
                {
                    MessageBox.Show("延期成功！请重启电子编制证系统。");
                    // Calls the closing handler directly, which ends the application right after
                    // the message box is dismissed.
                    TimeAlong_FormClosing(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 退出系统
        /// </summary>
        private void TimeAlong_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.Dispose();
            Application.Exit();
            // Environment.Exit ends the process even while other threads are still running.
            Environment.Exit(0);
        }
    }
}
