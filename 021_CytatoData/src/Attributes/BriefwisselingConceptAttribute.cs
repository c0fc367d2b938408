/*
 * Attribute with an Enabled flag. The only constructor requires the flag, and the public setter
 * lets code change it afterwards.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om aan te duiden dat brieven in concept mogen opgeslaan worden.
    /// (Bruikbaar in het Syndic forum)
    /// </summary>
    public class BriefwisselingConceptAttribute : CustomAttribute
    {
        /// <summary>
        ///  Enabled, true wordt ingeschakeld.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enabled">Ingeschakeld op true.</param>
        public BriefwisselingConceptAttribute(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
