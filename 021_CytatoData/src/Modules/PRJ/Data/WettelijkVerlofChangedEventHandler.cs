/*
 * Event signature that passes only the sender, with no event data.
 */
namespace Cytato.Data.Modules.PRJ.Data
{
    public delegate void WettelijkVerlofChangedEventHandler(object sender);
}
