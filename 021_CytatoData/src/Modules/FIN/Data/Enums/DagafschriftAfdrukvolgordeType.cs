/*
 * Three print order choices with explicit values 0 to 2, each with a Description text.
 */
using System.ComponentModel;

namespace Cytato.Data.Modules.FIN.Data.Enums
{
	public enum DagafschriftAfdrukvolgordeType
	{
		[Description("Per gebouw nieuwe pagina")]
		PerGebouw = 0,
		[Description("Per gebouwgroep nieuwe pagina")]
		PerGebouwGroep = 1,
		[Description("Eén lijst")]
		Lijst = 2,
	}
}
