// Stand-in for DevExpress.XtraLayout (LayoutControl, LayoutControlGroup, LayoutControlItem, BaseLayoutItem and their
// options) (not served): the control places each item's control (after its caption label) at the item's designer
// location; a hidden item (Visibility Never) hides its control and the items to its right in the same row move left.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class BaseLayoutItemCustomizationOptions { public ItemDragDropMode AllowDrag { get; set; } public ItemDragDropMode AllowDrop { get; set; } }
    public class OptionsTableLayoutItem { public int RowIndex { get; set; } public int ColumnIndex { get; set; } public int RowSpan { get; set; } = 1; public int ColumnSpan { get; set; } = 1; }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        string text = "";

        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Owner?.PerformLayout(); } }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2, 2, 2, 2);
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; OnVisibilityChanged(); Owner?.PerformLayout(); } }
        public bool StartNewLine { get; set; }
        public BaseLayoutItemCustomizationOptions OptionsCustomization { get; } = new BaseLayoutItemCustomizationOptions();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        internal LayoutControl Owner { get; set; }
        internal bool IsVisible => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;

        protected virtual void OnVisibilityChanged() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        bool enabled = true;
        Control control;

        public Control Control { get => control; set { control = value; if (control != null) control.Enabled = enabled; Owner?.PerformLayout(); } }
        public bool Enabled { get => enabled; set { enabled = value; if (control != null) control.Enabled = value; } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        internal Label Caption { get; set; }

        protected override void OnVisibilityChanged()
        {
            if (control != null) control.Visible = IsVisible;
            if (Caption != null) Caption.Visible = IsVisible;
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public int BestFitWeight { get; set; } = 100;
        public IEnumerable<LayoutControlItem> AllItems => Items.SelectMany(i => i is LayoutControlGroup g ? g.AllItems : i is LayoutControlItem li ? new[] { li } : Enumerable.Empty<LayoutControlItem>());
    }

    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; if (root != null) foreach (var i in root.AllItems) i.Owner = this; PerformLayout(); }
        }

        /// <summary>Lays the items out again.</summary>
        public void BestFit() => PerformLayout();

        /// <summary>
        /// Each item keeps the Location and Size it was given, offset by the root's padding, and
        /// the only adjustment made is moving an item left past hidden items in its row, unlike
        /// DevExpress, which works out item bounds from the group and row structure and fills the
        /// freed space.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null) return;
            var items = root.AllItems.ToList();
            var origin = new Point(root.Padding.Left, root.Padding.Top);
            foreach (var item in items)
            {
                item.Owner = this;
                if (item.Control != null && item.Control.Parent != this) Controls.Add(item.Control);
                if (!item.IsVisible) continue;
                // shift left by the widths of hidden items before it in the same row
                int shift = items.Where(o => !o.IsVisible && o.Location.X < item.Location.X && Overlaps(o, item)).Sum(o => o.Size.Width);
                var bounds = new Rectangle(origin.X + item.Location.X - shift, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                // Only the width is capped at MaxSize; its height and MinSize are not applied
                // here, unlike DevExpress, which keeps the item within both constraints in both
                // directions.
                if (!item.MaxSize.IsEmpty && item.MaxSize.Width > 0 && bounds.Width > item.MaxSize.Width) bounds.Width = item.MaxSize.Width;
                bounds = new Rectangle(bounds.X + item.Padding.Left, bounds.Y + item.Padding.Top, Math.Max(0, bounds.Width - item.Padding.Left - item.Padding.Right), Math.Max(0, bounds.Height - item.Padding.Top - item.Padding.Bottom));
                int textWidth = 0;
                if (item.TextVisible && item.Text.Length > 0)
                {
                    if (item.Caption == null) { item.Caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }; Controls.Add(item.Caption); }
                    textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    item.Caption.Text = item.Text;
                    item.Caption.Visible = true;
                    item.Caption.SetBounds(bounds.X, bounds.Y, textWidth, Math.Min(bounds.Height, 20));
                    textWidth += item.TextToControlDistance;
                }
                if (item.Control != null)
                {
                    var c = item.Control;
                    c.Visible = true;
                    int height = c is BaseEdit || c is CheckBox || c is LabelControl ? Math.Min(bounds.Height, Math.Max(c.Height, 20)) : bounds.Height;
                    c.SetBounds(bounds.X + textWidth, bounds.Y, Math.Max(0, bounds.Width - textWidth), height);
                }
            }
        }

        static bool Overlaps(BaseLayoutItem a, BaseLayoutItem b) => a.Location.Y < b.Location.Y + b.Size.Height && b.Location.Y < a.Location.Y + a.Size.Height;

        public void BeginInit() { }
        public void EndInit() => PerformLayout();
    }
}
