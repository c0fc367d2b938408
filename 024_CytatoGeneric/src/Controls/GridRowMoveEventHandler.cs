/*
 * Handler signature passing the grid, the row handle and a MoveDirectionType.
 */
using DevExpress.XtraGrid.Views.Grid;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Generic.Controls
{
    public delegate void GridRowMoveEventHandler(object sender, GridView grid, int rowhandle, MoveDirectionType moveDirection);
}
