/*
 * Two payment order types, Factuur as 0 and Provisie as 1.
 */
namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BetaalopdrachtType
	{
		Factuur = 0,
        Provisie,
    }
}
