/*
 * Names the groups a service may belong to, with None for none.
 */
namespace Wellevel.Framework.Attributes.Enum
{
	public enum ServiceGroup
	{
		/// <summary>
		/// Value 0, the default when no group is set.
		/// </summary>
		None,
		Identification,
		Date
	}
}
