/*
 * Returns bool for a double-click, given the GridColumn involved.
 */
using DevExpress.XtraGrid.Columns;

namespace Cytato.Generic.Forms
{
    public delegate bool DoubleClickHandler(object sender, GridColumn gridColumn);
}
