/*
 * Handler signature passing navigator button-click args together with the related GridView.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void EmbeddedNavigatorBeforeButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e, GridView grid);
}
