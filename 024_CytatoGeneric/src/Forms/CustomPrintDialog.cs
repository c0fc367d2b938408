/*
 * Lets the user pick an installed printer, a paper tray, duplex and a copy count, and edit the
 * driver's own settings. Every choice is written straight into the public PrinterSettings field.
 * Load fills the printer list and selects the current printer. Each selection then runs
 * PrinterSelectionChanged, which rebuilds the tray list and re-enables the controls only for a
 * valid printer. The change handlers copy control values into PrinterSettings, and the settings
 * button passes them through the native driver dialog and copies the result back into the
 * controls.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Wellevel.Framework.Extensions;
using Cytato.Generic.Vertalingen.Literals;

#endregion

namespace Cytato.Generic.Forms
{
    /// <summary>
    /// Eigen print dialog
    /// </summary>
    public partial class CustomPrintDialog : Form
    {
        /// <summary>
        /// Edited in place by every handler. If it is replaced before the form loads, the printer
        /// it names at that time is the one preselected.
        /// </summary>
        public PrinterSettings PrinterSettings = new PrinterSettings();

        #region Instance variables

        /// <summary>
        /// Tray list bound to cbTray. It is cleared and refilled on each printer selection.
        /// </summary>
        private readonly IList<PaperSource> _paperSources = new List<PaperSource>();

        #endregion

        #region Win32

        // Declaration of native win32 methods

        [DllImport("kernel32.dll", EntryPoint = "GlobalLock")]
        private static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll", EntryPoint = "GlobalUnlock")]
        private static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll", EntryPoint = "GlobalFree")]
        private static extern bool GlobalFree(IntPtr hMem);

        [DllImportAttribute("winspool.Drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, ExactSpelling = true,
            CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(
            IntPtr hwnd,
            IntPtr hPrinter,
            [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName,
            IntPtr pDevModeOutput,
            IntPtr pDevModeInput,
            int fMode);

        /// <summary>
        /// Modes for DocumentProperties: DM_PROMPT shows the driver dialog, DM_IN_BUFFER reads the
        /// input DEVMODE and DM_OUT_BUFFER writes the result. Mode 0 asks only for the needed
        /// buffer size.
        /// </summary>
        private const int DM_PROMPT = 4;
        private const int DM_OUT_BUFFER = 2;
        private const int DM_IN_BUFFER = 8;

        #endregion

        #region Methods

        private void LoadPrinterList()
        {
            // Load printer list
            foreach (string printerName in Wellevel.Framework.Global.Data.InstalledPrintersList)
            {
                cbPrinter.Items.Add(printerName);
            }
        }

        private void PrinterSelectionChanged()
        {
            // Everything is disabled first, so an empty or invalid printer leaves printing, tray
            // and duplex switched off.
            btnPrint.Enabled = false;

            cbTray.SelectedItem = null;
            cbTray.Enabled = false;
            _paperSources.Clear();

            // A change of check state raises cbDuplex_CheckedChanged, which writes Duplex back as
            // Vertical or Simplex.
            cbDuplex.CheckState = (PrinterSettings.Duplex == Duplex.Horizontal ||
                                   PrinterSettings.Duplex == Duplex.Vertical)
                ? CheckState.Checked
                : CheckState.Unchecked;
            cbDuplex.Enabled = false;

            // Check for printer availability
            string printerName = cbPrinter.Text;

            if (string.IsNullOrEmpty(printerName))
            {
                return;
            }

            // Update settings
            PrinterSettings.PrinterName = printerName;

            if (PrinterSettings.IsValid)
            {
                // Is there anything in the tray?
                if (PrinterSettings.PaperSources.Count > 0)
                {
                    // Update paper source
                    foreach (PaperSource source in PrinterSettings.PaperSources)
                    {
                        // Sources whose RawKind is above 1000 are left out. For example, RawKind
                        // 1001 is skipped while 7 is kept.
                        if (source.RawKind > 1000) continue;
                        _paperSources.Add(source);
                    }

                    // Setting DataSource to null first forces the combo to rebind, since a List
                    // raises no change notification when it is refilled.
                    cbTray.DataSource = null;
                    cbTray.DataSource = _paperSources;
                    cbTray.DisplayMember = "SourceName";
                    cbTray.Enabled = true;

                    if (PrinterSettings.DefaultPageSettings.PaperSource != null)
                    {
                        // Preselects the tray with the same RawKind as the printer default. If
                        // that tray was filtered out, FirstOrDefault yields null and no tray is
                        // selected.
                        cbTray.SelectedItem =
                            _paperSources.FirstOrDefault(
                                l => l.RawKind == PrinterSettings.DefaultPageSettings.PaperSource.RawKind);
                    }
                }

                // The spinner's minimum is 1, so an unset or zero copy count is shown as 1.
                udCount.Value = Math.Min(udCount.Maximum, PrinterSettings.Copies <= 0 ? 1 : PrinterSettings.Copies);

                // Is the printer capable of duplex printing?
                cbDuplex.Enabled = PrinterSettings.CanDuplex;
                btnPrint.Enabled = true;
            }
            else
            {
                // Deselect printer
                cbPrinter.SelectedItem = null;
            }
        }

        /// <summary>
        /// Shows the driver's own settings dialog for the printer. When the user confirms, the
        /// result is written into both the printer settings and the page settings, and OK is
        /// returned; otherwise Cancel is returned.
        /// </summary>
        private DialogResult EditPrinterSettings(PrinterSettings printerSettings)
        {
            DialogResult dr = DialogResult.Cancel;

            // Get hDevMode from window
            IntPtr hDevMode = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);

            // Lock hDevMode
            IntPtr pDevMode = GlobalLock(hDevMode);

            // Get needed buffer size
            int iNeeded = DocumentProperties(this.Handle, IntPtr.Zero, printerSettings.PrinterName,
                IntPtr.Zero, pDevMode, 0);
            // Allocate needed buffer
            IntPtr pDevModeOutput = System.Runtime.InteropServices.Marshal.AllocHGlobal(iNeeded);

            // Show printer properties
            long lngResult = DocumentProperties(
                this.Handle, // Parent window
                IntPtr.Zero, // Current printer
                printerSettings.PrinterName, // Printer name
                pDevModeOutput, // Settings (output)
                pDevMode, // Settings (input)
                DM_IN_BUFFER | DM_OUT_BUFFER | DM_PROMPT); // Action

            // With DM_PROMPT, DocumentProperties returns 1 when the user confirms. Any other
            // value, including cancel or an error, leaves the settings untouched.
            long lngModeOk = 1;

            if (lngResult == lngModeOk)
            {
                // Set the new settings back to PrinterSettings object
                dr = DialogResult.OK;
                // Both objects receive the DEVMODE, so later reads of duplex, copies and paper
                // source reflect the driver dialog.
                printerSettings.SetHdevmode(pDevModeOutput); // Update current printersettings
                printerSettings.DefaultPageSettings.SetHdevmode(pDevModeOutput); //Update pagesettings
            }

            // Free properties allocated by Windows
            GlobalUnlock(hDevMode);
            // The handle from GetHdevmode belongs to the caller, so it is unlocked and freed on
            // both the OK and the cancel path, as is the output buffer.
            GlobalFree(hDevMode);

            // Release memory
            System.Runtime.InteropServices.Marshal.FreeHGlobal(pDevModeOutput);

            return dr;
        }

        #endregion

        #region Event handlers

        private void CustomPrintDialog_Load(object sender, EventArgs e)
        {
            // Binding here, before any printer is selected, lets each later selection refill the
            // tray list through this same binding.
            cbTray.DataSource = _paperSources;
            cbTray.DisplayMember = "SourceName";

            // On a Win32Exception the partly filled list is cleared and loading is tried once
            // more. A second failure propagates out of Load.
            try
            {
                LoadPrinterList();
            }
            catch (Win32Exception)
            {
                cbPrinter.Items.Clear();
                LoadPrinterList();
            }

            // Selecting the stored name fires SelectedIndexChanged, which loads the trays. A name
            // that is not in the list selects nothing, so printing stays disabled.
            cbPrinter.SelectedItem = PrinterSettings.PrinterName;
        }

        private void cbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrinterSelectionChanged();
        }

        private void cbDuplex_CheckedChanged(object sender, EventArgs e)
        {
            // Checked always maps to Vertical and unchecked to Simplex.
            PrinterSettings.Duplex = (cbDuplex.CheckState == CheckState.Checked) ? Duplex.Vertical : Duplex.Simplex;
        }

        private void udCount_ValueChanged(object sender, EventArgs e)
        {
            // The spinner range of 1 to 200 fits the short cast.
            PrinterSettings.Copies = (short)udCount.Value;
        }

        private void cbTray_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection clears the paper source, because the as cast yields null.
            if (!PrinterSettings.IsValid) return;
            PageSettings pageSettings = PrinterSettings.DefaultPageSettings;
            pageSettings.PaperSource = cbTray.SelectedItem as PaperSource;
            IntPtr hDevMode = PrinterSettings.GetHdevmode(pageSettings);
            PrinterSettings.SetHdevmode(hDevMode);
            GlobalFree(hDevMode);
        }

        private void btnPrintSettings_Click(object sender, EventArgs e)
        {
            // The driver dialog needs a valid printer name; otherwise the click does nothing.
            if (PrinterSettings.IsValid)
            {
                if (EditPrinterSettings(PrinterSettings) == DialogResult.OK)
                {
                    // Copies the driver's choices back into the controls. These assignments also
                    // raise the change handlers, which write the values into PrinterSettings
                    // again.
                    cbDuplex.CheckState = (PrinterSettings.Duplex == Duplex.Horizontal ||
                                           PrinterSettings.Duplex == Duplex.Vertical)
                        ? CheckState.Checked
                        : CheckState.Unchecked;
                    udCount.Value = Math.Min(udCount.Maximum, PrinterSettings.Copies <= 0 ? 1 : PrinterSettings.Copies);

                    if (PrinterSettings.DefaultPageSettings.PaperSource != null)
                    {
                        cbTray.SelectedItem =
                            _paperSources.FirstOrDefault(
                                l => l.RawKind == PrinterSettings.DefaultPageSettings.PaperSource.RawKind);
                    }
                }
            }
        }

        #endregion
    }
}
