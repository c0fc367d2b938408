/*
 * Handler signature passing the new CriteriaOperator built from the filter.
 */
using DevExpress.Data.Filtering;

namespace Cytato.Generic.Controls
{
    public delegate void ImmoFilterStringChangedHandler(CriteriaOperator criteria);
}
