// Stand-in for DevExpress.XtraBars.BarButtonItem, BarCheckItem, BarStaticItem, BarSubItem, BarEditItem and
// BarItemAppearance (not served): a button (a check button when ButtonStyle is Check), a check item, a text,
// a drop-down of links (GetItemData raised before it opens) and an editor hosted on a bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Each item kind picks its own WinForms view: a button, a check, a label, a drop-down filled
    /// when it opens, or a hosted editor.
    /// </summary>
    public class BarButtonItem : BarItem
    {
        bool down;

        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : this()
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        /// <summary>
        /// GroupIndex and AllowAllUp are only stored, so check buttons that share a group toggle on
        /// their own. In DevExpress, such buttons act as a radio group.
        /// </summary>
        public bool AllowAllUp { get; set; }
        /// <summary>
        /// DropDownControl is only stored and no popup opens from the button. In DevExpress, a
        /// drop-down button style shows this menu.
        /// </summary>
        public PopupMenu DropDownControl { get; set; }
        public bool Down { get => down; set { down = value; OnChanged(); } }

        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !down;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = down;
            else if (view is ToolStripMenuItem m) m.Checked = down;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; OnChanged(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !isChecked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = isChecked;
            else if (view is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { ItemAppearance.Normal.Changed += (s, e) => OnChanged(); }

        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu, bool large)
        {
            var label = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            label.Click += (s, e) => OnClick(link);
            return label;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (ItemAppearance.Normal.Font != null) view.Font = ItemAppearance.Normal.Font;
            if (!ItemAppearance.Normal.ForeColor.IsEmpty) view.ForeColor = ItemAppearance.Normal.ForeColor;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { view.AutoSize = false; view.Width = Width; }
            view.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.CollectionChanged += (s, e) => OnChanged();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }

        /// <summary>Raised before the drop-down opens, so its links can be filled.</summary>
        public event EventHandler GetItemData;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu, bool large)
        {
            ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            if (large) { item.TextImageRelation = TextImageRelation.ImageAboveText; item.ImageScaling = ToolStripItemImageScaling.None; }
            item.DropDownItems.Add(new ToolStripSeparator());
            item.DropDownOpening += (s, e) =>
            {
                GetItemData?.Invoke(this, EventArgs.Empty);
                ItemLinks.Fill(item.DropDownItems, true);
                Popup?.Invoke(this, EventArgs.Empty);
            };
            item.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return item;
        }
    }

    public class BarEditItem : BarItem
    {
        RepositoryItem edit;
        object editValue;

        public RepositoryItem Edit { get => edit; set { edit = value; OnChanged(); } }
        public int EditHeight { get; set; }
        public int EditWidth { get; set; } = 100;
        public object EditValue { get => editValue; set { editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); OnChanged(); } }

        public event EventHandler EditValueChanged;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu, bool large)
        {
            var editor = (Control)edit?.CreateEditor() ?? new TextBox();
            editor.Width = EditWidth;
            if (editor is XtraEditors.BaseEdit be)
            {
                be.EditValue = editValue;
                be.EditValueChanged += (s, e) => { editValue = be.EditValue; EditValueChanged?.Invoke(this, EventArgs.Empty); };
            }
            return new ToolStripControlHost(editor);
        }

        /// <summary>
        /// This does not call the base method, so the caption appears only as the tooltip and Hint
        /// is unused. In DevExpress, the caption can show as a label beside the editor.
        /// </summary>
        protected override void UpdateView(ToolStripItem view)
        {
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never;
            view.ToolTipText = Caption;
            if (view is ToolStripControlHost h && h.Control is XtraEditors.BaseEdit be && !Equals(be.EditValue, editValue)) be.EditValue = editValue;
        }
    }
}
