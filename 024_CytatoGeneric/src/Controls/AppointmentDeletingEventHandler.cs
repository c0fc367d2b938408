/*
 * Handler signature passing the sender and a scheduler Appointment for deletion handling.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void AppointmentDeletingEventHander(object sender, Appointment appointment);
}
