// Stand-in for DevExpress.XtraGrid.Columns.ColumnFilterInfo (not served): the criteria a column filters its rows by.
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo((CriteriaOperator)null);

        public ColumnFilterInfo(CriteriaOperator filterCriteria) { FilterCriteria = filterCriteria; }
        public ColumnFilterInfo(string filterString) : this(CriteriaOperator.Parse(filterString)) { }

        public CriteriaOperator FilterCriteria { get; }
        public string FilterString => ReferenceEquals(FilterCriteria, null) ? "" : FilterCriteria.ToString();
    }
}
