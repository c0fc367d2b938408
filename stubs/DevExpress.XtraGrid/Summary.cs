// Stand-in for DevExpress.XtraGrid summary items (not served): total summaries of a column (sum, count, min, max,
// average over the view's rows) and the group summaries a view keeps.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public abstract class GridSummaryItem
    {
        public string FieldName { get; set; } = "";
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : this(summaryType) { FieldName = fieldName; DisplayFormat = displayFormat; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : this(summaryType, fieldName, displayFormat) { Tag = tag; }

        internal GridColumn Column { get; set; }

        /// <summary>The summary computed over the view's rows now.</summary>
        public object SummaryValue => Column?.View?.CalcSummary(this, string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName);

        /// <summary>The summary value with its display format.</summary>
        public string GetDisplayText() =>
            SummaryType == SummaryItemType.None ? "" :
            string.IsNullOrEmpty(DisplayFormat) ? $"{SummaryValue}" : string.Format(DisplayFormat, SummaryValue);
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridColumn _column;

        public GridColumnSummaryItemCollection(GridColumn column) { _column = column; }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            if (item is GridColumnSummaryItem columnItem) columnItem.Column = _column;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// In this stub the collection has only the members of Collection, unlike the DevExpress group
    /// summary collection, which also has Add overloads that build an item from a summary type,
    /// field name, column and display format.
    /// </summary>
    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
    {
    }
}
