/*
 * A flag set with NooitStandaard as 0, whose bits start at 2 (1 << 1), so bit value 1 is never
 * used.
 */
using System;

namespace Cytato.Data.Modules.HOP.Data.Enums
{
	[Flags]
	public enum OpdrachtEmailKantoorType
	{
		NooitStandaard = 0,
		Gebouwkantoor = 1 << 1,
		Hoofdkantoor = 1 << 2,
		Creatiegebruiker = 1 << 3,
		Planningsgebruiker = 1 << 4,
	}
}
