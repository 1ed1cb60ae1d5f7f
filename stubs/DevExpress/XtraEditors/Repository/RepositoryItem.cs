// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): editor settings, shared by an editor
// control and by grid/tree columns that edit cells with them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private string nullText = "";
        private int initCount;
        private readonly AppearanceObject appearance = new AppearanceObject();

        /// <summary>The editor these settings belong to, if any.</summary>
        internal BaseEdit OwnerEdit { get; set; }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public AppearanceObject Appearance { get { return appearance; } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public string Name { get; set; }

        public event EventHandler Click;

        /// <summary>Raises Click (the editor, or a grid cell edited with this item, was clicked).</summary>
        internal void RaiseClick(object sender, EventArgs e) { if (Click != null) Click(sender, e); }

        protected bool IsLoading { get { return initCount > 0; } }

        public virtual void BeginInit() { initCount++; }

        public virtual void EndInit() { if (initCount > 0) initCount--; OnPropertiesChanged(); }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0 && OwnerEdit != null) OwnerEdit.OnPropertiesChanged();
        }

        /// <summary>The text shown for a value (the NullText for null).</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            return Convert.ToString(editValue);
        }

        /// <summary>A new editor control that edits with these settings (for in-place cell editing).</summary>
        public BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditControl();
            edit.AttachProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditControl() { return new TextEdit(); }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private readonly Mask.MaskProperties mask = new Mask.MaskProperties();

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public Mask.MaskProperties Mask { get { return mask; } }
        public char PasswordChar { get; set; }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            return displayFormat.GetDisplayText(editValue);
        }

        protected override BaseEdit CreateEditControl() { return new TextEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            buttons.Add(new EditorButton(DefaultButtonKind));
            buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }

        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }

        /// <summary>Designer code lists the buttons itself: drop the default one when it starts.</summary>
        public override void BeginInit()
        {
            if (!IsLoading) buttons.Clear();
            base.BeginInit();
        }

        protected override BaseEdit CreateEditControl() { return new ButtonEdit(); }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); }

        /// <summary>
        /// Caption is stored here but the stubbed HyperLinkEdit never shows it: its box shows the
        /// formatted EditValue. DevExpress shows a set Caption in the edit box in place of the
        /// value.
        /// </summary>
        public string Caption { get; set; }

        protected override BaseEdit CreateEditControl() { return new HyperLinkEdit(); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;

        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get; set; } = true;

        protected override BaseEdit CreateEditControl() { return new MemoEdit(); }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit() { Buttons.Clear(); }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal Increment { get; set; } = 1;

        protected override BaseEdit CreateEditControl() { return new SpinEdit(); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public bool PopupSizeable { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
    }

    /// <summary>
    /// The body is empty, so this keeps the ellipsis button and the plain formatting of
    /// RepositoryItemButtonEdit. The DevExpress time editor has spin buttons and formats its values
    /// as times.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "d";
        }

        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            DateTime d;
            if (editValue is DateTime) d = (DateTime)editValue;
            else if (!DateTime.TryParse(Convert.ToString(editValue), out d)) return Convert.ToString(editValue);
            return DisplayFormat.GetDisplayText(d);
        }

        protected override BaseEdit CreateEditControl() { return new DateEdit(); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public RepositoryItemComboBox() { items.Changed += delegate { OnPropertiesChanged(); }; }

        public ComboBoxItemCollection Items { get { return items; } }

        protected override BaseEdit CreateEditControl() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        /// <summary>Without a NullText of its own, a lookup shows the localized "value is null" text.</summary>
        public RepositoryItemLookUpEditBase() { NullText = Localizer.Active.GetLocalizedString(StringId.LookUpEditValueIsNull); }

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The rows of the data source (DataTable, DataView or any list).</summary>
        public IList GetRows() { return ListHelper.GetRows(dataSource); }

        public object GetRowValue(object row) { return ListHelper.GetMemberValue(row, valueMember); }

        public string GetRowDisplayText(object row)
        {
            string member = displayMember != "" ? displayMember : valueMember;
            return Convert.ToString(ListHelper.GetMemberValue(row, member));
        }

        /// <summary>The row whose ValueMember equals the value, or null.</summary>
        public object FindRowByValue(object value)
        {
            if (value == null || value is DBNull)
            {
                // Only a row that itself holds no value matches null.
                foreach (object row in GetRows())
                {
                    object v = GetRowValue(row);
                    if (v == null || v is DBNull) return row;
                }
                return null;
            }
            foreach (object row in GetRows())
                if (ListHelper.ValuesEqual(GetRowValue(row), value)) return row;
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            object row = FindRowByValue(editValue);
            return row == null ? NullText : GetRowDisplayText(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();

        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;

        protected override BaseEdit CreateEditControl() { return new LookUpEdit(); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        /// <summary>
        /// This stub makes the separator a string. In DevExpress, SeparatorChar is a char, and it
        /// defaults to a comma.
        /// </summary>
        public string SeparatorChar { get; set; } = ",";

        public IList GetRows() { return ListHelper.GetRows(dataSource); }

        protected override BaseEdit CreateEditControl() { return new CheckedComboBoxEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        private CheckStyles checkStyle;
        private int radioGroupIndex = -1;

        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { radioGroupIndex = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;

        public override string GetDisplayText(object editValue)
        {
            return ListHelper.ValuesEqual(editValue, ValueChecked) ? "√" : "";
        }

        protected override BaseEdit CreateEditControl() { return new CheckEdit(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>
        /// This stub uses the WinForms PictureBoxSizeMode and starts at Zoom. DevExpress uses its
        /// own size-mode type, and a new picture editor clips its image by default.
        /// </summary>
        public PictureBoxSizeMode SizeMode { get; set; } = PictureBoxSizeMode.Zoom;

        public override string GetDisplayText(object editValue) { return ""; }

        protected override BaseEdit CreateEditControl() { return new PictureEdit(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }

        protected override BaseEdit CreateEditControl() { return new ProgressBarControl(); }
    }
}
