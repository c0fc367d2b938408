/*
 * GetWindow commands for stepping between sibling windows, with the same values as the matching
 * WindowCmdFlags names.
 */
namespace DravaVan.Win32Api.Windows;

public enum NextWindowFlag: uint
{
    GW_HWNDNEXT = 2,
    GW_HWNDPREV = 3
}
