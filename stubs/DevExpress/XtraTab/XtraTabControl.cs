// Stand-in for DevExpress (DevExpress.XtraTab): tab headers drawn in a strip at the top, the selected
// page filling the rest.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;
        private readonly AppearanceObject appearance = new AppearanceObject();

        public XtraTabPage() { Visible = false; }

        internal XtraTabControl TabControl { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; if (TabControl != null) TabControl.OnPageVisibleChanged(this); }
        }

        public AppearanceObject Appearance { get { return appearance; } }

        /// <summary>
        /// Stored only in this stub: OnPaint draws no image in the tab header, whereas DevExpress
        /// shows a page's Image on its header.
        /// </summary>
        public Image Image { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (TabControl != null) TabControl.Invalidate();
        }
    }

    public class XtraTabPageCollection : CollectionBase
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }

        public XtraTabPage Add(string text) { XtraTabPage p = new XtraTabPage(); p.Text = text; Add(p); return p; }

        public int Add(XtraTabPage page) { return List.Add(page); }

        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) List.Add(p); }

        public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }

        public bool Contains(XtraTabPage page) { return List.Contains(page); }

        public void Remove(XtraTabPage page) { List.Remove(page); }

        protected override void OnInsertComplete(int index, object value) { owner.OnPageAdded((XtraTabPage)value); }

        protected override void OnRemoveComplete(int index, object value) { owner.OnPageRemoved((XtraTabPage)value); }

        protected override void OnClear() { foreach (XtraTabPage p in new ArrayList(InnerList)) owner.OnPageRemoved(p); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The header strip is a fixed 24 pixels high in this stub, whatever the font, while
        /// DevExpress sizes the headers from their contents.
        /// </summary>
        private const int HeaderHeight = 24;
        private readonly XtraTabPageCollection tabPages;
        private XtraTabPage selected, pendingSelected;
        private readonly List<KeyValuePair<XtraTabPage, Rectangle>> headers = new List<KeyValuePair<XtraTabPage, Rectangle>>();
        /// <summary>
        /// The control's Appearance and each page's Appearance are never read when painting in this
        /// stub, which always uses system colors and the control's Font; DevExpress paints headers
        /// and pages with its appearance settings.
        /// </summary>
        private readonly AppearanceObject appearance = new AppearanceObject();

        public XtraTabControl()
        {
            tabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(300, 300);
        }

        public XtraTabPageCollection TabPages { get { return tabPages; } }

        public AppearanceObject Appearance { get { return appearance; } }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                // Designer code names the selected page before it adds the pages.
                if (value != null && !tabPages.Contains(value)) { pendingSelected = value; return; }
                if (value == selected) return;
                XtraTabPage prev = selected;
                selected = value;
                foreach (XtraTabPage p in tabPages) p.Visible = p == selected;
                if (selected != null) selected.BringToFront();
                Invalidate();
                if (initCount == 0 && SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, selected));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : tabPages.IndexOf(selected); }
            set { SelectedTabPage = value >= 0 && value < tabPages.Count ? tabPages[value] : null; }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(1, HeaderHeight, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 1)); }
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            Controls.Add(page);
            if (page == pendingSelected) { pendingSelected = null; SelectedTabPage = page; }
            else if (selected == null && page.PageVisible) SelectedTabPage = page;
            Invalidate();
        }

        internal void OnPageRemoved(XtraTabPage page)
        {
            page.TabControl = null;
            Controls.Remove(page);
            if (page == selected) SelectFirstVisible(null);
            Invalidate();
        }

        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == selected) SelectFirstVisible(page);
            else if (page.PageVisible && selected == null) SelectedTabPage = page;
            Invalidate();
        }

        private void SelectFirstVisible(XtraTabPage except)
        {
            foreach (XtraTabPage p in tabPages)
                if (p != except && p.PageVisible) { SelectedTabPage = p; return; }
            SelectedTabPage = null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            headers.Clear();
            int x = 2;
            Font bold = new Font(Font, FontStyle.Bold);
            foreach (XtraTabPage p in tabPages)
            {
                if (!p.PageVisible) continue;
                Font f = p == selected ? bold : Font;
                int w = (int)g.MeasureString(p.Text, f).Width + 16;
                Rectangle r = new Rectangle(x, p == selected ? 1 : 3, w, HeaderHeight - (p == selected ? 1 : 3));
                headers.Add(new KeyValuePair<XtraTabPage, Rectangle>(p, r));
                using (SolidBrush b = new SolidBrush(p == selected ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(b, r);
                using (Pen pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, r);
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                using (SolidBrush b = new SolidBrush(ForeColor))
                    g.DrawString(p.Text, f, b, r, sf);
                x += w;
            }
            bold.Dispose();
            using (Pen pen = new Pen(SystemColors.ControlDark))
                g.DrawRectangle(pen, 0, HeaderHeight - 1, Width - 1, Height - HeaderHeight);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<XtraTabPage, Rectangle> h in headers)
                if (h.Value.Contains(e.Location)) { SelectedTabPage = h.Key; return; }
        }

        private int initCount;

        /// <summary>While designer code sets the control up, choosing a page raises no event.</summary>
        public void BeginInit() { initCount++; }

        public void EndInit() { if (initCount > 0) initCount--; }
    }
}
