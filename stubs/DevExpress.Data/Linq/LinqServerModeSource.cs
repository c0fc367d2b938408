// Stand-in for DevExpress.Data.Linq.LinqServerModeSource (not served): reads the rows of the query it is given.
using System.Collections;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data.Linq
{
    public class LinqServerModeSource : Component, IListSource
    {
        readonly SourceRowList _rows = new SourceRowList();
        IQueryable _queryableSource;

        public IQueryable QueryableSource
        {
            get => _queryableSource;
            set { _queryableSource = value; Reload(); }
        }

        public string KeyExpression { get; set; }

        public void Reload() => _rows.Fill(_queryableSource);

        public bool ContainsListCollection => false;
        public IList GetList() => _rows;
    }
}
