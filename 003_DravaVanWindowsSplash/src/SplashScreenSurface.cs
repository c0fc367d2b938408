/*
 * Carries a Graphics, a bounds rectangle and redraw data to a SplashScreenCustomizeCallback so
 * custom code can paint. The constructor is internal, so callers receive instances but cannot
 * build them, and every value is fixed at construction and exposed read-only.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace DravaVan.Windows.Splash
{
    /// <summary>
    /// Contains drawing surface and boundary rectangle
    /// Used as a parameter for custom callback method.
    /// </summary>
    public sealed class SplashScreenSurface
    {
        private Rectangle _bounds;
        private Graphics _graphics;
        private RedrawCustomData _redrawData;

        /// <summary>
        /// Stores the three arguments as given, without null checks.
        /// </summary>
        internal SplashScreenSurface(Graphics g, Rectangle bounds, RedrawCustomData redrawData)
        {
            _graphics = g;
            _bounds = bounds;
            _redrawData = redrawData;
        }
        [Description("Gets the rectangle that indicates the area in which the painting should be done.")]
        public Rectangle Bounds
        {
            get
            {
                return _bounds;
            }
        }

        [Description("Gets the drawing surface of the splash being painted.")]
        public Graphics Graphics
        {
            get
            {
                return _graphics;
            }
        }

        /// <summary>
        /// Returns exactly what the constructor received, which may be null unless
        /// RedrawCustomData.Empty was passed.
        /// </summary>
        [Description("Gets the additional data for custom callback method.")]
        public RedrawCustomData RedrawData
        {
            get
            {
                return _redrawData;
            }
        }
    }
}
