// Stand-in for DevExpress (DevExpress.XtraEditors base controls): editors on plain Windows Forms,
// keeping EditValue and Text in step.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>Something that gives controls a common look (a LayoutControl does).</summary>
    public interface IStyleController
    {
    }

    public class BaseControl : Control
    {
        public BaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        public IStyleController StyleController { get; set; }
    }

    public class BaseStyleControl : BaseControl
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return appearance; } }
    }

    public abstract class BaseEdit : BaseControl
    {
        private RepositoryItem properties;
        private object editValue;

        protected BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
        }

        protected abstract RepositoryItem CreateRepositoryItem();

        public RepositoryItem Properties { get { return properties; } }

        /// <summary>Edits with the given settings instead of its own (in-place editing in grids and trees).</summary>
        internal void AttachProperties(RepositoryItem item)
        {
            properties = item;
            item.OwnerEdit = this;
            OnPropertiesChanged();
        }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set { ChangeEditValue(value); }
        }

        /// <summary>Sets the value unless EditValueChanging cancels it; true when the value is now the new one.</summary>
        protected bool ChangeEditValue(object value)
        {
            if (Equals(value, editValue)) { UpdateDisplay(); return true; }
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            if (EditValueChanging != null) EditValueChanging(this, e);
            if (e.Cancel) { UpdateDisplay(); return false; }
            editValue = e.NewValue;
            UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>The text shown for the current value.</summary>
        public virtual string DisplayText { get { return properties == null ? "" : properties.GetDisplayText(editValue); } }

        protected internal virtual void OnPropertiesChanged() { UpdateDisplay(); }

        protected virtual void UpdateDisplay() { Invalidate(); }

        public override string Text
        {
            get { return DisplayText; }
            set { EditValue = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (properties != null) properties.RaiseClick(this, e);
        }

        /// <summary>Passes key, mouse and focus events of an inner control on as this editor's own.</summary>
        protected void ForwardEvents(Control inner)
        {
            inner.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            inner.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            inner.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            inner.Click += delegate(object s, EventArgs e) { OnClick(e); };
            inner.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            inner.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            inner.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
        }
    }
}
