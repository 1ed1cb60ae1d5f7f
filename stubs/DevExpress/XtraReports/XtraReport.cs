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
        internal override PageBrick CreateBrick(int pageNumber, int pageCount) { return CreateTextBrick(Text); }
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
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public int PageWidth { get { return pageWidth; } set { pageWidth = value; } }
        public int PageHeight { get { return pageHeight; } set { pageHeight = value; } }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public PrintingSystem PrintingSystem { get { return printingSystem; } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Lays the bands out on pages: the top margin band at the top of each page, the bottom margin band at its
        /// foot, the other visible bands one below the other, moving to a new page when a band does not fit.
        /// </summary>
        public void CreateDocument()
        {
            Band top = null, bottom = null;
            List<Band> content = new List<Band>();
            foreach (Band b in bands)
            {
                if (b is TopMarginBand) top = b;
                else if (b is BottomMarginBand) bottom = b;
                else if (b.Visible) content.Add(b);
            }
            float contentBottom = pageHeight - margins.Bottom;
            List<List<KeyValuePair<Band, float>>> layout = new List<List<KeyValuePair<Band, float>>>();
            List<KeyValuePair<Band, float>> current = new List<KeyValuePair<Band, float>>();
            layout.Add(current);
            float y = margins.Top;
            foreach (Band b in content)
            {
                if (y + b.HeightF > contentBottom && current.Count > 0)
                {
                    current = new List<KeyValuePair<Band, float>>();
                    layout.Add(current);
                    y = margins.Top;
                }
                current.Add(new KeyValuePair<Band, float>(b, y));
                y += b.HeightF;
            }
            printingSystem.Pages.Clear();
            printingSystem.Landscape = Landscape;
            printingSystem.Margins = margins;
            for (int i = 0; i < layout.Count; i++)
            {
                DocumentPage page = new DocumentPage();
                page.Size = new SizeF(pageWidth, pageHeight);
                if (top != null) top.Render(page, margins.Left, 0, i + 1, layout.Count);
                foreach (KeyValuePair<Band, float> p in layout[i]) p.Key.Render(page, margins.Left, p.Value, i + 1, layout.Count);
                if (bottom != null) bottom.Render(page, margins.Left, contentBottom, i + 1, layout.Count);
                printingSystem.Pages.Add(page);
            }
            printingSystem.OnChanged();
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
