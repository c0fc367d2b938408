// Stand-in for the DevExpress.XtraRichEdit.API.Native document model (not served): the document's
// plain text split in paragraphs ('\n'), with a paragraph alignment each, positions as character
// offsets, sections, bookmarks, and text or other documents' content inserted at a position.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using DevExpress.Office;

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify, RightJustified }

    public enum DocumentInsertOptions { KeepSourceFormatting, MatchDestinationFormatting, KeepTextOnly }

    public class InsertOptions
    {
        public bool KeepSourceNumbering { get; set; }
        public bool GenerateUniqueBookmarkNames { get; set; }
    }

    public class DocumentPosition
    {
        internal DocumentPosition(int position) { Position = position; }
        internal int Position { get; }
        public int ToInt() => Position;
        public override string ToString() => Position.ToString();
    }

    public class DocumentRange
    {
        internal DocumentRange(Document document, int start, int length)
        {
            Document = document; Start = new DocumentPosition(start); End = new DocumentPosition(start + length);
        }

        internal Document Document { get; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.Position - Start.Position;
    }

    public class Paragraph
    {
        private readonly Document _document;
        private readonly int _index;

        internal Paragraph(Document document, int index, int start, int length)
        {
            _document = document; _index = index; ContentRange = new DocumentRange(document, start, length);
        }

        public DocumentRange ContentRange { get; }
        public int Index => _index;

        public ParagraphAlignment Alignment
        {
            get => _document.GetAlignment(_index);
            set => _document.SetAlignment(_index, value);
        }
    }

    public class Section
    {
        public SectionPage Page { get; } = new SectionPage();
    }

    public class SectionPage
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
    }

    public class Bookmark
    {
        public string Name { get; set; }
        public DocumentRange Range { get; internal set; }
    }

    public class Document
    {
        private readonly StringBuilder _text = new StringBuilder();
        private readonly List<ParagraphAlignment> _alignments = new List<ParagraphAlignment>();

        public DocumentUnit Unit { get; set; } = DocumentUnit.Document;
        public List<Section> Sections { get; } = new List<Section> { new Section() };
        public List<Bookmark> Bookmarks { get; } = new List<Bookmark>();

        /// <summary>Set by every change of the text; the server then writes its RTF anew.</summary>
        internal bool Modified { get; set; }

        /// <summary>The text, paragraphs ended by '\n'.</summary>
        internal string Content => _text.ToString();

        public DocumentRange Range => new DocumentRange(this, 0, _text.Length);

        public IReadOnlyList<Paragraph> Paragraphs
        {
            get
            {
                var result = new List<Paragraph>();
                int start = 0;
                var text = Content;
                for (int i = 0; ; i++)
                {
                    int end = text.IndexOf('\n', start);
                    result.Add(new Paragraph(this, i, start, (end < 0 ? text.Length : end) - start));
                    if (end < 0) return result;
                    start = end + 1;
                }
            }
        }

        public string GetText(DocumentRange range) => range.Document.Content.Substring(range.Start.Position, range.Length);

        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            text = (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n');
            int at = Math.Min(position.Position, _text.Length);
            int paragraph = Content.Substring(0, at).Count(c => c == '\n');
            for (int i = 0; i < text.Count(c => c == '\n'); i++) _alignments.Insert(Math.Min(paragraph + 1, _alignments.Count), GetAlignment(paragraph));
            // Bookmark ranges keep their old offsets after an insertion in this stub; in
            // DevExpress, positions after the insertion point move with the text.
            _text.Insert(at, text);
            Modified = true;
            return new DocumentRange(this, at, text.Length);
        }

        public DocumentRange AppendText(string text) => InsertText(Range.End, text);

        /// <summary>
        /// Only the source's plain text is inserted: paragraph alignments and other formatting are
        /// dropped and the options are ignored, whereas DevExpress keeps source formatting by
        /// default.
        /// </summary>
        public DocumentRange InsertDocumentContent(DocumentPosition position, DocumentRange source, InsertOptions options = null) =>
            InsertText(position, GetText(source));

        /// <summary>Inserts the text of a document file.</summary>
        public DocumentRange InsertDocumentContent(DocumentPosition position, string fileName, DocumentFormat format = DocumentFormat.Undefined) =>
            InsertText(position, DocumentFile.Read(fileName, format).Text);

        public DocumentRange AppendDocumentContent(DocumentRange source, DocumentInsertOptions options = DocumentInsertOptions.KeepSourceFormatting) =>
            InsertText(Range.End, GetText(source));

        public DocumentRange AppendDocumentContent(string fileName, DocumentFormat format = DocumentFormat.Undefined) =>
            InsertText(Range.End, DocumentFile.Read(fileName, format).Text);

        internal ParagraphAlignment GetAlignment(int paragraph) => paragraph < _alignments.Count ? _alignments[paragraph] : ParagraphAlignment.Left;

        internal void SetAlignment(int paragraph, ParagraphAlignment alignment)
        {
            while (_alignments.Count <= paragraph) _alignments.Add(ParagraphAlignment.Left);
            _alignments[paragraph] = alignment;
            Modified = true;
        }

        /// <summary>Replaces the whole text.</summary>
        internal void SetContent(string text)
        {
            _text.Clear();
            _alignments.Clear();
            Bookmarks.Clear();
            _text.Append((text ?? "").Replace("\r\n", "\n").Replace('\r', '\n'));
            Modified = false;
        }
    }
}

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}
