// Stand-in for the DevExpress XPO session/object event arguments and delegates (not served).
using System;
using System.Collections;

namespace DevExpress.Xpo
{
    public class SessionManipulationEventArgs : EventArgs
    {
        public SessionManipulationEventArgs(Session session) { Session = session; }
        public Session Session { get; }
    }

    public class ObjectManipulationEventArgs : SessionManipulationEventArgs
    {
        public ObjectManipulationEventArgs(Session session, object theObject) : base(session) { Object = theObject; }
        public object Object { get; }
    }

    public class ObjectsManipulationEventArgs : SessionManipulationEventArgs
    {
        public ObjectsManipulationEventArgs(Session session, ICollection objects) : base(session) { Objects = objects; }
        public ICollection Objects { get; }
    }

    public delegate void SessionManipulationEventHandler(object sender, SessionManipulationEventArgs e);
    public delegate void ObjectManipulationEventHandler(object sender, ObjectManipulationEventArgs e);
    public delegate void ObjectsManipulationEventHandler(object sender, ObjectsManipulationEventArgs e);

    public enum LockingOption { None, Optimistic }
}
