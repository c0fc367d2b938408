/*
 * Builds a combined document in the work folder's COMBINED subfolder. StartMerge creates that
 * folder and copies a first file into it. Each Merge then appends another file's pages into a new
 * file and deletes the previous one. Callers pass each returned path into the next Merge, and an
 * empty string means the input was rejected.
 */
using Patagames.Pdf.Enums;
using Patagames.Pdf.Net;
using System;
using System.IO;

namespace Wellevel.Pdf
{
	public class PdfMergeHandler
	{
		private readonly string _tempFolder;

		public PdfMergeHandler(string tempFolder)
		{
			this._tempFolder = tempFolder;
			PdfCommon.Initialize(PdfLicense.Key, null);
		}

		public string Merge(string mainPdf, string appendPdf)
		{
			string result;
			// The extension check ignores case, so both .pdf and .PDF pass.
			if (!File.Exists(mainPdf) || !File.Exists(appendPdf) || string.IsNullOrEmpty(appendPdf) || Path.GetExtension(appendPdf).ToUpper() != ".PDF")
			{
				result = string.Empty;
			}
			else
			{
				string combinedPdf = Path.Combine(this._tempFolder, "COMBINED", string.Format("{0}.pdf", Guid.NewGuid()));
				PdfCommon.Initialize(null, null);
				using (PdfDocument pdfDocument = PdfDocument.Load(mainPdf, null, null))
				{
					using (PdfDocument appendDocument = PdfDocument.Load(appendPdf, null, null))
					{
						// Appends after the last page: with 3 main pages and 2 appended pages, the
						// range "1-2" is imported at index 3, giving 5 pages.
						pdfDocument.Pages.ImportPages(appendDocument, string.Format("1-{0}", appendDocument.Pages.Count), pdfDocument.Pages.Count);
					}
					pdfDocument.Save(combinedPdf, SaveFlags.NoIncremental, 0);
					pdfDocument.Dispose();
				}
				try
				{
					File.Delete(mainPdf);
				}
				catch (Exception)
				{
				}
				result = combinedPdf;
			}
			return result;
		}

		public string StartMerge(string pdf)
		{
			string result;
			if (!File.Exists(pdf))
			{
				result = string.Empty;
			}
			else
			{
				string combinedFolder = Path.Combine(this._tempFolder, "COMBINED");
				if (!Directory.Exists(combinedFolder))
				{
					Directory.CreateDirectory(combinedFolder);
				}
				string combinedPdf = Path.Combine(combinedFolder, string.Format("{0}.pdf", Guid.NewGuid()));
				using (PdfDocument pdfDocument = PdfDocument.Load(pdf, null, null))
				{
					pdfDocument.Save(combinedPdf, SaveFlags.NoIncremental, 0);
				}
				result = combinedPdf;
			}
			return result;
		}

		public void ReleaseMemory()
		{
			PdfCommon.Release();
		}
	}
}
