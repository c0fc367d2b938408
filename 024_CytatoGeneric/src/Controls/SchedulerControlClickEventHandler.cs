/*
 * Handler signature passing the clicked Appointment and a SchedulerStorage.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void SchedulerControlClickEventHandler(object sender, Appointment appointment, SchedulerStorage schedulerStorage);
}
