using System;
using System.IO;
using Wellevel.Pdf;
using Xunit;

namespace Wellevel.Pdf.Tests
{
    /// <summary>
    /// The PDF library is licensed by the key the part passes at start-up; the stand-in (no licence to be had
    /// here) refuses every key, so merge and viewer stop there and their callers get the error.
    /// </summary>
    public class PdfTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "pdftest-" + Guid.NewGuid());

        public PdfTests() => Directory.CreateDirectory(_folder);

        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void MergeStopsAtTheRefusedLicence()
        {
            Assert.Throws<InvalidOperationException>(() => new PdfMergeHandler(_folder));
            Assert.Empty(Directory.GetFileSystemEntries(_folder));
        }

        [Fact]
        public void ViewerStopsAtTheRefusedLicence()
        {
            Assert.Throws<InvalidOperationException>(() => new CustomPdfViewer());
        }
    }
}
