/*
 * Show state and minimized, maximized and restored positions for GetWindowPlacement and
 * SetWindowPlacement; set length to the struct's size before either call.
 */
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct WINDOWPLACEMENT
{
    public uint length;
    public WindowPlacementFlags flags;
    public ShowWindowStyles showCmd;
    public POINT ptMinPosition;
    public POINT ptMaxPosition;
    public RECT rcNormalPosition;
}
