/*
 * Day part with a code and four descriptions, bounded by non-nullable Begin and End DateTime
 * values.
 */
using System;

namespace Cytato.Data.Cloud.Models.NAW
{
    public class DaypartDTO : GlobalDTO
    {
        public string Code { get; set; }

        public string DescriptionDutch { get; set; }

        public string DescriptionFrench { get; set; }

        public string DescriptionGerman { get; set; }

        public string DescriptionEnglish { get; set; }

        public DateTime Begin { get; set; }

        public DateTime End { get; set; }
    }
}
