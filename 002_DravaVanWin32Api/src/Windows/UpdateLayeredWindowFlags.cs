/*
 * UpdateLayeredWindow modes: color-key, per-pixel alpha or opaque.
 */
namespace DravaVan.Win32Api.Windows;

public enum UpdateLayeredWindowFlags
{
    ULW_OPAQUE=0x00000004,
    ULW_COLORKEY=0x00000001,
    ULW_ALPHA=0x00000002,
}
