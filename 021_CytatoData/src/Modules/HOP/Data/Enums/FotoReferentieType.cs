/*
 * Two photo reference kinds with explicit values, Opdracht as 0 and OpdrachtRequest as 1.
 */
namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum FotoReferentieType
	{
		Opdracht = 0,
        OpdrachtRequest = 1,
	}
}
