// Stand-in for DevExpress.XtraBars.Bar and OptionsBar (not served): a tool bar shown as a WinForms ToolStrip in the
// manager's dock control of its DockStyle; its links are the strip's buttons.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Holds a bar's options and shows the bar as a WinForms strip. Unlike DevExpress, every
    /// OptionsBar flag is only stored here and changes nothing.
    /// </summary>
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        bool visible = true;
        BarDockStyle dockStyle = BarDockStyle.Top;
        ToolStrip strip;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.CollectionChanged += (s, e) => Rebuild();
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public bool Visible { get => visible; set { visible = value; if (strip != null) strip.Visible = value; } }
        /// <summary>
        /// BarDockStyle None and Standalone are placed like Top here, so a bar never floats, and
        /// FloatLocation, DockCol and DockRow go unused. In DevExpress, None makes a floating bar,
        /// and left or right bars stand vertically.
        /// </summary>
        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; Manager?.Arrange(); } }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public int BarItemHorzIndent { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; internal set; }

        /// <summary>The WinForms strip that shows this bar (the main menu as a menu strip).</summary>
        internal ToolStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    bool menu = Manager != null && Manager.MainMenu == this;
                    strip = menu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    strip.Dock = System.Windows.Forms.DockStyle.Top;
                    strip.Visible = visible;
                    if (dockStyle == BarDockStyle.Bottom) strip.RenderMode = ToolStripRenderMode.System;
                    Rebuild();
                }
                return strip;
            }
        }

        void Rebuild()
        {
            if (strip == null) return;
            strip.SuspendLayout();
            ItemLinks.Fill(strip.Items, strip is MenuStrip);
            strip.ResumeLayout();
        }
    }
}
