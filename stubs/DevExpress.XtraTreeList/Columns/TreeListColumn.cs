// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn and TreeListColumnCollection (not served): the columns
// whose values make up a node's text.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        int _visibleIndex = -1;

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int Width { get; set; } = 100;
        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;

        public bool Visible
        {
            get => _visibleIndex >= 0;
            set { if (value != Visible) VisibleIndex = value ? TreeList?.Columns.Count(c => c.Visible) ?? 0 : -1; }
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            // Other columns keep their visible indexes in this stub, so two columns can share one,
            // unlike DevExpress, which shifts the other visible columns to make room.
            set { _visibleIndex = value < 0 ? -1 : value; TreeList?.OnColumnsChanged(); }
        }

        public override string ToString() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList _treeList;

        public TreeListColumnCollection(TreeList treeList) { _treeList = treeList; }

        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this[fieldName];

        /// <summary>Adds a new (hidden) column.</summary>
        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = _treeList;
            _treeList.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            base.RemoveItem(index);
            _treeList.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.TreeList = null;
            base.ClearItems();
            _treeList.OnColumnsChanged();
        }
    }
}
