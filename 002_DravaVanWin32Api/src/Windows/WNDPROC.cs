using System;

namespace DravaVan.Win32Api.Windows;

public delegate int WNDPROC(IntPtr hWnd, int uMessage, IntPtr wPraram, IntPtr lParam);
