/*
 * Handler signature for double-clicks on a vertical grid cell, passing its EditorRow.
 */
using DevExpress.XtraVerticalGrid.Rows;

namespace Cytato.Generic.Controls
{
    public delegate void CellValueDoubleClickEventHandler(object sender, EditorRow row);
}
