/*
 * Builds the dialog. In save mode the print button is relabelled as a save button and made 385
 * wide, or 190 wide when the close button stays visible, and the caller's settings are adopted
 * after CheckRedirectedPrinter.
 */
#region Using Directives

using System.Drawing.Printing;
using System.Windows.Forms;
using Wellevel.Framework.Extensions;
using Cytato.Generic.Vertalingen.Literals;

#endregion

namespace Cytato.Generic.Forms
{
    public partial class CustomPrintDialog
    {
        #region Constructors

        public CustomPrintDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// printerSettings is used only when saveButton is true; otherwise the dialog keeps a new
        /// PrinterSettings.
        /// </summary>
        public CustomPrintDialog(bool saveButton, PrinterSettings printerSettings = null, bool closeButton = false)
            : this()
        {
            if (saveButton)
            {
                btnClose.Visible = closeButton;
                btnPrint.Text = Resources.CustomPrintDialog_CustomPrintDialog_Opslaan;
                btnPrint.Width = closeButton ? 190 : 385;

                if (printerSettings != null)
                {
                    PrinterSettings = printerSettings.CheckRedirectedPrinter();
                }
            }
        }

        #endregion
    }
}
