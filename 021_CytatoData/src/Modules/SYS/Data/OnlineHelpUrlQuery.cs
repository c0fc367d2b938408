/*
 * Bundles the licence, office and user details for the online help into one object and serializes
 * it to JSON. Encrypt then encrypts that text with AesStringConverter. Decrypt reverses both
 * steps, so a string produced by Encrypt gives back an object with the same field values.
 */
using Wellevel.Framework.Encryption;
using Wellevel.Framework.Extensions;
// helper class voor het samenstellen van de aanroep naar onlinehelp website
// stuurt alle gegevens die benodigd zijn in een query
// wordt geserialiseerd en versleuteld, en met Decrypt weer ontsleuteld en gedeserialiseerd
namespace Cytato.Data.Modules.SYS.Data
{
    public class OnlineHelpUrlQuery
    {
        public string Url { get; set; } // url ondersteuning
        public string LicenseGuid { get; set; }  
        public string KantoorCode { get; set; }
        public string KantoorNaam { get; set; }
        public string UserName { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }

        public string Encrypt()
        {
            var dataToEncrypt = this.ToJson();
            var encrypter = new AesStringConverter();
            var encryptedLicense = encrypter.ConvertToStorageType(dataToEncrypt).ToString();
            return encryptedLicense;
        }

        public static OnlineHelpUrlQuery Decrypt(string encryptedlicense)
        {
            // Null or empty input skips decryption entirely and returns null, so callers must
            // check the result.
            OnlineHelpUrlQuery ret = null;
            if (!string.IsNullOrEmpty(encryptedlicense))
            {
                var decrypter = new AesStringConverter();
                var decryptedLicense = decrypter.ConvertFromStorageType(encryptedlicense).ToString();
                ret = decryptedLicense.FromJson<OnlineHelpUrlQuery>();
            }
            return ret;
        }
    
    }
}
