/*
 * Encrypts text for storage (configuration passwords, query strings) with AES and gives it back as
 * Base64; ConvertFromStorageType reverses it. The key and IV are derived from the framework's own
 * passphrase, so text stored by one installation reads back in another. Null stays null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Wellevel.Framework.Encryption
{
    public class AesStringConverter
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("Wellevel.Framework.Encryption");

        private static SymmetricAlgorithm CreateAlgorithm()
        {
            var aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes("Wellevel.Framework.AesStringConverter", Salt, 1000))
            {
                aes.Key = derive.GetBytes(aes.KeySize / 8);
                aes.IV = derive.GetBytes(aes.BlockSize / 8);
            }
            return aes;
        }

        public object ConvertToStorageType(object value)
        {
            if (value == null) return null;
            using (var aes = CreateAlgorithm())
            using (var buffer = new MemoryStream())
            {
                using (var stream = new CryptoStream(buffer, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(value.ToString());
                    stream.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(buffer.ToArray());
            }
        }

        public object ConvertFromStorageType(object value)
        {
            if (value == null) return null;
            using (var aes = CreateAlgorithm())
            using (var buffer = new MemoryStream(Convert.FromBase64String(value.ToString())))
            using (var stream = new CryptoStream(buffer, aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
