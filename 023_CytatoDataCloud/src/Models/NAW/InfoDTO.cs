/*
 * Info entry linked through RelationDTO references to a customer, a rental unit and a standard
 * info, with four descriptions and a date range.
 */
using Cytato.Data.Cloud.Attributes;
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class InfoDTO : GlobalDTO
    {
        [CloudRelation("Customers")]
        public RelationDTO Customer { get; set; }

        [CloudRelation("RentalUnits")]
        public RelationDTO RentalUnit { get; set; }

        [CloudRelation("StandardInfos")]
        public RelationDTO StandardInfo { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
