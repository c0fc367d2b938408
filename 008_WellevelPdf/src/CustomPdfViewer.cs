/*
 * Shows a document file in a docked viewer that fits pages to the control's height. It initializes
 * the Pdfium library with the license key before the viewer is used and again before each load.
 */
using Patagames.Pdf.Net;
using Patagames.Pdf.Net.Controls.WinForms;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Wellevel.Pdf
{
	public class CustomPdfViewer : UserControl
	{
		private IContainer components = null;

		private PdfViewer pdfViewer1;

		public CustomPdfViewer()
		{
			this.InitializeComponent();
			this.CheckInit();
			this.pdfViewer1.SizeMode = SizeModes.FitToHeight;
		}

		private void CheckInit()
		{
			if (!PdfCommon.IsInitialize)
			{
				PdfCommon.Initialize(PdfLicense.Key, null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pdfViewer1 = new PdfViewer();
			base.SuspendLayout();
			this.pdfViewer1.Dock = DockStyle.Fill;
			this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
			this.pdfViewer1.Name = "pdfViewer1";
			this.pdfViewer1.Size = new System.Drawing.Size(808, 499);
			this.pdfViewer1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.pdfViewer1);
			base.Name = "CustomPdfViewer";
			base.Size = new System.Drawing.Size(808, 499);
			base.ResumeLayout(false);
		}

		public void LoadDocument(string file)
		{
			// A missing file leaves the viewer unchanged.
			if (File.Exists(file))
			{
				// Checked again because ReleaseMemory may have shut the library down since
				// construction.
				this.CheckInit();
				this.pdfViewer1.LoadDocument(file, null);
			}
		}

		public void ReleaseMemory()
		{
			PdfCommon.Release();
		}

		public void UnloadDocument()
		{
			this.pdfViewer1.CloseDocument();
		}
	}
}
