/*
 * Guarantee amount for a rental unit and season with a short FromDays value; StandardGuaranteeDTO
 * has the same shape without the rental unit.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class RentalUnitGuaranteeDTO : GlobalDTO
    {
        [CloudRelation("RentalUnits")]
        public RelationDTO RentalUnit { get; set; }
        
        [CloudRelation("Seasons")]
        public RelationDTO Season { get; set; }

        public short FromDays { get; set; }
        
        public decimal Amount { get; set; }
    }
}
