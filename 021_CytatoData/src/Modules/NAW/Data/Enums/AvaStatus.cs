/*
 * Three stages numbered 0 to 2, with VoorAva as 0 and NaAva as 2.
 */
namespace Cytato.Data.Modules.NAW.Data.Enums
{
	public enum AvaStatus
	{
		VoorAva = 0,
		TijdensAva,
		NaAva,
	}
}
