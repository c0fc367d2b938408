/*
 * Carries a sub-kind record: an application number, a code, descriptions in four languages and a
 * relation to its parent kind.
 */
using Cytato.Data.Cloud.Attributes;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class SubKindDTO : GlobalDTO
    {
        public int Application { get; set; }

        /// <summary>
        /// Tagged with the CloudRelation attribute, naming Kinds.
        /// </summary>
        [CloudRelation("Kinds")]
        public RelationDTO Kind { get; set; }

        public string Code { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }
    }
}
