/*
 * External-UI callback for Windows Installer, given the caller's context, a message type and the
 * message text.
 */
using System;

namespace DravaVan.Win32Api.WindowsInstaller;

public delegate int INSTALLUIHANDLER(IntPtr context, int messageType,
    string message);
