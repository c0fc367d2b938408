/*
 * Copies a SecureString's characters into an ordinary managed string through a temporary unmanaged
 * Unicode buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Dornera.Framework.Core.Extensions
{
    public static class SecureStringExtensions
    {
        public static string ConvertToUnsecureString(this SecureString securePassword)
        {
            // A null input gives an empty string, not null.
            if (securePassword == null) return string.Empty;

            var unmanagedString = IntPtr.Zero;
            try
            {
                unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(securePassword);
                return Marshal.PtrToStringUni(unmanagedString);
            }
            finally
            {
                // Wipes and frees the unmanaged copy whether or not the conversion succeeded.
                Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
            }
        }
    }
}
