/*
 * Six request states with explicit values 0 to 5, with Geannuleerd as 0.
 */
namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum OpdrachtRequestStatusType
	{
		Geannuleerd = 0,
		Nieuw = 1,
		Wacht = 2,
		Bezig = 3,
		Toegewezen = 4,
		Afgewerkt = 5,
	}
}
