// Stand-in for DevExpress.Utils.DXMouseEventArgs, OptionsLayoutBase and Extensions.ControlExtensions (not served).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Mouse arguments a handler can mark as handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) =>
            e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }

    /// <summary>Which parts of a layout a view saves.</summary>
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        /// <summary>The working area of the screen the control is on.</summary>
        public static Rectangle GetWorkingArea(this Control control, Rectangle bounds) => Screen.FromControl(control).WorkingArea;
    }
}
