/*
 * Price record for a rental unit in one period: links to the unit, calendar year and standard
 * period, start and end times with day parts, tenant and landlord commission figures with VAT
 * references, insurance, rounding and total amounts, and a list of promotions.
 */
using Cytato.Data.Cloud.Attributes;
using System;
using System.Collections.Generic;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class RentalUnitPeriodDTO : GlobalDTO
    {
        [CloudRelation("RentalUnits")]
        public RelationDTO RentalUnit { get; set; }

        [CloudRelation("CalendarYears")]
        public RelationDTO CalendarYear { get; set; }

        [CloudRelation("StandardPeriods")]
        public RelationDTO StandardPeriod { get; set; }

        public DateTime BeginDateTime { get; set; }
        
        /// <summary>
        /// Start and end each pair a DateTime with a separate DayParts reference.
        /// </summary>
        [CloudRelation("DayParts")]
        public RelationDTO BeginDayPart { get; set; }

        public DateTime EndDateTime { get; set; }
        
        [CloudRelation("DayParts")]
        public RelationDTO EndDayPart { get; set; }
        
        public int Occupation { get; set; }

        public decimal CommissionTenantPercentage { get; set; }

        public decimal CommissionTenantAmount { get; set; }

        [CloudRelation("VatRates")]
        public RelationDTO CommissionTenantVatRate { get; set; }
        
        /// <summary>
        /// These amounts are stored, not computed: nothing in this class derives the VAT amount,
        /// rounding or total from other fields.
        /// </summary>
        public decimal CommissionTenantVatAmount { get; set; }

        public decimal CommissionLandlordPercentage { get; set; }

        [CloudRelation("VatRates")]
        public RelationDTO CommissionLandlordVatRate { get; set; }

        public bool ConsumptionIncluded { get; set; }

        public decimal CancellationInsuranceAmount { get; set; }

        public decimal RoundingAmount { get; set; }

        public decimal TotalPrice { get; set; }

        /// <summary>
        /// Typed List&lt;GlobalDTO&gt;, so the XML output of subclass items such as
        /// RentalUnitPeriodPromotionDTO depends on the extra types that
        /// CustomSerializerOutputFormatter registers. A null list is left out of the output.
        /// </summary>
        public List<GlobalDTO> Promotions { get; set; }
    }
}
