/*
 * Holds the key that both classes pass when initializing the Pdfium library.
 */
namespace Wellevel.Pdf
{
	internal static class PdfLicense
	{
		public static string Key = "YOUR_PDFIUM_LICENSE_KEY";
	}
}
