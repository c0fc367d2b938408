/*
 * Holds a searcher flag, a default-search-column flag and a SearchOrder for a class or property.
 * AsString reports only the searcher flag, and SetDefault sets that flag to false without touching
 * the other two.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class GenerateSearcherAttribute : CustomAttribute
    {
        public bool GenerateSearcher { get; set; }

        public bool DefaultSearchColumn { get; set; }

        public Enum.SearchOrder Order { get; set; }


        public override void SetDefault(object obj)
        {
            GenerateSearcher = false;
        }

        public override string AsString()
        {
            return GenerateSearcher.ToString();
        }

        /// <summary>
        /// Unlike the other constructors, this one does not set Order to Ascending. Order therefore
        /// keeps the enum's zero value, and DefaultSearchColumn stays false.
        /// </summary>
        public GenerateSearcherAttribute()
        {
            GenerateSearcher = true;
        }

        public GenerateSearcherAttribute(bool generateSearcher)
        {
            GenerateSearcher = generateSearcher;
            DefaultSearchColumn = false;
            Order = Enum.SearchOrder.Ascending;
        }

        public GenerateSearcherAttribute(bool generateSearcher, bool defaultSearchColumn)
        {
            GenerateSearcher = generateSearcher;
            DefaultSearchColumn = defaultSearchColumn;
            Order = Enum.SearchOrder.Ascending;
        }

        public GenerateSearcherAttribute(bool generateSearcher, bool defaultSearchColumn, Enum.SearchOrder order)
        {
            GenerateSearcher = generateSearcher;
            DefaultSearchColumn = defaultSearchColumn;
            Order = order;
        }
    }
}
