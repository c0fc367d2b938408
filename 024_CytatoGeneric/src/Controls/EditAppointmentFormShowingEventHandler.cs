/*
 * Handler signature passing the source object and the scheduler appointment form args.
 */
using Wellevel.Framework.Data;
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void EditAppointmentFormShowingEventHandler(object sender, ICustomXPObject sourceobject, AppointmentFormEventArgs e);
}
