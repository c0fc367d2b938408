/*
 * Handler signature passing the newly focused grid row handle as an int.
 */
namespace Cytato.Generic.Controls
{
    public delegate void FocusedRowChangedGridEventHandler(object sender,int focusedRowHandle);
}
