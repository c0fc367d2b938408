// Stand-in for DevExpress.XtraBars.BarItem, ItemClickEventArgs/Handler, BarShortcut and the item image options
// (not served): an item of a bar, menu or ribbon. Each place it shows in gets a WinForms ToolStripItem kept in step with
// its caption/enabled/visibility; clicking one raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Each item keeps one WinForms view for every link it shows in, and rewrites caption, state
    /// and image into all of them on each change. SuperTip reaches the view only as tooltip text,
    /// not as the rich tooltip DevExpress draws.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    public class BarItemImageOptions
    {
        readonly BarItem owner;
        Image image, largeImage;
        int imageIndex = -1, largeImageIndex = -1;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public Image Image { get => image; set { image = value; owner.OnChanged(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; owner.OnChanged(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; owner.OnChanged(); } }
        public int LargeImageIndex { get => largeImageIndex; set { largeImageIndex = value; owner.OnChanged(); } }
    }

    /// <summary>Where items find their images by index (a bar manager or a ribbon).</summary>
    public interface IBarImageOwner
    {
        object Images { get; }
        object LargeImages { get; }
    }

    public abstract class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();

        protected BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BorderStyles Border { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public BarManager Manager { get; set; }
        internal IBarImageOwner ImageOwner { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would (nothing when it is disabled).</summary>
        public void PerformClick() => OnClick(null);

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (enabled) ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
        }

        protected internal void OnChanged()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (var v in views.ToArray()) UpdateView(v);
        }

        /// <summary>Makes the WinForms item that shows this item on a tool strip (inMenu: in a drop-down menu).</summary>
        internal ToolStripItem CreateView(BarItemLink link, bool inMenu, bool large)
        {
            var view = CreateToolStripItem(link, inMenu, large);
            view.Tag = link;
            views.Add(view);
            UpdateView(view);
            return view;
        }

        protected virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu, bool large)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            if (large) { item.TextImageRelation = TextImageRelation.ImageAboveText; item.ImageScaling = ToolStripItemImageScaling.None; }
            item.Click += (s, e) => OnClick(link);
            return item;
        }

        protected virtual void UpdateView(ToolStripItem view)
        {
            var link = view.Tag as BarItemLink;
            view.Text = caption;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never && (link == null || link.Visible);
            view.ToolTipText = Hint ?? SuperTip?.ToString();
            bool large = view.TextImageRelation == TextImageRelation.ImageAboveText;
            view.Image = ImageFor(large);
            var style = link != null && link.PaintStyle != BarItemPaintStyle.Standard ? link.PaintStyle : PaintStyle;
            view.DisplayStyle = view.Image == null || style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text
                : style == BarItemPaintStyle.CaptionGlyph || large || view is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            if (Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
            if (view is ToolStripMenuItem mi && ItemShortcut != null && ShowItemShortcut != DefaultBoolean.False) mi.ShortcutKeyDisplayString = ItemShortcut.ToString();
        }

        Image ImageFor(bool large)
        {
            if (large && ImageOptions.LargeImage != null) return ImageOptions.LargeImage;
            if (large && ImageOptions.LargeImageIndex >= 0) { var img = ImageAt(ImageOwner?.LargeImages, ImageOptions.LargeImageIndex); if (img != null) return img; }
            if (ImageOptions.Image != null) return ImageOptions.Image;
            if (ImageOptions.ImageIndex >= 0) return ImageAt(ImageOwner?.Images ?? Manager?.Images, ImageOptions.ImageIndex);
            return large || ImageOptions.LargeImageIndex < 0 ? null : ImageAt(ImageOwner?.LargeImages, ImageOptions.LargeImageIndex);
        }

        internal static Image ImageAt(object images, int index)
        {
            if (images is ImageCollection ic) return ic.Images[index];
            if (images is ImageList il && index >= 0 && index < il.Images.Count) return il.Images[index];
            return null;
        }
    }
}
