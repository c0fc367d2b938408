/*
 * Lists 28 communication forms with explicit values 0 to 27, each with a Description text. Because
 * every value is explicit, moving lines leaves the numbers unchanged. A new member needs its own
 * number, and 28 is the next free one.
 */
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
    public enum CommunicatieVormType
    {
        [Description("Briefwisseling mailing")]
        BriefwisselingMailing = 0,
		[Description("Briefwisseling provisie")]
		BriefwisselingProvisie = 1,
        [Description("Briefwisseling rappel eigenaar")]
        BriefwisselingRappelEigenaar = 2,
        [Description("Briefwisseling quotiteiten")]
        BriefwisselingQuotiteiten = 3,
        /// <summary>
        /// AfrekeningIndividueel (4) and AfrekeningGegroepeerd (5) are the only members whose
        /// Description does not start with Briefwisseling.
        /// </summary>
        [Description("Afrekening individueel")]
        AfrekeningIndividueel = 4,
        [Description("Afrekening gegroepeerd")]
        AfrekeningGegroepeerd = 5,
        /// <summary>
        /// The member name ends in the short AV, while its Description writes the words out in
        /// full.
        /// </summary>
        [Description("Briefwisseling uitnodiging algemene vergadering")]
        BriefwisselingUitnodigingAV = 6,
        [Description("Briefwisseling opdracht")]
        BriefwisselingOpdracht = 7,
        [Description("Briefwisseling rappels opdracht")]
        BriefwisselingRappelOpdracht = 8,
        [Description("Briefwisseling bestek")]
        BriefwisselingBestek = 9,
        [Description("Briefwisseling rappels bestek")]
        BriefwisselingRappelBestek = 10,
        [Description("Briefwisseling contract")]
        BriefwisselingContract = 11,
        [Description("Briefwisseling contract indexeren")]
        BriefwisselingContractIndex = 12,
        [Description("Briefwisseling te betalen voorschot")]
        BriefwisselingTeBetalenVoorschot = 13,
        [Description("Briefwisseling te betalen voorschot derde")]
        BriefwisselingTeBetalenVoorschotDerde = 14,
        [Description("Briefwisseling rappel huurder")]
        BriefwisselingRappelHuurder = 15,
        /// <summary>
        /// AfrekeningHuurder (16) and AfrekeningEigenaar (17) drop the Briefwisseling prefix in
        /// their names, but their Description texts keep it.
        /// </summary>
        [Description("Briefwisseling afrekening huurder")]
        AfrekeningHuurder = 16,
        [Description("Briefwisseling afrekening eigenaar")]
        AfrekeningEigenaar = 17,
		[Description("Briefwisseling huureenheid")]
		BriefwisselingHuureenheid = 18,
		[Description("Briefwisseling boeking")]
		BriefwisselingBoeking = 19,
		[Description("Briefwisseling offerte")]
		BriefwisselingOfferte = 20,
		[Description("Briefwisseling autovoorstel")]
		BriefwisselingAutovoorstel = 21,
		/// <summary>
		/// The Description adds eigenaar, which the member name BriefwisselingBevestiging leaves
		/// out.
		/// </summary>
		[Description("Briefwisseling bevestiging eigenaar")]
		BriefwisselingBevestiging = 22,
		[Description("Briefwisseling te verwittigen")]
		BriefwisselingTeVerwittigen = 23,
		/// <summary>
		/// Values 24 to 26 form a mandaat group, and their Description texts separate the parts
		/// with a spaced colon.
		/// </summary>
		[Description("Briefwisseling mandaat : mandaat")]
		BriefwisselingMandaatMandaat = 24,
		[Description("Briefwisseling mandaat : huureenheid")]
		BriefwisselingMandaatHuureenheid = 25,
		[Description("Briefwisseling mandaat : comfort")]
		BriefwisselingMandaatComfort = 26,
		/// <summary>
		/// BriefwisselingVerkoop (27) holds the highest value used.
		/// </summary>
		[Description("Briefwisseling verkoop")]
		BriefwisselingVerkoop = 27,
	}
}
