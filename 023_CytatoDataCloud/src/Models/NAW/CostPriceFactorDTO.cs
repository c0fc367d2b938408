/*
 * Cost price factor definition: a number, four descriptions, an amount with its bounds, flags that
 * say where it is used, and RelationDTO links tagged CloudRelation to a VAT rate, a cost factor
 * type, two accounts and a formula.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class CostPriceFactorDTO : GlobalDTO
    {
        public int Application { get; set; }

        public short Number { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEngelish { get; set; }

        /// <summary>
        /// ChargeType, Assignment, AmountType and Rounding are plain int codes, and this class
        /// neither defines nor checks their values.
        /// </summary>
        public int ChargeType { get; set; }

        public decimal Amount { get; set; }

        [CloudRelation("VatRates")]
        public RelationDTO VatRate { get; set; }

        public int Assignment { get; set; }

        [CloudRelation("CostFactorTypes")]
        public RelationDTO CostFactorType { get; set; }

        public bool Required { get; set; }

        public bool DefaultRentalUnit { get; set; }

        public bool UseByCommissionOwner { get; set; }

        public bool UseByCommissionTenant { get; set; }

        public bool PaymentWarranty { get; set; }

        /// <summary>
        /// BookOnAccount and RevenueAccount both point to the Accounts relation, so each factor
        /// holds two separate account references.
        /// </summary>
        [CloudRelation("Accounts")]
        public RelationDTO BookOnAccount { get; set; }

        [CloudRelation("Accounts")]
        public RelationDTO RevenueAccount { get; set; }

        [CloudRelation("Formulas")]
        public RelationDTO Formula { get; set; }

        public int AmountType { get; set; }

        public int Rounding { get; set; }

        public decimal MinimumAmount { get; set; }

        public decimal MaximumAmount { get; set; }

        public bool UseByCancellationInsurance { get; set; }

        public bool UseByExpenditure { get; set; }
    }
}
