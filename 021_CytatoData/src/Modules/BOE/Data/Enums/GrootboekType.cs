/*
 * Three ledger kinds with implicit values Eigenaar 0, Huurder 1 and Derde 2.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    public enum GrootboekType
    {
        Eigenaar,
        Huurder,
        Derde
    }
}
