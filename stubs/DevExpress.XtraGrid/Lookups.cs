// Stand-in for DevExpress.XtraEditors.GridLookUpEdit, SearchLookUpEdit and their repository items (not served; they
// live in the grid assembly): the editors' drop-down lookup whose rows are also shown by a GridView (View) — the
// view gets the lookup's DataSource, so the code can set up its columns, filter and display text.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        readonly LookUpView _view;
        public RepositoryItemGridLookUpEdit() { _view = new LookUpView(this); }

        /// <summary>The view listing the lookup's rows.</summary>
        public GridView View { get => _view.View; set => _view.View = value; }
        /// <summary>Makes the view's columns from the fields of the lookup's rows.</summary>
        public void PopulateViewColumns() => _view.PopulateColumns();
        protected override BaseEdit NewEditor() => new GridLookUpEdit();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        readonly LookUpView _view;
        public RepositoryItemSearchLookUpEdit() { _view = new LookUpView(this); }

        public bool ShowClearButton { get; set; } = true;

        public GridView View { get => _view.View; set => _view.View = value; }
        public void PopulateViewColumns() => _view.PopulateColumns();
        protected override BaseEdit NewEditor() => new SearchLookUpEdit();
    }

    /// <summary>Keeps a lookup's view bound to the lookup's DataSource.</summary>
    sealed class LookUpView
    {
        readonly RepositoryItemLookUpEditBase _item;
        GridView _view;
        object _source;

        public LookUpView(RepositoryItemLookUpEditBase item)
        {
            _item = item;
            item.PropertiesChanged += (s, e) => Sync();
        }

        public GridView View
        {
            get => _view ?? (_view = new GridView());
            set { _view = value; _source = null; Sync(); }
        }

        void Sync()
        {
            if (ReferenceEquals(_source, _item.DataSource)) return;
            _source = _item.DataSource;
            View.SetDataSource(_source);
        }

        public void PopulateColumns()
        {
            Sync();
            View.PopulateColumns();
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Repository;

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }
}
