// Stand-in for DevExpress (DevExpress.XtraEditors drop-down editors): a borderless window under the
// editor holds the list or calendar to pick from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private Form popup;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        /// <summary>The control the drop-down shows; null when there is nothing to show.</summary>
        protected virtual Control CreatePopupContent() { return null; }

        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || IsPopupOpen) return;
            Control content = CreatePopupContent();
            if (content == null) return;
            popup = new Form();
            popup.FormBorderStyle = FormBorderStyle.None;
            popup.ShowInTaskbar = false;
            popup.StartPosition = FormStartPosition.Manual;
            popup.KeyPreview = true;
            Size size = content.Size;
            size.Width = Math.Max(size.Width, Math.Max(Width, Properties.PopupFormMinSize.Width));
            size.Height = Math.Max(size.Height, Properties.PopupFormMinSize.Height);
            popup.ClientSize = size;
            content.Dock = DockStyle.Fill;
            popup.Controls.Add(content);
            Point p = PointToScreen(new Point(0, Height));
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            if (p.Y + size.Height > screen.Bottom) p.Y = PointToScreen(Point.Empty).Y - size.Height;
            popup.Location = p;
            Form f = popup;
            popup.Deactivate += delegate { if (popup == f) ClosePopup(); };
            popup.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            popup.Show(FindForm());
        }

        public void ClosePopup()
        {
            Form f = popup;
            popup = null;
            if (f != null) { f.Close(); f.Dispose(); }
            if (!IsDisposed && CanFocus) MaskBox.Focus();
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
            else base.OnEditorButtonClick(button);
        }

        public PopupBaseEdit()
        {
            MaskBox.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
            };
            // An editor whose text cannot be typed opens its list when clicked.
            MaskBox.Click += delegate { if (!CanType && !IsPopupOpen) ShowPopup(); };
        }

        /// <summary>A list box sized for the items, for the drop-downs that pick one of them.</summary>
        protected ListBox CreateListBox(IList<string> texts, int selected, Action<int> pick)
        {
            ListBox list = new ListBox();
            list.IntegralHeight = false;
            foreach (string t in texts) list.Items.Add(t);
            if (selected >= 0 && selected < texts.Count) list.SelectedIndex = selected;
            // The list shows at most ten rows whatever the editor's settings. DevExpress sizes its
            // combo box and lookup drop-downs from Properties.DropDownRows, which defaults to
            // seven.
            int rows = Math.Max(1, Math.Min(texts.Count, 10));
            list.Size = new Size(Width, rows * list.ItemHeight + 4);
            list.MouseClick += delegate { if (list.SelectedIndex >= 0) { int i = list.SelectedIndex; ClosePopup(); pick(i); } };
            list.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { int i = list.SelectedIndex; ClosePopup(); pick(i); }
            };
            return list;
        }
    }

    /// <summary>A date; EditValue is a DateTime or null, Text is it in Properties.DisplayFormat.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = ToDate(value); }
        }

        private static object ToDate(object value)
        {
            if (value is string)
            {
                string s = ((string)value).Trim();
                if (s == "") return null;
                DateTime d;
                if (DateTime.TryParse(s, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            }
            return value;
        }

        public DateTime DateTime
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override bool TypedTextIsValue { get { return false; } }

        protected override object ParseText(string text)
        {
            text = text.Trim();
            if (text == "") return null;
            DateTime d;
            string fmt = Properties.EditFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && fmt.Length > 1 && DateTime.TryParseExact(text, fmt, null, DateTimeStyles.None, out d)) return d;
            fmt = Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && fmt.Length > 1 && DateTime.TryParseExact(text, fmt, null, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text, out d)) return d;
            return EditValue;
        }

        protected override Control CreatePopupContent()
        {
            Panel panel = new Panel();
            MonthCalendar cal = new MonthCalendar();
            cal.MaxSelectionCount = 1;
            if (EditValue is DateTime) cal.SetDate((DateTime)EditValue);
            cal.Location = new Point(0, 0);
            Button today = new Button(), clear = new Button();
            today.Text = Localizer.Active.GetLocalizedString(StringId.DateEditToday);
            clear.Text = Localizer.Active.GetLocalizedString(StringId.DateEditClear);
            Size cs = cal.Size;
            today.SetBounds(4, cs.Height + 4, 70, 24);
            clear.SetBounds(cs.Width - 74, cs.Height + 4, 70, 24);
            panel.Controls.Add(cal);
            panel.Controls.Add(today);
            panel.Controls.Add(clear);
            panel.Size = new Size(cs.Width, cs.Height + 32);
            cal.DateSelected += delegate(object s, DateRangeEventArgs e) { ClosePopup(); EditValue = e.Start.Date; };
            today.Click += delegate { ClosePopup(); EditValue = DateTime.Today; };
            clear.Click += delegate { ClosePopup(); EditValue = null; };
            return panel;
        }
    }

    /// <summary>A free text with a list of items to pick; EditValue is the item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; }
            set { EditValue = value; }
        }

        protected override Control CreatePopupContent()
        {
            List<string> texts = new List<string>();
            foreach (object o in Properties.Items) texts.Add(Convert.ToString(o));
            return texts.Count == 0 ? null : CreateListBox(texts, SelectedIndex, delegate(int i) { SelectedIndex = i; });
        }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }

        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>
        /// Typing is always off in this stub. DevExpress's lookup editor by default has the
        /// standard text style and searches its rows as the user types.
        /// </summary>
        protected override bool CanType { get { return false; } }

        /// <summary>Index of the data row whose ValueMember equals EditValue (-1 for none).</summary>
        public int ItemIndex
        {
            get
            {
                object row = Properties.FindRowByValue(EditValue);
                return row == null ? -1 : Properties.GetRows().IndexOf(row);
            }
            set
            {
                IList rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetRowValue(rows[value]) : null;
            }
        }

        protected override Control CreatePopupContent()
        {
            IList rows = Properties.GetRows();
            if (rows.Count == 0) return null;
            List<string> texts = new List<string>();
            // Each row shows only its display text in a plain list. DevExpress's lookup drop-down
            // shows the rows as a grid with the columns in Properties.Columns and their headers.
            foreach (object row in rows) texts.Add(Properties.GetRowDisplayText(row));
            return CreateListBox(texts, ItemIndex, delegate(int i) { ItemIndex = i; });
        }
    }

    /// <summary>Picks a row of Properties.DataSource: EditValue is its ValueMember, Text its DisplayMember.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    /// <summary>Checks several rows of Properties.DataSource: EditValue is their ValueMember values joined by ", ".</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override bool CanType { get { return false; } }

        public void SetEditValue(object value) { EditValue = value; }

        private string Separator { get { return Properties.SeparatorChar + " "; } }

        private List<string> CheckedValues()
        {
            List<string> list = new List<string>();
            object v = EditValue;
            if (v == null || v is DBNull) return list;
            foreach (string part in Convert.ToString(v).Split(new[] { Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
                if (part.Trim() != "") list.Add(part.Trim());
            return list;
        }

        public override string DisplayText
        {
            get
            {
                List<string> values = CheckedValues();
                if (values.Count == 0) return Properties.NullText;
                List<string> texts = new List<string>();
                foreach (object row in Properties.GetRows())
                {
                    string value = Convert.ToString(ListHelper.GetMemberValue(row, Properties.ValueMember));
                    if (values.Contains(value)) texts.Add(RowText(row));
                }
                return string.Join(Separator, texts.ToArray());
            }
        }

        private string RowText(object row)
        {
            string member = Properties.DisplayMember != "" ? Properties.DisplayMember : Properties.ValueMember;
            return Convert.ToString(ListHelper.GetMemberValue(row, member));
        }

        protected override Control CreatePopupContent()
        {
            IList rows = Properties.GetRows();
            if (rows.Count == 0) return null;
            List<string> values = CheckedValues();
            // The list here comes only from Properties.GetRows and has no "(Select All)" entry.
            // DevExpress's CheckedComboBoxEdit also lists items added to Properties.Items when no
            // data source is set, and it shows a select-all item by default.
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.IntegralHeight = false;
            foreach (object row in rows)
            {
                string value = Convert.ToString(ListHelper.GetMemberValue(row, Properties.ValueMember));
                list.Items.Add(RowText(row), values.Contains(value));
            }
            list.Size = new Size(Width, Math.Min(rows.Count, 10) * list.ItemHeight + 8);
            list.ItemCheck += delegate(object s, ItemCheckEventArgs e)
            {
                List<string> picked = new List<string>();
                for (int i = 0; i < rows.Count; i++)
                {
                    bool on = i == e.Index ? e.NewValue == CheckState.Checked : list.GetItemChecked(i);
                    if (on) picked.Add(Convert.ToString(ListHelper.GetMemberValue(rows[i], Properties.ValueMember)));
                }
                EditValue = picked.Count == 0 ? "" : string.Join(Separator, picked.ToArray());
            };
            return list;
        }
    }
}
