/*
 * Reduces each UitleningDetail from the inherited Query to an anonymous row holding its ID and the
 * Nummer of its linked Sleutel.
 */
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.SearchDatasource;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.HOP.Searchers
{
    #region Record Class

    public sealed class UitleningDetailSearchDataSource : SearchDataSource<UitleningDetail>
    {
        #region Overrides

        public override System.Linq.IQueryable DataSource()
        {
            // Select on the IQueryable is deferred, so the projection runs only when the result is
            // enumerated.
            return (Query)
              .Select(r => new
              {
                  ID = r.ID,
                  Sleutel = r.Sleutel.Nummer
              });
        }

        #endregion
    }

    #endregion
}
