/*
 * Guarantee amount per season with a short FromNumberOfDays; RentalUnitGuaranteeDTO adds a rental
 * unit to the same shape.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class StandardGuaranteeDTO : GlobalDTO
    {
        [CloudRelation("Seasons")]
        public RelationDTO Season { get; set; }

        public short FromNumberOfDays { get; set; }

        public decimal Amount { get; set; }
    }
}
