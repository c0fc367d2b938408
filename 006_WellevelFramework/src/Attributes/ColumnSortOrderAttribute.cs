/*
 * Attaches a column name and a DevExpress ColumnSortOrder to a property.
 */
using DevExpress.Data;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnSortOrderAttribute : CustomAttribute
    {
        public string Column { get; set; }
        public ColumnSortOrder Order { get; set; }

        /// <summary>
        /// A null Column becomes an empty string, so AsString never returns null here; Order is not
        /// part of the text.
        /// </summary>
        public override string AsString()
        {
            return (Column == null ? "" : Column);
        }

        public ColumnSortOrderAttribute() { }

        public ColumnSortOrderAttribute(string column, ColumnSortOrder order)
        {
            Column = column;
            Order = order;
        }
    }
}
