// Stand-in for Patagames.Pdf.Net.PdfCommon (the Patagames SDK's library start-up, not served): the served
// packages that do the work need no start-up, so this only records that the library was started.
namespace Patagames.Pdf.Net
{
    public static class PdfCommon
    {
        public static bool IsInitialize { get; private set; }

        public static void Initialize(string licenseKey, string specificPath)
        {
            IsInitialize = true;
        }

        public static void Release()
        {
            IsInitialize = false;
        }
    }
}
