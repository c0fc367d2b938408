/*
 * Marks a property or field for mail merge with a MergeType, a MergeFieldKind, a display text and
 * a record limit. The constructors chain through this(...), and each one adds a single value on
 * top of a simpler overload. The get-only properties can only be assigned inside those
 * constructors. MergeDetailName has a setter, so it is supplied as a named argument.
 */
using Wellevel.Framework.Attributes.Enum;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MailMergeFieldAttribute : CustomAttribute
    {
        public string DisplayValue { get; }

        public MergeType MergeTypeValue { get; }

        public MergeFieldKind Kind { get; }

        public string MergeDetailName { get; set; }

        /// <summary>
        /// MaxAmount is only used when the Kind of the MergeType is Details.<br></br>
        /// It sets the maximum allowed amount to show.<br></br>
        /// It will not try to find more records than the specifiek maximum.
        /// </summary>        
        public int MaxAmount { get; } = 1000;

        /// <summary>
        /// Leaves MergeTypeValue and Kind at their enum zero values and DisplayValue null.
        /// </summary>
        public MailMergeFieldAttribute()
        {
        }

        public MailMergeFieldAttribute(MergeType mergeType)
        {
            MergeTypeValue = mergeType;
        }

        public MailMergeFieldAttribute(MergeType mergeType, MergeFieldKind kind)
            : this(mergeType)
        {
            Kind = kind;
        }

        public MailMergeFieldAttribute(MergeType mergeType, string displayValue)
            : this(mergeType)
        {
            DisplayValue = displayValue;
        }

        public MailMergeFieldAttribute(MergeType mergeType, MergeFieldKind kind, string displayValue)
            : this(mergeType, kind)
        {
            DisplayValue = displayValue;
        }

        /// <summary>
        /// The property initializer's 1000 is applied before this constructor body runs, so passing
        /// 50 leaves MaxAmount at 50. Overloads without maxAmount keep 1000.
        /// </summary>
        public MailMergeFieldAttribute(MergeType mergeType, int maxAmount)
            : this(mergeType)
        {
            MaxAmount = maxAmount;
        }

        public MailMergeFieldAttribute(MergeType mergeType, MergeFieldKind kind, int maxAmount)
            : this(mergeType, kind)
        {
            MaxAmount = maxAmount;
        }

        public MailMergeFieldAttribute(MergeType mergeType, string displayValue, int maxAmount)
            : this(mergeType, displayValue)
        {
            MaxAmount = maxAmount;
        }

        public MailMergeFieldAttribute(MergeType mergeType, MergeFieldKind kind, string displayValue, int maxAmount)
            : this(mergeType, kind, displayValue)
        {
            MaxAmount = maxAmount;
        }
    }
}
