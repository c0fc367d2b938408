// Stand-in for DevExpress.Xpo.Metadata (not served): class and member metadata read by reflection from the
// persistent classes and their mapping attributes. Each class maps to one table holding the persistent members of
// the class and of all its ancestors.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo.Metadata
{
    public abstract class XPDictionary
    {
        private readonly List<XPClassInfo> _classes = new List<XPClassInfo>();

        public ICollection<XPClassInfo> Classes => _classes;

        public XPClassInfo GetClassInfo(Type classType) => XPClassInfo.Get(classType);

        public XPClassInfo GetClassInfo(object theObject) => XPClassInfo.Get(theObject.GetType());

        /// <summary>Registers the classes with this dictionary and returns their metadata.</summary>
        public XPClassInfo[] GetDataStoreSchema(params Type[] types)
        {
            var infos = types.Select(XPClassInfo.Get).ToArray();
            lock (_classes) _classes.AddRange(infos.Where(i => !_classes.Contains(i)));
            return infos;
        }
    }

    public class ReflectionDictionary : XPDictionary
    {
    }

    public class XPClassInfo
    {
        /// <summary>
        /// One cache is shared by every dictionary, so GetClassInfo gives the same XPClassInfo
        /// whichever dictionary is asked. In XPO, each dictionary keeps its own class infos.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, XPClassInfo> Cache = new ConcurrentDictionary<Type, XPClassInfo>();
        private readonly Lazy<List<XPMemberInfo>> _members;
        private List<XPMemberInfo> _persistent;

        private XPClassInfo(Type classType)
        {
            ClassType = classType;
            _members = new Lazy<List<XPMemberInfo>>(BuildMembers);
            TableName = (classType.GetCustomAttribute<PersistentAttribute>(false)?.MapTo).NullIfEmpty() ?? classType.Name;
            IsPersistent = typeof(XPBaseObject).IsAssignableFrom(classType) && !classType.IsGenericTypeDefinition
                && !classType.IsDefined(typeof(NonPersistentAttribute), false);
            IsDeferredDeletion = classType.GetCustomAttribute<DeferredDeletionAttribute>(true)?.Enabled ?? false;
            // Optimistic locking is on here only when the class or an ancestor carries an enabled
            // OptimisticLocking attribute. In XPO it is on by default, and a class turns it off
            // through that attribute.
            IsOptimisticLocking = classType.GetCustomAttribute<OptimisticLockingAttribute>(true)?.Enabled ?? false;
        }

        internal static XPClassInfo Get(Type type) => Cache.GetOrAdd(type, t => new XPClassInfo(t));

        public Type ClassType { get; }
        public string FullName => ClassType.FullName;
        public string TableName { get; }
        public bool IsPersistent { get; }
        public bool IsAbstract => ClassType.IsAbstract;
        public bool IsDeferredDeletion { get; }
        public bool IsOptimisticLocking { get; }

        public IList<XPMemberInfo> Members => _members.Value;
        public List<XPMemberInfo> PersistentProperties => _persistent ?? (_persistent = _members.Value.Where(m => m.IsPersistent).ToList());
        public IEnumerable<XPMemberInfo> CollectionProperties => _members.Value.Where(m => m.IsAssociationList);
        public IEnumerable<XPMemberInfo> ObjectProperties => _members.Value.Where(m => m.IsPersistent && m.ReferenceType != null);
        public XPMemberInfo KeyProperty => _members.Value.FirstOrDefault(m => m.IsKey);
        public XPMemberInfo OptimisticLockField => _members.Value.OfType<ServiceField>().FirstOrDefault(m => m.Name == ServiceField.LockFieldName);
        public XPMemberInfo GCRecordField => _members.Value.OfType<ServiceField>().FirstOrDefault(m => m.Name == ServiceField.GCRecordName);

        public XPMemberInfo FindMember(string memberName) => _members.Value.FirstOrDefault(m => m.Name == memberName);

        public XPMemberInfo GetMember(string memberName) =>
            FindMember(memberName) ?? throw new InvalidOperationException($"Member '{memberName}' not found in {FullName}");

        /// <summary>Finds a class attribute (inherited ones too) by its type name, with or without namespace.</summary>
        public Attribute FindAttributeInfo(string attributeName) => XPMemberInfo.FindAttribute(ClassType.GetCustomAttributes(true), attributeName);

        public Attribute FindAttributeInfo(Type attributeType) => ClassType.GetCustomAttribute(attributeType, true);

        public object CreateNewObject(Session session) => Activator.CreateInstance(ClassType, session);

        public override string ToString() => FullName;

        private List<XPMemberInfo> BuildMembers()
        {
            var members = ClassType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name)
                .Select(g => g.OrderBy(p => Depth(p.DeclaringType)).First())
                .Select(p => new XPMemberInfo(this, p))
                .OrderBy(m => m.IsKey ? 0 : 1)
                .ToList();
            if (IsPersistent && IsOptimisticLocking) members.Add(new ServiceField(this, ServiceField.LockFieldName, typeof(int)));
            if (IsPersistent && IsDeferredDeletion) members.Add(new ServiceField(this, ServiceField.GCRecordName, typeof(int)));
            return members;
        }

        private int Depth(Type declaring)
        {
            int d = 0;
            for (var t = ClassType; t != null && t != declaring; t = t.BaseType) d++;
            return d;
        }
    }

    public class XPMemberInfo
    {
        internal XPMemberInfo(XPClassInfo owner, PropertyInfo property)
        {
            Owner = owner;
            Property = property;
            Name = property.Name;
            MemberType = property.PropertyType;
            var persistent = property.GetCustomAttribute<PersistentAttribute>();
            MappingField = persistent?.MapTo.NullIfEmpty() ?? Name;
            var key = property.GetCustomAttribute<KeyAttribute>();
            IsKey = key != null;
            IsAutoGenerate = key?.AutoGenerate ?? false;
            IsDelayed = property.IsDefined(typeof(DelayedAttribute), true);
            IsAggregated = property.IsDefined(typeof(AggregatedAttribute), true);
            AssociationName = property.GetCustomAttribute<AssociationAttribute>()?.Name;
            AliasExpression = property.GetCustomAttribute<PersistentAliasAttribute>()?.AliasExpression;
            Indexed = property.GetCustomAttribute<IndexedAttribute>();
            var nullValue = property.GetCustomAttribute<NullValueAttribute>();
            HasNullValue = nullValue != null;
            NullValue = nullValue?.Value;
            MappingFieldSize = property.GetCustomAttribute<SizeAttribute>()?.Size ?? SizeAttribute.DefaultStringMappingFieldSize;
            IsCollection = typeof(XPBaseCollection).IsAssignableFrom(MemberType);
            if (IsCollection && MemberType.IsGenericType) CollectionElementType = XPClassInfo.Get(MemberType.GetGenericArguments()[0]);
            IsObject = typeof(XPBaseObject).IsAssignableFrom(MemberType);
            if (IsObject && XPClassInfo.Get(MemberType).IsPersistent) ReferenceType = XPClassInfo.Get(MemberType);
            bool writable = property.GetSetMethod(true) != null || IsDelayed;
            Storable = AliasExpression == null && !IsCollection && !property.IsDefined(typeof(NonPersistentAttribute), true)
                && (writable || persistent != null) && (IsObject || IsScalar(MemberType));
            IsPersistent = owner.IsPersistent && Storable && (!IsObject || ReferenceType != null);
        }

        protected XPMemberInfo(XPClassInfo owner, string name, Type type)
        {
            Owner = owner;
            Name = MappingField = name;
            MemberType = type;
            IsPersistent = Storable = true;
        }

        internal PropertyInfo Property { get; }
        internal IndexedAttribute Indexed { get; }
        internal bool HasNullValue { get; }
        internal object NullValue { get; }

        /// <summary>Would be a column if the class were persistent (a value or object member with a setter); nested units of work copy these.</summary>
        internal bool Storable { get; }

        internal bool IsObject { get; }

        public XPClassInfo Owner { get; }
        public string Name { get; }
        public Type MemberType { get; }
        public string MappingField { get; }
        public int MappingFieldSize { get; }
        public bool IsPersistent { get; }
        public bool IsKey { get; }
        public bool IsAutoGenerate { get; }
        public bool IsDelayed { get; }
        public bool IsAggregated { get; }
        public bool IsCollection { get; }
        public bool IsAssociation => AssociationName != null;
        public bool IsAssociationList => IsCollection && IsAssociation;
        public bool IsAliased => AliasExpression != null;
        public bool IsReadOnly => Property?.GetSetMethod(true) == null;
        public string AssociationName { get; }
        public string AliasExpression { get; }
        public XPClassInfo ReferenceType { get; }
        public XPClassInfo CollectionElementType { get; }

        /// <summary>The other end of the association: the reference in the element class for a collection, the collection in the referenced class for a reference.</summary>
        public XPMemberInfo GetAssociatedMember()
        {
            var other = IsCollection ? CollectionElementType : ReferenceType;
            var pair = other?.Members.FirstOrDefault(m => m.AssociationName == AssociationName && m != this && m.IsCollection != IsCollection);
            return pair ?? throw new InvalidOperationException($"Association '{AssociationName}' of {Owner.FullName}.{Name} has no reference end in {other?.FullName}");
        }

        public virtual object GetValue(object theObject) => (_getter ?? (_getter = CompileGetter()))(theObject);

        private Func<object, object> _getter;

        private Func<object, object> CompileGetter()
        {
            var obj = System.Linq.Expressions.Expression.Parameter(typeof(object));
            var read = System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Convert(obj, Property.DeclaringType), Property);
            return System.Linq.Expressions.Expression.Lambda<Func<object, object>>(System.Linq.Expressions.Expression.Convert(read, typeof(object)), obj).Compile();
        }

        public virtual void SetValue(object theObject, object theValue)
        {
            if (Property.GetSetMethod(true) == null) return;
            Property.SetValue(theObject, DB.DbValue.ToMemberType(theValue, MemberType), BindingFlags.NonPublic | BindingFlags.Public, null, null, null);
        }

        public Attribute FindAttributeInfo(string attributeName) => Property == null ? null : FindAttribute(Property.GetCustomAttributes(true), attributeName);

        public Attribute FindAttributeInfo(Type attributeType) => Property?.GetCustomAttribute(attributeType, true);

        public bool HasAttribute(Type attributeType) => FindAttributeInfo(attributeType) != null;

        public override string ToString() => Name;

        internal static Attribute FindAttribute(object[] attributes, string name) =>
            attributes.OfType<Attribute>().FirstOrDefault(a => a.GetType().Name == name || a.GetType().FullName == name || a.GetType().Name == name + "Attribute");

        internal static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return (t.IsPrimitive && t != typeof(IntPtr) && t != typeof(UIntPtr)) || t.IsEnum || t == typeof(string) || t == typeof(decimal)
                || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(byte[]);
        }
    }

    internal static class StringHelper
    {
        public static string NullIfEmpty(this string s) => string.IsNullOrEmpty(s) ? null : s;
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    /// <summary>A column XPO adds itself (OptimisticLockField, GCRecord); its value lives in the object, not in a property.</summary>
    public class ServiceField : XPMemberInfo
    {
        internal const string LockFieldName = "OptimisticLockField";
        internal const string GCRecordName = "GCRecord";

        internal ServiceField(XPClassInfo owner, string name, Type type) : base(owner, name, type) { }

        public override object GetValue(object theObject) => ((XPBaseObject)theObject).GetServiceValue(Name);

        public override void SetValue(object theObject, object theValue) => ((XPBaseObject)theObject).SetServiceValue(Name, theValue);
    }
}
