// Stand-in for DevExpress.Xpo.UnitOfWork and NestedUnitOfWork (not served). A unit of work is always in a
// transaction and saves every object it saw created or changed on CommitChanges. A nested unit of work works on
// copies of its parent's objects and commits into the parent, not into the database.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo
{
    public class UnitOfWork : Session
    {
        public UnitOfWork() { }

        public UnitOfWork(IDataLayer layer) : base(layer) { }

        /// <summary>The unit of work itself, as the session its objects live in.</summary>
        public Session Session => this;

        public override bool InTransaction => true;

        internal override bool TracksChanges => true;

        public virtual void CommitChanges() => CommitCore();

        public override void CommitTransaction() => CommitChanges();
    }

    public class NestedUnitOfWork : UnitOfWork
    {
        private readonly Dictionary<XPBaseObject, XPBaseObject> _toNested = new Dictionary<XPBaseObject, XPBaseObject>(RefEq.Instance);
        private readonly Dictionary<XPBaseObject, XPBaseObject> _toParent = new Dictionary<XPBaseObject, XPBaseObject>(RefEq.Instance);

        internal NestedUnitOfWork(Session parent) : base(parent.DataLayer)
        {
            Parent = parent;
        }

        public Session Parent { get; }

        internal override DB.ConnectionProviderSql Store => Parent.Store;

        /// <summary>This unit's copy of an object of the parent session (or of a session further up).</summary>
        public T GetNestedObject<T>(T obj) => (T)(object)NestedOf(obj as XPBaseObject);

        /// <summary>The parent's object for one of this unit's objects; one created here gets its parent object now.</summary>
        public T GetParentObject<T>(T obj) => (T)(object)ParentOf(obj as XPBaseObject, true);

        public override bool IsNewObject(object theObject) =>
            base.IsNewObject(theObject) || theObject is XPBaseObject x && _toParent.TryGetValue(x, out var parent) && Parent.IsNewObject(parent);

        internal XPBaseObject NestedOf(XPBaseObject obj)
        {
            if (obj == null || obj.Session == this) return obj;
            if (obj.Session != Parent && Parent is NestedUnitOfWork nestedParent) obj = nestedParent.NestedOf(obj);
            if (_toNested.TryGetValue(obj, out var nested)) return nested;
            var ci = obj.ClassInfo;
            nested = CreateLoading(ci);
            _toNested[obj] = nested;
            _toParent[nested] = obj;
            BeginLoad();
            try
            {
                Register(nested, Parent.IsNewObject(obj) ? null : Parent.KeyOf(obj));
                Copy(obj, nested, true, NestedOf);
            }
            finally
            {
                EndLoad(nested);
            }
            return nested;
        }

        internal XPBaseObject ParentOf(XPBaseObject obj, bool create)
        {
            if (obj == null || obj.Session != this) return obj;
            if (_toParent.TryGetValue(obj, out var parent) || !create) return parent;
            parent = Parent.CreateLoading(obj.ClassInfo);
            _toParent[obj] = parent;
            _toNested[parent] = obj;
            Parent.BeginLoad();
            try
            {
                Parent.RegisterNew(parent);
                Copy(obj, parent, false, o => ParentOf(o, true));
            }
            finally
            {
                Parent.EndLoad(parent);
            }
            return parent;
        }

        /// <summary>Copies the member values, mapping referenced objects into the target session.</summary>
        private static void Copy(XPBaseObject from, XPBaseObject to, bool withKey, System.Func<XPBaseObject, XPBaseObject> map)
        {
            foreach (var m in from.ClassInfo.Members.Where(m => m.Storable && (withKey || !m.IsKey && !(m is ServiceField))))
            {
                if (m.IsDelayed && from.TryGetDelayedRaw(m.Name, out var raw))
                {
                    to.SetDelayedRaw(m.Name, raw);
                    continue;
                }
                var value = m.GetValue(from);
                m.SetValue(to, m.IsObject ? map(value as XPBaseObject) : value);
            }
        }

        internal override List<XPBaseObject> Fetch(XPClassInfo ci, XPMemberInfo member, object value)
        {
            if (value is XPBaseObject owner)
            {
                value = ParentOf(owner, false);
                if (value == null) return new List<XPBaseObject>();
            }
            return Parent.FetchInTransaction(ci, member, value).Select(NestedOf).ToList();
        }

        internal override void ReloadValues(XPBaseObject obj)
        {
            var parent = ParentOf(obj, false);
            if (parent != null) Copy(parent, obj, true, NestedOf);
        }

        /// <summary>Hands the changes to the parent session: deletes there, and copies changed and new objects into it.</summary>
        public override void CommitChanges()
        {
            RaiseBeforeCommit();
            RunSaving();
            foreach (var obj in ToDelete)
            {
                var parent = ParentOf(obj, false);
                if (parent != null) Parent.Delete(parent);
            }
            var saved = ToSave.Where(o => !o.Deleted).ToList();
            foreach (var obj in saved)
            {
                var parent = ParentOf(obj, false);
                if (parent == null) parent = ParentOf(obj, true);
                else Copy(obj, parent, false, o => ParentOf(o, true));
                Parent.MarkToSave(parent);
            }
            New.Clear();
            ClearChanges();
            RaiseSaved(saved);
            RaiseAfterCommit();
        }
    }
}
