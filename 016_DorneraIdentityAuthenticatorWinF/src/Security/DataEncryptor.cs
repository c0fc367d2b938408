/*
 * Wraps Windows DPAPI through ProtectedData to encrypt byte buffers into a stream and decrypt them
 * back, with entropy built from a caller-supplied string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dornera.Identity.Authenticator.WinForms.Security
{
    public class DataEncryptor
    {
        /// <summary>
        /// Appends a fixed suffix and takes ASCII bytes, so any non-ASCII character maps to '?',
        /// and a null value yields the suffix alone. Decryption needs the same value used at
        /// encryption.
        /// </summary>
        public byte[] CreateEntropy(string value)
        {
            return Encoding.ASCII.GetBytes(value + "ENTROPY_SUFFIX_PLACEHOLDER");
        }

        /// <summary>
        /// Returns the number of encrypted bytes written, or 0 when the stream is not writable.
        /// </summary>
        public int EncryptData(byte[] buffer, byte[] entropy, DataProtectionScope scope, Stream S)
        {
            var result = 0;

            //Encrypt the data.

            var encBuffer = System.Security.Cryptography.ProtectedData.Protect(buffer, entropy, scope);

            //Write the encrypted data to a stream.
            if (S.CanWrite)
            {
                S.Write(encBuffer, 0, encBuffer.Length);
                result = encBuffer.Length;
            }
            return result;
        }

        public byte[] DecryptData(byte[] entropy, DataProtectionScope scope, Stream S, int length)
        {
            //Read the encrypted data from a stream.
            var decBuffer = new byte[length];
            if (S.CanRead)
            {
                // A single Read fills the buffer, which is trimmed to the count actually read
                // before unprotecting. Unprotect throws CryptographicException when the entropy,
                // scope or user does not match.
                Array.Resize(ref decBuffer, S.Read(decBuffer, 0, length));

                //Decrypt information
                return System.Security.Cryptography.ProtectedData.Unprotect(decBuffer, entropy, scope);
            }
            else
            {
                throw new IOException("Could not read the stream.");
            }
        }
    }
}
