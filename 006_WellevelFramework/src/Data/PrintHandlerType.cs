/*
 * Print handler kinds; NoHandlerFound is zero and so the default.
 */
namespace Wellevel.Framework.Data
{
	public enum PrintHandlerType
	{
		NoHandlerFound,
		MsWordHandler,
		PdfHandler,
		ImageHandler
	}
}
