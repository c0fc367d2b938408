/*
 * Twelve price-row columns numbered Code 0 through Custom 11, with OmschrijvingN to OmschrijvingE
 * at 3 to 6.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum BriefwisselingHuurPeriodePrijsType
    {
        Code,
        Begindatum,
        Eindatum,
        OmschrijvingN,
        OmschrijvingF,
        OmschrijvingD,
        OmschrijvingE,
        TotaalprijsHuurder,
        Kostprijsfactor,
        TotaalprijsEigenaarNetto,
        CommissieEigenaar,
        Custom
    }
}
