/*
 * Shortens strings to a maximum length and builds a SecureString from a plain string.
 */
using System.Security;

namespace Dornera.Framework.Core.Extensions
{
    public static class StringExtensions
    {
        public static string MaxSize(this string value, int length)
        {
            // Checked before the null test, so a length below 1 gives an empty string even for a
            // null value.
            if (length < 1)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            if (value.Length > length)
            {
                // The result is exactly length characters: "abcdefgh" with length 6 gives
                // "abc...", while length 2 has no room for "..." and gives "ab".
                return length >= 4 ? value.Substring(0, length - 3) + "..." : value.Substring(0, length);
            }

            return value;
        }

        public static SecureString ConvertToSecureString(this string unsecureString)
        {
            var securePassword = new SecureString();
            // The input must be non-null; the caller owns the returned SecureString.
            foreach (var item in unsecureString)
            {
                securePassword.AppendChar(item);
            }
            return securePassword;
        }
    }
}
