/*
 * Handler signature passing the vertical-grid EditorRow whose edit value was cleared.
 */
using DevExpress.XtraVerticalGrid.Rows;

namespace Cytato.Generic.Controls
{
    public delegate void EditValueClearedEventHandler(object sender, EditorRow row);
}
