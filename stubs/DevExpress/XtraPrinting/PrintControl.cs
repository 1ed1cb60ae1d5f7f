// Stand-in for DevExpress XtraPrinting preview: PrintControl shows the printing system's pages, PrintBarManager gives it a print and zoom toolbar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>
    /// Each page is drawn once into a 96 dpi bitmap at the current zoom, and the bitmaps are
    /// stacked down the middle with a drop shadow. There is no page selection or mouse interaction
    /// as in the real PrintControl.
    /// </summary>
    public class PrintControl : ScrollableControl
    {
        private const int Gap = 12;
        private PrintingSystem printingSystem;
        private float zoom = 1f;
        private readonly List<Bitmap> images = new List<Bitmap>();

        public PrintControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.Gray;
            ResizeRedraw = true;
        }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                if (printingSystem != null) printingSystem.Changed -= PrintingSystem_Changed;
                printingSystem = value;
                if (printingSystem != null) printingSystem.Changed += PrintingSystem_Changed;
                RenderPages();
            }
        }

        internal float Zoom
        {
            get { return zoom; }
            set { zoom = Math.Max(0.25f, Math.Min(4f, value)); RenderPages(); }
        }

        private void PrintingSystem_Changed(object sender, EventArgs e) { RenderPages(); }

        /// <summary>Draws each page to a picture at the current zoom.</summary>
        private void RenderPages()
        {
            foreach (Bitmap b in images) b.Dispose();
            images.Clear();
            int width = 0, height = Gap;
            if (printingSystem != null)
            {
                foreach (DocumentPage page in printingSystem.Pages)
                {
                    Bitmap bmp = new Bitmap(Math.Max(1, (int)(page.Size.Width * 0.96f * zoom)), Math.Max(1, (int)(page.Size.Height * 0.96f * zoom)));
                    bmp.SetResolution(96, 96);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        page.Draw(g, zoom);
                    }
                    images.Add(bmp);
                    width = Math.Max(width, bmp.Width);
                    height += bmp.Height + Gap;
                }
            }
            AutoScrollMinSize = new Size(width + 2 * Gap, height + TopOffset);
            Invalidate();
        }

        /// <summary>Room taken by tool strips docked at the top.</summary>
        private int TopOffset
        {
            get
            {
                int h = 0;
                foreach (System.Windows.Forms.Control c in Controls) if (c.Visible && c.Dock == DockStyle.Top) h += c.Height;
                return h;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Gap + TopOffset + AutoScrollPosition.Y;
            foreach (Bitmap bmp in images)
            {
                int x = Math.Max(Gap, (ClientSize.Width - bmp.Width) / 2) + AutoScrollPosition.X;
                e.Graphics.FillRectangle(Brushes.DimGray, x + 3, y + 3, bmp.Width, bmp.Height);
                e.Graphics.DrawImage(bmp, x, y, bmp.Width, bmp.Height);
                y += bmp.Height + Gap;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { foreach (Bitmap b in images) b.Dispose(); images.Clear(); }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraPrinting.Control;

    /// <summary>
    /// Only three toolbar buttons exist here: print, zoom in and zoom out, each shown or hidden
    /// through IsCommandVisible. The real PrintBarManager fills its bars with the full preview
    /// command set, such as page navigation, export and a zoom list.
    /// </summary>
    public class PrintBarManager : BarManager
    {
        private readonly Bar toolBar = new Bar();
        private PrintControl printControl;
        private ToolStripButton print, zoomIn, zoomOut;

        public PrintBarManager() { }

        /// <summary>Puts the preview toolbar on the print control.</summary>
        public void Initialize(PrintControl printControl)
        {
            this.printControl = printControl;
            ToolStrip strip = toolBar.ToolStrip;
            strip.Items.Clear();
            PreviewLocalizer loc = PreviewLocalizer.Active;
            print = new ToolStripButton(loc.GetLocalizedString(PreviewStringId.TB_TTip_Print), null, delegate { if (printControl.PrintingSystem != null) printControl.PrintingSystem.PrintDialog(); });
            zoomIn = new ToolStripButton(loc.GetLocalizedString(PreviewStringId.TB_TTip_ZoomIn), null, delegate { printControl.Zoom *= 1.25f; });
            zoomOut = new ToolStripButton(loc.GetLocalizedString(PreviewStringId.TB_TTip_ZoomOut), null, delegate { printControl.Zoom /= 1.25f; });
            strip.Items.AddRange(new ToolStripItem[] { print, zoomIn, zoomOut });
            if (!printControl.Controls.Contains(strip)) printControl.Controls.Add(strip);
            if (printControl.PrintingSystem != null) printControl.PrintingSystem.Changed += delegate { UpdateCommands(); };
            UpdateCommands();
        }

        private void UpdateCommands()
        {
            PrintingSystem ps = printControl == null ? null : printControl.PrintingSystem;
            if (ps == null) return;
            print.Visible = ps.IsCommandVisible(PrintingSystemCommand.Print);
            zoomIn.Visible = ps.IsCommandVisible(PrintingSystemCommand.ZoomIn);
            zoomOut.Visible = ps.IsCommandVisible(PrintingSystemCommand.ZoomOut);
        }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { TB_TTip_Print, TB_TTip_ZoomIn, TB_TTip_ZoomOut }

    public class PreviewLocalizer
    {
        private static PreviewLocalizer active = new PreviewLocalizer();

        /// <summary>The localizer in use for the whole process; null puts back the default.</summary>
        public static PreviewLocalizer Active { get { return active; } set { active = value ?? new PreviewLocalizer(); } }

        public virtual string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.TB_TTip_Print: return "Print";
                case PreviewStringId.TB_TTip_ZoomIn: return "Zoom In";
                case PreviewStringId.TB_TTip_ZoomOut: return "Zoom Out";
            }
            return id.ToString();
        }
    }
}
