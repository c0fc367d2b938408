/*
 * Request for TrackMouseEvent: the hover or leave notifications for hWnd, with cbSize set and
 * dwHoverTime in milliseconds.
 */
using System;
using System.Runtime.InteropServices;

namespace DravaVan.Win32Api.Windows;

[StructLayout(LayoutKind.Sequential)]
public struct TRACKMOUSEEVENTS
{
    public uint cbSize;
    public TrackMouseEventFlags dwFlags;
    public IntPtr hWnd;
    public uint dwHoverTime;
}
