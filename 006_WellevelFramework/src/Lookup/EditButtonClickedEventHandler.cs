/*
 * Callback receiving the lookup item whose edit button was clicked.
 */
namespace Wellevel.Framework.Lookup
{
    public delegate void EditButtonClickedEventHandler(IRepositoryItemExtendedBase sender);
}
