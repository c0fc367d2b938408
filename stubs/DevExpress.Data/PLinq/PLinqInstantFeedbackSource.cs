// Stand-in for DevExpress.Data.PLinq.PLinqInstantFeedbackSource and GetEnumerableEventArgs (not served): asks its
// handler for the rows and reads them (at once, not in the background) for a bound grid/lookup.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.Data.PLinq
{
    public class GetEnumerableEventArgs : EventArgs
    {
        public IEnumerable Source { get; set; }
    }

    public class PLinqInstantFeedbackSource : Component, IListSource
    {
        readonly SourceRowList _rows = new SourceRowList();
        bool _loaded;

        public PLinqInstantFeedbackSource() { }
        public PLinqInstantFeedbackSource(EventHandler<GetEnumerableEventArgs> getEnumerable) { GetEnumerable += getEnumerable; }

        public event EventHandler<GetEnumerableEventArgs> GetEnumerable;

        /// <summary>Asks for the rows again and reads them.</summary>
        public void Refresh()
        {
            var e = new GetEnumerableEventArgs();
            GetEnumerable?.Invoke(this, e);
            _loaded = true;
            _rows.Fill(e.Source);
        }

        public bool ContainsListCollection => false;

        public IList GetList()
        {
            if (!_loaded) Refresh();
            return _rows;
        }
    }
}
