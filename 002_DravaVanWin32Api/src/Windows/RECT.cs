/*
 * Win32 rectangle whose four int edges are laid out in order for native calls.
 */
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct RECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}
