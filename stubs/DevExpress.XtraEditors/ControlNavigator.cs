// Stand-in for DevExpress.XtraEditors.ControlNavigator, NavigatorBase, NavigatorButtons(Base), NavigatorButton,
// NavigatorCustomButton(s), INavigatableControl and the ButtonClick event (not served): a ToolStrip of record buttons
// (first … last, append, remove, edit, end/cancel edit, then the custom ones). A click raises ButtonClick; unless a handler
// sets Handled, the navigated control performs the action.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    /// <summary>A control the navigator moves through (a grid).</summary>
    public interface INavigatableControl
    {
        void DoAction(NavigatorButtonType type);
    }

    public class NavigatorButtonBase
    {
        bool enabled = true, visible = true;
        internal event EventHandler Changed;
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public virtual NavigatorButtonType ButtonType => NavigatorButtonType.Custom;
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        readonly NavigatorButtonType type;
        public NavigatorButton(NavigatorButtonType type) { this.type = type; }
        public override NavigatorButtonType ButtonType => type;
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { }
        public NavigatorCustomButton(int index, int imageIndex, bool enabled, bool visible, string hint, object tag)
        {
            Index = index; ImageIndex = imageIndex; Enabled = enabled; Visible = visible; Hint = hint; Tag = tag;
        }
        public int Index { get; set; }
    }

    public class NavigatorCustomButtons : Collection<NavigatorCustomButton>
    {
        internal event EventHandler Changed;
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, NavigatorCustomButton item) { base.InsertItem(index, item); item.Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class NavigatorButtonsBase
    {
        int lockCount;
        internal event EventHandler Changed;

        public NavigatorButtonsBase()
        {
            foreach (NavigatorButtonType t in Enum.GetValues(typeof(NavigatorButtonType)))
                if (t != NavigatorButtonType.Custom) { var b = new NavigatorButton(t); b.Changed += (s, e) => OnChanged(); Standard.Add(b); }
            CustomButtons.Changed += (s, e) => OnChanged();
        }

        internal List<NavigatorButton> Standard { get; } = new List<NavigatorButton>();
        NavigatorButton Get(NavigatorButtonType t) => Standard[(int)t - 1];

        public NavigatorButton First => Get(NavigatorButtonType.First);
        public NavigatorButton PrevPage => Get(NavigatorButtonType.PrevPage);
        public NavigatorButton Prev => Get(NavigatorButtonType.Prev);
        public NavigatorButton Next => Get(NavigatorButtonType.Next);
        public NavigatorButton NextPage => Get(NavigatorButtonType.NextPage);
        public NavigatorButton Last => Get(NavigatorButtonType.Last);
        public NavigatorButton Append => Get(NavigatorButtonType.Append);
        public NavigatorButton Remove => Get(NavigatorButtonType.Remove);
        public NavigatorButton Edit => Get(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit => Get(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit => Get(NavigatorButtonType.CancelEdit);
        public NavigatorCustomButtons CustomButtons { get; } = new NavigatorCustomButtons();
        public object ImageList { get; set; }

        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (--lockCount <= 0) { lockCount = 0; OnChanged(); } }
        void OnChanged() { if (lockCount == 0) Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class NavigatorButtons : NavigatorButtonsBase { }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorBase : Control
    {
        /// <summary>
        /// The standard buttons show these text glyphs, unlike DevExpress, which draws images for
        /// them.
        /// </summary>
        static readonly Dictionary<NavigatorButtonType, string> Glyphs = new Dictionary<NavigatorButtonType, string>
        {
            { NavigatorButtonType.First, "|◀" }, { NavigatorButtonType.PrevPage, "◀◀" }, { NavigatorButtonType.Prev, "◀" },
            { NavigatorButtonType.Next, "▶" }, { NavigatorButtonType.NextPage, "▶▶" }, { NavigatorButtonType.Last, "▶|" },
            { NavigatorButtonType.Append, "+" }, { NavigatorButtonType.Remove, "−" }, { NavigatorButtonType.Edit, "✎" },
            { NavigatorButtonType.EndEdit, "✔" }, { NavigatorButtonType.CancelEdit, "✖" },
        };

        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };

        public NavigatorBase(NavigatorButtonsBase buttons)
        {
            ButtonsCore = buttons;
            Controls.Add(strip);
            Size = new Size(300, 24);
            buttons.Changed += (s, e) => Rebuild();
            Rebuild();
        }

        protected NavigatorButtonsBase ButtonsCore { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public bool ShowToolTips { get; set; } = true;
        /// <summary>
        /// TextStringFormat is only stored here and no record text is shown. In DevExpress it
        /// formats the "record n of m" text the navigator displays.
        /// </summary>
        public string TextStringFormat { get; set; }
        public INavigatableControl NavigatableControl { get; set; }

        public event NavigatorButtonClickEventHandler ButtonClick;

        void Rebuild()
        {
            strip.Items.Clear();
            var all = new List<NavigatorButtonBase>(ButtonsCore.Standard);
            all.AddRange(ButtonsCore.CustomButtons);
            foreach (var b in all)
            {
                if (!b.Visible) continue;
                var image = ImageOf(b.ImageIndex);
                var text = b is NavigatorButton ? Glyphs[b.ButtonType] : (b.Hint ?? b.Tag?.ToString());
                // Enabled comes only from the button's own flag. DevExpress also greys out buttons
                // that the navigated control cannot use at the moment, such as Prev on the first
                // record.
                var item = new ToolStripButton(image == null ? text : null, image) { Enabled = b.Enabled, ToolTipText = ShowToolTips ? (b.Hint ?? b.ButtonType.ToString()) : null, Tag = b };
                item.Click += (s, e) => PerformClick((NavigatorButtonBase)((ToolStripItem)s).Tag);
                strip.Items.Add(item);
            }
        }

        Image ImageOf(int index)
        {
            if (index < 0) return null;
            if (ButtonsCore.ImageList is ImageCollection ic) return ic.Images[index];
            if (ButtonsCore.ImageList is ImageList il && index < il.Images.Count) return il.Images[index];
            return null;
        }

        /// <summary>Clicks a button as the user would.</summary>
        public void PerformClick(NavigatorButtonBase button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (!e.Handled && button.ButtonType != NavigatorButtonType.Custom) NavigatableControl?.DoAction(button.ButtonType);
        }
    }

    public class ControlNavigator : NavigatorBase
    {
        public ControlNavigator() : base(new NavigatorButtons()) { }
        public NavigatorButtons Buttons => (NavigatorButtons)ButtonsCore;
        public NavigatorCustomButtons CustomButtons => Buttons.CustomButtons;
    }
}
