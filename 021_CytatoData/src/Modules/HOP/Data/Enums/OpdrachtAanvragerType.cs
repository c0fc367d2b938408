/*
 * Three requester kinds numbered 0 to 2, with Ander as 0.
 */
namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum OpdrachtAanvragerType
	{
		Ander = 0,
		Klant,
		Leverancier,
	}
}
