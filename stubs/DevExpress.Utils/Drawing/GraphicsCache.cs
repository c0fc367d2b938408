// Stand-in for DevExpress.Utils.Drawing.GraphicsCache and ImageLayoutMode (not served): a holder of the Graphics to draw on.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }
        public void Dispose() { }
    }

    public enum ImageLayoutMode { Default, MiddleCenter, Stretch, ZoomInside, Squeeze }
}
