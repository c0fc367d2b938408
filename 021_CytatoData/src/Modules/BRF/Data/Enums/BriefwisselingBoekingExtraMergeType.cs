/*
 * Two extra merge types for a booking, Kostprijsfactor 0 and Info 1.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum BriefwisselingBoekingExtraMergeType
    {
        Kostprijsfactor,
        Info
    }
}
