/*
 * Appointment fields: start and end times, subject, body and location, status codes stored as
 * ints, recurrence and reminder text, plus a Deleted flag and an EntryID.
 */
using System;

namespace Wellevel.Framework.Data
{
    public interface IAppointmentBase
    {
        bool AllDayEvent { get; set; }
        int AppointmentType { get; set; }
        string Body { get; set; }
        int BusyStatus { get; set; }
        bool Deleted { get; set; }
        DateTime End { get; set; }
        string EntryID { get; set; }
        int Label { get; set; }
        string Location { get; set; }
        string RecurrencePattern { get; set; }
        string ReminderSet { get; set; }
        string Resources { get; set; }
        DateTime Start { get; set; }
        string Subject { get; set; }
    }
}
