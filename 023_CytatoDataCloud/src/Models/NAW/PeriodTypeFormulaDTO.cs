/*
 * Amount for a period type and formula, limited by season and rental unit kind, with validity
 * given both as a calendar year reference and as a start date.
 */
using Cytato.Data.Cloud.Attributes;
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class PeriodTypeFormulaDTO : GlobalDTO
    {
        [CloudRelation("PeriodTypes")]
        public RelationDTO PeriodType { get; set; }

        [CloudRelation("Formulas")]
        public RelationDTO Formula { get; set; }

        /// <summary>
        /// The year reference and ValidFromDate are independent properties, and this class does not
        /// tie them together.
        /// </summary>
        [CloudRelation("CalendarYears")]
        public RelationDTO ValidFromCalendarYear { get; set; }

        public DateTime ValidFromDate { get; set; }

        [CloudRelation("Seasons")]
        public RelationDTO Season { get; set; }

        [CloudRelation("RentalUnitKinds")]
        public RelationDTO RentalUnitKind { get; set; }

        public decimal Amount { get; set; }
    }
}
