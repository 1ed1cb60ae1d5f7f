// Stand-in for DevExpress (DevExpress.XtraEditors check box, picture and progress editors).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box (or radio button, for CheckStyles.Radio); EditValue is a bool, Text the caption.</summary>
    public class CheckEdit : BaseEdit
    {
        private ButtonBase box;

        public CheckEdit()
        {
            base.EditValue = false;
            Size = new Size(75, 19);
            UpdateDisplay();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { return ValueIsChecked(EditValue); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public CheckState CheckState
        {
            // This stub has no grayed state: CheckState is only Checked or Unchecked, and setting
            // Indeterminate unchecks the box. DevExpress returns and accepts Indeterminate when
            // Properties.AllowGrayed is on, with ValueGrayed as its value.
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        private bool ValueIsChecked(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool) return (bool)v;
            return Equals(v, Properties.ValueChecked) || Convert.ToString(v) == Convert.ToString(Properties.ValueChecked);
        }

        public override string Text
        {
            get { return Properties == null ? "" : Properties.Caption; }
            set { Properties.Caption = value; }
        }

        public override string DisplayText { get { return Text; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Checked && Properties.CheckStyle == CheckStyles.Radio && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                // Radio buttons of one group index under the same parent exclude each other.
                foreach (Control c in Parent.Controls)
                {
                    CheckEdit other = c as CheckEdit;
                    if (other != null && other != this && other.Properties.CheckStyle == CheckStyles.Radio
                        && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
                        other.Checked = false;
                }
            }
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null) return;
            bool radio = Properties.CheckStyle == CheckStyles.Radio;
            if (box == null || (box is RadioButton) != radio)
            {
                if (box != null) { Controls.Remove(box); box.Dispose(); }
                if (radio) box = new RadioButton { AutoCheck = false };
                else box = new CheckBox { AutoCheck = false };
                box.Dock = DockStyle.Fill;
                box.Click += delegate { if (!Properties.ReadOnly) Checked = radio ? true : !Checked; };
                box.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
                box.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(e); };
                Controls.Add(box);
            }
            box.Text = Properties.Caption;
            if (box is CheckBox) ((CheckBox)box).Checked = Checked;
            else ((RadioButton)box).Checked = Checked;
            base.UpdateDisplay();
        }
    }

    /// <summary>Shows an image (EditValue is the image).</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox picture = new PictureBox();

        public PictureEdit()
        {
            picture.Dock = DockStyle.Fill;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(picture);
            ForwardEvents(picture);
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        public override string DisplayText { get { return ""; } }

        protected override void UpdateDisplay()
        {
            if (Properties == null) return;
            object v = EditValue;
            if (v is byte[])
            {
                try { v = Image.FromStream(new System.IO.MemoryStream((byte[])v)); } catch (ArgumentException) { v = null; }
            }
            picture.Image = v as Image;
            picture.SizeMode = Properties.SizeMode;
            base.UpdateDisplay();
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
            base.EditValue = 0;
            Size = new Size(100, 18);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }

        public override string DisplayText { get { return Position.ToString(); } }

        protected override void UpdateDisplay()
        {
            if (Properties == null || bar == null) return;
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Properties.Maximum;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
            bar.Refresh();
            base.UpdateDisplay();
        }
    }
}
