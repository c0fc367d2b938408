/*
 * Five creation modes numbered 0 to 4, with Manueel as 0 and Andere as 4.
 */
namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum BankDetailCreateType
	{
		Manueel = 0,
        AfschriftAutomatisch,
        AfschriftManueel,
        AfschriftGeschil,
        Andere,
    }
}
