// Stand-in for the DevExpress.Data enums ColumnSortOrder, SummaryItemType and UnboundColumnType (not served): the values the code names.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
