/*
 * Three payment ways numbered 0 to 2, with Detail as 0.
 */
namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum ContractDetailBetaling
	{
		Detail = 0,
		Doorbetaald,
		Derde,
	}
}
