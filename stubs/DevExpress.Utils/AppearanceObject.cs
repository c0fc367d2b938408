// Stand-in for DevExpress.Utils.AppearanceObject (not served): colours/font of an element with their Use* flags.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;

        /// <summary>Raised when a colour or the font that a control shows changes.</summary>
        public event System.EventHandler Changed;

        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(this, System.EventArgs.Empty); } }
        public Color BorderColor { get; set; }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this, System.EventArgs.Empty); } }

        /// <summary>Puts the colours and font that are set onto a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control target)
        {
            if (!backColor.IsEmpty) target.BackColor = backColor;
            if (!foreColor.IsEmpty) target.ForeColor = foreColor;
            if (font != null) target.Font = font;
        }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Draws the text in the rectangle with this appearance's font (the control's font if none is set).</summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush brush)
        {
            var font = Font ?? SystemFonts.DefaultFont;
            var format = new StringFormat { Alignment = TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near };
            cache.Graphics.DrawString(text, font, brush, bounds, format);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }
}
