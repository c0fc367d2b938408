/*
 * Building record with code, name, address, a City RelationDTO tagged CloudRelation, concierge
 * details, construction data, counts of units by kind, notes and an active flag.
 */
using Cytato.Data.Cloud.Attributes;
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class BuildingDTO : GlobalDTO
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        [CloudRelation("Cities")]
        public RelationDTO City { get; set; }

        public string CompanyRegistrationNumber { get; set; }

        public string Concierge { get; set; }

        public string ConciergeApartment { get; set; }

        public string ConciergeTelephone { get; set; }

        public string ConciergeNote { get; set; }

        public long YearOfConstruction { get; set; }

        /// <summary>
        /// Non-nullable, so a missing completion date reads as DateTime.MinValue.
        /// </summary>
        public DateTime CompletionDate { get; set; }

        /// <summary>
        /// Each count below is a short, so it is capped at 32767.
        /// </summary>
        public short NumberOfApartments { get; set; }

        public short NumberOfStores { get; set; }

        public short NumberOfGarages { get; set; }

        public short NumberOfParkings { get; set; }

        public short NumberOfCellars { get; set; }

        public short NumberOfFloors { get; set; }

        public string FloorNote { get; set; }

        public string HeatingNote { get; set; }

        public bool Active { get; set; }

        public string Note { get; set; }
    }
}
