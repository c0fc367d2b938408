/*
 * Property or field attribute with two uses. Given a Taal and a link guid, it marks a
 * language-specific keyword; with no arguments, it only sets IsMergeField to true. Neither
 * constructor sets the other's values, so a language attribute has IsMergeField false, and a bare
 * one has Taal at its default and LinkGuid null.
 */
using System;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut voor velden, dit moet in de taalafhankelijke documentenbeheer object zelf toegevoegd worden.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MailMergeFieldLanguageAttribute : CustomAttribute
    {
        /// <summary>
        /// Get the taal van het sleutelwoord.
        /// </summary>
        public Taal Taal { get; }

        /// <summary>
        /// De koppeling guid.
        /// </summary>
        public string LinkGuid { get; set; }

        /// <summary>
        /// Bepaal of het een samenvoegveld is.
        /// </summary>
        public bool IsMergeField { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="taal">De taal.</param>
        /// <param name="linkGuid">De koppeling guid.</param>
        public MailMergeFieldLanguageAttribute(Taal taal, string linkGuid)
        {
            Taal = taal;
            LinkGuid = linkGuid;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MailMergeFieldLanguageAttribute()
        {
            IsMergeField = true;
        }
    }
}
