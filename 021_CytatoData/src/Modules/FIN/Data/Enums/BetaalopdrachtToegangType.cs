/*
 * Four access views numbered 0 to 3, with Alle as 0.
 */
namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BetaalopdrachtToegangType
	{
		Alle = 0,
		GoedTeKeuren,
		TeVerzenden,
		AfTeBoeken
	}
}
