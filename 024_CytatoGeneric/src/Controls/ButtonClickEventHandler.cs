/*
 * Handler signature for button clicks, passing the vertical grid EditorRow involved.
 */
using DevExpress.XtraVerticalGrid.Rows;

namespace Cytato.Generic.Controls
{
    public delegate void ButtonClickEventHandler(object sender, EditorRow row);
}
