// Stand-in for DevExpress.XtraGrid.Columns.GridColumnCollection (not served): the columns of a view, found by
// position or field name.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView _view;

        public GridColumnCollection(ColumnView view) { _view = view; }

        /// <summary>The column bound to the field (null if none).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        /// <summary>Adds a new (hidden) column.</summary>
        public GridColumn Add()
        {
            var column = new GridColumn();
            Add(column);
            return column;
        }

        /// <summary>Adds a new (hidden) column bound to the field.</summary>
        public GridColumn AddField(string fieldName)
        {
            var column = Add();
            column.FieldName = fieldName;
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.NormalizeVisibleIndexes();
            _view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.NormalizeVisibleIndexes();
            _view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var column in this) column.View = null;
            base.ClearItems();
            _view.OnColumnsChanged();
        }
    }
}
