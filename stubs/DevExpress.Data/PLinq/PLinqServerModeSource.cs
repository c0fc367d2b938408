// Stand-in for DevExpress.Data.PLinq.PLinqServerModeSource (not served): reads the rows of the sequence it is given.
using System.Collections;
using System.ComponentModel;

namespace DevExpress.Data.PLinq
{
    public class PLinqServerModeSource : Component, IListSource
    {
        readonly SourceRowList _rows = new SourceRowList();
        IEnumerable _source;

        public IEnumerable Source
        {
            get => _source;
            set { _source = value; _rows.Fill(value); }
        }

        public bool ContainsListCollection => false;
        public IList GetList() => _rows;
    }
}
