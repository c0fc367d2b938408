/*
 * Seven billing kinds with explicit values 0 to 6, with Onbekend as 0.
 */
namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum FacturatieType
	{
		Onbekend = 0,
		Garantie = 1,
		Onderhoudscontract = 2,
		Agence = 3,
		Eigenaar = 4,
		Huurder = 5,
		VME = 6,
	}
}
