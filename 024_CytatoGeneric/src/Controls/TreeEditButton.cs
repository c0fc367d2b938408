/*
 * Tree edit commands: add a root item, add, edit, delete and select items.
 */
namespace Cytato.Generic.Controls
{
    public enum TreeEditButton
    {
        AddRootItem, AddItem, EditItem, DeleteItem, SelectItem
    }
}
