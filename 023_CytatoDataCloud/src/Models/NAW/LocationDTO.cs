/*
 * Location with a code, four descriptions and the same AppearDefaultProposal flag that KindDTO
 * has.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class LocationDTO : GlobalDTO
    {
        public string Code { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        public bool AppearDefaultProposal { get; set; }
    }
}
