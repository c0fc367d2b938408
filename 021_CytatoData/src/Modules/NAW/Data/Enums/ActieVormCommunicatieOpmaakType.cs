/*
 * Three layout choices with explicit values 0 to 2, each with a Description text, and
 * VolgensCommunicatieinstelling as 0.
 */
using System.ComponentModel;

namespace Cytato.Data.Modules.NAW.Data.Enums
{
	public enum ActieVormCommunicatieOpmaakType
	{
		[Description("Volgens communicatieinstelling")]
		VolgensCommunicatieinstelling = 0,
		[Description("Afdruk")]
		Afdruk = 1,
		[Description("Uitsluitend met e-mail")]
		UitsluitendEmail = 2
	}
}
