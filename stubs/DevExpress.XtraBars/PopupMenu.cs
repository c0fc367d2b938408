// Stand-in for DevExpress.XtraBars.PopupMenu (not served): a WinForms ContextMenuStrip showing its links.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public bool Visible => menu != null && menu.Visible;

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            // This stub builds a plain WinForms ContextMenuStrip and shows it whether or not
            // Manager is set, unlike DevExpress, where a popup menu must be bound to a BarManager
            // or ribbon to be shown.
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                menu.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            }
            ItemLinks.Fill(menu.Items, true);
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) menu.Items.Insert(0, new ToolStripLabel(MenuCaption) { Font = new Font(menu.Font, FontStyle.Bold) });
            menu.Show(screenPoint);
            Popup?.Invoke(this, EventArgs.Empty);
        }

        public void HidePopup() => menu?.Close();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
