/*
 * Document kinds with explicit, non-contiguous numbers that survive reordering; 0, 91 and 95 have
 * no member, so default(OgmDocumentType) is unnamed.
 */
namespace Cytato.Data.Modules.SYS.Data.Enums
{
    public enum OgmDocumentType
    {
        Contract = 1,
        Kost = 90,
        RappelEigenaar = 92,
        RappelHuurder = 93,
        Betaalopdracht = 94,
        TeBetalenVoorschotDerde = 96,
        TeBetalenVoorschotEigenaar =97,
        AfrekeningHuurder = 98,
        AfrekeningEigenaar = 99
    }
}
