/*
 * Holds one string merge field, CONTRACTBETAALD.
 */
namespace Cytato.Data.Modules.BRF.Data.MergeFields.Interfaces
{
    public interface IMergeFieldsContract
    {
        string CONTRACTBETAALD { get; set; }
    }
}
