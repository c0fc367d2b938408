/*
 * Declares two separate pieces. The IChangeCommunicatie interface lets an object have its
 * communication-form type set from outside. The attribute stores a RecipientKind for an action
 * type; its only constructor requires the kind, and its public setter can still change it.
 */
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.BRF.Data.Enums;

namespace Cytato.Data.Interface
{
    /// <summary>
    /// Interface om een communicatievormtype te overschrijven.
    /// </summary>
    public interface IChangeCommunicatie
    {
        /// <summary>
        /// Communicatievormtype wordt geset via deze method.
        /// </summary>
        /// <param name="communicatieVormType">Het communicatiemiddel.</param>
        void SetCommunicatieVormType(Modules.NAW.Data.Enums.CommunicatieVormType communicatieVormType);
    }
}

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om het type van het ontvangerstype van een acty in het BRF-proces te bepalen.
    /// </summary>
    public class ActionTypeRecipientKindAttribute : CustomAttribute
    {
        /// <summary>
        /// De doelgroep.
        /// </summary>
        public RecipientKind Kind { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="kind">De doelgroep.</param>
        public ActionTypeRecipientKindAttribute(RecipientKind kind)
        {
            Kind = kind;
        }
    }
}
