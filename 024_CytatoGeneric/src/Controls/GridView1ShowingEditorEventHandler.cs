/*
 * Handler signature with CancelEventArgs and a GridView; setting Cancel blocks the editor.
 */
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;

namespace Cytato.Generic.Controls
{
    public delegate void GridView1ShowingEditorEventHandler(object sender, CancelEventArgs e, GridView grid);
}
