/*
 * Win32 point with two int coordinates laid out in order for native calls.
 */
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct POINT
{
    public int x;
    public int y;
}
