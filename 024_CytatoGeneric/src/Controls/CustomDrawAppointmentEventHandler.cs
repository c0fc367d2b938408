/*
 * Handler signature forwarding scheduler custom-draw args for drawing appointments.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void CustomDrawAppointmentEventHandler(object sender, CustomDrawObjectEventArgs e);
}
