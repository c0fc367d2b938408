// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer (not served): keeps the document it is
// given (its RTF as loaded until the text is changed, and its plain text) and gives it back.
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    /// <summary>What a document server offers: its document.</summary>
    public interface IDocumentServer
    {
        Document Document { get; }
    }

    public class RichEditDocumentServer : IDocumentServer, IDisposable
    {
        private string _rtf;

        public Document Document { get; } = new Document();
        public RichEditOptions Options { get; } = new RichEditOptions();

        public string Text
        {
            get => Document.Content.Replace("\n", Environment.NewLine);
            set { Document.SetContent(value); _rtf = null; }
        }

        /// <summary>The document as RTF: as it was given while its text is unchanged, else written from the text.</summary>
        public string RtfText
        {
            get => _rtf != null && !Document.Modified ? _rtf : DocumentFile.TextToRtf(Document);
            set { Document.SetContent(DocumentFile.RtfToText(value ?? "")); _rtf = value; }
        }

        public string HtmlText
        {
            // The HTML is built from the plain text alone, one paragraph per line, so fonts,
            // styles and images are dropped, unlike DevExpress, which exports the document's
            // formatting.
            get => "<html><body>" + string.Join("", Document.Content.Split('\n').Select(p => "<p>" + System.Net.WebUtility.HtmlEncode(p) + "</p>")) + "</body></html>";
            set => Text = DocumentFile.HtmlToText(value);
        }

        public void LoadDocument(string fileName) => Load(DocumentFile.Read(fileName));

        public void LoadDocument(string fileName, DocumentFormat format) => Load(DocumentFile.Read(fileName, format));

        public void LoadDocument(Stream stream, DocumentFormat format) => Load(DocumentFile.Read(stream, format));

        private void Load(DocumentFile file)
        {
            Document.SetContent(file.Text);
            _rtf = file.Rtf;
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var stream = File.Create(fileName)) SaveDocument(stream, format);
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            var content = format == DocumentFormat.Html ? HtmlText : format == DocumentFormat.PlainText ? Text : RtfText;
            var bytes = (format == DocumentFormat.Rtf || format == DocumentFormat.Undefined ? Encoding.GetEncoding(1252) : Encoding.UTF8).GetBytes(content);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Dispose does nothing in this stub, unlike DevExpress, where it releases the server's
        /// resources.
        /// </summary>
        public void Dispose() { }
    }

    public class RichEditOptions
    {
        public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions();
    }

    public class RichEditBehaviorOptions
    {
        public TrackChangesOptions TrackChanges { get; } = new TrackChangesOptions();
    }

    public class TrackChangesOptions
    {
        public bool Enabled { get; set; }
    }
}
