// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit and RepositoryItemPopupBase (not served): the
// buttons of a button edit (one default button, which a designer's AddRange replaces) and the popup settings/events.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton(DefaultButtonKind) { IsDefault = true });
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        protected internal virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);

        protected override BaseEdit NewEditor() => new ButtonEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;

        public ShowDropDown ShowDropDown { get; set; }
        public bool ImmediatePopup { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public bool PopupSizeable { get; set; }

        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event System.ComponentModel.CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;

        protected internal virtual void RaisePopup(object sender, EventArgs e) => Popup?.Invoke(sender, e);
        protected internal virtual void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
        protected internal virtual void RaiseQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        protected internal virtual void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
