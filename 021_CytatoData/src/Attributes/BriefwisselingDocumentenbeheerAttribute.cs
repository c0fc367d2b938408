/*
 * Class-only attribute holding FilterType, the merge-field class to take letter data from. The
 * only constructor sets it, and the public setter can replace it later.
 */
using System;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om aan te duiden om de nieuwe methode te gebruiken om brieven te genereren.
    /// Deze wordt gebruikt in de briefwisseling documentenbeheer.
    /// (Bruikbaar in Syndic forum)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BriefwisselingDocumentenbeheerAttribute : CustomAttribute
    {
        /// <summary>
        /// Type van het MergeField om gegevens uit te halen.
        /// </summary>
        public Type FilterType { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public BriefwisselingDocumentenbeheerAttribute(Type filterType)
        {
            FilterType = filterType;
        }
    }
}
