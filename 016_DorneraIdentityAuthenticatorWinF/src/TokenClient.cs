/*
 * Implements the Windows Forms token client: it signs users in, refreshes tokens and signs out
 * through Auth0Client, and persists one encrypted token response per audience. Each network
 * operation creates an AppartmentMessageLoopHelper and awaits its scheduler. It then starts the
 * Auth0Client call on that helper's STA message loop thread and awaits the returned task. Stored
 * tokens are DPAPI-encrypted JSON files named after the audience with the .fsstore extension.
 * StoreToken writes them, LoadStoredTokens feeds them back into TokenStore keyed by file name, and
 * DeleteStoredTokens removes them.
 */
using System;
using System.Linq;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Stores;
using IdentityModel.OidcClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.WinForms.Auth0;
using Dornera.Identity.Authenticator.WinForms.Extensions;
using Dornera.Identity.Authenticator.WinForms.Security;
using Newtonsoft.Json;
using System.Security.Claims;
using System.Windows.Forms;

namespace Dornera.Identity.Authenticator.WinForms
{
    public class TokenClient : Identity.Authenticator.TokenClient
    {
        /// <summary>
        /// Builds a fresh client from TokenStore settings on each call. The base scopes come first:
        /// scopes "read:data" gives "openid profile offline_access read:data", and null leaves a
        /// trailing space after offline_access.
        /// </summary>
        private Auth0Client GetClient(string scopes = null, Form parentForm = null, string title = null, string helpText = null)
        {
            var clientOptions = new Auth0ClientOptions()
            {
                Domain = TokenStore.Domain,
                ClientId = TokenStore.ApplicationID,
                RedirectUri = TokenStore.RedirectUri,
                LogoUrl = TokenStore.LogoUrl,
                Scope = "openid profile offline_access " + scopes
            };

            var client = new Auth0Client(clientOptions, parentForm, title, helpText);
            return client;
        }

        public override void DeleteStoredTokens()
        {
            if (string.IsNullOrEmpty(TokenStore.StoreLocation) || !Directory.Exists(TokenStore.StoreLocation))
                return;

            // The search includes subfolders, so every .fsstore file under the store location is
            // removed.
            var storeFiles = Directory.GetFiles(TokenStore.StoreLocation, "*.fsstore", SearchOption.AllDirectories);
            foreach (var storeFile in storeFiles)
            {
                try
                {
                    // The in-memory tokens are cleared inside the loop, so when no store file
                    // exists they stay as they are.
                    TokenStore.Tokens.Clear();
                    File.Delete(storeFile);
                }
                catch (Exception ex) { }
            }
        }

        public override void LoadStoredTokens()
        {
            if (string.IsNullOrEmpty(TokenStore.StoreLocation) || !Directory.Exists(TokenStore.StoreLocation))
                return;

            var encrytor = new DataEncryptor();
            // The entropy must match StoreToken's, which derives it from the same ApplicationID.
            var entropy = encrytor.CreateEntropy(TokenStore.ApplicationID);

            var storeFiles = Directory.GetFiles(TokenStore.StoreLocation, "*.fsstore", SearchOption.AllDirectories);
            foreach (var storeFile in storeFiles)
            {
                try
                {
                    using (var fs = new FileStream(storeFile, FileMode.Open))
                    {
                        var buffer = encrytor.DecryptData(entropy, DataProtectionScope.CurrentUser, fs, (int)fs.Length);
                        var tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(Encoding.UTF8.GetString(buffer));
                        // The file name without .fsstore is the audience key StoreToken used, so a
                        // token stored for audience "api" is restored under "api". A file holding
                        // the JSON literal null deserializes to null and is skipped.
                        if (tokenResponse != null)
                            TokenStore.UpdateToken(Path.GetFileNameWithoutExtension(storeFile), tokenResponse);
                    }
                }
                catch (Exception ex)
                {
                    // A file that cannot be opened, decrypted or parsed is deleted so later loads
                    // do not retry it; errors from the delete are ignored.
                    try
                    {
                        File.Delete(storeFile);
                    }
                    catch (Exception e) { }
                }
            }
        }

        public override void StoreToken(string audience, TokenResponse tokenResponse)
        {
            if (string.IsNullOrEmpty(TokenStore.StoreLocation))
                return;

            if (!Directory.Exists(TokenStore.StoreLocation))
                Directory.CreateDirectory(TokenStore.StoreLocation);

            // SerializeObject turns a null response into the text null, so the check below passes
            // and that text is stored.
            var tokenResponseJson = JsonConvert.SerializeObject(tokenResponse);
            if (string.IsNullOrEmpty(tokenResponseJson))
                return;

            try
            {
                var encrytor = new DataEncryptor();
                var buffer = Encoding.UTF8.GetBytes(tokenResponseJson);
                var entropy = encrytor.CreateEntropy(TokenStore.ApplicationID);
                // The audience is used directly as the file name, and FileMode.Create replaces any
                // earlier token stored for it.
                using (var fs = new FileStream(Path.Combine(TokenStore.StoreLocation, audience + ".fsstore"), FileMode.Create))
                {
                    encrytor.EncryptData(buffer, entropy, DataProtectionScope.CurrentUser, fs);
                    fs.Close();
                }
            }
            catch (Exception ex) { }
        }

        public override async Task<TokenResponse> HandleLoginAsync(string audience, string scopes = null, object parentForm = null, string title = null, string helpText = null)
        {
            // The https scheme is prefixed here, so callers pass the audience without it.
            audience = "https://" + audience;

            Form form = null;
            // parentForm is typed as object; anything other than a Form is ignored and the dialog
            // opens without an owner.
            if (parentForm is Form)
                form = (Form)parentForm;

            using (var loopHelper = new AppartmentMessageLoopHelper())
            {
                await loopHelper.AwaitTaskResult();

                var tokenResponse = new TokenResponse();
                // Invoke returns the login Task created on the loop thread as soon as LoginAsync
                // returns it. The await then waits for sign-in to finish while the helper stays
                // alive inside this using block.
                var loginResult = await loopHelper.Invoke(() =>
                    GetClient(scopes, form, title, helpText).LoginAsync(new { audience }));

                // A missing or unauthenticated user returns null rather than a failed response.
                if (loginResult.User == null || !loginResult.User.Identity.IsAuthenticated)
                    return null;

                tokenResponse.Success = loginResult.User != null && loginResult.User.Identity.IsAuthenticated && !loginResult.IsError;
                tokenResponse.RefreshToken = loginResult.RefreshToken;
                tokenResponse.AccessToken = loginResult.AccessToken;
                tokenResponse.AccessTokenExpiration = loginResult.AccessTokenExpiration;
                if (!tokenResponse.Success)
                    return tokenResponse;

                // A new random session code is issued for each successful login; AuthClient
                // compares stored authorization responses against the session code held in
                // TokenStore.
                tokenResponse.SessionCode = Guid.NewGuid().ToString();
                // The sub claim becomes UserID, nickname becomes Name and the name claim fills
                // EmailAddress; any absent claim leaves its field null.
                tokenResponse.UserID = loginResult.User.Claims.FirstOrDefault(l => l.Type == "sub")?.Value;
                tokenResponse.Name = loginResult.User.Claims.FirstOrDefault(l => l.Type == "nickname")?.Value;
                tokenResponse.EmailAddress = loginResult.User.Claims.FirstOrDefault(l => l.Type == "name")?.Value;
                return tokenResponse;
            }
        }

        public async Task HandleLogoutAsync()
        {
            using (var loopHelper = new AppartmentMessageLoopHelper())
            {
                await loopHelper.AwaitTaskResult();
                // The logout client is built with default scopes and no owner form.
                await loopHelper.Invoke(() => GetClient().LogoutAsync());
            }

        }

        public override async Task<RefreshTokenResponse> HandleRefreshTokenAsync(string audience, string refreshToken, object parentForm = null, string title = null, string helpText = null)
        {
            Form form = null;
            if (parentForm is Form)
                form = (Form)parentForm;

            using (var loopHelper = new AppartmentMessageLoopHelper())
            {
                await loopHelper.AwaitTaskResult();

                var refreshTokenResponse = new RefreshTokenResponse();
                var refreshResult = await loopHelper.Invoke(() => GetClient(null, form, title, helpText).RefreshTokenAsync(refreshToken));
                // Success reflects only IsError, while the tokens and ExpiresIn are copied as the
                // refresh call returned them.
                refreshTokenResponse.Success = !refreshResult.IsError;
                refreshTokenResponse.RefreshToken = refreshResult.RefreshToken;
                refreshTokenResponse.AccessToken = refreshResult.AccessToken;
                refreshTokenResponse.ExpiresIn = refreshResult.ExpiresIn;
                return refreshTokenResponse;
            }
        }
    }
}
