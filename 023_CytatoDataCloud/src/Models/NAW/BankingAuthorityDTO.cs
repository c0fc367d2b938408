/*
 * Banking authority with a code, a name, a short protocol number and an IsDefault flag.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class BankingAuthorityDTO : GlobalDTO
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public short ProtocolNumber { get; set; }

        public bool IsDefault { get; set; }
    }
}
