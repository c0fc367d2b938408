/*
 * Persists the authorization response for the configured authorization server as one encrypted
 * file, named after that server with the .fsstore extension. It uses DataEncryptor with
 * current-user DPAPI scope and entropy derived from TokenStore.ApplicationID. StoreAuthResponse
 * serializes the response to JSON and writes it. LoadStoredAuthResponse reads it back and accepts
 * it only when its session code matches the one held in TokenStore. Both methods must build the
 * same entropy and file name, or stored data can no longer be read.
 */
using System;
using System.IO;
using Dornera.Framework.Core.Extensions;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Stores;
using Dornera.Identity.Authenticator.WinForms.Security;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text;

namespace Dornera.Identity.Authenticator.WinForms
{
    public class AuthClient : AuthClient<TokenClient>
    {
        public AuthClient() : base(new TokenClient())
        {
        }

        public override void LoadStoredAuthResponse()
        {
            // Nothing is loaded, and AuthStore.AuthResponse is left as it is, when no store folder
            // is configured or the folder does not exist.
            if (string.IsNullOrEmpty(AuthStore.StoreLocation) || !Directory.Exists(AuthStore.StoreLocation))
                return;

            var encrytor = new DataEncryptor();
            var entropy = encrytor.CreateEntropy(TokenStore.ApplicationID);
            var storeFile = Path.Combine(AuthStore.StoreLocation, AuthStore.AuthorizationServer + ".fsstore");

            try
            {
                using (var fs = new FileStream(storeFile, FileMode.Open))
                {
                    var buffer = encrytor.DecryptData(entropy, DataProtectionScope.CurrentUser, fs, (int)fs.Length);
                    var authResponse = JsonConvert.DeserializeObject<AuthResponse>(Encoding.UTF8.GetString(buffer));
                    // A null response gives a null session code here, which differs from the
                    // stored code unless that code converts to null, so an empty JSON payload also
                    // ends in the catch block.
                    if (authResponse?.SessionCode != TokenStore.SessionCode.ConvertToUnsecureString())
                        throw new Exception("Authorization - Wrong session code");
                    AuthStore.AuthResponse = authResponse;
                }
            }
            catch (Exception ex)
            {
                // Any failure clears the in-memory response and removes the file so the next load
                // starts clean. Failures include a missing file, decryption under another user or
                // entropy, bad JSON and a session code mismatch. File.Delete on a missing file
                // does not throw.
                try
                {
                    AuthStore.AuthResponse = null;
                    File.Delete(storeFile);
                }
                catch (Exception) {}
            }
        }

        public override void StoreAuthResponse(AuthResponse authResponse)
        {
            if (string.IsNullOrEmpty(AuthStore.StoreLocation))
                return;

            // The folder is created before the null check, so a null response still leaves the
            // folder in place.
            if (!Directory.Exists(AuthStore.StoreLocation))
                Directory.CreateDirectory(AuthStore.StoreLocation);

            if (authResponse == null)
                return;

            var authResponseJson = JsonConvert.SerializeObject(authResponse);
            if (string.IsNullOrEmpty(authResponseJson))
                return;

            try
            {
                var encrytor = new DataEncryptor();
                var buffer = Encoding.UTF8.GetBytes(authResponseJson);
                var entropy = encrytor.CreateEntropy(TokenStore.ApplicationID);
                // FileMode.Create replaces an earlier file for the same server; encryption and
                // write errors are swallowed by the catch below.
                using (var fs = new FileStream(Path.Combine(AuthStore.StoreLocation, AuthStore.AuthorizationServer + ".fsstore"), FileMode.Create))
                {
                    encrytor.EncryptData(buffer, entropy, DataProtectionScope.CurrentUser, fs);
                    fs.Close();
                }
            }
            catch (Exception ex) {}
        }
    }
}
