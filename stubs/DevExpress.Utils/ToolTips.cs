// Stand-in for DevExpress.Utils tool tips (SuperToolTip, ToolTipItem, ToolTipTitleItem, ToolTipController and its
// GetActiveObjectInfo event) (not served): the items keep their texts; the controller keeps its settings and lets a
// control ask it for the tip at a point.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public override string ToString() => string.Join("\n", Items.ConvertAll(i => i.Text));
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public object Object { get; }
        public string Text { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : System.EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(object selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }
        public object SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public bool Active { get; set; } = true;
        public int RoundRadius { get; set; }
        public bool ShowBeak { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Asks the handlers for the tip of the control at the point; null when none (or inactive).</summary>
        public ToolTipControlInfo GetInfo(object control, Point position)
        {
            if (!Active || GetActiveObjectInfo == null) return null;
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo(this, e);
            return e.Info;
        }
    }
}
