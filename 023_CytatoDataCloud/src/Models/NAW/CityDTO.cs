/*
 * City with a name and a postal code, and its country as a RelationDTO reference.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class CityDTO : GlobalDTO
    {
        public string Name { get; set; }

        public string Postalcode { get; set; }

        [CloudRelation("Countries")]
        public RelationDTO Country { get; set; }
    }
}
