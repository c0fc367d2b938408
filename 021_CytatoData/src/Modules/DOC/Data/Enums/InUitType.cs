/*
 * Two-value direction choice with In as 0 and Uit as 1.
 */
namespace Cytato.Data.Modules.DOC.Data.Enums
{
	public enum InUitType
	{
        In = 0,
        Uit,
	}
}
