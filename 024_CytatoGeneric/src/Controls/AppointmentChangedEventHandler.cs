/*
 * Handler signature passing the sender and a changed scheduler Appointment.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void AppointmentChangedEventHander(object sender, Appointment appointment);
}
