// Stand-in for DevExpress (DevExpress.Utils small types and the wait dialog).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    /// <summary>
    /// This class has no members here, unlike DevExpress, whose super tooltip holds items of
    /// content to show.
    /// </summary>
    public class SuperToolTip
    {
    }

    /// <summary>A small modeless window telling the user to wait, with a caption that can change.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label();

        public WaitDialogForm() : this("Loading...", "") { }

        public WaitDialogForm(string caption) : this(caption, "") { }

        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ControlBox = false;
            ClientSize = new Size(260, 60);
            Text = title;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = caption;
            Controls.Add(label);
            Show();
            Refresh();
        }

        public string Caption { get { return label.Text; } set { SetCaption(value); } }

        public void SetCaption(string caption)
        {
            label.Text = caption;
            label.Refresh();
        }
    }
}
