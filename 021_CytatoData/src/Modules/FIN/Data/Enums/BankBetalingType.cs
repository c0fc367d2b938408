/*
 * Eight bank payment kinds numbered 0 to 7 in declaration order, with Kost as 0.
 */
namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BankBetalingType
	{
		Kost = 0,
        Contract,
        ContractDetail,
        Doorbetaling,
        DoorbetalingDerde,
        TeBetalenVoorschot,
        AfrekeningHuurder,
        AfrekeningEigenaar,
    }
}
