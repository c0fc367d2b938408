/*
 * Handler signature passing command args and the GridView where delete was clicked.
 */
using DevExpress.XtraGrid.Views.Grid;
using Cytato.Generic.Forms;

namespace Cytato.Generic.Controls
{
    public delegate void DeleteClickedEventHandler(object sender, CommandCompletedEventArgs e, GridView grid);
}
