using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Stores;
using Dornera.Identity.Authenticator.WinForms.Browser;
using IdentityModel.OidcClient.Browser;
using IdentityServerStandIn;
using Xunit;

namespace Dornera.Identity.Authenticator.WinForms.Tests
{
    // The desktop token client and its encrypted stores, against the stand-in identity provider on 127.0.0.1 (TLS).
    public class WinFormsClientTests : IDisposable
    {
        private readonly IdentityProviderStandIn _idp = new IdentityProviderStandIn();
        /// <summary>
        /// A GUID in "N" form makes the folder unique per test instance, so no run reads another's
        /// stored tokens.
        /// </summary>
        private readonly string _store = Path.Combine(Path.GetTempPath(), "fsstore-" + Guid.NewGuid().ToString("N"));

        public WinFormsClientTests()
        {
            LoopbackHttpServer.TrustLoopbackCertificateOnMono(); // as a host trusts its servers

            _idp.AddClient("desktop");
            // TokenStore is static and outlives each test instance, so the cache is emptied here
            // before every test.
            TokenStore.Tokens.Clear();
            TokenStore.Domain = _idp.HostAndPort;
            TokenStore.ApplicationID = "desktop";
            TokenStore.RedirectUri = _idp.BaseUrl + "/callback";
            // Both stores share one folder, so the single recursive delete in Dispose removes
            // tokens and authorizations alike.
            TokenStore.StoreLocation = AuthStore.StoreLocation = _store;
            AuthStore.AuthorizationServer = "authz.test";
        }

        public void Dispose()
        {
            _idp.Dispose();
            // The folder only exists once a test has stored something, hence the check before
            // deleting.
            if (Directory.Exists(_store))
                Directory.Delete(_store, true);
        }

        [Fact]
        public async Task StoredRefreshTokenSignsInAgain()
        {
            var refreshToken = _idp.IssueRefreshToken("desktop", "user-7", "https://api.test");
            new TokenClient().StoreToken("api.test", new TokenResponse { RefreshToken = refreshToken, AccessTokenExpiration = DateTime.Now.AddHours(-1) });
            // Emptying the cache makes LoadStoredTokens fill it from the file alone.
            TokenStore.Tokens.Clear();

            var client = new TokenClient();
            client.LoadStoredTokens();
            Assert.Equal(refreshToken, TokenStore.Tokens["api.test"].refreshToken);

            var token = await client.GetTokenAsync("api.test", AuthFlow.Default);
            Assert.Equal("user-7", _idp.Validate(token, "https://api.test").Subject);
        }

        [Fact]
        public void StoredTokenKeepsALongTokenAndAnAccentedName()
        {
            // Six thousand characters and a non-ASCII letter in the name check that the persisted
            // form keeps long values and accented text intact.
            var accessToken = new string('a', 6000);
            new TokenClient().StoreToken("api.test", new TokenResponse { AccessToken = accessToken, RefreshToken = "r-1", Name = "Zo\u00eb Desmet" });
            TokenStore.Tokens.Clear();

            new TokenClient().LoadStoredTokens();
            Assert.Equal(accessToken, TokenStore.Tokens["api.test"].accessToken);
            Assert.Equal("Zo\u00eb Desmet", TokenStore.UserName);
        }

        [Fact]
        public async Task InteractiveSignInFailsCleanlyWithoutBrowserEngine()
        {
            var started = DateTime.Now;
            Assert.Null(await new TokenClient().GetTokenAsync("api.test", AuthFlow.ImplicitFlow, "read:customers"));
            Assert.Empty(TokenStore.Tokens);
            Assert.Contains("GET /.well-known/openid-configuration", _idp.Log);
            // The 30-second bound checks that the failure comes promptly rather than after waiting
            // for a sign-in.
            Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(30));
        }

        [Fact]
        public async Task SignInOverAParentFormWaitsForItsWindow()
        {
            using (var parent = new Form())
            {
                // the outcome as the caller reads it when the sign-in is done
                var outcome = new PlatformWebView(parent).InvokeAsync(new BrowserOptions(_idp.BaseUrl + "/authorize", TokenStore.RedirectUri) { DisplayMode = DisplayMode.Hidden })
                    .ContinueWith(t => t.Result.ResultType, TaskContinuationOptions.ExecuteSynchronously);
                // Reading Handle is what creates the native window of a form that is not yet
                // shown.
                GC.KeepAlive(parent.Handle); // the window comes after the sign-in began
                Assert.Equal(BrowserResultType.HttpError, await outcome); // no browser engine here: the navigation fails
            }
        }

        [Fact]
        public void StoredAuthorizationOnlyForTheSameSession()
        {
            var authClient = new AuthClient();
            // NetworkCredential turns the plain text into the SecureString that
            // TokenStore.SessionCode holds; the stored response carries the same code.
            TokenStore.SessionCode = new NetworkCredential("", "session-1").SecurePassword;
            authClient.StoreAuthResponse(new AuthResponse { SessionCode = "session-1", CustomerFSID = "C1" });
            authClient.LoadStoredAuthResponse();
            Assert.Equal("C1", AuthStore.AuthResponse.CustomerFSID);

            // A different session code no longer matches the SessionCode saved inside the stored
            // response.
            TokenStore.SessionCode = new NetworkCredential("", "session-2").SecurePassword;
            authClient.LoadStoredAuthResponse();
            Assert.Null(AuthStore.AuthResponse);
            Assert.Empty(Directory.GetFiles(_store)); // the rejected cache is removed
        }

        [Fact]
        public void StoredAuthorizationKeepsManyAndAccentedClaims()
        {
            var authClient = new AuthClient();
            TokenStore.SessionCode = new NetworkCredential("", "session-1").SecurePassword;
            var response = new AuthResponse { SessionCode = "session-1", CustomerFSID = "C1" };
            // Two hundred claims with an accented value each check both volume and non-ASCII text
            // in the stored file.
            for (var i = 0; i < 200; i++)
                response.Claims.Add(new KeyValuePair<string, string>("ROLE-" + i, "Caf\u00e9 " + i));
            authClient.StoreAuthResponse(response);
            // Nulling the in-memory response means the comparison below can only succeed from what
            // LoadStoredAuthResponse read back.
            AuthStore.AuthResponse = null;

            authClient.LoadStoredAuthResponse();
            Assert.Equal(response.Claims, AuthStore.AuthResponse.Claims);
        }
    }
}
