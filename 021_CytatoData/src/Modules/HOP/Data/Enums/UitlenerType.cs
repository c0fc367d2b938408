/*
 * Two lender kinds, Leverancier as 0 and Ander as 1.
 */
namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum UitlenerType
	{
		Leverancier = 0,
		Ander
	}
}
