/*
 * Contact person of a customer: name, description, phone, mobile, fax and email, personal identity
 * data and an active flag, with the customer and place of birth as RelationDTO references.
 */
using Cytato.Data.Cloud.Attributes;
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class CustomerContactDTO : GlobalDTO
    {
        [CloudRelation("Customers")]
        public RelationDTO Customer { get; set; }

        public string Name { get; set; }

        public string Omschrijving { get; set; }

        public string Telephone { get; set; }

        public string Mobile { get; set; }

        public string Fax { get; set; }

        public string EmailAddress { get; set; }

        public string Nationality { get; set; }

        /// <summary>
        /// Non-nullable, so an unknown birth date reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Points to the Cities relation, the same one CustomerDTO uses for its addresses.
        /// </summary>
        [CloudRelation("Cities")]
        public RelationDTO PlaceOfBirth { get; set; }

        /// <summary>
        /// A plain int code; its values are not checked here.
        /// </summary>
        public int Gender { get; set; }

        public string IdentityCard { get; set; }

        public string StateRegistrationNumber { get; set; }

        public bool Active { get; set; }
    }
}
