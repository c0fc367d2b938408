/*
 * Links a customer to a lot through two RelationDTO references tagged CloudRelation, with share,
 * owner, occupant and vote-holder flags and non-nullable start and end dates.
 */
using Cytato.Data.Cloud.Attributes;
using System;

namespace Cytato.Data.Cloud.Models
{
    public class LotCustomerDTO : GlobalDTO
    {
        public short ShareInLot { get; set; }

        public DateTime StartDateOwner { get; set; }

        public bool Occupant { get; set; }

        public bool Owner { get; set; }

        public DateTime EndDateOwner { get; set; }

        [CloudRelation("Customers")]
        public RelationDTO Customer { get; set; }

        [CloudRelation("Lots")]
        public RelationDTO Lot { get; set; }

        public bool VoteHolder { get; set; }
    }
}
