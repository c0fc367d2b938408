/*
 * Callback carrying a detected barcode's text and its symbology.
 */
using Wellevel.Framework.Barcode.Enum;

namespace Wellevel.Framework.Barcode
{
    public delegate void BarcodeDetectedEventHandler(object sender, Symbology symbology, string barcode);
}
