// Stand-in for DevExpress.XtraGrid.GridControl (not served): a UserControl that shows the rows of its DataSource
// (a list, an IListSource such as the LINQ/PLINQ sources, any sequence) through its MainView, which draws them in
// a DataGridView; keeps the repository items its columns edit with.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize, INavigatableControl
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object _dataSource;
        string _dataMember = "";
        BaseView _mainView;

        public GridControl()
        {
            ViewCollection = new ViewCollection(this);
            FindControl = new FindControl { Dock = DockStyle.Top, Visible = false };
            Controls.Add(FindControl);
            EmbeddedNavigator.NavigatableControl = this;
        }

        public object DataSource
        {
            get => _dataSource;
            set { if (_dataSource == value) return; _dataSource = value; _mainView?.OnDataSourceChanged(); }
        }

        public string DataMember
        {
            get => _dataMember;
            set { _dataMember = value ?? ""; _mainView?.OnDataSourceChanged(); }
        }

        /// <summary>The view that shows the rows.</summary>
        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView == value) return;
                _mainView?.Detach();
                _mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.Attach();
            }
        }

        public BaseView FocusedView => _mainView;

        /// <summary>Drops land on the view's display, which hands them to the grid's drag events.</summary>
        public override bool AllowDrop
        {
            get => base.AllowDrop;
            set { base.AllowDrop = value; foreach (Control c in Controls) foreach (Control d in c.Controls) if (d is DataGridView) d.AllowDrop = value; }
        }
        public ViewCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        public object MenuManager { get; set; }
        internal FindControl FindControl { get; }

        /// <summary>Raised on a key press in the grid before the grid handles it.</summary>
        public event KeyEventHandler ProcessGridKey;

        /// <summary>The grid's own key, mouse and drag events for input the view's display gets (grid client coordinates).</summary>
        internal void RaiseKeyDown(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); if (!e.Handled) OnKeyDown(e); }
        internal void RaiseKeyUp(KeyEventArgs e) => OnKeyUp(e);
        internal void RaiseMouseDown(MouseEventArgs e) => OnMouseDown(e);
        internal void RaiseMouseUp(MouseEventArgs e) => OnMouseUp(e);
        internal void RaiseDragEvent(DragEventArgs e, int kind)
        {
            if (kind == 0) OnDragEnter(e); else if (kind == 1) OnDragOver(e); else OnDragDrop(e);
        }

        /// <summary>Reads the rows of the data source again.</summary>
        public void RefreshDataSource() => _mainView?.OnDataSourceChanged();

        /// <summary>Does what a navigator button asks on the main view (move, add, remove, edit).</summary>
        public void DoAction(NavigatorButtonType type)
        {
            if (!(_mainView is ColumnView view)) return;
            switch (type)
            {
                case NavigatorButtonType.First: view.MoveFirst(); break;
                case NavigatorButtonType.Prev: case NavigatorButtonType.PrevPage: view.MovePrev(); break;
                case NavigatorButtonType.Next: case NavigatorButtonType.NextPage: view.MoveNext(); break;
                case NavigatorButtonType.Last: view.MoveLast(); break;
                case NavigatorButtonType.Append: view.AddNewRow(); break;
                case NavigatorButtonType.Remove: view.DeleteRow(view.FocusedRowHandle); break;
                case NavigatorButtonType.Edit: view.ShowEditor(); break;
                case NavigatorButtonType.EndEdit: view.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: view.HideEditor(); break;
            }
        }

        /// <summary>A grid shown without a view gets a GridView.</summary>
        protected override void OnCreateControl()
        {
            if (_mainView == null) MainView = new GridView();
            base.OnCreateControl();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var view in ViewCollection) view.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        readonly GridControl _grid;

        public ViewCollection(GridControl grid) { _grid = grid; }

        public void AddRange(BaseView[] views)
        {
            foreach (var view in views) Add(view);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.GridControl = _grid;
            if (_grid.MainView == null) _grid.MainView = item;
        }
    }
}
