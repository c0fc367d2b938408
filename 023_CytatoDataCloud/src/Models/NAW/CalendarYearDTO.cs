/*
 * Cancellation insurance settings for one year: whether prices include it, a percentage, whether
 * it applies to tenant commission, and minimum and maximum amounts.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class CalendarYearDTO : GlobalDTO
    {
        public int Year { get; set; }

        public bool PricesIncludeCancellationInsurance { get; set; }

        public decimal PercentageCancellationInsurance { get; set; }

        public bool CancellationInsuranceOnCommissionTenant { get; set; }

        public decimal MinimumAmountCancellationInsurance { get; set; }

        public decimal MaximumAmountCancellationInsurance { get; set; }
    }
}
