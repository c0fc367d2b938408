/*
 * Fifteen bank transaction kinds numbered 0 to 14. The first six carry an ApplicatieFilter for
 * Syndic combined with Rentmeester, and the other nine carry Rentmeester alone. Only
 * BetalingEigenaar has an explicit value and the rest count up from it, so inserting a member
 * shifts every later number.
 */
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BankverrichtingType
	{
		[ApplicatieFilter(Applicatie.Syndic | Applicatie.Rentmeester)]
		BetalingEigenaar = 0,
		[ApplicatieFilter(Applicatie.Syndic | Applicatie.Rentmeester)]
		BetalingLeverancier,
		[ApplicatieFilter(Applicatie.Syndic | Applicatie.Rentmeester)]
		Geldbeweging,
		[ApplicatieFilter(Applicatie.Syndic | Applicatie.Rentmeester)]
		AndereBeweging,
		[ApplicatieFilter(Applicatie.Syndic | Applicatie.Rentmeester)]
		OgmBetaling,
		[ApplicatieFilter(Applicatie.Syndic | Applicatie.Rentmeester)]
		Betaalopdracht,
		/// <summary>
		/// From BetalingHuurder (6) through AfrekeningDerde (14), the filter names only
		/// Rentmeester.
		/// </summary>
		[ApplicatieFilter(Applicatie.Rentmeester)]
		BetalingHuurder,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		BetalingDerde,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		VoorschotHuurder,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		VoorschotEigenaar,
        [ApplicatieFilter(Applicatie.Rentmeester)]
		VoorschotDerde,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		VoorschotLeverancier,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		AfrekeningHuurder,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		AfrekeningEigenaar,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		AfrekeningDerde,
	}
}
