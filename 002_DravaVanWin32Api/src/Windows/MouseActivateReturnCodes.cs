/*
 * Return values for WM_MOUSEACTIVATE: whether to activate the window, and whether to discard the
 * click.
 */
namespace DravaVan.Win32Api.Windows;

public enum MouseActivateReturnCodes
{
    MA_ACTIVATE=1,
    MA_ACTIVATEANDEAT=2,
    MA_NOACTIVATE=3,
    MA_NOACTIVATEANDEAT=4,
}
