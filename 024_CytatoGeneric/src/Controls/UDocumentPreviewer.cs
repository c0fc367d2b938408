/*
 * Shows a preview of one file inside ParentSplitterControlGroupPanel, choosing a viewer control by
 * the file's extension. Each viewer is created on first use, parented to that panel and docked to
 * fill it. It is then kept and reloaded on later calls. Callers set DocumentFullName,
 * TooLargeKbSize and the panel, then call SetDocumentPreview. SetDocumentPreview shows the chosen
 * viewer but hides none of the others, so ResetAllViewers must run between documents. A file over
 * the size limit gets a notice; double-clicking that notice sets IgnoreTooLarge and runs the
 * preview again.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using MsgReader;
using MsgReader.Outlook;
using DevExpress.Xpo;
using MimeKit;
using Cytato.Data;
using Cytato.Generic.Vertalingen;

namespace Cytato.Generic.Controls
{
    public partial class UDocumentPreviewer : UserControl
    {
        /// <summary>
        /// Shared by the text, word-processor, HTML, XML and EPUB extensions; .MSG bodies use the
        /// separate _viewerMessage.
        /// </summary>
        private RichEditControl _viewerDoc;
        private RichEditControl _viewerMessage;
        /// <summary>
        /// Lives inside _viewerJpgPanel, which supplies the scrollbars; both are created, hidden
        /// and disposed together.
        /// </summary>
        private PictureBox _viewerJpg;
        private Panel _viewerJpgPanel;
        /// <summary>
        /// Null until first needed, like every viewer field; the reset and dispose methods check
        /// for null for that reason.
        /// </summary>
        private TextBox _viewerNone;
        private Wellevel.Pdf.CustomPdfViewer _viewerPdf;
        /// <summary>
        /// Created once, but its text is rebuilt on every call to SetViewerTooLarge with the
        /// current sizes.
        /// </summary>
        private TextBox _viewerTooLarge;
        private SpreadsheetControl _viewerXls;

        public UDocumentPreviewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If this is null, empty or not an existing file, SetDocumentPreview shows the "no
        /// preview" message.
        /// </summary>
        public string DocumentFullName { get; set; }

        /// <summary>
        /// Limit in kilobytes, multiplied by 1024 in int arithmetic, so it must stay below
        /// 2,097,152. Zero marks every non-empty file as too large.
        /// </summary>
        public int TooLargeKbSize { get; set; }

        /// <summary>
        /// Set by double-clicking the size notice to skip the size check; ResetAllViewers clears
        /// it.
        /// </summary>
        public bool IgnoreTooLarge { get; set; }

        /// <summary>
        /// Must be set before the first preview, because viewers are parented to it only when they
        /// are created. Changing it later does not move existing viewers.
        /// </summary>
        public SplitGroupPanel ParentSplitterControlGroupPanel { get; set; }

        /// <summary>
        /// Each Reset method only hides its viewer and keeps the instance for reuse;
        /// DisposeAllFileViewers is what frees them.
        /// </summary>
        private void ResetViewerPdf()
        {
            if (_viewerPdf != null
                && _viewerPdf.Visible)
            {
                _viewerPdf.Visible = false;
            }
        }

        private void ResetViewerDoc()
        {
            if (_viewerDoc != null
                && _viewerDoc.Visible)
            {
                _viewerDoc.Visible = false;
            }
        }

        private void ResetViewerMessage()
        {
            if (_viewerMessage != null
                && _viewerMessage.Visible)
            {
                _viewerMessage.Visible = false;
            }
        }

        private void ResetViewerXls()
        {
            if (_viewerXls != null
                && _viewerXls.Visible)
            {
                _viewerXls.Visible = false;
            }
        }
        private void ResetViewerJpg()
        {
            if (_viewerJpg != null
                && _viewerJpg.Visible)
            {
                _viewerJpg.Visible = false;
                // The scrolling panel fills the host as well, so it must be hidden too or it would
                // cover the next viewer.
                _viewerJpgPanel.Visible = false;
            }
        }

        private void ResetViewerNone()
        {
            if (_viewerNone != null
                && _viewerNone.Visible)
            {
                _viewerNone.Visible = false;
            }
        }

        private void ResetViewerTooLarge()
        {
            if (_viewerTooLarge != null
                && _viewerTooLarge.Visible)
            {
                _viewerTooLarge.Visible = false;
            }
        }

        private void SetViewerNone()
        {
            if (_viewerNone == null)
            {
                _viewerNone = new TextBox
                {
                    Parent = ParentSplitterControlGroupPanel,
                    Dock = DockStyle.Fill,
                    BorderStyle = BorderStyle.FixedSingle,
                    Multiline = true,
                    ReadOnly = true,
                    Text = Vertalingen.Literals.Resources.UDocumentPreviewer_SetViewerNone_Geen_voorbeeldweergave_beschikbaar_,
                    TextAlign = HorizontalAlignment.Center
                };
                // Forces creation of the window handle now, so the control is usable as soon as it
                // is shown.
                _viewerNone.CreateControl();
            }

            _viewerNone.Visible = true;
        }

        private void SetViewerTooLarge(long documentSize)
        {
            if (_viewerTooLarge == null)
            {
                _viewerTooLarge = new TextBox
                {
                    Parent = ParentSplitterControlGroupPanel,
                    Dock = DockStyle.Fill,
                    BorderStyle = BorderStyle.FixedSingle,
                    Multiline = true,
                    ReadOnly = true,
                    Text = string.Empty,
                    TextAlign = HorizontalAlignment.Center
                };
                _viewerTooLarge.CreateControl();
                // Subscribed only inside the creation branch, so the handler is attached once even
                // though this method runs many times.
                _viewerTooLarge.MouseDoubleClick += _viewerTooLarge_MouseDoubleClick;
            }

            // File size is shown in whole kilobytes using integer division. Example: a limit of
            // 500 and 1,572,864 bytes gives 500 and 1536.
            _viewerTooLarge.Text = string.Format(Vertalingen.Literals.Resources.UDocumentPreviewer_SetViewerTooLarge_,
                TooLargeKbSize, (documentSize / 1024));
            _viewerTooLarge.Visible = true;
        }

        public void SetDocumentPreview()
        {
            // Returns an empty string when there is no extension, which falls to the default case.
            // Returns null only when DocumentFullName is null.
            string ext = Path.GetExtension(DocumentFullName);

            if (DocumentFullName != ""
                && File.Exists(DocumentFullName)
                && ext != null)
            {
                var fi = new FileInfo(DocumentFullName);
                // Example: a limit of 500 allows 512,000 bytes, so a 600,000-byte file gets the
                // notice. A file of exactly 512,000 bytes is previewed.
                if (fi.Length > TooLargeKbSize * 1024
                    && !IgnoreTooLarge)
                {
                    SetViewerTooLarge(fi.Length);
                    return;
                }

                // Upper-casing makes the match case-insensitive, so ".Pdf" is handled. Only the
                // .MSG branch catches errors; load failures in the other branches reach the
                // caller.
                switch (ext.ToUpper())
                {
                    case ".PDF":
                        {
                            if (_viewerPdf == null)
                            {
                                _viewerPdf = new Wellevel.Pdf.CustomPdfViewer
                                {
                                    Parent = ParentSplitterControlGroupPanel,
                                    Dock = DockStyle.Fill
                                };
                                _viewerPdf.CreateControl();
                            }

                            // On reuse, LoadDocument replaces the previously shown PDF.
                            _viewerPdf.LoadDocument(DocumentFullName);
                            _viewerPdf.Visible = true;
                            break;


                        }
                    case ".TXT":
                    case ".RTF":
                    case ".DOC":
                    case ".DOCX":
                    case ".HTM":
                    case ".HTML":
                    case ".MHT":
                    case ".ODT":
                    case ".XML":
                    case ".EPUB":
                        {
                            if (_viewerDoc == null)
                            {
                                _viewerDoc = new RichEditControl
                                {
                                    Parent = ParentSplitterControlGroupPanel,
                                    Dock = DockStyle.Fill,
                                    ReadOnly = true
                                };
                                _viewerDoc.CreateControl();
                            }

                            // One control serves all these formats; each load replaces the
                            // previous content.
                            _viewerDoc.LoadDocument(DocumentFullName);
                            _viewerDoc.Visible = true;
                            break;
                        }
                    case ".XLS":
                    case ".XLSX":
                    case ".CSV":
                        {
                            if (_viewerXls == null)
                            {
                                _viewerXls = new SpreadsheetControl
                                {
                                    Parent = ParentSplitterControlGroupPanel,
                                    Dock = DockStyle.Fill,
                                    ReadOnly = true
                                };
                                _viewerXls.CreateControl();
                            }

                            _viewerXls.LoadDocument(DocumentFullName);
                            _viewerXls.Visible = true;
                            break;
                        }
                    case ".JPG":
                    case ".JPEG":
                    case ".GIF":
                    case ".BMP":
                    case ".PNG":
                    // Only ".TIF" is listed, so ".TIFF" files get the "no preview" message.
                    case ".TIF":
                        {
                            if (_viewerJpg == null)
                            {
                                _viewerJpgPanel = new Panel
                                {
                                    Parent = ParentSplitterControlGroupPanel,
                                    Dock = DockStyle.Fill,
                                    AutoScroll = true
                                };
                                _viewerJpgPanel.CreateControl();

                                // With Dock None and AutoSize, the picture box takes the image's
                                // full size, and the AutoScroll panel scrolls when the image is
                                // larger.
                                _viewerJpg = new PictureBox
                                {
                                    Parent = _viewerJpgPanel,
                                    Dock = DockStyle.None,
                                    SizeMode = PictureBoxSizeMode.AutoSize
                                };

                                _viewerJpg.CreateControl();
                            }

                            _viewerJpg.Load(DocumentFullName);
                            _viewerJpgPanel.Visible = true;
                            _viewerJpg.Visible = true;

                            break;
                        }
                    case ".MSG":
                        {
                            try
                            {
                                using (Stream stream = File.OpenRead(DocumentFullName))
                                {
                                    var reader = new Reader(null);
                                    // The extracted body is HTML and is assigned to HtmlText
                                    // below.
                                    string body = reader.ExtractMsgEmailBody(stream, ReaderHyperLinks.Both, null, true);

                                    if (_viewerMessage == null)
                                    {
                                        _viewerMessage = new RichEditControl
                                        {
                                            Parent = ParentSplitterControlGroupPanel,
                                            Dock = DockStyle.Fill,
                                            ReadOnly = true
                                        };
                                        _viewerMessage.CreateControl();
                                    }

                                    _viewerMessage.HtmlText = body;
                                    _viewerMessage.Visible = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Hidden so an earlier message is not left on screen after a
                                // failed read.
                                if (_viewerMessage != null) _viewerMessage.Visible = false;
                                SetViewerNone();
                                // Logged without rethrowing, so a bad .MSG file leaves the panel
                                // showing "no preview" instead of failing the caller.
                                LogHandler.Instance.LogError(LogTypeEnum.General, ex, "UDocumentPreviewer - SetDocumentPreview", false);
                            }

                            break;
                        }
                    default:
                        {
                            SetViewerNone();
                            break;
                        }
                }
            }
            else
            {
                SetViewerNone();
            }
        }

        /// <summary>
        /// Hides every viewer and optionally shows the "no preview" message for an empty selection.
        /// Clearing IgnoreTooLarge means the next document is size-checked again.
        /// </summary>
        public void ResetAllViewers(bool setViewerNoRecordsFound = false)
        {
            ResetViewerPdf();
            ResetViewerDoc();
            ResetViewerMessage();
            ResetViewerXls();
            ResetViewerJpg();
            ResetViewerNone();
            ResetViewerTooLarge();

            if (setViewerNoRecordsFound)
            {
                SetViewerNone();
            }

            IgnoreTooLarge = false;
        }

        /// <summary>
        /// Frees the format viewers and nulls their fields, so the next preview creates them anew.
        /// The "no preview" and size-notice boxes are not touched here.
        /// </summary>
        public void DisposeAllFileViewers()
        {
            if (_viewerPdf != null)
            {
                _viewerPdf.Dispose();
                _viewerPdf = null;
            }

            if (_viewerDoc != null)
            {
                _viewerDoc.Dispose();
                _viewerDoc = null;
            }

            if (_viewerMessage != null)
            {
                _viewerMessage.Dispose();
                _viewerMessage = null;
            }

            if (_viewerJpg != null)
            {
                _viewerJpg.Dispose();
                // The panel is freed with its picture box. Its field is not nulled, but recreation
                // is keyed on _viewerJpg being null, so a new panel is built anyway.
                _viewerJpgPanel.Dispose();
                _viewerJpg = null;
            }

            if (_viewerXls != null)
            {
                _viewerXls.Dispose();
                _viewerXls = null;
            }
        }


        /// <summary>
        /// The Visible check stops a double-click from acting while another viewer is shown.
        /// </summary>
        private void _viewerTooLarge_MouseDoubleClick(object sender, EventArgs e)
        {
            if (_viewerTooLarge != null
                && _viewerTooLarge.Visible)
            {
                IgnoreTooLarge = true;
                // Refresh paints the loading text immediately, before the possibly slow load below
                // blocks the UI thread.
                _viewerTooLarge.Text = string.Format(Vertalingen.Literals.Resources.UDocumentPreviewer__viewerTooLarge_MouseDoubleClick_, _viewerTooLarge.Text);
                _viewerTooLarge.Refresh();
                ResetViewerTooLarge();
                // Runs again with IgnoreTooLarge set, so the size check is skipped and the file
                // loads in its normal viewer.
                SetDocumentPreview();
            }
        }

    }
}
