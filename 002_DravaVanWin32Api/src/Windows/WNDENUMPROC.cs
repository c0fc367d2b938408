/*
 * Window enumeration callback; returning false stops enumeration, and lParam carries the caller's
 * data.
 */
using System;

namespace DravaVan.Win32Api.Windows;
public delegate bool WNDENUMPROC(IntPtr hWnd, IntPtr lParam);
