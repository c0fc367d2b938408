// Stand-in for Patagames.Pdf.Net.PdfCommon (the Patagames SDK's library start-up with its licence key, not served):
// no key can be checked here, so, like a licence server stand-in, it refuses every key and the library stays
// unstarted. Documents opened without it (PdfDocument) are not affected.
using System;

namespace Patagames.Pdf.Net
{
    public static class PdfCommon
    {
        public static bool IsInitialize { get; private set; }

        public static void Initialize(string licenseKey, string specificPath)
        {
            throw new InvalidOperationException($"\"{licenseKey}\" is no licence key for the PDF library.");
        }

        public static void Release()
        {
            IsInitialize = false;
        }
    }
}
