/*
 * Amount and VAT rate for one cost factor on one rental unit, with all three links as RelationDTO
 * references.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class RentalUnitCostPriceFactorDTO : GlobalDTO
    {
        [CloudRelation("RentalUnits")]
        public RelationDTO RentalUnit { get; set; }

        [CloudRelation("CostFactors")]
        public RelationDTO CostFactor { get; set; }

        public decimal Amount { get; set; }

        [CloudRelation("VatRates")]
        public RelationDTO VatRate { get; set; }
    }
}
