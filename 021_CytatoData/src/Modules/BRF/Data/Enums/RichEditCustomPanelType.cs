/*
 * Three custom panel kinds, from HuureenheidPeriode 0 to Kostprijsfactor 2.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum RichEditCustomPanelType
    {
        HuureenheidPeriode,
        InfoEnKostprijsfactor,
        Kostprijsfactor
    }
}
