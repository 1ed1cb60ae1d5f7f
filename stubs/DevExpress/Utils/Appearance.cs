// Stand-in for DevExpress (DevExpress.Utils appearances): plain values the controls read when they paint.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }

        public void Reset()
        {
            UseBackColor = UseForeColor = UseFont = UseTextOptions = UseBorderColor = UseImage = false;
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        /// <summary>The alignment as a StringFormat, for painting.</summary>
        public StringFormat GetStringFormat(HorzAlignment defaultAlignment)
        {
            HorzAlignment h = HAlignment == HorzAlignment.Default ? defaultAlignment : HAlignment;
            StringFormat sf = new StringFormat();
            sf.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }
    }

    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        private Font font;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        // Setting a value turns on its Use flag, as the real suite does.
        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = true; } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = true; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; options.UseBorderColor = true; } }
        public Font Font { get { return font; } set { font = value; options.UseFont = true; } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        /// <summary>Colour to paint with: this appearance's own when in use, else the fallback.</summary>
        public Color GetBackColor(Color fallback) { return options.UseBackColor && !backColor.IsEmpty ? backColor : fallback; }
        public Color GetForeColor(Color fallback) { return options.UseForeColor && !foreColor.IsEmpty ? foreColor : fallback; }
        public Font GetFont(Font fallback) { return options.UseFont && font != null ? font : fallback; }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
