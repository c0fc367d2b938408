/*
 * Carries usage counters in a WCF data contract; only the members marked DataMember are
 * serialized. It also has a helper that encrypts a string with a chosen symmetric algorithm and
 * returns Base64 text.
 */
namespace Cytato.Data.Wcf
{
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Runtime.Serialization;
    [DataContract]
    public class ExtraInfo
    {
        [DataMember]
        public int MailsLastMonth { get; set; }
        [DataMember]
        public int MailsTotal { get; set; }

        [DataMember]
        public bool OpdrachtenEnabled { get; set; }

        [DataMember]
        public bool AvaEnabled { get; set; }

        [DataMember]
        public int ActiveUsers { get; set; }

        [DataMember]
        public int ActiveUniqueUsers { get; set; }

        [DataMember]
        public int UsedUnits { get; set; }

        [DataMember]
        public int ActiveBuildings { get; set; }

        [DataMember]
        public int ActiveInstallations { get; set; }

        public string Encrypt<T>(string value, DeriveBytes security) where T : SymmetricAlgorithm, new()
        {
            var algorithm = new T();

            // KeySize and BlockSize are in bits, and >> 3 divides by 8, so a 256-bit key and a
            // 128-bit block take 32 bytes and then 16 bytes. The key is drawn first, so decryption
            // must draw from a DeriveBytes with the same inputs, in the same order.
            var key = security.GetBytes(algorithm.KeySize >> 3);
            var iv = security.GetBytes(algorithm.BlockSize >> 3);

            var transform = algorithm.CreateEncryptor(key, iv);

            using (var buffer = new MemoryStream())
            {
                // The inner usings must close before ToArray so that the CryptoStream writes its
                // final padded block; the text is encoded as UTF-16.
                using (var stream = new CryptoStream(buffer, transform, CryptoStreamMode.Write))
                using (var writer = new StreamWriter(stream, Encoding.Unicode))
                {
                    writer.Write(value);
                }

                return System.Convert.ToBase64String(buffer.ToArray());
            }
        }
    }
}
