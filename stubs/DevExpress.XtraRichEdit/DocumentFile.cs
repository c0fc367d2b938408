// Part of the rich text stand-in (not served): reads the text of document files (RTF kept as given,
// plain text, HTML, and the text of .docx/.odt packages) and writes text back as plain RTF.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, Mht, OpenXml, Doc, OpenDocument, WordML, ePub }

    internal class DocumentFile
    {
        public string Text;
        public string Rtf;

        public static DocumentFormat FormatOf(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".rtf": return DocumentFormat.Rtf;
                case ".htm": case ".html": return DocumentFormat.Html;
                case ".mht": return DocumentFormat.Mht;
                case ".docx": return DocumentFormat.OpenXml;
                case ".doc": return DocumentFormat.Doc;
                case ".odt": return DocumentFormat.OpenDocument;
                case ".epub": return DocumentFormat.ePub;
                default: return DocumentFormat.PlainText;
            }
        }

        public static DocumentFile Read(string path, DocumentFormat format = DocumentFormat.Undefined)
        {
            using (var stream = File.OpenRead(path)) return Read(stream, format == DocumentFormat.Undefined ? FormatOf(path) : format);
        }

        public static DocumentFile Read(Stream stream, DocumentFormat format)
        {
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            var raw = bytes.ToArray();
            string AsText() => Encoding.Default.GetString(raw);
            if (format == DocumentFormat.Undefined && raw.Length > 5 && Encoding.ASCII.GetString(raw, 0, 5) == "{\\rtf") format = DocumentFormat.Rtf;
            switch (format)
            {
                // Only the raw RTF and its plain text are kept; character, table and picture
                // formatting are not modelled as they are in a DevExpress rich edit document.
                case DocumentFormat.Rtf: return new DocumentFile { Rtf = Encoding.GetEncoding(1252).GetString(raw), Text = RtfToText(Encoding.GetEncoding(1252).GetString(raw)) };
                case DocumentFormat.Html: case DocumentFormat.Mht: return new DocumentFile { Text = HtmlToText(AsText()) };
                case DocumentFormat.OpenXml: return new DocumentFile { Text = PackageText(raw, "word/document.xml", "p", "t") };
                case DocumentFormat.OpenDocument: return new DocumentFile { Text = PackageText(raw, "content.xml", "p", null) };
                // Word 97-2003 .doc files give empty text here, whereas the DevExpress rich edit
                // server reads their content.
                case DocumentFormat.Doc: case DocumentFormat.ePub: return new DocumentFile { Text = "" };
                default: return new DocumentFile { Text = AsText() };
            }
        }

        /// <summary>The paragraphs of a zipped XML document: each element named paragraph, its text (or the text of its elements named run).</summary>
        private static string PackageText(byte[] raw, string entryName, string paragraph, string run)
        {
            using (var zip = new ZipArchive(new MemoryStream(raw)))
            {
                var entry = zip.GetEntry(entryName);
                if (entry == null) return "";
                using (var xml = entry.Open())
                    return string.Join("\n", XDocument.Load(xml).Descendants().Where(e => e.Name.LocalName == paragraph)
                        .Select(p => run == null ? p.Value : string.Concat(p.Descendants().Where(e => e.Name.LocalName == run).Select(e => e.Value))));
            }
        }

        public static string HtmlToText(string html)
        {
            html = Regex.Replace(html ?? "", @"<(script|style|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"\s+", " ");
            html = Regex.Replace(html, @"<(br|/p|/div|/tr|/h\d|/li)[^>]*>", "\n", RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
        }

        private static readonly HashSet<string> SkippedGroups = new HashSet<string> { "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "header", "footer", "listtable", "listoverridetable", "themedata", "datastore", "latentstyles", "xmlnstbl", "rsidtbl", "generator" };

        /// <summary>The plain text of RTF: paragraphs, tabs, escaped and Unicode characters; tables, pictures and the like are left out.</summary>
        public static string RtfToText(string rtf)
        {
            var text = new StringBuilder();
            var skip = new Stack<bool>();
            bool skipping = false;
            int unicodeSkip = 1;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { skip.Push(skipping); continue; }
                if (c == '}') { skipping = skip.Count > 0 && skip.Pop(); continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\') { if (!skipping) text.Append(c); continue; }
                if (++i >= rtf.Length) break;
                c = rtf[i];
                if (c == '\'' && i + 2 < rtf.Length)
                {
                    if (!skipping) text.Append(Encoding.GetEncoding(1252).GetString(new[] { Convert.ToByte(rtf.Substring(i + 1, 2), 16) }));
                    i += 2;
                    continue;
                }
                if (c == '*') { skipping = true; continue; }
                if (!char.IsLetter(c)) { if (!skipping && (c == '\\' || c == '{' || c == '}')) text.Append(c); else if (!skipping && c == '~') text.Append(' '); continue; }
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                var word = rtf.Substring(start, i - start);
                int numberStart = i;
                if (i < rtf.Length && rtf[i] == '-') i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                int.TryParse(rtf.Substring(numberStart, i - numberStart), out var number);
                if (i >= rtf.Length || rtf[i] != ' ') i--;
                if (SkippedGroups.Contains(word)) skipping = true;
                if (skipping) continue;
                switch (word)
                {
                    case "par": case "line": case "sect": case "page": case "row": text.Append('\n'); break;
                    case "tab": case "cell": text.Append('\t'); break;
                    case "uc": unicodeSkip = number; break;
                    case "u": text.Append((char)(number < 0 ? number + 65536 : number)); i += unicodeSkip; break;
                }
            }
            return text.ToString().TrimEnd('\n');
        }

        /// <summary>The document as RTF: its paragraphs with their alignment.</summary>
        public static string TextToRtf(Document document)
        {
            // Every paragraph is written in one fixed font and size with only its alignment;
            // DevExpress's RTF export writes the document's own character and paragraph
            // formatting.
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}\f0\fs22 ");
            foreach (var paragraph in document.Paragraphs)
            {
                var alignment = paragraph.Alignment;
                rtf.Append(alignment == ParagraphAlignment.Center ? @"\pard\qc " : alignment == ParagraphAlignment.Right || alignment == ParagraphAlignment.RightJustified ? @"\pard\qr " : alignment == ParagraphAlignment.Justify ? @"\pard\qj " : @"\pard\ql ");
                foreach (var c in document.GetText(paragraph.ContentRange))
                    rtf.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\t' ? @"\tab " : c > 127 ? @"\u" + (short)c + "?" : c.ToString());
                rtf.Append(@"\par").AppendLine();
            }
            return rtf.Append('}').ToString();
        }
    }
}
