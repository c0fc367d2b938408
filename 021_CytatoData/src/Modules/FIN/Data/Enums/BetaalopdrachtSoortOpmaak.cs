/*
 * Two layout kinds, Globaal as 0 and Detail as 1.
 */
namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BetaalopdrachtSoortOpmaak
	{
		Globaal = 0,
		Detail
	}
}
