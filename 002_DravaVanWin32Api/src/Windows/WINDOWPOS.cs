/*
 * Z-order, position, size and flags carried by WM_WINDOWPOSCHANGING and WM_WINDOWPOSCHANGED; cx
 * and cy are width and height.
 */
using System;
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct WINDOWPOS
{
    public IntPtr hWnd;
    public IntPtr hWndInsertAfter;
    public int x;
    public int y;
    public int cx;
    public int cy;
    public WindowPosFlags flags;
}
