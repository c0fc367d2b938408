// Stand-in for DevExpress.Xpo.XPBaseCollection, XPCollection and XPCollection<T> (not served): a bindable list
// of persistent objects, loaded on first use. An association collection holds the session's objects whose
// reference points at the owner (Add/Remove set or clear that reference); any other collection holds the objects of
// its class that fit Criteria, plus those added. Filter narrows either in memory. Adds and removes are announced
// through IBindingList.ListChanged, so a grid bound to the collection shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public abstract class XPBaseCollection : Component, IBindingList, ITypedList, ISupportInitialize
    {
        private Session _session;
        private Type _objectType;
        private readonly XPBaseObject _owner;
        private readonly XPMemberInfo _ownerMember;
        private XPMemberInfo _reference;
        private bool _associationFetched;
        private List<object> _loaded;
        private readonly List<object> _added = new List<object>();
        private readonly List<object> _removed = new List<object>();
        private List<object> _items;
        private int _version = -1;
        private CriteriaOperator _criteria;
        private CriteriaOperator _filter;
        private SortingCollection _sorting;

        protected XPBaseCollection() { }

        protected XPBaseCollection(Session session, Type objectType)
        {
            _session = session;
            _objectType = objectType;
        }

        internal XPBaseCollection(Session session, XPBaseObject owner, XPMemberInfo ownerMember) : this(session, null)
        {
            _owner = owner;
            _ownerMember = ownerMember;
        }

        public Session Session
        {
            get => _session ?? XpoDefault.Session;
            set
            {
                _session = value;
                Reload();
            }
        }

        public virtual Type ObjectType
        {
            get => _objectType ?? _ownerMember?.CollectionElementType?.ClassType;
            set
            {
                _objectType = value;
                Reload();
            }
        }

        public bool LoadingEnabled { get; set; } = true;
        public bool DeleteObjectOnRemove { get; set; }

        public CriteriaOperator Criteria
        {
            get => _criteria;
            set
            {
                _criteria = value;
                Reload();
            }
        }

        public CriteriaOperator Filter
        {
            get => _filter;
            set
            {
                _filter = value;
                _version = -1;
            }
        }

        public SortingCollection Sorting
        {
            get => _sorting;
            set
            {
                _sorting = value;
                _version = -1;
            }
        }

        /// <summary>The current content, recomputed when the session's objects moved since the last read.</summary>
        protected List<object> Items
        {
            get
            {
                var session = Session;
                if (_items != null && _version == session.Version) return _items;
                IEnumerable<object> items;
                if (_owner != null)
                {
                    _reference = _reference ?? _ownerMember.GetAssociatedMember();
                    items = session.GetAssociated(_owner, _reference, ref _associationFetched);
                }
                else
                {
                    if (_loaded == null)
                        _loaded = LoadingEnabled && ObjectType != null
                            ? new ExpressionEvaluator(_criteria).Filter(session.Fetch(XPClassInfo.Get(ObjectType), null, null)).Cast<object>().ToList()
                            : new List<object>();
                    items = _loaded.Concat(_added.Where(a => !_loaded.Contains(a))).Where(o => !_removed.Contains(o) && !(o is XPBaseObject x && x.IsDeleted));
                }
                if (!ReferenceEquals(_filter, null)) items = new ExpressionEvaluator(_filter).Filter(items);
                _items = SortingCollection.Sort(items, _sorting).ToList();
                _version = session.Version;
                return _items;
            }
        }

        public int Count => Items.Count;
        public bool IsReadOnly => false;
        bool IList.IsFixedSize => false;
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;

        object IList.this[int index]
        {
            get => Items[index];
            set => throw new NotSupportedException();
        }

        public event ListChangedEventHandler ListChanged;

        public int BaseAdd(object newObject)
        {
            bool shown = _items != null && _items.Contains(newObject); // as last read: setting the reference may have put it in already
            if (_owner != null)
            {
                _reference = _reference ?? _ownerMember.GetAssociatedMember();
                _reference.SetValue(newObject, _owner);
            }
            else
            {
                _removed.Remove(newObject);
                if (!_added.Contains(newObject)) _added.Add(newObject);
            }
            _version = -1;
            int index = Items.IndexOf(newObject);
            if (!shown && index >= 0) ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            return index;
        }

        public bool BaseRemove(object theObject)
        {
            int index = Items.IndexOf(theObject);
            bool contained = index >= 0;
            if (_owner != null)
            {
                if (ReferenceEquals(_reference.GetValue(theObject), _owner)) _reference.SetValue(theObject, null);
            }
            else
            {
                _added.Remove(theObject);
                _removed.Add(theObject);
            }
            if (DeleteObjectOnRemove && theObject is XPBaseObject obj) obj.Session.Delete(obj);
            _version = -1;
            if (contained) ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            return contained;
        }

        /// <summary>Reads the content from the source again on next use.</summary>
        public void Reload()
        {
            // Reload here only marks the content stale for the next read of Items and raises no
            // ListChanged, so a grid bound to the collection is not told when Session, ObjectType
            // or Criteria change; the library's collection signals a list reset to bound controls
            // when it reloads.
            _loaded = null;
            _associationFetched = false;
            _version = -1;
        }

        public void Clear()
        {
            foreach (var obj in Items.ToList()) BaseRemove(obj);
        }

        int IList.Add(object value) => BaseAdd(value);
        void IList.Remove(object value) => BaseRemove(value);
        void IList.RemoveAt(int index) => BaseRemove(Items[index]);
        void IList.Insert(int index, object value) => BaseAdd(value);
        bool IList.Contains(object value) => Items.Contains(value);
        int IList.IndexOf(object value) => Items.IndexOf(value);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        IEnumerator IEnumerable.GetEnumerator() => Items.ToList().GetEnumerator();

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) =>
            ObjectType == null ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(ObjectType);

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => ObjectType?.Name ?? "";

        /// <summary>A new object of the collection's class in its session, added to it (as a grid's new row).</summary>
        object IBindingList.AddNew()
        {
            var newObject = Activator.CreateInstance(ObjectType, Session);
            BaseAdd(newObject);
            return newObject;
        }

        bool IBindingList.AllowNew => ObjectType != null;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowRemove => true;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
        void IBindingList.RemoveSort() => throw new NotSupportedException();
        int IBindingList.Find(PropertyDescriptor property, object key) => throw new NotSupportedException();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection() { }

        public XPCollection(IContainer container)
        {
            container.Add(this);
        }

        public XPCollection(Type objType) : base(null, objType) { }

        public XPCollection(Session session, Type objType) : base(session, objType) { }

        public XPCollection(Session session, Type objType, bool loadingEnabled) : base(session, objType)
        {
            LoadingEnabled = loadingEnabled;
        }

        public XPCollection(Session session, Type objType, CriteriaOperator criteria) : base(session, objType)
        {
            Criteria = criteria;
        }

        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo ownerMember) : base(session, owner, ownerMember) { }

        public object this[int index] => Items[index];

        public int Add(object newObject) => BaseAdd(newObject);

        public void Remove(object theObject) => BaseRemove(theObject);
    }

    public class XPCollection<T> : XPBaseCollection, IList<T> where T : class
    {
        public XPCollection() : base(null, typeof(T)) { }

        public XPCollection(Session session) : base(session, typeof(T)) { }

        public XPCollection(Session session, bool loadingEnabled) : base(session, typeof(T))
        {
            LoadingEnabled = loadingEnabled;
        }

        public XPCollection(Session session, CriteriaOperator criteria) : base(session, typeof(T))
        {
            Criteria = criteria;
        }

        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo ownerMember) : base(session, owner, ownerMember) { }

        public override Type ObjectType
        {
            get => typeof(T);
            set { }
        }

        public T this[int index]
        {
            get => (T)Items[index];
            set => throw new NotSupportedException();
        }

        public int Add(T newObject) => BaseAdd(newObject);

        public bool Remove(T theObject) => BaseRemove(theObject);

        public bool Contains(T item) => Items.Contains(item);

        public int IndexOf(T item) => Items.IndexOf(item);

        public void CopyTo(T[] array, int arrayIndex) => Items.Cast<T>().ToList().CopyTo(array, arrayIndex);

        void ICollection<T>.Add(T item) => BaseAdd(item);

        void IList<T>.Insert(int index, T item) => BaseAdd(item);

        void IList<T>.RemoveAt(int index) => BaseRemove(Items[index]);

        public IEnumerator<T> GetEnumerator() => Items.Cast<T>().ToList().GetEnumerator();
    }
}
