/*
 * Promotion on a rental unit period, with a code, four descriptions, a price, an optional expiry
 * and a RelationDTO back-reference.
 */
using Cytato.Data.Cloud.Attributes;
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class RentalUnitPeriodPromotionDTO : GlobalDTO
    {
        public string PromotionCode { get; set; }

        public string DescriptionN { get; set; }

        public string DescriptionF { get; set; }

        public string DescriptionD { get; set; }

        public string DescriptionE { get; set; }

        public decimal PromotionPrice { get; set; }

        /// <summary>
        /// Nullable, unlike most dates in these DTOs, so the value can be absent.
        /// </summary>
        public DateTime? ValidUntil { get; set; }

        [CloudRelation("rentalunitperiods")]
        public RelationDTO RentalUnitPeriod { get; set; }
    }
}
