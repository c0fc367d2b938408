/*
 * Prices one standard counter for one building: tenant and landlord unit prices, each paired with
 * a From value, fixed-rate flags and an amount, and handling costs, with both links as RelationDTO
 * references.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class BuildingCounterDTO : GlobalDTO
    {
        [CloudRelation("Buildings")]
        public RelationDTO Building { get; set; }

        [CloudRelation("StandardCounters")]
        public RelationDTO StandardCounter { get; set; }

        public decimal UnitPriceTenant { get; set; }

        public decimal UnitPriceTenantFrom { get; set; }

        public decimal UnitPriceLandlord { get; set; }

        public decimal UnitPriceLandlordFrom { get; set; }

        /// <summary>
        /// These two flags are separate properties, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        public bool FixedRate { get; set; }

        public bool FixedRatePerMonth { get; set; }

        public decimal FixedRateFrom { get; set; }

        public decimal CounterFrom { get; set; }

        public bool AdditionalConsumption { get; set; }

        public decimal HandlingCostsTenant { get; set; }

        public decimal HandlingCostsLandlord { get; set; }
    }
}
