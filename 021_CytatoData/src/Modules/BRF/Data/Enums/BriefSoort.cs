/*
 * Catalogue of 30 letter kinds, numbered 0 to 29 by declaration order. Every member except Mailing
 * carries an ApplicatieFilter naming one or more applications, combined with bitwise OR when a
 * kind is shared. Some members add a Description text, and seven add an ActionTypeRecipientKind
 * that points at a RecipientKind value from this same namespace. Because the numbering is
 * implicit, inserting or removing a member shifts the value of every member after it.
 */
namespace Cytato.Data.Modules.BRF.Data.Enums
{
    using System.ComponentModel;

    using Attributes;

    public enum BriefSoort
    {
        Mailing,
        /// <summary>
        /// Quotiteiten through VerslagAv (1 to 6) are limited to Syndic; Verkoop (29) is the only
        /// other Syndic-only member.
        /// </summary>
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        Quotiteiten,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        Provisie,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        Rappel,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        [Description("Uitnodiging AV")]
        UitnodigingAv,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        Dagorde,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        [Description("Verslag AV")]
        VerslagAv,
        /// <summary>
        /// Opdracht through RappelBestek (7 to 10) are the only members whose filter names three
        /// applications at once.
        /// </summary>
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic | SYS.Data.Enums.Applicatie.Verhuur | SYS.Data.Enums.Applicatie.Rentmeester)]
        Opdracht,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic | SYS.Data.Enums.Applicatie.Verhuur | SYS.Data.Enums.Applicatie.Rentmeester)]
        Bestek,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic | SYS.Data.Enums.Applicatie.Verhuur | SYS.Data.Enums.Applicatie.Rentmeester)]
        [Description("Rappel opdracht")]
        RappelOpdracht,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic | SYS.Data.Enums.Applicatie.Verhuur | SYS.Data.Enums.Applicatie.Rentmeester)]
        [Description("Rappel bestek")]
        RappelBestek,
        /// <summary>
        /// Contract (11), ContractIndex (12) and RappelHuurderHuureenheid (14) are the
        /// Rentmeester-only members.
        /// </summary>
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Rentmeester)]
        Contract,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Rentmeester)]
        [Description("Contract indexeren")]
        ContractIndex,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur | SYS.Data.Enums.Applicatie.Rentmeester)]
        [Description("Te betalen voorschot")]
        TeBetalenVoorschot,   // Rentmeester / Verhuur
        /// <summary>
        /// The Description comes before the ApplicatieFilter here; attribute order makes no
        /// difference when attributes are looked up by type.
        /// </summary>
        [Description("Rappel huurder")]
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Rentmeester)]
        RappelHuurderHuureenheid,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur | SYS.Data.Enums.Applicatie.Rentmeester)]
        [Description("Afrekening huurder")]
        AfrekeningHuurder,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur | SYS.Data.Enums.Applicatie.Rentmeester)]
        [Description("Afrekening eigenaar")]
        AfrekeningEigenaar,
        /// <summary>
        /// From Affiche (17) to Wissellijst (28), every member is limited to Verhuur.
        /// </summary>
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        Affiche,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        Catalogus,
        /// <summary>
        /// Each of the three Mandaat kinds puts a Description and RecipientKind.Owner in one
        /// bracket list, which is the same as two separate brackets.
        /// </summary>
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        [Description("Mandaat comfort"), ActionTypeRecipientKind(RecipientKind.Owner)]
        MandaatComfort,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        [Description("Mandaat mandaat"), ActionTypeRecipientKind(RecipientKind.Owner)]
        MandaatMandaat,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        Huureenheid,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        [Description("Mandaat huureenheid"), ActionTypeRecipientKind(RecipientKind.Owner)]
        MandaatHuureenheid,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        Offerte,
        /// <summary>
        /// Boeking and Boekingslijst name Tenant, Bevestiging names Owner and Verwittiging names
        /// OtherCompany; no member names RecipientKind.Unspecified.
        /// </summary>
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        [ActionTypeRecipientKind(RecipientKind.Tenant)]
        Boeking,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        [ActionTypeRecipientKind(RecipientKind.Owner)]
        Bevestiging,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        [ActionTypeRecipientKind(RecipientKind.OtherCompany)]
        Verwittiging,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        [ActionTypeRecipientKind(RecipientKind.Tenant)]
        Boekingslijst,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Verhuur)]
        Wissellijst,
        [ApplicatieFilter(SYS.Data.Enums.Applicatie.Syndic)]
        Verkoop
    }
}
