/*
 * Barcode symbologies; UNKNOWN is zero and so the default.
 */
namespace Wellevel.Framework.Barcode.Enum
{
    public enum Symbology
    {
        UNKNOWN,
        UPCA,
        EAN13,
        CODE39,
        CODE93,
        CODE128,
        GS1128
    }
}
