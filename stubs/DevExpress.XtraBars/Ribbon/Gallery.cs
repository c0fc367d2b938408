// Stand-in for DevExpress.XtraBars.RibbonGalleryBarItem, Ribbon.GalleryItem(Group), GalleryItemClickEventArgs/Handler
// and Helpers.SkinHelper (not served): a gallery shows as a drop-down of its items; choosing one raises GalleryItemClick.
// The skin gallery holds one item per skin name (Tag = the name); choosing one sets the default look-and-feel's skin.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class RibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public int ColumnCount { get; set; }
        public bool ShowItemText { get; set; } = true;
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(RibbonGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public RibbonGallery Gallery { get; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        public event GalleryItemClickEventHandler GalleryItemClick;

        /// <summary>Chooses a gallery item as the user would: it becomes the checked one and GalleryItemClick is raised.</summary>
        public void PerformItemClick(GalleryItem item)
        {
            foreach (var g in Gallery.Groups) foreach (var i in g.Items) i.Checked = i == item;
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(Gallery, item));
            OnChanged();
        }

        /// <summary>
        /// The gallery shows as a drop-down menu of its items, rebuilt each time it opens, rather
        /// than the inline thumbnail gallery DevExpress draws in the ribbon.
        /// </summary>
        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu, bool large)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            if (large) view.TextImageRelation = TextImageRelation.ImageAboveText;
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                foreach (var group in Gallery.Groups)
                {
                    if (view.DropDownItems.Count > 0) view.DropDownItems.Add(new ToolStripSeparator());
                    foreach (var item in group.Items)
                    {
                        var mi = new ToolStripMenuItem(item.Caption, item.Image) { Checked = item.Checked, ToolTipText = item.Description };
                        var chosen = item;
                        mi.Click += (o, a) => PerformItemClick(chosen);
                        view.DropDownItems.Add(mi);
                    }
                }
            };
            return view;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            // Adding the checked item's caption to the bar item's text happens only in this stub;
            // DevExpress leaves the caption as set.
            foreach (var g in Gallery.Groups) foreach (var i in g.Items) if (i.Checked) view.Text = Caption + ": " + i.Caption;
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>The skin names the stand-in offers.</summary>
        public static readonly string[] SkinNames =
        {
            "DevExpress Style", "DevExpress Dark Style", "Foggy", "Seven", "Seven Classic", "Office 2010 Blue", "Office 2010 Black",
            "Office 2010 Silver", "Office 2013", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "Black", "Blue", "Coffee",
        };

        /// <summary>Fills the gallery with one item per skin name (Tag = the name), the current skin checked; choosing one sets it.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem)
        {
            // Items come from the fixed name list and carry no image, whereas DevExpress builds
            // the skin gallery from the registered skins, each with a preview image.
            var group = new GalleryItemGroup { Caption = "Skins" };
            foreach (var name in SkinNames)
                group.Items.Add(new GalleryItem { Caption = name, Tag = name, Checked = name == UserLookAndFeel.Default.SkinName });
            galleryItem.Gallery.Groups.Clear();
            galleryItem.Gallery.Groups.Add(group);
            galleryItem.GalleryItemClick -= SetSkin;
            galleryItem.GalleryItemClick += SetSkin;
            if (galleryItem.Caption.Length == 0) galleryItem.Caption = "Skin";
        }

        static void SetSkin(object sender, GalleryItemClickEventArgs e) => UserLookAndFeel.Default.SetSkinStyle(e.Item.Tag.ToString());
    }
}
