/*
 * Season with four language descriptions and no other fields of its own.
 */
namespace Cytato.Data.Cloud.Models.NAW
{
    public class SeasonDTO : GlobalDTO
    {
        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }
    }
}
