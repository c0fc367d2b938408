/*
 * Describes how a letter is delivered, as flags for print, email, email only, fax and registered
 * mail plus two strings. GetCommunicationObject picks the source from the layout type. A fixed
 * print-only object is built locally, and the other two cases are taken from the customer object.
 */
using System;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;

namespace Cytato.Data.Modules.BRF.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184984")]
    public class BriefwisselingCommunicatie
    {
        public BriefwisselingCommunicatie()
        {
            // Every flag starts false and both strings start empty, so a new object requests no
            // delivery channel.
            Empty = false;

            Afdruk = false;
            Email = false;
            EmailExclusively = false;
            EmailUrl = string.Empty;
            Fax = false;
            Aangetekend = false;
            AangetekendOmschrijving = string.Empty;
        }

        /// <summary>
        /// The chained this() runs first and resets every member, and only then is Afdruk set from
        /// the argument.
        /// </summary>
        public BriefwisselingCommunicatie(bool pAfdruk) : this() { Afdruk = pAfdruk; }

        public bool Empty { get; set; }

        public bool Afdruk { get; set; }
        public bool Email { get; set; }
        public bool EmailExclusively { get; set; }
        public bool Fax { get; set; }
        public bool Aangetekend { get; set; }

        public string AangetekendOmschrijving { get; set; }
        public string EmailUrl { get; set; }

        public static BriefwisselingCommunicatie GetCommunicationObject(
            ActieVormCommunicatieOpmaakType pLayout,
            CommunicatieVormType pType,
            Klant pCustomer,
            int pBuildingID,
            int pUnitID,
            int pCustomerUnitID)
        {
            // The Afdruk case ignores the customer and all ids. The communication-setting case
            // passes pCustomerUnitID, while the email-only case passes pUnitID. Any other layout
            // value throws ArgumentOutOfRangeException.
            switch (pLayout)
            {
                case ActieVormCommunicatieOpmaakType.VolgensCommunicatieinstelling:
                    return pCustomer.GetBriefwisselingCommunicatie(pType, pBuildingID, pCustomerUnitID);
                case ActieVormCommunicatieOpmaakType.Afdruk:
                    return new BriefwisselingCommunicatie(true);
                case ActieVormCommunicatieOpmaakType.UitsluitendEmail:
                    return pCustomer.GetBriefwisselingCommunicatieExclusivelyEmail(pType, pBuildingID, pUnitID);
                default:
                    throw new ArgumentOutOfRangeException(nameof(pLayout), pLayout, null);
            }
        }
    }
}
