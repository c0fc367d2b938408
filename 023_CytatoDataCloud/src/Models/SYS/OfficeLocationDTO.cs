/*
 * Office location record with contact details, registration numbers, a headquarters flag, a
 * reference, and open and closed texts in four languages each. WBO_OfficeLocationDTO copies a
 * subset of these fields.
 */
namespace Cytato.Data.Cloud.Models.SYS
{
    public class OfficeLocationDTO : GlobalDTO
    {
        public string Designation { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        /// <summary>
        /// TradeRegisterNumber, CompanyRegistrationNumber, Designation, Email3, Email4, Website2
        /// and all ClosedText fields are not copied by WBO_OfficeLocationDTO.
        /// </summary>
        public string TradeRegisterNumber { get; set; }

        public string CompanyRegistrationNumber { get; set; }

        public string Telephone { get; set; }

        public string Telephone2 { get; set; }

        public string Fax { get; set; }

        public string Fax2 { get; set; }

        public string Email { get; set; }

        public string Email2 { get; set; }

        public string Email3 { get; set; }

        public string Email4 { get; set; }

        public string Website { get; set; }

        public string Website2 { get; set; }

        public bool Headquarters { get; set; }

        public string Reference { get; set; }

        public string BIVNumber { get; set; }

        /// <summary>
        /// WBO_OfficeLocationDTO splits each OpenText into two parts of at most 100 characters
        /// each, so any text beyond 200 characters is not carried over.
        /// </summary>
        public string OpenTextDutch { get; set; }

        public string OpenTextFrench { get; set; }

        public string OpenTextGerman { get; set; }

        public string OpenTextEnglish { get; set; }

        public string ClosedTextDutch { get; set; }

        public string ClosedTextFrench { get; set; }

        public string ClosedTextGerman { get; set; }

        public string ClosedTextEnglish { get; set; }
    }
}
