/*
 * Describes a property with a GeneratePropertyFor value, a default-search-column flag and a
 * DevExpress ColumnSortOrder.
 */
using Wellevel.Framework.Attributes.Enum;
using DevExpress.Data;
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class GeneratePropertyAttribute : CustomAttribute
    {
        public GeneratePropertyFor Generate { get; set; }

        public bool IsDefaultSearchColumn { get; set; }

        public ColumnSortOrder ColumnSortOrder { get; set; }

        public GeneratePropertyAttribute() { }

        public GeneratePropertyAttribute(GeneratePropertyFor generate)
        {
            Generate = generate;
        }

        /// <summary>
        /// Only this constructor sets IsDefaultSearchColumn and ColumnSortOrder. The other two
        /// leave them at false and at the ColumnSortOrder default.
        /// </summary>
        public GeneratePropertyAttribute(GeneratePropertyFor generate, bool isDefaultSearchColumn, ColumnSortOrder columnSortorder)
        {
            Generate = generate;
            IsDefaultSearchColumn = isDefaultSearchColumn;
            ColumnSortOrder = columnSortorder;
        }
    }
}
