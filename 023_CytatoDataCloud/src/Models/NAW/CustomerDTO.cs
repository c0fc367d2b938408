/*
 * Customer record: number, code, names, two salutation references, a main address and a
 * communication address each with its own city reference, contact channels, banking fields, a
 * currency reference and a note.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class CustomerDTO : GlobalDTO
    {
        public long Number { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Name2 { get; set; }

        public string Nickname { get; set; }

        /// <summary>
        /// Salutation and Salutation2 both reference Salutations, one for Name and one for Name2.
        /// </summary>
        [CloudRelation("Salutations")]
        public RelationDTO Salutation { get; set; }

        [CloudRelation("Salutations")]
        public RelationDTO Salutation2 { get; set; }

        public string Address { get; set; }

        [CloudRelation("Cities")]
        public RelationDTO City { get; set; }

        /// <summary>
        /// A second address, kept apart from Address, with its own CommunicationCity reference.
        /// </summary>
        public string CommunicationAddress { get; set; }

        [CloudRelation("Cities")]
        public RelationDTO CommunicationCity { get; set; }

        /// <summary>
        /// CountryCode and Language are plain ints, not RelationDTO references like City, so the
        /// country cannot be followed as a link from here.
        /// </summary>
        public int CountryCode { get; set; }

        public int Language { get; set; }

        public string IdentityCard { get; set; }

        public string Telephone { get; set; }

        public string Telephone2 { get; set; }

        public string Fax { get; set; }

        public string Fax2 { get; set; }

        public string Mobile { get; set; }

        public string EmailAddress { get; set; }

        public string EmailAddress2 { get; set; }

        public string EmailAddress3 { get; set; }

        public string EmailAddress4 { get; set; }

        public string Website { get; set; }

        public string Website2 { get; set; }

        public string CompanyRegistrationNumber { get; set; }

        public string BBan { get; set; }

        public string Iban { get; set; }

        public string Bic { get; set; }

        /// <summary>
        /// The currency is a RelationDTO reference, while BuildingBankAccountDTO uses a plain int
        /// CurrencyID.
        /// </summary>
        [CloudRelation("Currencies")]
        public RelationDTO Currency { get; set; }

        public string Note { get; set; }
    }
}
