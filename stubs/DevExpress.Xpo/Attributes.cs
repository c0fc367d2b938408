// Stand-in for the DevExpress XPO mapping attributes (not served): read by XPClassInfo/XPMemberInfo to map classes to tables.
using System;
using System.Linq;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class NonPersistentAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public const int DefaultStringMappingFieldSize = 100;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute(bool enabled = true) { Enabled = enabled; }
        public bool Enabled { get; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute(bool enabled = true) { Enabled = enabled; }
        public bool Enabled { get; }
    }

    /// <summary>An index on the member's column, plus the columns of the additional members named (one name per argument or ';'-separated).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IndexedAttribute : Attribute
    {
        public IndexedAttribute(params string[] additionalFields)
        {
            AdditionalFields = additionalFields.SelectMany(f => f.Split(';')).Select(f => f.Trim()).Where(f => f.Length > 0).ToArray();
        }
        public string[] AdditionalFields { get; }
        public bool Unique { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
        public string AliasExpression { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DelayedAttribute : Attribute
    {
    }

    /// <summary>The member's value stored as NULL, and NULL read back as this value.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NullValueAttribute : Attribute
    {
        public NullValueAttribute(object value) { Value = value; }
        public object Value { get; }
    }
}
