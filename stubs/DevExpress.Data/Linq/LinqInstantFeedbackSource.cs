// Stand-in for DevExpress.Data.Linq.LinqInstantFeedbackSource and GetQueryableEventArgs (not served): asks its
// GetQueryable handler for the query and reads its rows (at once, not in the background) for a bound grid/lookup.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.Data.Linq
{
    public class GetQueryableEventArgs : EventArgs
    {
        public System.Linq.IQueryable QueryableSource { get; set; }
    }

    public class LinqInstantFeedbackSource : Component, IListSource
    {
        readonly SourceRowList _rows = new SourceRowList();
        bool _loaded;

        public LinqInstantFeedbackSource() { }
        public LinqInstantFeedbackSource(EventHandler<GetQueryableEventArgs> getQueryable) { GetQueryable += getQueryable; }

        public event EventHandler<GetQueryableEventArgs> GetQueryable;

        public string KeyExpression { get; set; }
        public bool AreSourceRowsThreadSafe { get; set; }

        /// <summary>Asks for the query again and reads its rows.</summary>
        public void Refresh()
        {
            var e = new GetQueryableEventArgs();
            GetQueryable?.Invoke(this, e);
            _loaded = true;
            _rows.Fill(e.QueryableSource);
        }

        public bool ContainsListCollection => false;

        public IList GetList()
        {
            if (!_loaded) Refresh();
            return _rows;
        }
    }
}
