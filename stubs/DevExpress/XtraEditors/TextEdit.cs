// Stand-in for DevExpress (DevExpress.XtraEditors text editors): a TextBox inside, with editor buttons
// where the settings list them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox box;
        private bool updating;

        public TextEdit()
        {
            box = CreateTextBox();
            box.BorderStyle = BorderStyle.FixedSingle;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            box.TextChanged += OnBoxTextChanged;
            box.Leave += delegate { OnBoxLeave(); };
            ForwardEvents(box);
            Size = new Size(100, 20);
            UpdateDisplay();
        }

        protected virtual TextBox CreateTextBox() { return new TextBox(); }

        /// <summary>The TextBox the user types into.</summary>
        public TextBox MaskBox { get { return box; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }

        public void ScrollToCaret() { box.ScrollToCaret(); }

        public override string Text
        {
            get { return box == null ? "" : box.Text; }
            set { EditValue = value; }
        }

        /// <summary>Whether typed text becomes EditValue at once (plain text) or when the user leaves (parsed values).</summary>
        protected virtual bool TypedTextIsValue { get { return true; } }

        /// <summary>The value typed text stands for.</summary>
        protected virtual object ParseText(string text) { return text; }

        /// <summary>Whether the user may type (not for read-only settings or a hidden text editor).</summary>
        protected virtual bool CanType
        {
            get
            {
                RepositoryItemButtonEdit be = base.Properties as RepositoryItemButtonEdit;
                return !Properties.ReadOnly && (be == null || be.TextEditStyle == TextEditStyles.Standard);
            }
        }

        private void OnBoxTextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            if (TypedTextIsValue) ChangeEditValue(ParseText(box.Text));
            else OnTextChanged(EventArgs.Empty);
        }

        private void OnBoxLeave()
        {
            if (!TypedTextIsValue && box.Text != DisplayText) ChangeEditValue(ParseText(box.Text));
        }

        protected override void UpdateDisplay()
        {
            if (box == null || Properties == null) return;
            updating = true;
            try
            {
                string text = DisplayText;
                if (box.Text != text)
                {
                    box.Text = text;
                    if (box.Focused) box.SelectionStart = text.Length;
                }
                box.ReadOnly = !CanType;
                DevExpress.Utils.AppearanceObject a = Properties.Appearance;
                box.BackColor = !Enabled ? SystemColors.Control : a.GetBackColor(SystemColors.Window) == Color.Transparent ? SystemColors.Window : a.GetBackColor(SystemColors.Window);
                box.ForeColor = a.GetForeColor(SystemColors.WindowText);
                if (a.Options.UseFont && a.Font != null) box.Font = a.Font;
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                if (Properties.PasswordChar != '\0') box.PasswordChar = Properties.PasswordChar;
            }
            finally { updating = false; }
            base.UpdateDisplay();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateDisplay();
        }
    }

    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttonControls = new List<Button>();

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void UpdateDisplay()
        {
            if (Properties == null) return;
            base.UpdateDisplay();
            RebuildButtons();
        }

        /// <summary>The buttons shown at the right.</summary>
        protected virtual IEnumerable<EditorButton> VisibleButtons
        {
            get { foreach (EditorButton b in Properties.Buttons) if (b.Visible) yield return b; }
        }

        private void RebuildButtons()
        {
            List<EditorButton> wanted = new List<EditorButton>(VisibleButtons);
            bool same = wanted.Count == buttonControls.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = buttonControls[i].Tag == wanted[i];
            if (same) return;
            foreach (Button b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            foreach (EditorButton eb in wanted)
            {
                Button b = new Button();
                b.Tag = eb;
                b.Dock = DockStyle.Right;
                b.Width = eb.Width > 0 ? eb.Width : 20;
                b.FlatStyle = FlatStyle.Flat;
                b.TabStop = false;
                b.Enabled = eb.Enabled;
                b.Text = ButtonText(eb);
                b.Image = eb.Image;
                int arrow = ArrowDirection(eb);
                if (arrow != 0) b.Paint += delegate(object s, PaintEventArgs e) { PaintArrow(e.Graphics, ((Control)s).ClientRectangle, arrow, ((Control)s).Enabled); };
                EditorButton button = eb;
                b.Click += delegate { OnEditorButtonClick(button); };
                buttonControls.Add(b);
                Controls.Add(b);
            }
            MaskBox.BringToFront();
        }

        /// <summary>1 for a down arrow, -1 for an up arrow, 2 for an ellipsis, 0 for a button showing text.</summary>
        private static int ArrowDirection(EditorButton eb)
        {
            if (!string.IsNullOrEmpty(eb.Caption)) return 0;
            switch (eb.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return 1;
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return -1;
                case ButtonPredefines.Ellipsis: return 2;
                case ButtonPredefines.Glyph: return eb.Image == null ? 2 : 0;
                default: return 0;
            }
        }

        private static void PaintArrow(Graphics g, Rectangle r, int direction, bool enabled)
        {
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
            if (direction == 2)
            {
                using (SolidBrush b = new SolidBrush(enabled ? SystemColors.ControlText : SystemColors.GrayText))
                    for (int i = -1; i <= 1; i++) g.FillRectangle(b, cx + i * 4 - 1, cy + 2, 2, 2);
                return;
            }
            Point[] pts = direction > 0
                ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) }
                : new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) };
            using (SolidBrush b = new SolidBrush(enabled ? SystemColors.ControlText : SystemColors.GrayText)) g.FillPolygon(b, pts);
        }

        private static string ButtonText(EditorButton eb)
        {
            if (!string.IsNullOrEmpty(eb.Caption)) return eb.Caption;
            if (ArrowDirection(eb) != 0) return "";
            switch (eb.Kind)
            {
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "X";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                default: return "";
            }
        }

        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>Text shown as a link; a click raises the settings' Click.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.Font = new Font(MaskBox.Font, FontStyle.Underline);
            MaskBox.Cursor = Cursors.Hand;
            MaskBox.ForeColor = Color.Blue;
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (MaskBox != null) MaskBox.ForeColor = Color.Blue;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        /// <summary>
        /// This stub never lets the user type into a hyperlink editor, whatever the settings say.
        /// The DevExpress HyperLinkEdit is a text editor whose link text can be edited unless
        /// ReadOnly is set.
        /// </summary>
        protected override bool CanType { get { return false; } }
    }

    public class MemoEdit : TextEdit
    {
        /// <summary>Made multi-line from the start: a box made single-line keeps its one-line height.</summary>
        protected override TextBox CreateTextBox() { return new TextBox { Multiline = true, AutoSize = false }; }

        public MemoEdit()
        {
            // Mono gives a multi-line box one line's height when its handle is made; fit it again.
            MaskBox.HandleCreated += delegate { MaskBox.Bounds = DisplayRectangle; };
            MaskBox.AcceptsReturn = true;
            MaskBox.ScrollBars = ScrollBars.Vertical;
            MaskBox.WordWrap = true;
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (Properties != null && MaskBox.Multiline)
            {
                MaskBox.ScrollBars = Properties.ScrollBars;
                MaskBox.WordWrap = Properties.WordWrap;
            }
        }
    }

    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemBaseSpinEdit(); }
    }

    /// <summary>A number with up/down buttons; EditValue is a decimal.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        private static readonly EditorButton UpButton = new EditorButton(ButtonPredefines.SpinUp);
        private static readonly EditorButton DownButton = new EditorButton(ButtonPredefines.SpinDown);

        public SpinEdit() { EditValue = 0m; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get
            {
                object v = EditValue;
                if (v == null || v is DBNull) return 0m;
                decimal d;
                return decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
            }
            set { EditValue = value; }
        }

        protected override bool TypedTextIsValue { get { return false; } }

        protected override object ParseText(string text)
        {
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return EditValue;
            return Clamp(d);
        }

        private decimal Clamp(decimal d)
        {
            if (!Properties.IsFloatValue) d = decimal.Truncate(d);
            // Both limits 0 means no limits.
            if (Properties.MinValue != 0m || Properties.MaxValue != 0m)
            {
                if (d < Properties.MinValue) d = Properties.MinValue;
                if (d > Properties.MaxValue) d = Properties.MaxValue;
            }
            return d;
        }

        /// <summary>
        /// This stub always shows its own fixed down and up buttons and ignores Properties.Buttons,
        /// so adding or removing buttons there changes nothing. DevExpress draws the buttons that
        /// the collection lists, the spin button among them.
        /// </summary>
        protected override IEnumerable<EditorButton> VisibleButtons
        {
            get { yield return DownButton; yield return UpButton; }
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (Properties.ReadOnly) return;
            decimal step = Properties.Increment;
            if (button == UpButton) Value = Clamp(Value + step);
            else if (button == DownButton) Value = Clamp(Value - step);
            else base.OnEditorButtonClick(button);
        }
    }
}
