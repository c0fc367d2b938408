/*
 * Declares read-only DisplayCode and Tooltip strings for a criteria item.
 */
namespace Cytato.Data.Modules.COM.Data.Interfaces
{
    public interface IVoorstelCriteriaItem
    {
        string DisplayCode { get; }
        string Tooltip { get; }   
    }
}
