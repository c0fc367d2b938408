/*
 * Turns keystrokes into barcode scans. HandleKeyPress is wired to a key-press event and collects
 * the characters between the prefix and postfix markers. GetBarcode then splits the first
 * character off as a type letter and raises BarcodeDetected with the symbology and the data.
 * GetGenerator maps a symbology to a DevExpress generator for printing. Capture state lives in
 * instance fields, so one instance should serve one input stream.
 */
using System.Windows.Forms;
using Wellevel.Framework.Barcode.Enum;
using DevExpress.XtraPrinting.BarCode;

namespace Wellevel.Framework.Barcode
{
    public class BarcodeManager
    {
        /// <summary>
        /// While a scan is being captured this holds the characters so far; after the postfix it
        /// holds the data without the type letter.
        /// </summary>
        private string _barCode;

        private readonly char _postfix = '&';

        private readonly char _prefix = '$';

        /// <summary>
        /// Only the first character of each string is used. An empty string keeps the default
        /// marker, and null throws because Length is read.
        /// </summary>
        public BarcodeManager(string prefix, string postfix)
        {
            if (prefix.Length > 0) { _prefix = prefix[0]; }

            if (postfix.Length > 0) { _postfix = postfix[0]; }
        }

        /// <summary>
        /// Counts data keys since the prefix, so a scan whose postfix never arrives is abandoned
        /// instead of growing without end.
        /// </summary>
        private int _keyCount;

        private bool _processingBarCode;

        private Symbology _symbology = Symbology.UNKNOWN;

        /// <summary>
        /// Matching is case-sensitive on a single letter, so "k" gives GS1128 while "K" gives
        /// UNKNOWN.
        /// </summary>
        private Symbology GetSymbology(string symbology)
        {
            var result = Symbology.UNKNOWN;

            switch (symbology)
            {
                case "C":
                    result = Symbology.UPCA;
                    break;
                case "B":
                    result = Symbology.EAN13;
                    break;
                case "k":
                    result = Symbology.GS1128;
                    break;
                case "V":
                    result = Symbology.CODE39;
                    break;
                case "U":
                    result = Symbology.CODE93;
                    break;
                case "T":
                    result = Symbology.CODE128;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Example: "T12345" gives CODE128 with data "12345". Any unmatched first letter is still
        /// stripped and gives UNKNOWN.
        /// </summary>
        private void GetBarcode(string fullbarcode)
        {
            _symbology = Symbology.UNKNOWN;
            _barCode = fullbarcode;

            // A text of zero or one character has no room for a type letter, so it is reported
            // as-is with UNKNOWN.
            if (fullbarcode.Length > 1)
            {
                var barcodeType = fullbarcode[0].ToString();
                _symbology = GetSymbology(barcodeType);
                _barCode = fullbarcode.Substring(1);

                // Every "]C1" occurrence is removed, not only a leading one.
                if (_symbology == Symbology.GS1128)
                    _barCode = _barCode.Replace("]C1", "");
            }

            // Raised for every completed scan, including UNKNOWN ones.
            BarcodeDetected?.Invoke(this, _symbology, _barCode);
        }

        /// <summary>
        /// GS1128 and CODE128 share Code128Generator, and any other value, UNKNOWN included, falls
        /// back to EAN13Generator.
        /// </summary>
        public BarCodeGeneratorBase GetGenerator(Symbology symbology)
        {
            BarCodeGeneratorBase generator;

            switch (symbology)
            {
                case Symbology.UPCA:
                    generator = new UPCAGenerator();
                    break;
                case Symbology.EAN13:
                    generator = new EAN13Generator();
                    break;
                case Symbology.GS1128:
                    generator = new Code128Generator();
                    break;
                case Symbology.CODE39:
                    generator = new Code39Generator();
                    break;
                case Symbology.CODE93:
                    generator = new Code93Generator();
                    break;
                case Symbology.CODE128:
                    generator = new Code128Generator();
                    break;
                default:
                    generator = new EAN13Generator();
                    break;
            }

            return generator;
        }

        /// <summary>
        /// The prefix starts capture, later keys are collected, and the postfix ends it. Keys used
        /// by the scan are marked handled so the focused control never receives them.
        /// </summary>
        public void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!_processingBarCode)
            {
                if (e.KeyChar == _prefix)
                {
                    _processingBarCode = true;
                    _barCode = string.Empty;
                    _keyCount = 0;
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar == _postfix)
                {
                    _processingBarCode = false;
                    GetBarcode(_barCode);
                    e.Handled = true;
                }
                else
                {
                    _keyCount++;

                    // Keys 1 to 99 are kept. The 100th key abandons the scan without raising the
                    // event and is left unhandled, so it reaches the control.
                    if (_keyCount < 100)
                    {
                        { _barCode += e.KeyChar.ToString(); }
                        e.Handled = true;
                    }
                    else
                    {
                        _processingBarCode = false;
                        _barCode = string.Empty;
                    }
                }
            }
        }

        public event BarcodeDetectedEventHandler BarcodeDetected;
    }
}
