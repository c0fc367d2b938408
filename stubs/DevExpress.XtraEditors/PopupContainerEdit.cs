// Stand-in for DevExpress.XtraEditors.PopupContainerEdit, PopupContainerControl and Controls.CalendarControl (not served):
// a button edit whose drop-down shows Properties.PopupControl; a panel to put in it; a MonthCalendar whose pick raises DateTimeCommit.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupContainerControl : Panel
    {
        public PopupContainerControl() { Size = new Size(200, 200); }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        protected override void OpenPopup()
        {
            var content = Properties.PopupControl;
            if (content == null) return;
            content.OwnerEdit = this;
            if (!Properties.PopupFormSize.IsEmpty) content.Size = Properties.PopupFormSize;
            dropDown = ShowInDropDown(content);
        }

        protected override void ClosePopupCore()
        {
            var dd = dropDown;
            dropDown = null;
            if (dd != null && dd.Visible) dd.Close();
        }

        /// <summary>
        /// Closing the popup leaves the edit value as it was in this stub, because this body is
        /// empty. In DevExpress, a QueryResultValue handler on the repository item can supply the
        /// value the popup gives the editor.
        /// </summary>
        protected override void AcceptPopupValue(object value) { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class CalendarControl : MonthCalendar
    {
        public CalendarControl()
        {
            MaxSelectionCount = 1;
            DateSelected += (s, e) => DateTimeCommit?.Invoke(this, EventArgs.Empty);
        }

        public DateTime DateTime
        {
            get => SelectionStart;
            set { if (value >= MinDate && value <= MaxDate) SetDate(value); }
        }

        public DateTime MinValue
        {
            get => MinDate == DateTimePicker.MinimumDateTime ? DateTime.MinValue : MinDate;
            set => MinDate = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value;
        }

        public event EventHandler DateTimeCommit;
    }
}
