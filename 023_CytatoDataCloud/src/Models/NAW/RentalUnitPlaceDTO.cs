/*
 * Ties a rental unit to a place through two RelationDTO references, with its own four descriptions
 * and an int Order.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class RentalUnitPlaceDTO : GlobalDTO
    {
        [CloudRelation("RentalUnits")]
        public RelationDTO RentalUnit { get; set; }

        [CloudRelation("Places")]
        public RelationDTO Place { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        public int Order { get; set; }
    }
}
