/*
 * Account record with a number, four description variants, centralize and active flags, and
 * Application and AccountType as plain int codes.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class AccountDTO : GlobalDTO
    {
        public int Application { get; set; }

        public string Number { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        public bool Centralize { get; set; }

        public int AccountType { get; set; }

        public bool Active { get; set; }
    }
}
