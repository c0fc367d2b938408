/*
 * A flag set with NooitStandaard as 0 and roles on bit values 2, 4 and 8; 1 is unused.
 */
using System;

namespace Cytato.Data.Modules.HOP.Data.Enums
{
	[Flags]
	public enum RaadVanMedeeigendomType
	{
		NooitStandaard = 0,
		Voorzitter = 1 << 1,
		Bijzitter = 1 << 2,
		Rekencommissaris = 1 << 3,
	}
}
