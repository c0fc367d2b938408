/*
 * Builds a minimal one-sheet .xlsx file. Cell XML is built row by row, every value written as an
 * inline string. Five package parts are then zipped: the content types, the package relationships,
 * the workbook with the sheet name, the workbook relationships and the sheet data.
 */
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace Cytato.BusinessLogic.Tests
{
    /// <summary>Writes a one-sheet .xlsx (cells as inline strings), as a spreadsheet program saves one.</summary>
    internal static class Xlsx
    {
        /// <summary>
        /// Rows can differ in length. The first row is row 1, and the first cell of a row is column
        /// A.
        /// </summary>
        public static void Write(string path, string sheetName, string[][] rows)
        {
            var data = new StringBuilder();
            for (var r = 0; r < rows.Length; r++)
            {
                // Cell references combine a letter and the row number. For example r = 0, c = 2
                // gives "C1". Because the letter is 'A' + c, only 26 columns (A to Z) get valid
                // references.
                data.Append($"<row r=\"{r + 1}\">");
                for (var c = 0; c < rows[r].Length; c++)
                    data.Append($"<c r=\"{(char)('A' + c)}{r + 1}\" t=\"inlineStr\"><is><t>{SecurityElement.Escape(rows[r][c])}</t></is></c>");
                data.Append("</row>");
            }
            // Every namespace and relationship type in the parts starts with this base.
            const string ns = "http://schemas.openxmlformats.org/";
            var parts = new[]
            {
                ("[Content_Types].xml", $"<Types xmlns=\"{ns}package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>"),
                ("_rels/.rels", $"<Relationships xmlns=\"{ns}package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{ns}officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>"),
                ("xl/workbook.xml", $"<workbook xmlns=\"{ns}spreadsheetml/2006/main\" xmlns:r=\"{ns}officeDocument/2006/relationships\"><sheets><sheet name=\"{sheetName}\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"),
                ("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{ns}package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{ns}officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>"),
                ("xl/worksheets/sheet1.xml", $"<worksheet xmlns=\"{ns}spreadsheetml/2006/main\"><sheetData>{data}</sheetData></worksheet>"),
            };
            // Each part is written with UTF-8 without a byte-order mark, behind an XML declaration
            // that names UTF-8.
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
                foreach (var (name, xml) in parts)
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                        writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }
    }
}
