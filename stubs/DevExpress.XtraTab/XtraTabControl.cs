// Stand-in for DevExpress.XtraTab.XtraTabControl, XtraTabPage, XtraTabPageCollection and TabPageChangedEventArgs/Handler
// (not served): a header strip with one button per visible page over a content area showing the selected page. A page
// can be hidden (PageVisible) or disabled (PageEnabled); the header can be hidden (ShowTabHeader).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : Panel
    {
        bool pageVisible = true, pageEnabled = true;
        int imageIndex = -1;
        Image image;

        public XtraTabPage() { Dock = DockStyle.Fill; }

        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.Rebuild(); } }
        public bool PageEnabled { get => pageEnabled; set { pageEnabled = value; Enabled = value; Owner?.Rebuild(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Owner?.Rebuild(); } }
        public Image Image { get => image; set { image = value; Owner?.Rebuild(); } }
        public string Tooltip { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; Owner?.Rebuild(); } }
        internal XtraTabControl Owner { get; set; }
        public XtraTabControl TabControl => Owner;
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.AddPage(item);
        }

        protected override void RemoveItem(int index)
        {
            var page = this[index];
            base.RemoveItem(index);
            owner.RemovePage(page);
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Here the tab headers are plain ToolStripButtons on a system-rendered strip docked at the
        /// top, unlike the DevExpress control, which paints its own skinned headers and can place
        /// them on any side.
        /// </summary>
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        XtraTabPage selected;
        int lockCount;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(header);
            Size = new Size(300, 200);
        }

        public XtraTabPageCollection TabPages { get; }
        public object Images { get; set; }
        public DefaultBoolean ShowTabHeader { get => showTabHeader; set { showTabHeader = value; header.Visible = value != DefaultBoolean.False; } }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set
            {
                if (value == selected || (value != null && !TabPages.Contains(value))) return;
                var prev = selected;
                selected = value;
                foreach (var p in TabPages) p.Visible = p == selected;
                selected?.BringToFront();
                Rebuild();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
            }
        }

        public int SelectedTabPageIndex { get => selected == null ? -1 : TabPages.IndexOf(selected); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }

        internal void AddPage(XtraTabPage page)
        {
            page.Visible = false;
            Controls.Add(page);
            header.SendToBack();
            if (selected == null && page.PageVisible) SelectedTabPage = page; else Rebuild();
        }

        internal void RemovePage(XtraTabPage page)
        {
            Controls.Remove(page);
            page.Owner = null;
            if (selected == page) SelectedTabPage = TabPages.Count > 0 ? TabPages[0] : null; else Rebuild();
        }

        /// <summary>Shows one header button per visible page.</summary>
        internal void Rebuild()
        {
            if (lockCount > 0) return;
            var old = new ToolStripItem[header.Items.Count];
            header.Items.CopyTo(old, 0);
            header.Items.Clear();
            foreach (var i in old) i.Dispose();
            foreach (var page in TabPages)
            {
                if (!page.PageVisible) continue;
                var image = page.Image ?? (page.ImageIndex < 0 ? null : Images is ImageCollection ic ? ic.Images[page.ImageIndex] : Images is ImageList il && page.ImageIndex < il.Images.Count ? il.Images[page.ImageIndex] : null);
                var button = new ToolStripButton(page.Text, image) { Checked = page == selected, Enabled = page.PageEnabled, Tag = page, ToolTipText = page.Tooltip };
                button.Click += (s, e) => SelectedTabPage = (XtraTabPage)((ToolStripItem)s).Tag;
                header.Items.Add(button);
            }
        }

        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (--lockCount <= 0) { lockCount = 0; Rebuild(); } }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
    }
}
