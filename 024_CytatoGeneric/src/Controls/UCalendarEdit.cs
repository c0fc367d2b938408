/*
 * A date entry box that pairs a masked dd/MM/yyyy text field with a popup calendar, keeping the
 * typed text, the calendar's date and an optional lower bound in step. Text typed by hand is
 * reparsed when focus leaves, in slashed or bare-digit form, while a commit in the calendar stores
 * its date, closes the popup and raises CustomCalendarEditDateSelected. The nullable stored date
 * changes only through its private setter, which enforces the minimum and refreshes the text and
 * calendar.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Cytato.Generic.Controls
{
    public class UCalendarEdit : PopupContainerEdit
    {
        readonly CalendarControl _calendar;

        private DateTime? _dateTime;
        public DateTime? DateTime
        {
            get => _dateTime;
            private set
            {
                // Only the minimum's date part counts, and an earlier value becomes null rather
                // than being clamped: with a minimum of 10/05 at 15:00, a value of 10/05 at 00:00
                // is kept, but 09/05 is cleared.
                if (value.HasValue && MinimumDateTime.HasValue && MinimumDateTime.Value.Date > value)
                    _dateTime = null;
                else
                    _dateTime = value;

                if (_dateTime.HasValue)
                {
                    // Text is written only when it differs from the dd/MM/yyyy form, so text that
                    // already matches is left untouched.
                    if (Text != string.Format("{0:dd/MM/yyyy}", _dateTime))
                        Text = string.Format("{0:dd/MM/yyyy}", _dateTime);
                    // The calendar follows only non-null values, so clearing the date leaves the
                    // calendar on its previous day.
                    _calendar.DateTime = _dateTime.Value;
                }
                else
                    Text = null;
            }
        }

        private DateTime? _minimumDateTime;
        public DateTime? MinimumDateTime
        {
            get => _minimumDateTime;
            set
            {
                _minimumDateTime = value;
                if (MinimumDateTime.HasValue)
                {
                    // With no stored date, the lifted comparison is false and nothing is cleared;
                    // an earlier date is cleared through the setter, which also empties the text.
                    if (MinimumDateTime.Value.Date > DateTime)
                        DateTime = null;

                    _calendar.MinValue = MinimumDateTime.Value;
                }
                else
                    _calendar.MinValue = System.DateTime.MinValue;

                // Once the bound moves, a calendar date before it is pulled up to it; this is
                // skipped when there is no minimum.
                if (_calendar.MinValue != System.DateTime.MinValue && _calendar.DateTime < _calendar.MinValue)
                    _calendar.DateTime = _calendar.MinValue;
            }
        }

        public void SetDateTime(DateTime? dateTime)
        {
            DateTime = dateTime;
        }

        public void SetYear(int year)
        {
            var defaultDateTime = System.DateTime.Now;
            // The minimum is dropped before the calendar date is moved, so its MinValue is already
            // reset when the new year's date is set.
            if (MinimumDateTime.HasValue && DateTime.HasValue && DateTime.Value.Year != year)
                MinimumDateTime = null;
            // The calendar shows today in the current year, otherwise 1 January of the given year.
            _calendar.DateTime = defaultDateTime.Year == year ? defaultDateTime : new DateTime(year, 1, 1);
            if (DateTime.HasValue && DateTime.Value.Year != year)
            {
                DateTime = null;
                MinimumDateTime = null;
            }
        }

        public void ResetDates()
        {
            DateTime = null;
            MinimumDateTime = null;
        }

        void CustomButtonEdit_Leave(object sender, EventArgs e)
        {
            // Runs on Leave and replaces whatever the mask left with a parsed date, or with null.
            var dateString = Text;
            if (string.IsNullOrEmpty(dateString))
            {
                DateTime = null;
                return;
            }

            // Two or three slash parts are used directly. Otherwise bare digits are split by
            // length: "0512" gives 05 and 12, "051224" gives 05, 12 and 24, and "05122024" gives
            // 05, 12 and 2024.
            var array = dateString.Split('/');
            if (array.Length < 2 || array.Length > 3)
            {
                if (dateString.Length == 4)
                    array = new[] { dateString.Substring(0, 2), dateString.Substring(2, 2) };
                else if (dateString.Length == 6)
                    array = new[] { dateString.Substring(0, 2), dateString.Substring(2, 2), dateString.Substring(4, 2) };
                else if (dateString.Length == 8)
                    array = new[] { dateString.Substring(0, 2), dateString.Substring(2, 2), dateString.Substring(4, 4) };
                else
                {
                    DateTime = null;
                    return;
                }
            }

            // A part that fails to parse stays 0, which the range check below rejects.
            int.TryParse(array[0], out var day);
            int.TryParse(array[1], out var month);
            // With only a day and a month, the current year is assumed, but an unparsable third
            // part sets year to 0.
            var year = System.DateTime.Now.Year;
            if (array.Length == 3)
                int.TryParse(array[2], out year);

            if (day == 0 || month == 0 || year == 0 || day > 31 || month > 12)
            {
                DateTime = null;
                return;
            }

            // Years below 1000 are moved into the 2000s: 24 becomes 2024.
            if (year < 1000)
                year += 2000;

            try
            {
                // Passes the range check but may still be impossible, such as 31/02, which the
                // constructor rejects.
                var date = new DateTime(year, month, day);
                DateTime = date;
            }
            catch (Exception)
            {
                DateTime = null;
                Text = null;
            }
        }

        void Calendar_DateTimeCommit(object sender, EventArgs e)
        {
            // The event receives the value after the setter, which is null if the picked date is
            // before the minimum.
            DateTime = _calendar.DateTime;
            ClosePopup();
            CustomCalendarEditDateSelected?.Invoke(this, DateTime);
        }

        void UCalendarEdit_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void DateEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value is string)
            {
                var edit = sender as PopupContainerEdit;
                // Converts string edit values with the edit format string under the invariant
                // culture, matching the mask's culture.
                e.Value = System.DateTime.ParseExact(e.Value.ToString(), edit?.Properties.EditFormat.FormatString, CultureInfo.InvariantCulture);
                e.Handled = true;
            }
        }

        public UCalendarEdit()
        {
            _calendar = new CalendarControl { Dock = DockStyle.Fill };
            _calendar.DateTimeCommit += Calendar_DateTimeCommit;

            var ctrl = new PopupContainerControl();
            ctrl.Controls.Add(_calendar);
            ctrl.Size = _calendar.Size;

            Properties.PopupSizeable = false;
            // The popup cannot be resized and is the calendar's preferred size plus 15 pixels in
            // height.
            Properties.PopupFormSize = new System.Drawing.Size(_calendar.PreferredSize.Width, _calendar.PreferredSize.Height + 15);
            Properties.PopupControl = ctrl;

            Properties.EditFormat.FormatString = "dd/MM/yyyy";
            Properties.Mask.Culture = CultureInfo.InvariantCulture;
            Properties.Mask.EditMask = "dd/MM/yyyy";
            Properties.AllowNullInput = DefaultBoolean.True;
            Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            Properties.Mask.UseMaskAsDisplayFormat = true;
            Properties.TextEditStyle = TextEditStyles.Standard;

            Properties.ParseEditValue += DateEdit_ParseEditValue;
            Leave += CustomButtonEdit_Leave;
            Click += UCalendarEdit_Click;
        }
        #region CustomCalendarEditDateSelected Event

        /// <summary>
        /// Raised only on a calendar commit, not when a date is typed and focus leaves.
        /// </summary>
        public event CustomCalendarEditDateSelectedEventHandler CustomCalendarEditDateSelected = null;

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private IContainer components = null;

        #endregion
    }
}
