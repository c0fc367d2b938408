/*
 * Handler signature forwarding RowCellCustomDrawEventArgs for custom cell painting.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Cytato.Generic.Controls
{
    public delegate void GridView1CustomDrawCellEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
