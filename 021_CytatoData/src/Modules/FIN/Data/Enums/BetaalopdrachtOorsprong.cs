/*
 * Nine payment order origins numbered 0 to 8. Factuur and Provisie are filtered to Syndic, and
 * TeBetalenVoorschotDerde to Rentmeester. Kost, TeBetalenVoorschotEigenaar and both Afrekening
 * members are filtered to Verhuur and Rentmeester.
 */
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BetaalopdrachtOorsprong
	{
		[ApplicatieFilter(Applicatie.Syndic)]
		Factuur = 0,
		[ApplicatieFilter(Applicatie.Syndic)]
		Provisie,
		/// <summary>
		/// Rappel (2) and Manueel (3) are the only members without an ApplicatieFilter attribute.
		/// </summary>
		Rappel,
		Manueel,
		[ApplicatieFilter(Applicatie.Verhuur | Applicatie.Rentmeester)]
		Kost,
		[ApplicatieFilter(Applicatie.Verhuur | Applicatie.Rentmeester)]
		TeBetalenVoorschotEigenaar,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		TeBetalenVoorschotDerde,
		[ApplicatieFilter(Applicatie.Verhuur | Applicatie.Rentmeester)]
		AfrekeningHuurder,
		[ApplicatieFilter(Applicatie.Verhuur | Applicatie.Rentmeester)]
		AfrekeningEigenaar
	}
}
