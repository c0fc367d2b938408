// Stand-in for DevExpress.Utils.Drawing.GraphicsCache and ImageLayoutMode (not served): a holder of the Graphics to draw
// on, with the text helpers the code calls and brushes kept until it is disposed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }

        public SizeF CalcTextSize(string text, Font font, StringFormat format, int maxWidth) => Graphics.MeasureString(text ?? "", font, maxWidth, format);
        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) => Graphics.DrawString(text, font, brush, bounds, format);
        /// <summary>A brush of the colour, kept until the cache is disposed.</summary>
        public Brush GetSolidBrush(Color color)
        {
            if (!brushes.TryGetValue(color, out var brush)) brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        public void Dispose()
        {
            foreach (var b in brushes.Values) b.Dispose();
            brushes.Clear();
        }
    }

    public enum ImageLayoutMode { Default, MiddleCenter, Stretch, ZoomInside, Squeeze }
}
