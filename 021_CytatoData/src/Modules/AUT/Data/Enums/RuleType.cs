using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.AUT.Data.Enums
{
    /// <summary>
    /// Enum om het type van de actuele regel aan te duiden.
    /// </summary>
    public enum RuleType
    {
        /// <summary>
        /// Toegang toegestaan.
        /// </summary>
        Allow = 0,

        /// <summary>
        /// Toegang geweerd.
        /// </summary>
        Deny = 1
    }
}
