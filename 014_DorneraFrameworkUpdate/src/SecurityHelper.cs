/*
 * Decrypts Base64 text with a symmetric algorithm whose key and IV are drawn from a DeriveBytes
 * source. The UTF-8 plaintext is returned either as a SecureString or as a plain string.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace Dornera.Framework.Update
{
    internal class SecurityHelper
    {
        internal static SecureString Decrypt<T>(string text, DeriveBytes security) where T : SymmetricAlgorithm, new()
        {
            try
            {
                SymmetricAlgorithm algorithm = new T();
                // Key and IV lengths are the algorithm's sizes in bits shifted right by 3 to get
                // bytes; for AES with a 256-bit key and 128-bit block that is 32 then 16 bytes.
                // The key is taken first, so the IV is the next bytes of the same derivation
                // stream, and swapping these two calls changes both.
                byte[] rgbKey = security.GetBytes(algorithm.KeySize >> 3);
                byte[] rgbIV = security.GetBytes(algorithm.BlockSize >> 3);
                ICryptoTransform transform = algorithm.CreateDecryptor(rgbKey, rgbIV);

                using (var buffer = new MemoryStream(Convert.FromBase64String(text)))
                using (var stream = new CryptoStream(buffer, transform, CryptoStreamMode.Read))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    var secureString = new SecureString();
                    var res = reader.ReadToEnd();
                    for (int i = 0; i < res.Length; i++)
                    {
                        char c = res[i];
                        secureString.AppendChar(c);
                    }

                    return secureString;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as bad Base64, a wrong key or bad padding, returns an empty
                // SecureString instead of throwing. Callers therefore cannot tell a failed decrypt
                // from an empty stored value.
                Trace.TraceError("Decrypting the stored value failed: {0}", ex);
                return new SecureString();
            }
        }

        /// <summary>
        /// Uses the same derivation and decryption as Decrypt, but exceptions propagate to the
        /// caller and the result is an ordinary string.
        /// </summary>
        internal static string DecryptNoSecureString<T>(string text, DeriveBytes security)
            where T : SymmetricAlgorithm, new()
        {
            SymmetricAlgorithm algorithm = new T();
            byte[] rgbKey = security.GetBytes(algorithm.KeySize >> 3);
            byte[] rgbIV = security.GetBytes(algorithm.BlockSize >> 3);
            ICryptoTransform transform = algorithm.CreateDecryptor(rgbKey, rgbIV);
            using (var buffer = new MemoryStream(Convert.FromBase64String(text)))
            using (var stream = new CryptoStream(buffer, transform, CryptoStreamMode.Read))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
