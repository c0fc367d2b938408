using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Wellevel.Pdf;
using Xunit;

namespace Wellevel.Pdf.Tests
{
    public class PdfTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "pdftest-" + Guid.NewGuid());

        public PdfTests() => Directory.CreateDirectory(_folder);

        public void Dispose() => Directory.Delete(_folder, true);

        // A document whose pages have the given widths (in points), each with a black box in its upper left part.
        private string MakePdf(string name, params int[] widths)
        {
            var path = Path.Combine(_folder, name);
            using (var doc = new PdfDocument())
            {
                foreach (var width in widths)
                {
                    var page = doc.AddPage();
                    page.Width = XUnit.FromPoint(width);
                    page.Height = XUnit.FromPoint(400);
                    using (var gfx = XGraphics.FromPdfPage(page))
                        gfx.DrawRectangle(XBrushes.Black, 0, 0, width / 2, 200);
                }
                doc.Save(path);
            }
            return path;
        }

        private static int[] PageWidths(string path)
        {
            using (var doc = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                return doc.Pages.Cast<PdfPage>().Select(p => (int)p.Width.Point).ToArray();
        }

        [Fact]
        public void MergeAppendsThePagesInOrderAndDropsTheStep()
        {
            var handler = new PdfMergeHandler(_folder);
            var first = handler.StartMerge(MakePdf("a.pdf", 300, 310));
            var merged = handler.Merge(first, MakePdf("b.PDF", 320, 330, 340));

            Assert.Equal(Path.Combine(_folder, "COMBINED"), Path.GetDirectoryName(merged));
            Assert.Equal(new[] { 300, 310, 320, 330, 340 }, PageWidths(merged));
            Assert.False(File.Exists(first));
        }

        [Fact]
        public void MergeRejectsMissingAndNonPdfInput()
        {
            var handler = new PdfMergeHandler(_folder);
            var main = handler.StartMerge(MakePdf("a.pdf", 300));
            var text = Path.Combine(_folder, "b.txt");
            File.WriteAllText(text, "x");

            Assert.Equal(string.Empty, handler.Merge(main, text));
            Assert.Equal(string.Empty, handler.Merge(main, Path.Combine(_folder, "none.pdf")));
            Assert.Equal(string.Empty, handler.StartMerge(Path.Combine(_folder, "none.pdf")));
            Assert.True(File.Exists(main));
        }

        [Fact]
        public void ViewerShowsEachPageFittedToItsHeight()
        {
            using (var form = new Form { ClientSize = new Size(800, 500) })
            {
                var viewer = new CustomPdfViewer();
                form.Controls.Add(viewer);
                form.Show();
                viewer.LoadDocument(MakePdf("v.pdf", 300, 600));

                var pages = viewer.Controls[0].Controls.OfType<PictureBox>().ToArray();
                Assert.Equal(2, pages.Length);
                Assert.All(pages, p => Assert.InRange(p.Height, viewer.Height - 10, viewer.Height));
                var image = (Bitmap)pages[0].Image;
                Assert.Equal(0, image.GetPixel(image.Width / 4, image.Height / 4).R);
                Assert.Equal(255, image.GetPixel(image.Width * 3 / 4, image.Height * 3 / 4).R);

                viewer.UnloadDocument();
                Assert.Empty(viewer.Controls[0].Controls);
            }
        }
    }
}
