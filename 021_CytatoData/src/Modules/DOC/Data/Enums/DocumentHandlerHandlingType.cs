/*
 * Four document handling actions numbered 0 to 3 in declaration order, with Delete as 0.
 */
namespace Cytato.Data.Modules.DOC.Data.Enums
{
	public enum DocumentHandlerHandlingType
	{
		Delete = 0,
		Print,
		Save,
		Email,
	}
}
