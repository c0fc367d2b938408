/*
 * Kind with an Application code, a code, four descriptions, flags for proposal, cancellation
 * insurance, expenditure and two inclusions, and a deposit type, a bedroom count and a guarantee
 * flag.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class KindDTO : GlobalDTO
    {
        public int Application { get; set; }

        public string Code { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        public bool AppearDefaultProposal { get; set; }

        public bool CancellationInsurance { get; set; }

        public bool ApplicableExpenditure { get; set; }

        public bool ExpenditureIncluded { get; set; }

        public bool IncludeNis { get; set; }

        public bool IncludeWes { get; set; }
        
        /// <summary>
        /// DepositType is an int code and BedroomCount a plain int; this class checks the range of
        /// neither.
        /// </summary>
        public int DepositType { get; set; }

        public int BedroomCount { get; set; }

        public bool Guarantee { get; set; }
    }
}
