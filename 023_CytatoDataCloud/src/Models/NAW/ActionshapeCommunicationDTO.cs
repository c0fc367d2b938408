/*
 * Output settings for one Actionshape: a selection flag, four descriptions, a copy count, an int
 * Format code and a printer name.
 */
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.SYS.WebBuilder;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class ActionshapeCommunicationDTO : GlobalDTO
    {
        [CloudRelation("Actionshapes")]
        public RelationDTO Actionshape { get; set; }

        public bool Selection { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        /// <summary>
        /// Stored as a byte, so the count runs from 0 to 255.
        /// </summary>
        public byte NumberOfCopies { get; set; }

        public int Format { get; set; }

        public string Printer { get; set; }
    }
}
