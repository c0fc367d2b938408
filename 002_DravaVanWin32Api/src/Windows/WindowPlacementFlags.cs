/*
 * Flags for WINDOWPLACEMENT: minimized position, restore to maximized, and asynchronous placement.
 */
namespace DravaVan.Win32Api.Windows;

public enum WindowPlacementFlags: uint
{
    WPF_SETMINPOSITION=0x0001,
    WPF_RESTORETOMAXIMIZED=0x0002,
    WPF_ASYNCWINDOWPLACEMENT=0x0004,
}
