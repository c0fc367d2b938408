// Stand-in for Patagames.Pdf.Net.PdfDocument, PdfPageCollection and Patagames.Pdf.Enums.SaveFlags (not served):
// the document is opened, extended and written by PDFsharp.
using System;
using System.Linq;
using PdfSharp.Pdf.IO;
using Patagames.Pdf.Enums;

namespace Patagames.Pdf.Enums
{
    public enum SaveFlags
    {
        Incremental = 1,
        NoIncremental = 2
    }
}

namespace Patagames.Pdf.Net
{
    public class PdfDocument : IDisposable
    {
        internal readonly PdfSharp.Pdf.PdfDocument Document;
        internal readonly string Path;
        internal readonly string Password;

        private PdfDocument(string path, string password)
        {
            Path = path;
            Password = password;
            Document = Open(PdfDocumentOpenMode.Modify);
            Pages = new PdfPageCollection(this);
        }

        // PDFsharp copies pages only out of a document opened for import.
        internal PdfSharp.Pdf.PdfDocument Open(PdfDocumentOpenMode mode)
        {
            return Password == null ? PdfReader.Open(Path, mode) : PdfReader.Open(Path, Password, mode);
        }

        public PdfPageCollection Pages { get; }

        public static PdfDocument Load(string path, object forms, string password)
        {
            return new PdfDocument(path, password);
        }

        public void Save(string filename, SaveFlags flags, int version)
        {
            // Flags and version are ignored: PDFsharp always writes the whole document, while the
            // PDF library uses them to choose an incremental or full save and the file version.
            Document.Save(filename);
        }

        public void Dispose()
        {
            Document.Dispose();
        }
    }

    public class PdfPageCollection
    {
        private readonly PdfDocument _owner;

        internal PdfPageCollection(PdfDocument owner)
        {
            _owner = owner;
        }

        public int Count => _owner.Document.PageCount;

        // Copies the pages of the 1-based range ("1-3,5") of sourceDoc, inserting them at the 0-based index.
        public bool ImportPages(PdfDocument sourceDoc, string pageRange, int index)
        {
            var numbers = pageRange.Split(',').SelectMany(part =>
            {
                var ends = part.Split('-').Select(n => int.Parse(n.Trim())).ToArray();
                return Enumerable.Range(ends[0], ends[ends.Length - 1] - ends[0] + 1);
            });
            using (var source = sourceDoc.Open(PdfDocumentOpenMode.Import))
            {
                foreach (var number in numbers)
                    _owner.Document.Pages.Insert(index++, source.Pages[number - 1]);
            }
            return true;
        }
    }
}
