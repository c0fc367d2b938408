// Stand-in for the DevExpress.XtraScheduler types the code names in its event delegates (not served):
// an appointment, its storage and event arguments. No scheduler control is used, so they hold nothing.
using System;
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public class Appointment { }

    public class SchedulerStorage : Component { }

    public class AppointmentFormEventArgs : EventArgs { }

    public class PersistentObjectCancelEventArgs : CancelEventArgs { }

    public class CustomDrawObjectEventArgs : EventArgs { }

    public class PopupMenuShowingEventArgs : EventArgs { }
}
