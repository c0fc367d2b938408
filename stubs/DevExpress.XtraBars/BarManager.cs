// Stand-in for DevExpress.XtraBars.BarManager, BarDockControl and their collections (not served): the manager places
// each bar's strip in the dock control of its side, gives items their images by index, and clicks an item whose
// ItemShortcut is pressed on its form.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// The manager places each bar's strip in the dock control of its side and clicks the first
    /// enabled, shown item whose shortcut matches a key pressed on its form.
    /// </summary>
    public class BarManager : Component, ISupportInitialize, IBarImageOwner
    {
        Control form;

        public BarManager()
        {
            Bars = new BarCollection(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarCollection Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool HideBarsWhenMerging { get; set; } = true;
        public object DockManager { get; set; }

        /// <summary>The form (or user control) whose keys the manager watches for item shortcuts.</summary>
        public Control Form
        {
            get => form;
            set
            {
                if (form != null) form.KeyDown -= Form_KeyDown;
                form = value;
                if (form is Form f) f.KeyPreview = true;
                if (form != null) form.KeyDown += Form_KeyDown;
            }
        }

        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (var item in Items)
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData && item.Enabled && item.Visibility != BarItemVisibility.Never)
                {
                    item.PerformClick();
                    e.Handled = true;
                    return;
                }
        }

        /// <summary>Puts every bar's strip into the dock control of its side.</summary>
        internal void Arrange()
        {
            foreach (var bar in Bars)
            {
                var target = DockControlFor(bar.DockStyle);
                if (target != null && bar.Strip.Parent != target) target.Controls.Add(bar.Strip);
                target?.FitStrips();
            }
        }

        BarDockControl DockControlFor(BarDockStyle style)
        {
            var want = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (var dc in DockControls) if (dc.Dock == want) return dc;
            return null;
        }

        /// <summary>Writes which bars and items are visible.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var w = new StreamWriter(stream);
            foreach (var bar in Bars) w.WriteLine("bar\t" + bar.BarName + "\t" + bar.Visible);
            foreach (var item in Items) w.WriteLine("item\t" + item.Name + "\t" + item.Visibility);
            w.Flush();
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var r = new StreamReader(stream);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                var p = line.Split('\t');
                if (p.Length < 3) continue;
                if (p[0] == "bar") foreach (var bar in Bars) { if (bar.BarName == p[1]) bar.Visible = p[2] == bool.TrueString; }
                if (p[0] == "item") foreach (var item in Items) { if (item.Name == p[1] && Enum.TryParse(p[2], out BarItemVisibility v)) item.Visibility = v; }
            }
        }

        public void BeginInit() { }
        public void EndInit() => Arrange();
    }

    public class BarCollection : Collection<Bar>
    {
        readonly BarManager manager;
        internal BarCollection(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); }
        public Bar this[string name] { get { foreach (var b in this) if (b.BarName == name) return b; return null; } }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = manager;
            if (item.ImageOwner == null) item.ImageOwner = manager;
            base.InsertItem(index, item);
        }
        public BarItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    /// <summary>The strip area on one side of the form; it grows to the strips it holds.</summary>
    public class BarDockControl : Control
    {
        BarManager manager;

        public BarManager Manager
        {
            get => manager;
            set { manager = value; if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            manager?.Arrange();
        }

        internal void FitStrips()
        {
            int size = 0;
            foreach (Control c in Controls) if (c.Visible) size += Dock == DockStyle.Left || Dock == DockStyle.Right ? c.Width : c.Height;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = size; else Height = size;
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.SizeChanged += (s, a) => FitStrips(); e.Control.VisibleChanged += (s, a) => FitStrips(); }
    }
}
