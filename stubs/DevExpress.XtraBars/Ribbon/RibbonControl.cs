// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl, RibbonPage, RibbonPageGroup, their collections,
// RibbonQuickAccessToolbar and ApplicationMenu (not served): the ribbon is a top-docked control with a strip holding the
// application-menu button, and a TabControl with one tab per page whose strip shows the groups' items as large buttons
// (groups apart by separators). Clicking one raises its ItemClick.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPageGroup() { ItemLinks.CollectionChanged += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }
        public RibbonPageGroup(string text) : this() { this.text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal event EventHandler Changed;
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        internal event EventHandler Changed;
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPage() { Groups.Changed += (s, e) => Changed?.Invoke(this, e); }
        public RibbonPage(string text) : this() { this.text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image Image { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        internal event EventHandler Changed;
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        internal event EventHandler Changed;
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.ImageOwner = ribbon; base.InsertItem(index, item); }
    }

    /// <summary>The quick access toolbar; its layout (the links it shows) saves to and loads from a stream.</summary>
    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void SaveLayoutToStream(Stream stream) { var w = new StreamWriter(stream); foreach (var l in ItemLinks) w.WriteLine(l.Item.Name); w.Flush(); }
        /// <summary>
        /// Ignores the stream, so a saved quick access toolbar layout is never restored, whereas
        /// DevExpress restores the toolbar's links from it.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream) { }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public RibbonControl Ribbon { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize, IBarImageOwner
    {
        readonly ToolStrip appStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStripDropDownButton appButton = new ToolStripDropDownButton("☰") { ShowDropDownArrow = false, Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        int lockCount;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 130;
            Items = new RibbonBarItems(this);
            Controls.Add(tabs);
            Controls.Add(appStrip);
            appStrip.Items.Add(appButton);
            appButton.DropDownOpening += (s, e) => { if (ApplicationButtonDropDownControl is PopupMenu pm) pm.ItemLinks.Fill(appButton.DropDownItems, true); };
            appButton.DropDownItems.Add(new ToolStripSeparator());
            Pages.Changed += (s, e) => Rebuild();
            Toolbar.ItemLinks.CollectionChanged += (s, e) => Rebuild();
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            ExpandCollapseItem = new BarButtonItem { Caption = "^", Visibility = BarItemVisibility.Never };
        }

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonBarItems Items { get; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get => appButton.Text; set => appButton.Text = value; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle and MdiMergeStyle are only stored here; unlike DevExpress, neither changes
        /// the ribbon's look or how it merges with MDI children.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowPageHeadersMode { get; set; }

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get => tabs.SelectedTab?.Tag as RibbonPage;
            set { foreach (TabPage t in tabs.TabPages) if (t.Tag == value) tabs.SelectedTab = t; }
        }

        /// <summary>Shows the pages, their groups and items.</summary>
        void Rebuild()
        {
            if (lockCount > 0) return;
            var selected = SelectedPage;
            tabs.SuspendLayout();
            var oldTabs = new TabPage[tabs.TabPages.Count];
            ((System.Collections.ICollection)tabs.TabPages).CopyTo(oldTabs, 0);
            tabs.TabPages.Clear();
            foreach (var t in oldTabs) t.Dispose();
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var tab = new TabPage(page.Text) { Tag = page };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), AutoSize = false };
                foreach (var group in page.Groups)
                {
                    if (!group.Visible) continue;
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    // Each group's items show as large buttons in one strip, with separators
                    // between groups and no group caption, whereas DevExpress draws each group as
                    // a captioned box.
                    group.ItemLinks.Fill(strip.Items, false, true, true);
                }
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            tabs.ResumeLayout();
            if (selected != null) SelectedPage = selected;
            while (appStrip.Items.Count > 1) { var i = appStrip.Items[1]; appStrip.Items.RemoveAt(1); i.Dispose(); }
            Toolbar.ItemLinks.Fill(appStrip.Items, false, false, true);
        }

        public void BeginInit() => lockCount++;
        public void EndInit() { if (--lockCount <= 0) { lockCount = 0; Rebuild(); } }
    }

    public class RibbonForm : XtraEditors.XtraForm
    {
        RibbonControl ribbon;

        public RibbonControl Ribbon
        {
            get => ribbon;
            // Only docks the ribbon to the top, whereas DevExpress's RibbonForm also draws the
            // ribbon into the form's title bar.
            set { ribbon = value; if (value != null) value.Dock = DockStyle.Top; }
        }

        public Utils.DefaultBoolean AllowFormGlass { get; set; }
    }
}
