/*
 * Attaches a DevExpress summary to a property column: the summary kind, a field name, a display
 * format and a free tag. SetDefault sets the kind to None. The parameterless constructor leaves
 * every property at its type default, so name the kind explicitly or use another constructor.
 */
using System;
using DevExpress.Data;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SummaryItemTypeAttribute : CustomAttribute
    {
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public SummaryItemType  SummaryItemType { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string FieldName { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string DisplayFormat { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public object Tag { get; set; }

        public override void SetDefault(object obj)
        {
            SummaryItemType = SummaryItemType.None;
        }

        public SummaryItemTypeAttribute()
        { }

        public SummaryItemTypeAttribute(SummaryItemType summaryItemType)
        {
            SummaryItemType = summaryItemType;
        }

        /// <summary>
        /// Stores all four values as given; nulls leave FieldName, DisplayFormat or Tag unset.
        /// </summary>
        public SummaryItemTypeAttribute(SummaryItemType summaryItemType, string fieldName, string displayFormat, object tag)
        {
            SummaryItemType = summaryItemType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
            Tag = tag;
        }
    }
}
