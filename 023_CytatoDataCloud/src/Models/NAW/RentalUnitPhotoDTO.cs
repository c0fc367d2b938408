/*
 * Photo of a rental unit, with a Guid string, a description, three size variants as RelationDTO
 * values, visibility and type int codes, a plain Url and an Order.
 */
using Cytato.Data.Cloud.Attributes;
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class RentalUnitPhotoDTO : GlobalDTO
    {
        public string Guid { get; set; }

        [CloudRelation("RentalUnits")]
        public RelationDTO RentalUnit { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// These three relations give CloudRelation a second argument, unlike the single-name
        /// relations elsewhere, and Url is separate from all of them.
        /// </summary>
        [CloudRelation("RentalUnitPhotos", "GetThumbnailPhoto")]
        public RelationDTO ThumbnailUrl { get; set; }

        [CloudRelation("RentalUnitPhotos", "GetMediumPhoto")]
        public RelationDTO MediumUrl { get; set; }

        [CloudRelation("RentalUnitPhotos", "GetOriginalPhoto")]
        public RelationDTO OriginalUrl { get; set; }

        public int QuotationVisibility { get; set; }

        public int OnlineVisibility { get; set; }

        public int Type { get; set; }

        public string Url { get; set; }

        public int Order { get; set; }
    }
}
