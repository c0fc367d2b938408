/*
 * Attribute carrying an Applicatie value to filter on. The property is get-only and set only by
 * the second constructor, so the parameterless constructor leaves it at the enum's default value.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om te filteren op applicatie.
    /// </summary>
    public class ApplicatieFilterAttribute : CustomAttribute
    {
        /// <summary>
        /// De applicatie.
        /// </summary>
        public Applicatie Applicatie { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplicatieFilterAttribute()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicatie">De applicatie.</param>
        public ApplicatieFilterAttribute(Applicatie applicatie)
        {
            Applicatie = applicatie;
        }
    }
}
