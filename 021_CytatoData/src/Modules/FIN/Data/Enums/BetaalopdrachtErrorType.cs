/*
 * Three error stages numbered 0 to 2, with BetaalbestandWegschrijven as 0.
 */
namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BetaalopdrachtErrorType
	{
		BetaalbestandWegschrijven = 0,
        AanmakenBetaalopdracht,
        AanmakenBetaalbestand,
    }
}
