/*
 * Plain data holder for one calendar event: its date range, color, caption and drawing flags.
 */
using System;
using System.Drawing;

namespace Cytato.Generic.Controls.Calendar
{
    public class CalendarDataEvent
    {

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public Color Color { get; set; }

        public bool BottomColor { get; set; }

        public bool CanShowCaption { get; set; }

        /// <summary>
        /// Both day-part values default to 1 unless they are assigned.
        /// </summary>
        public Byte StartDayPart { get; set; } = 1;
        public Byte EndDayPart { get; set; } = 1;


        public string Caption { get; set; }

    }
}
