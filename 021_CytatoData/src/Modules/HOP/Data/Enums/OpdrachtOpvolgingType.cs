/*
 * Five follow-up kinds numbered 0 to 4; the two key members carry a Description with a space.
 */
using System.ComponentModel;

namespace Cytato.Data.Modules.HOP.Data.Enums
{
	public enum OpdrachtOpvolgingType
	{
		Manueel = 0,
		Rappel,
		Verstuurd,
		[Description("Sleutel in")]
		SleutelIn,
		[Description("Sleutel uit")]
		SleutelUit,
	}
}
