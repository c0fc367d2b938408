// Stand-in for DevExpress.XtraPrinting.Page (not served): one page of a printed document, kept as
// positioned pieces of text, boxes and lines (in points) that the preview, the printer path and the
// PDF export draw alike.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraPrinting
{
    public class Page
    {
        public Page(SizeF size) { Size = size; }

        /// <summary>Page size in points.</summary>
        public SizeF Size { get; }
        public List<Brick> Bricks { get; } = new List<Brick>();
        /// <summary>Image drawn stretched behind the page's content (the report's watermark).</summary>
        public Image Watermark { get; set; }

        /// <summary>The page's text, one line per row of pieces, top to bottom.</summary>
        public string Text
        {
            get
            {
                var lines = new List<string>();
                float lastTop = float.MinValue;
                foreach (var b in Bricks.Where(b => !string.IsNullOrEmpty(b.Text)).OrderBy(b => Math.Round(b.Rect.Top / 2)).ThenBy(b => b.Rect.Left))
                {
                    if (lines.Count > 0 && Math.Abs(b.Rect.Top - lastTop) < 2) lines[lines.Count - 1] += "  " + b.Text.Replace('\n', ' ');
                    else { lines.Add(b.Text.Replace('\n', ' ')); lastTop = b.Rect.Top; }
                }
                return string.Join(Environment.NewLine, lines);
            }
        }

        public override string ToString() => Text;
    }

    /// <summary>One piece of a page: text in a box (with borders and background) or a line.</summary>
    public class Brick
    {
        public RectangleF Rect { get; set; }
        /// <summary>Where the text goes (Rect less its padding); Rect where not set.</summary>
        public RectangleF TextRect { get; set; }
        internal RectangleF TextBounds => TextRect.IsEmpty ? Rect : TextRect;
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Empty;
        public TextAlignment Alignment { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1;
        /// <summary>A horizontal line through the middle of Rect, BorderWidth thick.</summary>
        public bool IsLine { get; set; }

        internal string[] Lines => (Text ?? "").Replace("\r", "").Split('\n');

        /// <summary>Horizontal position: 0 left, 1 center, 2 right; vertical likewise (top, middle, bottom).</summary>
        internal int HAlign => Alignment.ToString().EndsWith("Center") ? 1 : Alignment.ToString().EndsWith("Right") ? 2 : 0;
        internal int VAlign => Alignment.ToString().StartsWith("Middle") ? 1 : Alignment.ToString().StartsWith("Bottom") ? 2 : 0;
    }

    /// <summary>Measures and wraps text in points, the unit of pages.</summary>
    public static class TextMeasure
    {
        private static readonly Graphics Graphics = CreateGraphics();

        private static Graphics CreateGraphics()
        {
            var g = System.Drawing.Graphics.FromImage(new Bitmap(1, 1));
            g.PageUnit = GraphicsUnit.Point;
            return g;
        }

        public static float LineHeight(Font font) { lock (Graphics) return font.GetHeight(Graphics); }

        public static float Width(string text, Font font) { lock (Graphics) return Graphics.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic).Width; }

        /// <summary>Breaks text at spaces so that no line is wider than width points.</summary>
        public static string Wrap(string text, Font font, float width)
        {
            var result = new List<string>();
            foreach (var line in (text ?? "").Replace("\r", "").Split('\n'))
            {
                var current = "";
                foreach (var word in line.Split(' '))
                {
                    var candidate = current.Length == 0 ? word : current + " " + word;
                    if (current.Length > 0 && Width(candidate, font) > width) { result.Add(current); current = word; }
                    else current = candidate;
                }
                result.Add(current);
            }
            return string.Join("\n", result);
        }
    }

    /// <summary>Draws pages with GDI+, for the preview and the printer.</summary>
    internal static class PageDrawer
    {
        public static void Draw(Graphics g, Page page)
        {
            if (page.Watermark != null) g.DrawImage(page.Watermark, new RectangleF(PointF.Empty, page.Size));
            foreach (var b in page.Bricks)
            {
                var r = b.Rect;
                using (var pen = new Pen(b.ForeColor, Math.Max(0.5f, b.BorderWidth)))
                {
                    if (b.IsLine) { g.DrawLine(pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2); continue; }
                    if (!b.BackColor.IsEmpty && b.BackColor.A > 0) using (var back = new SolidBrush(b.BackColor)) g.FillRectangle(back, r);
                    pen.Color = Color.Black;
                    if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                    if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                }
                if (string.IsNullOrEmpty(b.Text) || b.Font == null) continue;
                var lines = b.Lines;
                r = b.TextBounds;
                float lineHeight = b.Font.GetHeight(g), top = r.Top + (r.Height - lines.Length * lineHeight) * b.VAlign / 2;
                using (var brush = new SolidBrush(b.ForeColor))
                using (var format = new StringFormat { Alignment = (StringAlignment)b.HAlign, FormatFlags = StringFormatFlags.NoWrap })
                    for (int i = 0; i < lines.Length; i++)
                        g.DrawString(lines[i], b.Font, brush, new RectangleF(r.Left, top + i * lineHeight, r.Width, lineHeight), format);
            }
        }
    }
}
