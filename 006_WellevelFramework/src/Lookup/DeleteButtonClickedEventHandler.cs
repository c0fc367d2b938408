/*
 * Callback receiving the lookup item whose delete button was clicked.
 */
namespace Wellevel.Framework.Lookup
{
     public delegate void DeleteButtonClickedEventHandler(IRepositoryItemExtendedBase sender);
}
