/*
 * Describes how a property appears as a child-record column: whether it is shown, whether it is
 * visible, whether users may hide it, and its sort order and sort field. Constructors default
 * Show, Visible and AlowShowHide to true unless told otherwise. SetDefault only clears Show and
 * leaves the other properties as they are.
 */
using System;
using DevExpress.Data;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ShowInChildRecordAttribute : CustomAttribute
    {
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool Show { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool Visible { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public ColumnSortOrder SortOrder { get; set; } = ColumnSortOrder.None; 
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool AlowShowHide { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string SortFieldName { get; set; }
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public bool UseDevExpressCheckboxDraw { get; set; }

        public override void SetDefault(object obj)
        {
            Show = false;
        }

        public ShowInChildRecordAttribute()
        {
            Show = true;
            Visible = true;
            AlowShowHide = true;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the three flags are true before the sort
        /// order is stored.
        /// </summary>
        public ShowInChildRecordAttribute(ColumnSortOrder sortOrder):this()
        {
            SortOrder = sortOrder;
        }

        public ShowInChildRecordAttribute(bool show)
        {
            Show = show;
            Visible = true;
            AlowShowHide = true;
        }

        /// <summary>
        /// Two bools mean visible and hideable, not show. Show is always true here, so (false,
        /// true) keeps Show true with Visible false.
        /// </summary>
        public ShowInChildRecordAttribute(bool visible, bool alowShowHide)
        {
            Show = true;
            Visible = visible;
            AlowShowHide = alowShowHide;
        }

        public ShowInChildRecordAttribute(bool visible, bool alowShowHide, string sortFieldName )
        {
            Show = true;
            Visible = visible;
            AlowShowHide = alowShowHide;
            SortFieldName = sortFieldName;
        }

    }
}
