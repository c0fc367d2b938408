/*
 * Country with a name, an IcCode, a short IcNumber and an IsDefault flag.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class CountryDTO : GlobalDTO
    {
        public string Name { get; set; }

        public string IcCode { get; set; }

        public short IcNumber { get; set; }

        public bool IsDefault { get; set; }
    }
}
