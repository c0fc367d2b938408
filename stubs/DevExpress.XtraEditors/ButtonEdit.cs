// Stand-in for DevExpress.XtraEditors.ButtonEdit and PopupBaseEdit (not served): a TextEdit with a strip of small
// buttons on its right (the item's visible Buttons); a click raises ButtonClick. A popup edit opens a drop-down on its
// Combo button and raises QueryPopUp/Popup/CloseUp/Closed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(strip);
            strip.SendToBack();
            RebuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner != null) Inner.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (TextBox != null && Properties.TextEditStyle == TextEditStyles.DisableTextEditor) TextBox.ReadOnly = true;
            RebuildButtons();
        }

        /// <summary>Buttons the hosted control draws itself (a combo box's arrow) are not repeated in the strip.</summary>
        protected virtual bool ShowsOwnButton(EditorButton button) => false;

        void RebuildButtons()
        {
            strip.Controls.Clear();
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible || ShowsOwnButton(b)) continue;
                // Every visible button goes into the right-docked strip, and IsLeft is ignored.
                // DevExpress puts buttons with IsLeft set on the left side of the text box.
                var btn = new Button { TabStop = false, Text = b.DisplayText, Image = b.Image, Enabled = b.Enabled, Tag = b, Margin = Padding.Empty, FlatStyle = FlatStyle.System, AutoSize = b.Caption.Length > 0, Width = b.Width > 0 ? b.Width : (b.Caption.Length > 0 ? 60 : 22), Height = Math.Max(Height, 20) };
                btn.Click += (s, e) => PerformClick(b);
                strip.Controls.Add(btn);
            }
        }

        /// <summary>Clicks an editor button as the user would.</summary>
        public void PerformClick(EditorButton button)
        {
            // ButtonPressed and ButtonClick both fire here on the one WinForms click. In
            // DevExpress, ButtonPressed comes when the button is pressed down, and ButtonClick
            // comes only when it is released.
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
            OnClickButton(e);
        }

        protected virtual void OnClickButton(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;

        public bool IsPopupOpen { get; private set; }

        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            base.OnClickButton(e);
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        /// <summary>Opens the drop-down (QueryPopUp may cancel it), then raises Popup.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || (ReadOnly && Properties.AllowDropDownWhenReadOnly != Utils.DefaultBoolean.True)) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            IsPopupOpen = true;
            OpenPopup();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this, EventArgs.Empty);
        }

        public virtual void ClosePopup() => ClosePopup(PopupCloseMode.Normal);
        public void CancelPopup() => ClosePopup(PopupCloseMode.Cancel);

        protected void ClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            ClosePopupCore();
            var cu = new CloseUpEventArgs(PopupValue, mode != PopupCloseMode.Cancel);
            CloseUp?.Invoke(this, cu);
            Properties.RaiseCloseUp(this, cu);
            if (cu.AcceptValue && mode != PopupCloseMode.Cancel) AcceptPopupValue(cu.Value);
            var e = new ClosedEventArgs(mode);
            Closed?.Invoke(this, e);
            Properties.RaiseClosed(this, e);
        }

        /// <summary>Called by a drop-down the user dismissed.</summary>
        protected void OnPopupDismissed(PopupCloseMode mode) { if (IsPopupOpen) ClosePopup(mode); }

        protected virtual void OpenPopup() { }
        protected virtual void ClosePopupCore() { }
        protected virtual object PopupValue => EditValue;
        protected virtual void AcceptPopupValue(object value) => EditValue = value;

        /// <summary>Shows a control in a drop-down under the editor; closing it by a click outside closes the popup.</summary>
        protected ToolStripDropDown ShowInDropDown(Control content)
        {
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            var dd = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dd.Items.Add(host);
            dd.Closed += (s, e) => OnPopupDismissed(PopupCloseMode.Normal);
            dd.Show(this, new Point(0, Height));
            return dd;
        }
    }
}
