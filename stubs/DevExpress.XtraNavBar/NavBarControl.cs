// Stand-in for DevExpress.XtraNavBar.NavBarControl, NavBarHitInfo, OptionsNavPane and the ViewInfo types
// (CustomDrawObjectEventArgs, CustomDrawNavBarElementEventArgs/Handler, NavLinkInfoArgs, SkinExplorerBarViewInfoRegistrator) (not served): a control
// that draws its visible groups (a header bar each; a click toggles Expanded) and under each expanded group its links
// (image and caption, the selected one highlighted) or its control container. Clicking a link raises LinkClicked;
// CustomDrawLink lets the code draw a link itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }

    public class NavLinkInfoArgs
    {
        public NavLinkInfoArgs(NavBarItemLink link, Rectangle bounds, Rectangle imageRectangle, Rectangle captionRectangle)
        {
            Link = link; Bounds = bounds; ImageRectangle = imageRectangle; RealCaptionRectangle = captionRectangle;
        }
        public NavBarItemLink Link { get; }
        public Rectangle Bounds { get; }
        public Rectangle ImageRectangle { get; }
        public Rectangle RealCaptionRectangle { get; }
    }

    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(GraphicsCache cache, object objectInfo, AppearanceObject appearance) { Cache = cache; ObjectInfo = objectInfo; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public object ObjectInfo { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class CustomDrawNavBarElementEventArgs : CustomDrawObjectEventArgs
    {
        public CustomDrawNavBarElementEventArgs(GraphicsCache cache, object objectInfo, string caption, Image image, AppearanceObject appearance)
            : base(cache, objectInfo, appearance) { Caption = caption; Image = image; }
        public string Caption { get; }
        public Image Image { get; }
    }
    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);
}

namespace DevExpress.XtraNavBar
{
    public class OptionsNavPane { public int ExpandedWidth { get; set; } }

    public class NavBarHitInfo
    {
        public NavBarItemLink Link { get; internal set; }
        public NavBarGroup Group { get; internal set; }
        public bool InLink => Link != null;
        public bool InGroupCaption { get; internal set; }
        public bool InGroup => Group != null;
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Group headers and links have these fixed heights here, whereas in DevExpress their sizes
        /// come from the paint style, skin and fonts.
        /// </summary>
        const int HeaderHeight = 24, LinkHeight = 22;
        NavBarItemLink selectedLink;
        int lockCount;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Size = new Size(160, 300);
        }

        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string ContentButtonHint { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarViewKind PaintStyleKind { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public object SmallImages { get; set; }
        public BaseViewInfoRegistrator View { get; set; }
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();

        public event CustomDrawNavBarElementEventHandler CustomDrawLink;
        public event NavBarLinkEventHandler LinkClicked;
        public event EventHandler SelectedLinkChanged;

        public NavBarItemLink SelectedLink
        {
            get => selectedLink;
            set { if (selectedLink == value) return; selectedLink = value; Invalidate(); SelectedLinkChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));

        internal void Changed() { if (lockCount == 0) { PerformLayout(); Invalidate(); } }

        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (--lockCount <= 0) { lockCount = 0; Changed(); } }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        delegate bool Visit(NavBarGroup group, NavBarItemLink link, Rectangle bounds);

        /// <summary>Walks the visible elements top to bottom: group headers (link null), links, and containers (laid out here).</summary>
        void Walk(Visit visit)
        {
            // Elements are stacked from the top with no scrolling, so any that fall below the
            // client area are simply cut off, unlike DevExpress, which lets the user scroll the
            // bar when its content is taller than the control.
            int y = 0;
            foreach (var g in Groups)
            {
                if (!g.Visible) { if (g.ControlContainer != null) g.ControlContainer.Visible = false; continue; }
                if (visit(g, null, new Rectangle(0, y, ClientSize.Width, HeaderHeight))) return;
                y += HeaderHeight;
                bool container = g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null;
                if (g.ControlContainer != null) g.ControlContainer.Visible = container && g.Expanded;
                if (!g.Expanded) continue;
                if (container)
                {
                    if (g.ControlContainer.Parent != this) Controls.Add(g.ControlContainer);
                    g.ControlContainer.SetBounds(0, y, ClientSize.Width, g.GroupClientHeight);
                    y += g.GroupClientHeight;
                    continue;
                }
                foreach (var l in g.ItemLinks)
                {
                    if (!l.Shown) continue;
                    if (visit(g, l, new Rectangle(0, y, ClientSize.Width, LinkHeight))) return;
                    y += LinkHeight;
                }
                y += 4;
            }
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Walk((g, l, r) => false); }

        Image ImageOf(NavBarItem item)
        {
            if (item.SmallImage != null) return item.SmallImage;
            int i = item.SmallImageIndex;
            if (i < 0) return null;
            if (SmallImages is ImageCollection ic) return ic.Images[i];
            if (SmallImages is ImageList il && i < il.Images.Count) return il.Images[i];
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cache = new GraphicsCache(e.Graphics);
            Walk((g, l, r) =>
            {
                if (l == null)
                {
                    using (var b = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillRectangle(b, r);
                    TextRenderer.DrawText(e.Graphics, (g.Expanded ? "▾ " : "▸ ") + g.Caption, new Font(Font, FontStyle.Bold), r, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    return false;
                }
                if (l == selectedLink) using (var b = new SolidBrush(SystemColors.Highlight)) e.Graphics.FillRectangle(b, r);
                var image = ImageOf(l.Item);
                var imageRect = new Rectangle(r.X + 4, r.Y + 3, 16, 16);
                var captionRect = new Rectangle(imageRect.Right + 6, r.Y, r.Width - imageRect.Right - 8, r.Height);
                var appearance = new AppearanceObject { Font = AppearanceItem.Font ?? Font, ForeColor = l == selectedLink ? SystemColors.HighlightText : l.Enabled ? ForeColor : SystemColors.GrayText };
                var args = new CustomDrawNavBarElementEventArgs(cache, new NavLinkInfoArgs(l, r, imageRect, captionRect), l.Caption, image, appearance);
                CustomDrawLink?.Invoke(this, args);
                if (args.Handled) return false;
                if (image != null) e.Graphics.DrawImage(image, imageRect);
                TextRenderer.DrawText(e.Graphics, l.Caption, appearance.Font, captionRect, appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                return false;
            });
        }

        public NavBarHitInfo CalcHitInfo(Point point)
        {
            var hit = new NavBarHitInfo();
            Walk((g, l, r) =>
            {
                if (!r.Contains(point)) return false;
                hit.Group = g;
                hit.Link = l;
                hit.InGroupCaption = l == null;
                return true;
            });
            return hit;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            var hit = CalcHitInfo(e.Location);
            if (hit.InGroupCaption) { hit.Group.Expanded = !hit.Group.Expanded; ActiveGroup = hit.Group; }
            else if (hit.InLink) hit.Link.PerformClick();
        }
    }
}
