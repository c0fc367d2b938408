// Stand-in for DevExpress.XtraBars.BarItemLink, BarButtonItemLink, BarItemLinkCollection, LinkPersistInfo and
// LinksInfo (not served): the places items show in (a bar, a sub menu, a popup menu, a ribbon group). A collection tells
// its owner when it changes, and fills a WinForms ToolStrip/drop-down with the items' views.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Links are the places an item shows in; each insert, remove or clear of a collection tells
    /// its owner to rebuild its strip views.
    /// </summary>
    public class BarItemLink
    {
        bool visible = true;
        protected internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get => visible; set { visible = value; Item.OnChanged(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption => Item.Caption;
        public string KeyTip { get; set; }

        internal static BarItemLink For(BarItem item) => item is BarButtonItem b ? new BarButtonItemLink(b) : new BarItemLink(item);
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarButtonItem item) : base(item) { }
        public new BarButtonItem Item => (BarButtonItem)base.Item;
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler CollectionChanged;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = BarItemLink.For(item);
            link.BeginGroup = beginGroup;
            Add(link);
            return link;
        }

        public void Remove(BarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Puts the views of the links into a tool strip collection (separators before group starts).</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu, bool large = false, bool append = false)
        {
            if (!append)
            {
                var old = new ToolStripItem[target.Count];
                target.CopyTo(old, 0);
                target.Clear();
                foreach (var o in old) o.Dispose();
            }
            foreach (var link in this)
            {
                if (link.BeginGroup && target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator)) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, inMenu, large));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefines = userDefines; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefines = userDefines; }
        /// <summary>
        /// Here userCaption, mostRecentlyUsed, width, glyph and UserDefines have no effect, so the
        /// link always shows its item's own caption and image. In DevExpress, the UserDefines flags
        /// apply these per-link overrides.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string userCaption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefines, item, paintStyle) { BeginGroup = beginGroup; Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string userCaption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
            : this(userDefines, item, userCaption, beginGroup, mostRecentlyUsed, visible, width, glyph, paintStyle) { KeyTip = keyTip; }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public BarLinkUserDefines UserDefines { get; }
        public BarItemPaintStyle PaintStyle { get; }
        public string KeyTip { get; }
    }

    /// <summary>The designer's list of links; adding them makes the owner's links.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }

        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            if (info.Item == null) return;
            var link = BarItemLink.For(info.Item);
            link.BeginGroup = info.BeginGroup;
            link.PaintStyle = info.PaintStyle;
            link.KeyTip = info.KeyTip;
            if (!info.Visible) link.Visible = false;
            links.Add(link);
        }
    }
}
