/*
 * A flag set of media categories in which each member is its own bit, from 1 (1 << 0) to 64 (1 <<
 * 6), so members combine with bitwise OR. ApplicatieFilter marks the first three members
 * Rentmeester and the last four Verhuur.
 */
using System;
using System.ComponentModel;

using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.EXP.Data.Enums
{
	[Flags]
	public enum MediaType
	{
		/// <summary>
		/// No member has value 0, so an empty combination has no named value.
		/// </summary>
		[ApplicatieFilter(Applicatie.Rentmeester)]
		Soort = 1 << 0,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		Waarborg = 1 << 1,
		[ApplicatieFilter(Applicatie.Rentmeester)]
		[Description("Contract type")]
		ContractType = 1 << 2,
		[ApplicatieFilter(Applicatie.Verhuur)]
		Subsoort = 1 << 3,
		[ApplicatieFilter(Applicatie.Verhuur)]
		Comforten = 1 << 4,
		[ApplicatieFilter(Applicatie.Verhuur)]
		Ligging = 1 << 5,
		[ApplicatieFilter(Applicatie.Verhuur)]
		Plaats = 1 << 6,
	}
}
