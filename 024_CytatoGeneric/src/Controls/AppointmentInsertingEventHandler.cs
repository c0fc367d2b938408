/*
 * Handler signature receiving PersistentObjectCancelEventArgs, whose Cancel flag can stop the
 * insert.
 */
using DevExpress.XtraScheduler;

namespace Cytato.Generic.Controls
{
    public delegate void AppointmentInsertingEventHandler(object sender, PersistentObjectCancelEventArgs e);
}
