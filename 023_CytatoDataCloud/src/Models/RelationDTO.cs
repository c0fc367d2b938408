/*
 * Reference to another record: an ID typed object, a link string, and optionally the record itself
 * as a GlobalDTO.
 */
namespace Cytato.Data.Cloud.Models
{
    public class RelationDTO
    {
        public object ObjectID { get; set; }

        public string Href { get; set; }

        public GlobalDTO Value { get; set; }
    }
}
