/*
 * A single extra merge type for a contract detail, Kostprijsfactor at value 0.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    public enum BriefwisselingContractDetailExtraMergeType
    {
        Kostprijsfactor
    }
}
