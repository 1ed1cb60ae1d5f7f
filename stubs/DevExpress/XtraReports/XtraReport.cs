// Stand-in for DevExpress XtraReports: a report lays out its bands and their labels and lines, with their texts, on pages of its printing system.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Neither flag is read anywhere in this stub, so the Font and TextAlignment getters of
    /// XRControl ignore them; in DevExpress they decide whether a control's own font and alignment
    /// take priority over those of its style.
    /// </summary>
    public class StylePriority
    {
        private bool useFont = true, useTextAlignment = true;
        public bool UseFont { get { return useFont; } set { useFont = value; } }
        public bool UseTextAlignment { get { return useTextAlignment; } set { useTextAlignment = value; } }
    }

    public class XRControl : Component
    {
        private readonly XRControlCollection controls;
        private readonly StylePriority stylePriority = new StylePriority();
        private Font font;
        private TextAlignment? textAlignment;
        private bool visible = true;
        internal XRControl Parent;

        public XRControl() { controls = new XRControlCollection(this); }

        public XRControlCollection Controls { get { return controls; } }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get { return visible; } set { visible = value; } }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public StylePriority StylePriority { get { return stylePriority; } }

        private XRBindingCollection dataBindings;
        public XRBindingCollection DataBindings { get { return dataBindings ?? (dataBindings = new XRBindingCollection()); } }

        /// <summary>The text to show: the bound "Text" field of the report's current row, else the Text set on the control.</summary>
        internal string DisplayText
        {
            get
            {
                XRBinding b = dataBindings != null ? dataBindings["Text"] : null;
                if (b == null) return Text;
                XRControl c = this;
                while (c != null && !(c is XtraReport)) c = c.Parent;
                return b.GetText(c != null ? ((XtraReport)c).CurrentRow : null);
            }
        }

        /// <summary>The control's own font, else its parent's, else the report default.</summary>
        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : DefaultFont); }
            set { font = value; }
        }
        private static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { textAlignment = value; }
        }

        /// <summary>Adds this control and its children to a page, the parent's top-left corner being at (x, y).</summary>
        internal virtual void Render(DocumentPage page, float x, float y, int pageNumber, int pageCount)
        {
            if (!Visible) return;
            RectangleF bounds = new RectangleF(x + LocationFloat.X, y + LocationFloat.Y, SizeF.Width, SizeF.Height);
            PageBrick brick = CreateBrick(pageNumber, pageCount);
            if (brick != null) { brick.Bounds = bounds; page.Bricks.Add(brick); }
            foreach (XRControl c in controls) c.Render(page, bounds.X, bounds.Y, pageNumber, pageCount);
        }

        internal virtual PageBrick CreateBrick(int pageNumber, int pageCount) { return null; }

        internal TextBrick CreateTextBrick(string text)
        {
            TextBrick b = new TextBrick();
            b.Text = text;
            b.Font = Font;
            b.Alignment = TextAlignment;
            b.Padding = Padding;
            return b;
        }
    }

    public class XRControlCollection : CollectionBase
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        public XRControl this[int index] { get { return (XRControl)List[index]; } }
        public int Add(XRControl control) { return List.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }

        protected override void OnInsertComplete(int index, object value) { ((XRControl)value).Parent = owner; }
    }

    public class XRLabel : XRControl
    {
        internal override PageBrick CreateBrick(int pageNumber, int pageCount) { return CreateTextBrick(DisplayText); }
    }

    public class XRLine : XRControl
    {
        internal override PageBrick CreateBrick(int pageNumber, int pageCount) { return new LineBrick(); }
    }

    /// <summary>Shows the page number and the page count.</summary>
    public class XRPageInfo : XRControl
    {
        internal override PageBrick CreateBrick(int pageNumber, int pageCount)
        {
            return CreateTextBrick(string.Format("{0} / {1}", pageNumber, pageCount));
        }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }

        internal override void Render(DocumentPage page, float x, float y, int pageNumber, int pageCount)
        {
            if (!Visible) return;
            foreach (XRControl c in Controls) c.Render(page, x, y, pageNumber, pageCount);
        }
    }

    public class DetailBand : Band { }

    /// <summary>Printed once, before the first detail row.</summary>
    public class ReportHeaderBand : Band { }

    /// <summary>Printed at the top of every page's content.</summary>
    public class PageHeaderBand : Band { }

    /// <summary>Printed once, after the last detail row.</summary>
    public class ReportFooterBand : Band { }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }

    public class BandCollection : CollectionBase
    {
        private readonly XtraReport owner;
        internal BandCollection(XtraReport owner) { this.owner = owner; }

        public Band this[int index] { get { return (Band)List[index]; } }
        public int Add(Band band) { return List.Add(band); }
        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }

        protected override void OnInsertComplete(int index, object value) { ((Band)value).Parent = owner; }
    }

    /// <summary>
    /// Holds only a name in this stub and is never evaluated while CreateDocument lays out the
    /// bands, whereas DevExpress applies a rule's formatting to the controls that list it when the
    /// rule's condition holds.
    /// </summary>
    public class FormattingRule : Component
    {
        public string Name { get; set; }
    }

    public class FormattingRuleSheet : CollectionBase
    {
        public void AddRange(FormattingRule[] rules) { foreach (FormattingRule r in rules) List.Add(r); }
    }

    public class XtraReport : Band, ISupportInitialize
    {
        private readonly BandCollection bands;
        private readonly FormattingRuleSheet formattingRuleSheet = new FormattingRuleSheet();
        private readonly PrintingSystem printingSystem = new PrintingSystem();
        private Margins margins = new Margins(100, 100, 100, 100);
        private int pageWidth = 850, pageHeight = 1100;

        public XtraReport() { bands = new BandCollection(this); }

        public BandCollection Bands { get { return bands; } }
        public FormattingRuleSheet FormattingRuleSheet { get { return formattingRuleSheet; } }
        public Margins Margins { get { return margins; } set { margins = value; } }
        /// <summary>
        /// PaperKind is stored but ignored here, so the page size comes only from PageWidth and
        /// PageHeight (850 by 1100 hundredths of an inch unless set); DevExpress sets the page size
        /// from the paper kind.
        /// </summary>
        public PaperKind PaperKind { get; set; }
        /// <summary>
        /// Landscape reaches only the printing system's page settings; CreateDocument lays the
        /// bands out with pageWidth and pageHeight as set, while DevExpress swaps the page's width
        /// and height for a landscape report.
        /// </summary>
        public bool Landscape { get; set; }
        public int PageWidth { get { return pageWidth; } set { pageWidth = value; } }
        public int PageHeight { get { return pageHeight; } set { pageHeight = value; } }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public PrintingSystem PrintingSystem { get { return printingSystem; } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>The data row whose band is being laid out; bound controls read their fields from it.</summary>
        internal object CurrentRow;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Lays the bands out on pages: the top margin band at the top of each page, the bottom margin band at its
        /// foot, the page header band first on each page, the other visible bands one below the other (the detail
        /// band once per row of the data source, or once when there is none), moving to a new page when a band
        /// does not fit.
        /// </summary>
        public void CreateDocument()
        {
            Band top = null, bottom = null, pageHeader = null;
            List<KeyValuePair<Band, object>> content = new List<KeyValuePair<Band, object>>();
            System.Collections.IList rows = ReportData.GetRows(DataSource, DataMember);
            foreach (Band b in bands)
            {
                if (b is TopMarginBand) top = b;
                else if (b is BottomMarginBand) bottom = b;
                else if (!b.Visible) continue;
                else if (b is PageHeaderBand) pageHeader = b;
                else if (b is DetailBand && rows != null) foreach (object row in rows) content.Add(new KeyValuePair<Band, object>(b, row));
                else content.Add(new KeyValuePair<Band, object>(b, null));
            }
            content = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(content, p => BandOrder(p.Key)));
            float contentBottom = pageHeight - margins.Bottom;
            List<List<KeyValuePair<Band, float>>> layout = new List<List<KeyValuePair<Band, float>>>();
            List<List<object>> layoutRows = new List<List<object>>();
            List<KeyValuePair<Band, float>> current = null;
            float y = 0;
            int onPage = 0;
            bool pageHeaderDue = false;
            foreach (KeyValuePair<Band, object> item in content)
            {
                Band b = item.Key;
                if (current == null || (y + b.HeightF > contentBottom && onPage > 0))
                {
                    current = new List<KeyValuePair<Band, float>>();
                    layout.Add(current);
                    layoutRows.Add(new List<object>());
                    y = margins.Top;
                    onPage = 0;
                    pageHeaderDue = pageHeader != null;
                }
                // The page header follows the report header on the first page and opens the others.
                if (pageHeaderDue && !(b is ReportHeaderBand))
                {
                    current.Add(new KeyValuePair<Band, float>(pageHeader, y));
                    layoutRows[layoutRows.Count - 1].Add(null);
                    y += pageHeader.HeightF;
                    pageHeaderDue = false;
                }
                current.Add(new KeyValuePair<Band, float>(b, y));
                layoutRows[layoutRows.Count - 1].Add(item.Value);
                y += b.HeightF;
                onPage++;
            }
            if (pageHeaderDue)
            {
                current.Add(new KeyValuePair<Band, float>(pageHeader, y));
                layoutRows[layoutRows.Count - 1].Add(null);
            }
            if (layout.Count == 0) { layout.Add(new List<KeyValuePair<Band, float>>()); layoutRows.Add(new List<object>()); }
            printingSystem.Pages.Clear();
            printingSystem.Landscape = Landscape;
            printingSystem.Margins = margins;
            for (int i = 0; i < layout.Count; i++)
            {
                DocumentPage page = new DocumentPage();
                page.Size = new SizeF(pageWidth, pageHeight);
                if (top != null) top.Render(page, margins.Left, 0, i + 1, layout.Count);
                for (int j = 0; j < layout[i].Count; j++)
                {
                    CurrentRow = layoutRows[i][j];
                    layout[i][j].Key.Render(page, margins.Left, layout[i][j].Value, i + 1, layout.Count);
                }
                CurrentRow = null;
                if (bottom != null) bottom.Render(page, margins.Left, contentBottom, i + 1, layout.Count);
                printingSystem.Pages.Add(page);
            }
            printingSystem.OnChanged();
        }

        private static int BandOrder(Band b)
        {
            if (b is ReportHeaderBand) return 0;
            if (b is ReportFooterBand) return 2;
            return 1;
        }
    }
}

namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId { Msg_CreatingDocument }

    public class ReportLocalizer
    {
        private static ReportLocalizer active = new ReportLocalizer();

        /// <summary>The localizer in use for the whole process; null puts back the default.</summary>
        public static ReportLocalizer Active { get { return active; } set { active = value ?? new ReportLocalizer(); } }

        public virtual string GetLocalizedString(ReportStringId id)
        {
            switch (id)
            {
                case ReportStringId.Msg_CreatingDocument: return "Creating the document...";
            }
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    internal static class NamespaceMarker { }
}
