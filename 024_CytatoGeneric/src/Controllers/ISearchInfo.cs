/*
 * Contract exposing a read-write ID of any type for search info.
 */
namespace Cytato.Generic.Controllers
{
    public interface ISearchInfo
    {
        object ID { get; set; }
    }
}
