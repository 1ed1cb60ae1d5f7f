// Stand-in for DevExpress XtraPrinting: a printing system holds the pages a report builds (text and line bricks in hundredths of an inch) and prints them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public enum TextExportMode { Value, Text }

    public enum CommandVisibility { None, Menu, Toolbar, All }

    /// <summary>Commands of the preview. The program names them by number; the stand-in's toolbar offers the three named here.</summary>
    public enum PrintingSystemCommand { None = 0, Print = 5, ZoomIn = 18, ZoomOut = 19 }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this()
        {
            Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    public class XlsExportOptions
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode textExportMode, bool showGridLines) { TextExportMode = textExportMode; ShowGridLines = showGridLines; }
        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; }
        public bool Suppress256ColumnsWarning { get; set; }
        public bool Suppress65536RowsWarning { get; set; }
    }

    /// <summary>Something drawn on a page, placed in hundredths of an inch.</summary>
    internal abstract class PageBrick
    {
        public RectangleF Bounds;
        public abstract void Draw(Graphics g);
    }

    internal class TextBrick : PageBrick
    {
        public string Text;
        public Font Font;
        public Color ForeColor = Color.Black;
        public TextAlignment Alignment;
        public PaddingInfo Padding;

        public override void Draw(Graphics g)
        {
            if (string.IsNullOrEmpty(Text)) return;
            float scale = Padding.Dpi > 0 ? 100f / Padding.Dpi : 1f;
            RectangleF r = RectangleF.FromLTRB(Bounds.Left + Padding.Left * scale, Bounds.Top + Padding.Top * scale,
                Bounds.Right - Padding.Right * scale, Bounds.Bottom - Padding.Bottom * scale);
            // The font is sized in page units (hundredths of an inch), so the page's scale applies to it too.
            using (Font f = new Font(Font.FontFamily, Font.SizeInPoints * 100f / 72f, Font.Style, GraphicsUnit.Pixel))
            using (StringFormat sf = new StringFormat())
            using (Brush b = new SolidBrush(ForeColor))
            {
                int a = (int)Alignment;
                sf.Alignment = (StringAlignment)(a % 3);
                sf.LineAlignment = (StringAlignment)(a / 3);
                g.DrawString(Text, f, b, r, sf);
            }
        }
    }

    internal class LineBrick : PageBrick
    {
        public override void Draw(Graphics g)
        {
            float y = Bounds.Top + Bounds.Height / 2;
            using (Pen p = new Pen(Color.Black, 1f)) g.DrawLine(p, Bounds.Left, y, Bounds.Right, y);
        }
    }

    internal class DocumentPage
    {
        public SizeF Size;
        public readonly List<PageBrick> Bricks = new List<PageBrick>();

        /// <summary>Draws the page on a device, a page unit being a hundredth of an inch times the zoom.</summary>
        public void Draw(Graphics g, float zoom)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.ScaleTransform(g.DpiX / 100f * zoom, g.DpiY / 100f * zoom);
            foreach (PageBrick b in Bricks) b.Draw(g);
        }
    }

    public class PrintingSystem : Component
    {
        internal readonly List<DocumentPage> Pages = new List<DocumentPage>();
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();
        internal bool Landscape;
        internal Margins Margins = new Margins(100, 100, 100, 100);

        /// <summary>Raised when the pages are rebuilt or a command is shown or hidden.</summary>
        internal event EventHandler Changed;

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility visibility)
        {
            foreach (PrintingSystemCommand c in commands) this.visibility[c] = visibility;
            OnChanged();
        }

        internal bool IsCommandVisible(PrintingSystemCommand command)
        {
            CommandVisibility v;
            return !visibility.TryGetValue(command, out v) || v != CommandVisibility.None;
        }

        /// <summary>Prints the pages on a printer the user chooses.</summary>
        internal void PrintDialog()
        {
            if (Pages.Count == 0) return;
            using (PrintDocument doc = new PrintDocument())
            using (PrintDialog dlg = new PrintDialog())
            {
                int next = 0;
                doc.DefaultPageSettings.Landscape = Landscape;
                doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                doc.PrintPage += delegate (object s, PrintPageEventArgs e)
                {
                    Pages[next++].Draw(e.Graphics, 1f);
                    e.HasMorePages = next < Pages.Count;
                };
                dlg.Document = doc;
                dlg.UseEXDialog = true;
                if (dlg.ShowDialog() == DialogResult.OK) doc.Print();
            }
        }
    }
}
