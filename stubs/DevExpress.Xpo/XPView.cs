// Stand-in for DevExpress.Xpo.XPView, ViewProperty, ViewRecord and SortingCollection (not served): rows of
// named expressions evaluated in memory over the objects of a class that fit Criteria, sorted as asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum SortDirection { None, Ascending, Descending }

    public class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction) : this(CriteriaOperator.Parse(propertyName), direction) { }

        public SortProperty(CriteriaOperator property, SortingDirection direction)
        {
            Property = property;
            Direction = direction;
        }

        public CriteriaOperator Property { get; set; }
        public string PropertyName => Property?.ToString().Trim('[', ']');
        public SortingDirection Direction { get; set; }
    }

    public class SortingCollection : List<SortProperty>
    {
        public SortingCollection() { }

        public SortingCollection(params SortProperty[] properties) : base(properties) { }

        internal static IEnumerable<object> Sort(IEnumerable<object> items, IEnumerable<SortProperty> sorting, Func<object, SortProperty, object> value = null)
        {
            if (sorting == null || !sorting.Any()) return items;
            value = value ?? ((o, s) => new ExpressionEvaluator(s.Property).Evaluate(o));
            IOrderedEnumerable<object> ordered = null;
            foreach (var sort in sorting)
            {
                var comparer = Comparer<object>.Create(ExpressionEvaluator.Compare);
                Func<object, object> key = o => value(o, sort);
                ordered = ordered == null
                    ? (sort.Direction == SortingDirection.Descending ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer))
                    : (sort.Direction == SortingDirection.Descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
            }
            return ordered;
        }
    }

    public class ViewProperty
    {
        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch)
            : this(name, sorting, CriteriaOperator.Parse(property), group, fetch) { }

        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name;
            Sorting = sorting;
            Property = property;
            Group = group;
            Fetch = fetch;
        }

        public string Name { get; set; }
        public SortDirection Sorting { get; set; }
        public CriteriaOperator Property { get; set; }
        public bool Group { get; set; }
        public bool Fetch { get; set; }
    }

    public class ViewRecord
    {
        private readonly XPView _view;
        private readonly object _object;
        private readonly object[] _values;

        internal ViewRecord(XPView view, object obj, object[] values)
        {
            _view = view;
            _object = obj;
            _values = values;
        }

        public object this[int index] => _values[index];

        public object this[string name] => _values[_view.Properties.FindIndex(p => p.Name == name)];

        public object GetObject() => _object;
    }

    public class XPView : IList, ITypedList
    {
        private List<ViewRecord> _records;
        private CriteriaOperator _criteria;
        private SortingCollection _sorting;

        public XPView(Session session, XPClassInfo objClassInfo)
        {
            Session = session;
            ObjectClassInfo = objClassInfo;
        }

        public XPView(Session session, Type objType) : this(session, XPClassInfo.Get(objType)) { }

        public Session Session { get; }
        public XPClassInfo ObjectClassInfo { get; }
        public List<ViewProperty> Properties { get; } = new List<ViewProperty>();

        public CriteriaOperator Criteria
        {
            get => _criteria;
            set
            {
                _criteria = value;
                Reload();
            }
        }

        public SortingCollection Sorting
        {
            get => _sorting;
            set
            {
                _sorting = value;
                Reload();
            }
        }

        public void Reload() => _records = null;

        private List<ViewRecord> Records
        {
            get
            {
                if (_records != null) return _records;
                // The Group flag on each property is never read: every object that fits Criteria
                // gives its own record, with one value for each property. The library groups the
                // rows by the properties marked Group instead.
                var evaluators = Properties.Select(p => new ExpressionEvaluator(p.Property)).ToArray();
                IEnumerable<object> records = new ExpressionEvaluator(_criteria).Filter(Session.Fetch(ObjectClassInfo, null, null))
                    .Select(o => new ViewRecord(this, o, evaluators.Select(e => e.Evaluate(o)).ToArray()));
                var sorting = (IEnumerable<SortProperty>)_sorting ?? Properties.Where(p => p.Sorting != SortDirection.None)
                    .Select(p => new SortProperty(new OperandProperty(p.Name), p.Sorting == SortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending));
                records = SortingCollection.Sort(records, sorting, (r, s) =>
                    Properties.Any(p => p.Name == s.PropertyName) ? ((ViewRecord)r)[s.PropertyName] : new ExpressionEvaluator(s.Property).Evaluate(((ViewRecord)r).GetObject()));
                return _records = records.Cast<ViewRecord>().ToList();
            }
        }

        public int Count => Records.Count;

        public ViewRecord this[int index] => Records[index];

        object IList.this[int index]
        {
            get => Records[index];
            set => throw new NotSupportedException();
        }

        public bool IsReadOnly => true;
        bool IList.IsFixedSize => true;
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => Records.Contains(value as ViewRecord);
        int IList.IndexOf(object value) => Records.IndexOf(value as ViewRecord);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Records).CopyTo(array, index);
        public IEnumerator GetEnumerator() => Records.GetEnumerator();

        /// <summary>
        /// Each column's type here is the type of its first non-null value, so a column holding
        /// only nulls, or any column of a view with no records, is typed object; the library takes
        /// the types from the class's metadata.
        /// </summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) =>
            new PropertyDescriptorCollection(Properties.Select((p, i) => (PropertyDescriptor)new ColumnDescriptor(p.Name, i,
                Records.Select(r => r[i]).FirstOrDefault(v => v != null)?.GetType() ?? typeof(object))).ToArray());

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => ObjectClassInfo.ClassType.Name;

        private sealed class ColumnDescriptor : PropertyDescriptor
        {
            private readonly int _index;

            public ColumnDescriptor(string name, int index, Type type) : base(name, null)
            {
                _index = index;
                PropertyType = type;
            }

            public override Type ComponentType => typeof(ViewRecord);
            public override bool IsReadOnly => true;
            public override Type PropertyType { get; }
            public override object GetValue(object component) => ((ViewRecord)component)[_index];
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) => throw new NotSupportedException();
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
