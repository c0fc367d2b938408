// Stand-in for DevExpress.XtraPdfViewer.PdfViewer (not served): loads a PDF file and shows what it can
// without a PDF renderer: the file's name and its number of pages.
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Label
    {
        public PdfViewer() { TextAlign = System.Drawing.ContentAlignment.MiddleCenter; }

        public string DocumentFilePath { get; private set; }

        public void LoadDocument(string path)
        {
            DocumentFilePath = path;
            var content = File.ReadAllText(path, System.Text.Encoding.GetEncoding(28591));
            Text = Path.GetFileName(path) + "\n" + Regex.Matches(content, @"/Type\s*/Page\b").Count + " page(s)";
        }

        public void CloseDocument()
        {
            DocumentFilePath = null;
            Text = "";
        }
    }
}
