/*
 * Sequential layout matching the buffer passed with WM_NCCALCSIZE: three rectangles, then a
 * pointer to window-position data.
 */
using System;
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct NCCALCSIZE_PARAMS
{
    public RECT rgrc0;
    public RECT rgrc1;
    public RECT rgrc2;
    public IntPtr lppos;
}
