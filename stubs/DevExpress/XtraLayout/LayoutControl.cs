// Stand-in for DevExpress (DevExpress.XtraLayout): a panel whose hosted controls stay where the designer
// put them; the layout items draw their captions beside their controls and group frames around them,
// and hiding an item (Visibility) hides its controls and moves the items below it up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = -1;
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        private string text = "";
        private LayoutVisibility visibility = LayoutVisibility.Always;

        /// <summary>The group holding this item (null for the root).</summary>
        public LayoutGroup Parent { get; internal set; }

        /// <summary>The layout control this item belongs to.</summary>
        public virtual LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Repaint(); } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// MaxSize, MinSize and SizeConstraintsType are only stored here; the real layout items
        /// enforce them when sizing.
        /// </summary>
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public int TextToControlDistance { get; set; } = -1;
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                bool wasShown = IsShown;
                visibility = value;
                if (wasShown != IsShown)
                {
                    ShowControls(IsShown && (Parent == null || Parent.IsVisibleInTree));
                    // Hiding or showing moves only the siblings in the same group that lie below
                    // this item and overlap it horizontally, by the item's full height. The real
                    // layout control recomputes the whole layout, so neighbouring items can also
                    // grow into the freed space.
                    if (Parent != null) Parent.ShiftItemsBelow(this, IsShown ? Size.Height : -Size.Height);
                }
                Repaint();
            }
        }

        /// <summary>Whether this item itself is shown at run time.</summary>
        public bool IsShown { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }

        internal bool IsVisibleInTree { get { return IsShown && (Parent == null || Parent.IsVisibleInTree); } }

        internal virtual void ShowControls(bool visible) { }

        /// <summary>Moves the hosted controls by dy (when an item above is hidden or shown).</summary>
        internal virtual void MoveControls(int dy) { }

        protected void Repaint()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.Invalidate();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class LayoutItem : BaseLayoutItem
    {
    }

    public class LayoutControlItem : LayoutItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            // This only stores the control. It is not added to the layout control, moved or
            // resized, whereas the real item takes the control into the layout control and
            // positions it itself.
            set { control = value; }
        }

        internal override void ShowControls(bool visible) { if (control != null) control.Visible = visible; }

        internal override void MoveControls(int dy) { if (control != null) control.Top += dy; }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class SimpleLabelItem : LayoutControlItem
    {
    }

    public class LayoutGroupItemCollection : CollectionBase
    {
        private readonly LayoutGroup group;

        internal LayoutGroupItemCollection(LayoutGroup group) { this.group = group; }

        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }

        public int Add(BaseLayoutItem item) { return List.Add(item); }

        public void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem i in items) List.Add(i); }

        public void Remove(BaseLayoutItem item) { List.Remove(item); }

        protected override void OnInsertComplete(int index, object value) { ((BaseLayoutItem)value).Parent = group; }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        private readonly LayoutGroupItemCollection items;
        private readonly OptionsItemText optionsItemText = new OptionsItemText();
        internal LayoutControl RootOwner;

        public LayoutGroup() { items = new LayoutGroupItemCollection(this); }

        public override LayoutControl Owner { get { return RootOwner ?? base.Owner; } }

        public LayoutGroupItemCollection Items { get { return items; } }
        public OptionsItemText OptionsItemText { get { return optionsItemText; } }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;

        internal bool DrawsFrame { get { return GroupBordersVisible && Parent != null; } }

        internal override void ShowControls(bool visible)
        {
            foreach (BaseLayoutItem i in items) i.ShowControls(visible && i.IsShown);
        }

        internal override void MoveControls(int dy)
        {
            foreach (BaseLayoutItem i in items) i.MoveControls(dy);
        }

        /// <summary>Moves the items lying wholly below the given one.</summary>
        internal void ShiftItemsBelow(BaseLayoutItem item, int dy)
        {
            // Hiding moves up what lies below the item; showing again moves it back down.
            int from = dy < 0 ? item.Location.Y + item.Size.Height : item.Location.Y;
            foreach (BaseLayoutItem other in items)
            {
                if (other == item || other.Location.Y < from) continue;
                if (other.Location.X >= item.Location.X + item.Size.Width || other.Location.X + other.Size.Width <= item.Location.X) continue;
                other.Location = new Point(other.Location.X, other.Location.Y + dy);
                other.MoveControls(dy);
            }
            LayoutControl owner = Owner;
            if (owner != null) owner.Invalidate();
        }

        internal int GetTextToControlDistance(BaseLayoutItem item)
        {
            if (item.TextToControlDistance >= 0) return item.TextToControlDistance;
            for (LayoutGroup g = this; g != null; g = g.Parent)
                if (g.OptionsItemText.TextToControlDistance >= 0) return g.OptionsItemText.TextToControlDistance;
            return 5;
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup root;
        private readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
        private const int GroupCaptionHeight = 21;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; if (root != null) root.RootOwner = this; Invalidate(); }
        }

        /// <summary>
        /// This defaults to false here, and no menu appears either way; in DevExpress it defaults
        /// to true, and right-clicking shows the customization menu.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get { return optionsCustomizationForm; } }

        public void BeginInit() { }

        /// <summary>
        /// EndInit only repaints and runs no layout pass, because item positions are taken as
        /// given.
        /// </summary>
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            Point origin = AutoScrollPosition;
            PaintGroup(e.Graphics, root, new Point(origin.X + root.Location.X, origin.Y + root.Location.Y));
        }

        /// <summary>Where a group's item coordinates start, in this control's coordinates.</summary>
        private Point ClientOrigin(LayoutGroup group, Point groupLocation)
        {
            // A hosted control shows where the designer put the group's contents.
            foreach (BaseLayoutItem item in group.Items)
            {
                LayoutControlItem ci = item as LayoutControlItem;
                if (ci == null || ci.Control == null || ci.Control.Parent != this) continue;
                int textWidth = ci.TextVisible ? ci.TextSize.Width + group.GetTextToControlDistance(ci) : 0;
                return new Point(ci.Control.Left - ci.Location.X - ci.Padding.Left - textWidth,
                                 ci.Control.Top - ci.Location.Y - ci.Padding.Top);
            }
            int x = groupLocation.X + group.Padding.Left, y = groupLocation.Y + group.Padding.Top;
            if (group.DrawsFrame) { x += 2; y += group.TextVisible ? GroupCaptionHeight : 2; }
            return new Point(x, y);
        }

        private void PaintGroup(Graphics g, LayoutGroup group, Point location)
        {
            if (!group.IsShown) return;
            Point origin = ClientOrigin(group, location);
            if (group.DrawsFrame)
            {
                // The frame follows the contents when they were moved.
                Rectangle frame = new Rectangle(location.X, location.Y, group.Size.Width - 1, group.Size.Height - 1);
                using (Pen p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, frame);
                if (group.TextVisible && group.Text != "")
                {
                    Rectangle cap = new Rectangle(frame.X + 1, frame.Y + 1, frame.Width - 1, GroupCaptionHeight - 2);
                    using (SolidBrush b = new SolidBrush(group.AppearanceItemCaption.GetBackColor(SystemColors.ControlLight))) g.FillRectangle(b, cap);
                    using (Font f = new Font(Font, FontStyle.Bold))
                    using (SolidBrush b = new SolidBrush(group.AppearanceItemCaption.GetForeColor(ForeColor)))
                    using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                        g.DrawString(group.Text, f, b, new RectangleF(cap.X + 4, cap.Y, cap.Width - 8, cap.Height), sf);
                }
            }
            foreach (BaseLayoutItem item in group.Items)
            {
                if (!item.IsShown) continue;
                Point itemLocation = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                LayoutGroup sub = item as LayoutGroup;
                if (sub != null) { PaintGroup(g, sub, itemLocation); continue; }
                LayoutControlItem ci = item as LayoutControlItem;
                if (ci == null || !ci.TextVisible || ci is EmptySpaceItem || ci.Text == "") continue;
                Rectangle textRect;
                if (ci.Control != null && ci.Control.Parent == this)
                {
                    int distance = group.GetTextToControlDistance(ci);
                    textRect = new Rectangle(ci.Control.Left - distance - ci.TextSize.Width, ci.Control.Top, ci.TextSize.Width, ci.Control.Height);
                }
                else if (ci.Control == null)
                {
                    textRect = new Rectangle(itemLocation.X + ci.Padding.Left, itemLocation.Y + ci.Padding.Top,
                        ci.Size.Width - ci.Padding.Left - ci.Padding.Right, ci.Size.Height - ci.Padding.Top - ci.Padding.Bottom);
                }
                else continue;
                DrawCaption(g, ci, textRect);
            }
        }

        private void DrawCaption(Graphics g, BaseLayoutItem item, Rectangle rect)
        {
            AppearanceObject a = item.AppearanceItemCaption;
            using (SolidBrush b = new SolidBrush(a.GetForeColor(ForeColor)))
            using (StringFormat sf = a.TextOptions.GetStringFormat(HorzAlignment.Near))
                g.DrawString(item.Text, a.GetFont(Font), b, rect, sf);
        }
    }
}
