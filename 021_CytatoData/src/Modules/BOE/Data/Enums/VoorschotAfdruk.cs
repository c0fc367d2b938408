/*
 * Four print targets numbered 0 to 3, with Huurder first and Leverancier last.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    public enum VoorschotAfdruk
    {
        Huurder,
        Eigenaar,
        Derde,
        Leverancier
    }
}
