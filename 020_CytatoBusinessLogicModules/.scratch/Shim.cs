// scratch only: lets the compiler get past 024 while it builds
using System.Drawing.Printing;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
namespace Cytato.Generic.Logic { public class Documentbeheer { public bool Archiveerbestand(string s, Document d, Taal t) => true; public void VerwijderBestand(string f, Document d) {} public void VerwijderBestanden(Document d) {} public string ToonPath(string f, int id) => f; public bool PathIsValid(bool b = true) => true; } }
namespace Cytato.Generic.Logic.Printing { public class PdfInfo { public int Pages; public long Size; } public class PdfPrintHandler { public PdfInfo GetPdfInfo(string u) => null; public bool IsClickAndPostPrinter(string p) => false; }
 public class PrintHandler { public bool Print(string u, PrinterSettings p, bool s) => true; public long GetSize(string u) => 0; public bool IsClickAndPostPrinter(PrinterSettings p) => false; } }
namespace Cytato.Generic.Forms { public class CustomPrintDialog : System.Windows.Forms.Form { public PrinterSettings PrinterSettings { get; set; } } }
