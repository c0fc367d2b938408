/*
 * Three reminder scopes with explicit values 0 to 2; the combined OpdrachtenEnBestekken is 0.
 */
using System.ComponentModel;

namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum RappelOpdrachtType
	{
		[Description("Opdrachten en bestekken")]
		OpdrachtenEnBestekken = 0,
		Opdrachten = 1,
		Bestekken = 2,
	}
}
