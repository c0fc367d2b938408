/*
 * Period type with a code, four descriptions, two decimal factors and a cancellation insurance
 * flag.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class PeriodTypeDTO : GlobalDTO
    {
        public string Code { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        /// <summary>
        /// Both factors are stored as given, and nothing here derives one from the other.
        /// </summary>
        public decimal FactorOpMaand { get; set; }

        public decimal FactorOpWeek { get; set; }

        public bool CancellationInsurance { get; set; }
    }
}
