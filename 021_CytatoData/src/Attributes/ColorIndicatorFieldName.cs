/*
 * Method-only attribute naming, by string, two fields of an object: one holding status information
 * and one holding colour information. The names are stored as given, so renaming either property
 * means updating the strings passed here.
 */
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om te bepalen welke field van het object de kleur informatie bevat.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public class ColorIndicatorFieldName : CustomAttribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="statusfieldName"></param>
        /// <param name="colorFieldName"></param>
        public ColorIndicatorFieldName(string statusfieldName, string colorFieldName)
        {
            StatusFieldName = statusfieldName;
            ColorFieldName = colorFieldName;
        }

        /// <summary>
        /// Het veld met de status informatie
        /// </summary>
        public string StatusFieldName { get; set; }

        /// <summary>
        /// Het veld met de kleur informatie
        /// </summary>
        public string ColorFieldName { get; set; }
    }
}
