/*
 * Carries a VAT rate record: its code, decimal rate and active flag.
 */
namespace Cytato.Data.Cloud.Models.SYS
{
    public class VatRateDTO : GlobalDTO
    {
        public string Code { get; set; }

        public decimal Rate { get; set; }

        public bool Active { get; set; }
    }
}
