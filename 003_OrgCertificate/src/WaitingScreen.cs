/*
 * Keeps at most one small wait window open through a static form and label. Setting a description
 * creates the window if none is open or the old one was disposed, then sets its text and repaints
 * it. Calls from another thread are passed to the window's own thread through Invoke. Closing
 * disposes the window and clears the field, so the next description opens a fresh window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OrgCertificate
{
    /// <summary>
    /// 等待提示窗口: one small window at a time showing what the program is doing. A description
    /// set while no window is open opens one.
    /// </summary>
    public static class WaitingScreen
    {
        private static Form waitForm;
        private static Label lblDescription;

        /// <summary>
        /// 打开等待窗口
        /// </summary>
        public static void CreateWaitDialog()
        {
            SetWaitDialogDescription("请稍候...");
        }

        /// <summary>
        /// 设置等待窗口的提示文字
        /// </summary>
        public static void SetWaitDialogDescription(string description)
        {
            // Marshalling happens only when a window already exists; with no window open, the form
            // is created on whichever thread makes the call.
            if (waitForm != null && waitForm.InvokeRequired)
            {
                waitForm.Invoke(new MethodInvoker(delegate { SetWaitDialogDescription(description); }));
                return;
            }
            // The IsDisposed check also covers a window that was closed without going through
            // CloseWaitDialog.
            if (waitForm == null || waitForm.IsDisposed)
            {
                waitForm = new Form();
                waitForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                waitForm.ControlBox = false;
                waitForm.ShowInTaskbar = false;
                waitForm.TopMost = true;
                waitForm.StartPosition = FormStartPosition.CenterScreen;
                waitForm.Size = new Size(300, 80);
                waitForm.Text = "请稍候";
                lblDescription = new Label();
                lblDescription.Dock = DockStyle.Fill;
                lblDescription.TextAlign = ContentAlignment.MiddleCenter;
                waitForm.Controls.Add(lblDescription);
                waitForm.Show();
            }
            lblDescription.Text = description;
            // Refresh repaints at once, so the new text appears even if the calling UI thread then
            // keeps working without returning to its message loop.
            waitForm.Refresh();
        }

        /// <summary>
        /// 关闭等待窗口
        /// </summary>
        public static void CloseWaitDialog()
        {
            // With no window open this returns immediately, so a second close call does nothing.
            if (waitForm == null)
            {
                return;
            }
            if (waitForm.InvokeRequired)
            {
                waitForm.Invoke(new MethodInvoker(CloseWaitDialog));
                return;
            }
            waitForm.Close();
            waitForm.Dispose();
            // Clearing the field makes the next SetWaitDialogDescription build a new window.
            waitForm = null;
        }
    }
}
