/*
 * Window procedure signature: handle, message id, two message parameters, and the result returned
 * to the sender.
 */
using System;

namespace DravaVan.Win32Api.Windows;

public delegate IntPtr WNDPROC(IntPtr hWnd, int uMessage, IntPtr wPraram, IntPtr lParam);
