/*
 * Colour helpers for the editors: Dark gives the darker shade used for borders.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Wellevel.Framework.Extensions
{
    public static class ColorExtensions
    {
        public static Color Dark(this Color color)
        {
            return ControlPaint.Dark(color);
        }
    }
}
