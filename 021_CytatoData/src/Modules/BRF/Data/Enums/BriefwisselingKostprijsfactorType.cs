/*
 * Three cost-factor kinds; only Custom has a Description, the text Aangepast.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    using System.ComponentModel;

    public enum BriefwisselingKostprijsfactorType
    {
        Kostprijsfactor,
        [Description("Aangepast")]
        Custom,
        Extra
    }
}
