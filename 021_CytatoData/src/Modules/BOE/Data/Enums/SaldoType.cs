/*
 * Five balance kinds by implicit numbering, Rekening 0 through Derde 4.
 */
namespace Cytato.Data.Modules.BOE.Data.Enums
{
    public enum SaldoType
    {
        Rekening,
        Leverancier,
        Huurder,
        Eigenaar,
        Derde
    }
}
