// Stand-in for DevExpress.XtraNavBar.NavBarItem, NavBarItemLink, NavBarGroup, their collections, NavBarGroupControlContainer,
// NavBarLinkEventArgs/Handler and the navbar enums (not served): a group lists links to items; clicking a link raises the
// item's LinkClicked; a control-container group shows its container instead of links.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl, OneInGroupAndAllowAutoSelect }
    public enum NavBarViewKind { Default, SkinBased, ExplorerBar, NavigationPane, SideBar }
    public enum SkinExplorerBarViewScrollStyle { Default, ScrollBar, Buttons, SmartMinSize }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItemImageOptions
    {
        internal event EventHandler Changed;
        Image smallImage;
        int smallImageIndex = -1;
        public Image SmallImage { get => smallImage; set { smallImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int SmallImageIndex { get => smallImageIndex; set { smallImageIndex = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class NavBarItem : Component
    {
        string caption = "";
        bool enabled = true, visible = true;

        public NavBarItem() { ImageOptions.Changed += (s, e) => Invalidate(); }
        public NavBarItem(string caption) : this() { this.caption = caption; }

        public string Caption { get => caption; set { caption = value ?? ""; Invalidate(); } }
        public bool Enabled { get => enabled; set { enabled = value; Invalidate(); } }
        public bool Visible { get => visible; set { visible = value; Invalidate(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public NavBarItemImageOptions ImageOptions { get; } = new NavBarItemImageOptions();
        public Image SmallImage { get => ImageOptions.SmallImage; set => ImageOptions.SmallImage = value; }
        public int SmallImageIndex { get => ImageOptions.SmallImageIndex; set => ImageOptions.SmallImageIndex = value; }
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public NavBarControl NavBar { get; internal set; }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkPressed?.Invoke(NavBar ?? (object)this, new NavBarLinkEventArgs(link));
            LinkClicked?.Invoke(NavBar ?? (object)this, new NavBarLinkEventArgs(link));
        }

        void Invalidate() { foreach (var l in Links) l.Group?.NavBar?.Changed(); }
    }

    public class NavBarItemLink
    {
        bool visible = true;

        public NavBarItemLink(NavBarItem item) { Item = item; item.Links.Add(this); }

        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Enabled => Item.Enabled;
        public bool Visible { get => visible; set { visible = value; Group?.NavBar?.Changed(); } }
        internal bool Shown => visible && Item.Visible;
        public NavBarControl NavBar => Group?.NavBar;

        /// <summary>Clicks the link as the user would: it becomes the selected link and LinkClicked is raised (not when disabled).</summary>
        public void PerformClick()
        {
            if (!Item.Enabled) return;
            if (NavBar != null) NavBar.SelectedLink = this;
            Item.RaiseLinkClicked(this);
            NavBar?.RaiseLinkClicked(this);
        }
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }

        public NavBarItemLink Add(NavBarItem item) { var link = new NavBarItemLink(item); Add(link); return link; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            item.Group = group;
            base.InsertItem(index, item);
            if (group.NavBar != null && !group.NavBar.Items.Contains(item.Item)) group.NavBar.Items.Add(item.Item);
            group.NavBar?.Changed();
        }

        protected override void RemoveItem(int index) { this[index].Item.Links.Remove(this[index]); base.RemoveItem(index); group.NavBar?.Changed(); }
        protected override void ClearItems() { foreach (var l in this) l.Item.Links.Remove(l); base.ClearItems(); group.NavBar?.Changed(); }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { Visible = false; }
    }

    public class NavBarGroup : Component
    {
        string caption = "";
        bool expanded, visible = true;

        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { this.caption = caption; }

        public string Caption { get => caption; set { caption = value ?? ""; NavBar?.Changed(); } }
        public string Name { get; set; }
        public bool Expanded { get => expanded; set { expanded = value; NavBar?.Changed(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.Changed(); } }
        public NavBarItemLinkCollection ItemLinks { get; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; } = 100;
        public int SelectedLinkIndex
        {
            get { var s = NavBar?.SelectedLink; return s != null && s.Group == this ? ItemLinks.IndexOf(s) : -1; }
            set { if (NavBar != null) NavBar.SelectedLink = value >= 0 && value < ItemLinks.Count ? ItemLinks[value] : (NavBar.SelectedLink?.Group == this ? null : NavBar.SelectedLink); }
        }
        public NavBarControl NavBar { get; internal set; }
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item)
        {
            item.NavBar = owner;
            base.InsertItem(index, item);
            foreach (var l in item.ItemLinks) if (!owner.Items.Contains(l.Item)) owner.Items.Add(l.Item);
            owner.Changed();
        }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { item.NavBar = owner; base.InsertItem(index, item); }
        public NavBarItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }
}
