// Stand-in for the DevExpress XPO persistent base classes XPBaseObject, XPCustomObject, XPLiteObject and XPObject
// (not served): an object belongs to one session, which tracks its changes through SetPropertyValue/OnChanged,
// constructs it (AfterConstruction) or loads it (OnLoaded), and calls OnSaving/OnSaved/OnDeleting/OnDeleted.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    [NonPersistent]
    public abstract class XPBaseObject : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _service = new Dictionary<string, object>();
        private readonly Dictionary<string, DelayedValue> _delayed = new Dictionary<string, DelayedValue>();
        private readonly Dictionary<string, XPBaseCollection> _collections = new Dictionary<string, XPBaseCollection>();
        internal bool Loading;
        internal bool Deleted;

        private event PropertyChangedEventHandler Changed;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => Changed += value;
            remove => Changed -= value;
        }

        /// <summary>Binds to XPO's default session.</summary>
        protected XPBaseObject() : this(null) { }

        /// <summary>A null session means the default session. A new object gets AfterConstruction here; one the session is loading doesn't.</summary>
        protected XPBaseObject(Session session)
        {
            Session = session ?? Session.DefaultSession;
            Session.Attach(this);
        }

        /// <summary>
        /// The classInfo argument is ignored in this stub, and ClassInfo always comes from the
        /// runtime type. XPO instead keeps the class info passed here, which is how objects of
        /// classes defined at run time get their metadata.
        /// </summary>
        protected XPBaseObject(Session session, XPClassInfo classInfo) : this(session) { }

        [Browsable(false)] public Session Session { get; }
        [Browsable(false)] public XPClassInfo ClassInfo => XPClassInfo.Get(GetType());
        [Browsable(false)] public bool IsLoading => Loading;
        [Browsable(false)] public bool IsSaving => Session.IsObjectsSaving;
        [Browsable(false)] public bool IsDeleted => Deleted;
        [Browsable(false)] public XPBaseObject This => this;

        public virtual void AfterConstruction() { }
        protected virtual void OnLoaded() { }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void AfterChangeByXPPropertyDescriptor() { }

        internal void RaiseLoaded() => OnLoaded();
        internal void RaiseSaving() => OnSaving();
        internal void RaiseSaved() => OnSaved();
        internal void RaiseDeleting() => OnDeleting();
        internal void RaiseDeleted() => OnDeleted();

        /// <summary>Outside loading, tells the session the member changed (a unit of work then saves the object on commit).</summary>
        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (!Loading) Session.TrackChange(this, propertyName, oldValue);
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName) => Changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            var oldValue = propertyValueHolder;
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue)) return false;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        /// <summary>A [Delayed] member's value; a loaded reference is fetched by its key on first read.</summary>
        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            if (!_delayed.TryGetValue(propertyName, out var slot)) return default(T);
            if (!slot.Loaded)
            {
                var member = ClassInfo.GetMember(propertyName);
                slot.Value = member.ReferenceType != null ? Session.GetObjectByKey(member.ReferenceType, slot.Raw) : DB.DbValue.ToMemberType(slot.Raw, typeof(T));
                slot.Loaded = true;
            }
            return (T)slot.Value;
        }

        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue)
        {
            var oldValue = GetDelayedPropertyValue<T>(propertyName);
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue)) return false;
            _delayed[propertyName] = new DelayedValue { Loaded = true, Value = newValue };
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        internal void SetDelayedRaw(string name, object raw) => _delayed[name] = new DelayedValue { Raw = raw is System.DBNull ? null : raw };

        internal bool TryGetDelayedRaw(string name, out object raw)
        {
            raw = null;
            if (!_delayed.TryGetValue(name, out var slot)) return true;
            raw = slot.Raw;
            return !slot.Loaded;
        }

        internal object GetServiceValue(string name) => _service.TryGetValue(name, out var v) ? v : null;
        internal void SetServiceValue(string name, object value) => _service[name] = value;

        public void Save() => Session.Save(this);
        public void Delete() => Session.Delete(this);
        public void Reload() => Session.Reload(this);

        /// <summary>A member's value; a dotted name follows references.</summary>
        public object GetMemberValue(string propertyName)
        {
            if (propertyName.Contains(".")) return new ExpressionEvaluator(new OperandProperty(propertyName)).Evaluate(this);
            return ClassInfo.GetMember(propertyName).GetValue(this);
        }

        public void SetMemberValue(string propertyName, object newValue) => ClassInfo.GetMember(propertyName).SetValue(this, newValue);

        /// <summary>Evaluates the [PersistentAlias] expression of a member on this object.</summary>
        public object EvaluateAlias(string memberName) => Evaluate(CriteriaOperator.Parse(ClassInfo.GetMember(memberName).AliasExpression));

        public object Evaluate(CriteriaOperator expression) => new ExpressionEvaluator(expression).Evaluate(this);

        public XPCollection<T> GetCollection<T>(string propertyName) where T : class =>
            (XPCollection<T>)GetCollectionCore(propertyName, m => CreateCollection<T>(m));

        public XPCollection GetCollection(string propertyName) => (XPCollection)GetCollectionCore(propertyName, CreateCollection);

        internal XPBaseCollection GetCollectionCore(string propertyName, System.Func<XPMemberInfo, XPBaseCollection> create)
        {
            if (!_collections.TryGetValue(propertyName, out var collection))
                _collections[propertyName] = collection = create(ClassInfo.GetMember(propertyName));
            return collection;
        }

        protected virtual XPCollection<T> CreateCollection<T>(XPMemberInfo property) where T : class => new XPCollection<T>(Session, this, property);

        protected virtual XPCollection CreateCollection(XPMemberInfo property) => new XPCollection(Session, this, property);

        private sealed class DelayedValue
        {
            public bool Loaded;
            public object Value;
            public object Raw;
        }
    }

    /// <summary>Deferred deletion and optimistic locking are on unless the class turns them off.</summary>
    [NonPersistent, DeferredDeletion(true), OptimisticLocking(true)]
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
        protected XPCustomObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }
    }

    /// <summary>No deferred deletion and no optimistic locking unless the class turns them on.</summary>
    [NonPersistent, DeferredDeletion(false), OptimisticLocking(false)]
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
        protected XPLiteObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }
    }

    /// <summary>An XPCustomObject with a generated integer key Oid.</summary>
    [NonPersistent]
    public abstract class XPObject : XPCustomObject
    {
        private int _oid = -1;

        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }
        protected XPObject(Session session, XPClassInfo classInfo) : base(session, classInfo) { }

        [Key(true)]
        public int Oid
        {
            get => _oid;
            set => SetPropertyValue(nameof(Oid), ref _oid, value);
        }
    }
}
