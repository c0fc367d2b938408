/*
 * Tests IdentityAuthHandler against local identity and authorization servers over TLS on loopback.
 * Token and authorization state live in the static TokenStore, AuthStore and LicenseStore, so the
 * constructor resets them for each test. It clears the tokens, points both stores at the servers
 * and a fresh temporary folder, and stores a refresh token for user-1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cytato.Auth.Forms;
using Cytato.Auth.Store;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Stores;
using IdentityServerStandIn;
using Xunit;

namespace Cytato.Auth.Tests
{
    // The desktop sign-in glue against the stand-in identity and authorization servers on localhost (TLS).
    // The user signed in before: the token store holds a refresh token the identity stand-in issued.
    public class IdentityAuthHandlerTests : IDisposable
    {
        private readonly IdentityProviderStandIn _idp = new IdentityProviderStandIn();
        private readonly AuthorizationServerStandIn _authServer;
        /// <summary>
        /// The folder is fresh for each test and only exists once tokens have been stored, hence
        /// the check in Dispose.
        /// </summary>
        private readonly string _store = Path.Combine(Path.GetTempPath(), "fsstore-" + Guid.NewGuid().ToString("N"));
        private readonly IdentityAuthHandler _handler = new IdentityAuthHandler();

        public IdentityAuthHandlerTests()
        {
            // The loopback certificate is trusted before any request is made.
            LoopbackHttpServer.TrustLoopbackCertificateOnMono(); // as a host trusts its servers
            _idp.AddClient("ava");
            _authServer = new AuthorizationServerStandIn(_idp, "authz.test");
            _authServer.AddCustomer("user-1", "C1", "Syndicus Een");

            // The token list is static and may still hold a previous test's tokens.
            TokenStore.Tokens.Clear();
            TokenStore.Domain = _idp.HostAndPort;
            TokenStore.ApplicationID = "ava";
            TokenStore.StoreLocation = AuthStore.StoreLocation = _store;
            AuthStore.AuthorizationServer = _authServer.HostAndPort;
            AuthStore.AuthorizationAudience = "authz.test";
            // The refresh token is issued for client ava and user-1, and filed under the
            // authorization audience.
            TokenStore.UpdateToken("authz.test", new TokenResponse { RefreshToken = _idp.IssueRefreshToken("ava", "user-1", "https://authz.test") });
        }

        public void Dispose()
        {
            _authServer.Dispose();
            _idp.Dispose();
            if (Directory.Exists(_store))
                Directory.Delete(_store, true);
        }

        [Fact]
        public async Task OneCustomerIsTakenWithoutAsking()
        {
            Assert.Equal("C1", (await _handler.GetCustomer()).FSID);
        }

        [Fact]
        public async Task UserPicksOneOfSeveralCustomers()
        {
            _authServer.AddCustomer("user-1", "C2", "Syndicus Twee");
            // Not awaited yet: the selection form opens while the task is pending.
            var picking = _handler.GetCustomer();

            // WaitFor polls 200 times at 50 ms, about 10 seconds, before giving up.
            var dialog = await WaitFor(() => Application.OpenForms.OfType<FSelectCustomer>().FirstOrDefault());
            // Invoke runs the selection on the thread that owns the form; index 1 is the second
            // entry, which must be C2.
            dialog.Invoke((MethodInvoker)(() =>
            {
                dialog.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
                ((Button)dialog.AcceptButton).PerformClick();
            }));
            Assert.Equal("C2", (await picking).FSID);
        }

        [Fact]
        public async Task RefreshAuthAuthorizesButGrantsNoLicence()
        {
            var events = new List<string>();
            _handler.IdentityAuthHandlerAwait += () => events.Add("await");
            _handler.LicenseHandlerReload += () => events.Add("reload");
            _handler.IdentityAuthHandlerEndAwait += () => events.Add("end");

            await _handler.RefreshAuth("C1", false);
            Assert.Equal(new[] { "await", "reload", "end" }, events);
            Assert.Equal("C1", AuthStore.AuthResponse.CustomerFSID);
            Assert.False(_handler.HasActiveLicense());

            // A customer the server does not know is refused, and the refusal clears AuthResponse.
            await _handler.RefreshAuth("C-other", false); // refused
            Assert.Null(AuthStore.AuthResponse);
        }

        [Fact]
        public async Task DatabaseInfoOfTheCustomer()
        {
            _authServer.SetDatabase("C1", "sql.local", "c1", "ava", "pw");
            Assert.Equal("sql.local", (await _handler.GetDataseInfo("C1")).Server);
        }

        [Fact]
        public async Task LogoutDeletesTheStoredTokens()
        {
            // The refresh writes the new tokens as *.fsstore files into the store folder.
            await _handler.GetCustomer(); // refreshes, and stores the new tokens
            Assert.NotEmpty(Directory.GetFiles(_store, "*.fsstore"));

            _handler.Logout();
            Assert.Empty(Directory.GetFiles(_store, "*.fsstore"));
            Assert.Empty(TokenStore.Tokens);
        }

        [Fact]
        public void LicenceFollowsTheClaimsHandedToTheStore()
        {
            // claims built by the test itself
            var claims = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("LIC-MAX-UNITS", "25"),
                new KeyValuePair<string, string>("APP_MODULE_MessageAPI", "1"),
                new KeyValuePair<string, string>("APP_MODULE_SyndicPortal", "0")
            };
            LicenseStore.Data.Refresh(new AuthResponse { Claims = claims });
            // LIC-MAX-UNITS 25 makes the licence active with 25 units. A module claim of "1"
            // switches that module on, and "0" switches it off.
            Assert.Equal((true, 25, true, false),
                (LicenseStore.Data.HasActiveLicense(), LicenseStore.Data.GetMaxUnits(), LicenseStore.Data.HasMailAPI(), LicenseStore.Data.HasSyndicPortaal()));

            LicenseStore.Data.Refresh(null); // no answer: inactive, module flags kept
            Assert.Equal((false, true), (LicenseStore.Data.HasActiveLicense(), LicenseStore.Data.HasMailAPI()));

            // Skip(1) drops only the units claim, which is enough to make the licence inactive
            // with 0 units.
            LicenseStore.Data.Refresh(new AuthResponse { Claims = claims.Skip(1).ToList() }); // no units claim
            Assert.Equal((false, 0), (LicenseStore.Data.HasActiveLicense(), LicenseStore.Data.GetMaxUnits()));
        }

        private static async Task<T> WaitFor<T>(Func<T> find) where T : class
        {
            for (var i = 0; i < 200; i++)
            {
                var found = find();
                if (found != null)
                    return found;
                await Task.Delay(50);
            }
            throw new TimeoutException();
        }
    }
}
