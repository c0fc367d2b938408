/*
 * Handler signature carrying only the sender for showing table field names.
 */
namespace Cytato.Generic.Controls
{
    public delegate void ShowTableFieldNameEventHandler(object sender);
}
