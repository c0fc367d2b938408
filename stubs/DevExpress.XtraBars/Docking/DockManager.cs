// Stand-in for DevExpress.XtraBars.Docking (DockManager, DockPanel, ControlContainer, DockingStyle, DockVisibility and the
// options) (not served): a dock panel is a WinForms panel docked to a side of the form with a caption; the manager lists
// the panels, removes them on Clear, and saves/restores their visibility and size.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockingOptions
    {
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class DockPanelOptions : DockingOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    /// <summary>
    /// Only a caption label is drawn, with no close, auto-hide or maximize buttons, so the button
    /// options in Options change nothing here, unlike DevExpress, which shows those buttons.
    /// </summary>
    public class DockPanel : Panel
    {
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility;
        readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };

        public DockPanel()
        {
            Controls.Add(caption);
            base.Dock = System.Windows.Forms.DockStyle.Left;
            Width = 200;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public Guid ID { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public double SavedSizeFactor { get; set; }
        public DockManager DockManager { get; internal set; }

        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // Float maps to DockStyle.None, so a floating panel stays inside its parent at its
                // last bounds, whereas DevExpress moves a floating panel into its own float
                // window.
                base.Dock = value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill
                    : value == DockingStyle.Float ? System.Windows.Forms.DockStyle.None : System.Windows.Forms.DockStyle.Left;
            }
        }

        /// <summary>
        /// AutoHide leaves the panel shown just as Visible does, whereas DevExpress collapses an
        /// auto-hidden panel to a tab at the form's edge.
        /// </summary>
        public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != caption) e.Control.BringToFront();
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
        public DockPanel this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();

        /// <summary>Every panel of the manager.</summary>
        public DockPanelCollection Panels
        {
            // Only root panels that are not disposed are listed, whereas the DevExpress Panels
            // collection also holds nested panels.
            get
            {
                var all = new DockPanelCollection();
                foreach (var p in RootPanels) if (!p.IsDisposed) all.Add(p);
                return all;
            }
        }

        /// <summary>Removes every panel from the form.</summary>
        public void Clear()
        {
            foreach (var p in RootPanels.ToArray()) { p.Parent?.Controls.Remove(p); p.Dispose(); }
            RootPanels.Clear();
        }

        /// <summary>
        /// Writes one tab-separated line per panel (ID, visibility, width, height) instead of the
        /// XML layout DevExpress writes, so a layout saved by one is not restored by the other.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var w = new StreamWriter(stream);
            foreach (var p in Panels) w.WriteLine(p.ID + "\t" + p.Visibility + "\t" + p.Width + "\t" + p.Height);
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var r = new StreamReader(stream);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                var f = line.Split('\t');
                if (f.Length < 4 || !Guid.TryParse(f[0], out var id)) continue;
                foreach (var p in Panels)
                    if (p.ID == id)
                    {
                        if (Enum.TryParse(f[1], out DockVisibility v)) p.Visibility = v;
                        if (int.TryParse(f[2], out var width) && int.TryParse(f[3], out var height)) p.Size = new Size(width, height);
                    }
            }
        }

        public void BeginInit() { }
        public void EndInit() { foreach (var p in RootPanels) p.DockManager = this; }
    }

    static class CollectionExtensions
    {
        public static T[] ToArray<T>(this Collection<T> c) { var a = new T[c.Count]; c.CopyTo(a, 0); return a; }
    }
}
