/*
 * Callback receiving the lookup item after its popup is shown.
 */
namespace Wellevel.Framework.Lookup
{
    public delegate void AfterShowPopupEventHandler(IRepositoryItemExtendedBase sender);
}
