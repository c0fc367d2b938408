/*
 * Declares two configuration values: AVA_Syndic and AVA.
 */
namespace AVA
{
	public enum Configuratie
	{
		AVA_Syndic,
		AVA
	}
}
