// Stand-in for DevExpress (DevExpress.XtraEditors labels, buttons, panels, forms and the message box).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A text painted with its appearance.</summary>
    public class LabelControl : BaseStyleControl
    {
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            TabStop = false;
            Size = new Size(60, 14);
        }

        private LabelAutoSizeMode autoSizeMode;

        /// <summary>By default the label grows to the width of its text.</summary>
        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; FitText(); } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); FitText(); }

        private void FitText()
        {
            if (autoSizeMode != LabelAutoSizeMode.Default && autoSizeMode != LabelAutoSizeMode.Horizontal) return;
            if (Dock != DockStyle.None || string.IsNullOrEmpty(Text)) return;
            Size size = TextRenderer.MeasureText(Text, Appearance.GetFont(Font));
            if ((Anchor & AnchorStyles.Right) != 0 && (Anchor & AnchorStyles.Left) == 0) Left -= size.Width + 2 - Width;
            Width = size.Width + 2;
            if (Height < size.Height) Height = size.Height;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color back = Appearance.GetBackColor(Color.Empty);
            if (!back.IsEmpty) using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            Color fore = Enabled ? Appearance.GetForeColor(ForeColor) : SystemColors.GrayText;
            using (SolidBrush b = new SolidBrush(fore))
            using (StringFormat sf = Appearance.TextOptions.GetStringFormat(HorzAlignment.Near))
            {
                if (Appearance.TextOptions.WordWrap == WordWrap.Wrap || Height > Appearance.GetFont(Font).Height * 2) sf.FormatFlags &= ~StringFormatFlags.NoWrap;
                e.Graphics.DrawString(Text, Appearance.GetFont(Font), b, ClientRectangle, sf);
            }
        }
    }

    /// <summary>A push button (a WinForms Button inside) that forms can use as accept/cancel button.
    /// The caption is painted over the inner button: Mono's button drops a line of text whose font
    /// (the CJK fallback) is taller than its text area, which a 22-pixel button is.</summary>
    public class BaseButton : BaseStyleControl, IButtonControl
    {
        private readonly Button button = new Button();

        public BaseButton()
        {
            button.Dock = DockStyle.Fill;
            button.UseVisualStyleBackColor = true;
            button.Click += delegate(object s, EventArgs e) { OnClick(e); };
            button.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            button.Paint += PaintCaption;
            Controls.Add(button);
            Size = new Size(75, 23);
        }

        public DialogResult DialogResult { get; set; }

        public Image Image { get { return button.Image; } set { button.Image = value; button.ImageAlign = ContentAlignment.MiddleLeft; } }

        /// <summary>
        /// Only stored in this stub: the image always sits at the left of the caption (MiddleLeft,
        /// set by Image), whereas a DevExpress button places its image by this value.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); button.Invalidate(); }

        private void PaintCaption(object sender, PaintEventArgs e)
        {
            if (string.IsNullOrEmpty(Text)) return;
            Rectangle r = button.ClientRectangle;
            if (button.Image != null) { r.X += button.Image.Width; r.Width -= button.Image.Width; }
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping;
            TextRenderer.DrawText(e.Graphics, Text, button.Font, r, Enabled ? button.ForeColor : SystemColors.GrayText, flags);
        }

        protected override void OnClick(EventArgs e)
        {
            if (DialogResult != DialogResult.None)
            {
                Form f = FindForm();
                if (f != null) f.DialogResult = DialogResult;
            }
            base.OnClick(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Appearance.Options.UseFont && Appearance.Font != null) button.Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) button.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) button.BackColor = Appearance.BackColor;
        }

        public void NotifyDefault(bool value) { button.NotifyDefault(value); }

        public void PerformClick() { if (Enabled && Visible) OnClick(EventArgs.Empty); }
    }

    public class SimpleButton : BaseButton
    {
    }

    public class XtraPanel : Panel
    {
    }

    /// <summary>A panel with a plain border.</summary>
    public class PanelControl : XtraPanel, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public AppearanceObject Appearance { get { return appearance; } }

        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; PerformLayout(); Invalidate(); } }

        /// <summary>
        /// Only stored in this stub and never read, so a disabled panel paints as usual; in
        /// DevExpress this setting decides whether the panel is painted greyed out while disabled.
        /// </summary>
        public bool UseDisabledStatePainter { get; set; }

        /// <summary>
        /// Stored but never read in this stub, whereas in DevExpress a style controller gives its
        /// appearance settings to the control.
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected bool HasBorder { get { return borderStyle != BorderStyles.NoBorder; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (HasBorder) r.Inflate(-1, -1);
                return r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = appearance.GetBackColor(Color.Empty);
            if (!back.IsEmpty) using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            base.OnPaint(e);
            if (HasBorder)
                using (Pen p = new Pen(appearance.Options.UseBorderColor ? appearance.BorderColor : SystemColors.ControlDark))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its Text drawn as a caption bar at the top.</summary>
    public class GroupControl : PanelControl
    {
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private const int CaptionHeight = 21;

        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }

        public Image CaptionImage { get; set; }

        public bool ShowCaption { get; set; } = true;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (ShowCaption) { r.Y += CaptionHeight - 1; r.Height -= CaptionHeight - 1; }
                return r;
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            Rectangle cap = new Rectangle(0, 0, Width, CaptionHeight);
            using (SolidBrush b = new SolidBrush(appearanceCaption.GetBackColor(SystemColors.ControlLight))) e.Graphics.FillRectangle(b, cap);
            using (Pen p = new Pen(SystemColors.ControlDark))
            {
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                e.Graphics.DrawLine(p, 0, CaptionHeight, Width, CaptionHeight);
            }
            int x = 4;
            if (CaptionImage != null) { e.Graphics.DrawImage(CaptionImage, x, (CaptionHeight - 16) / 2, 16, 16); x += 20; }
            Font font = appearanceCaption.GetFont(new Font(Font, FontStyle.Bold));
            using (SolidBrush b = new SolidBrush(appearanceCaption.GetForeColor(ForeColor)))
            using (StringFormat sf = appearanceCaption.TextOptions.GetStringFormat(HorzAlignment.Near))
                e.Graphics.DrawString(Text, font, b, new RectangleF(x, 0, Width - x - 4, CaptionHeight), sf);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public XtraScrollableControl() { AutoScroll = true; }

        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class SplitGroupPanel : XtraPanel
    {
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>Two panels side by side (or one above the other) with a movable splitter between.</summary>
    public class SplitContainerControl : ContainerControl
    {
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private readonly Splitter splitter = new Splitter();
        private bool horizontal = true;
        private int splitterPosition = 100;

        public SplitContainerControl()
        {
            panel2.Dock = DockStyle.Fill;
            splitter.Dock = DockStyle.Left;
            panel1.Dock = DockStyle.Left;
            panel1.Width = splitterPosition;
            Controls.Add(panel2);
            Controls.Add(splitter);
            Controls.Add(panel1);
            splitter.SplitterMoved += delegate { splitterPosition = horizontal ? panel1.Width : panel1.Height; };
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }

        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                horizontal = value;
                panel1.Dock = splitter.Dock = value ? DockStyle.Left : DockStyle.Top;
                SplitterPosition = splitterPosition;
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                splitterPosition = value;
                if (horizontal) panel1.Width = value; else panel1.Height = value;
            }
        }

        /// <summary>
        /// Only stored in this stub: Panel1 keeps its width or height and Panel2 takes the rest
        /// whatever this value is, whereas in DevExpress it picks which panel keeps its size when
        /// the container is resized.
        /// </summary>
        public SplitFixedPanel FixedPanel { get; set; }

        public bool IsSplitterFixed { get { return !splitter.Enabled; } set { splitter.Enabled = !value; } }
    }

    public class XtraUserControl : UserControl
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return appearance; } }
    }

    /// <summary>
    /// A form that, disposed while it runs as a dialog, ends its ShowDialog as on .NET. Mono's
    /// modal loop does not end for a form whose window is gone (and leaves the forms it disabled
    /// so), so the dialog is closed with Cancel and disposed once its ShowDialog returns.
    /// </summary>
    public class XtraForm : Form
    {
        private bool disposeAfterDialog;

        public new DialogResult ShowDialog() { return ShowDialog(null); }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            DialogResult result = base.ShowDialog(owner);
            if (disposeAfterDialog) Dispose();
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal)
            {
                disposeAfterDialog = true;
                DialogResult = DialogResult.Cancel;
                return;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Each overload passes straight to the standard Windows Forms MessageBox, so the box has the
    /// system look and not the skinned dialog DevExpress shows.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }

        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class BaseListBoxControl : BaseStyleControl
    {
        protected readonly ListBox list = new ListBox();

        public BaseListBoxControl()
        {
            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            list.SelectedIndexChanged += delegate(object s, EventArgs e) { OnSelectedIndexChanged(e); };
            list.Click += delegate(object s, EventArgs e) { OnClick(e); };
            list.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            Controls.Add(list);
        }

        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); }

        public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }

        public object SelectedItem { get { return list.SelectedItem; } }

        public int ItemCount { get { return list.Items.Count; } }
    }

    /// <summary>A list of items (kept in Items).</summary>
    public class ListBoxControl : BaseListBoxControl, ISupportInitialize
    {
        private readonly ListBoxItemCollection items = new ListBoxItemCollection();

        public ListBoxControl()
        {
            items.Changed += delegate
            {
                list.BeginUpdate();
                list.Items.Clear();
                foreach (object o in items) list.Items.Add(o);
                list.EndUpdate();
            };
        }

        public ListBoxItemCollection Items { get { return items; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
