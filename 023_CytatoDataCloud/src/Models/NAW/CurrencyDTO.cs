/*
 * Currency with a code, a decimal rate, a short rounding setting and an IsDefault flag.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class CurrencyDTO : GlobalDTO
    {
        public string Code { get; set; }

        public decimal Rate { get; set; }

        public short Rounding { get; set; }

        public bool IsDefault { get; set; }
    }
}
