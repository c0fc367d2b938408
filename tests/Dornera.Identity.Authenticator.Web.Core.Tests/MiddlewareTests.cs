/*
 * Runs the UseIdentityAuthorization and UseIdentityUserProfile middlewares inside a TestHost
 * pipeline and reads back the claims the app sees. IdentityProviderStandIn and
 * AuthorizationServerStandIn on loopback sit behind them. The constructor registers the web
 * client, svc-1 with customer C1, and user-7 with customer C2 plus a ROLE claim and a licence
 * claim. It then clears TokenStore and points it and AuthStore at those servers.
 * ClaimsSeenByTheApp builds a fresh host for each call, so every request runs the whole pipeline
 * with only the headers the test picks.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Stores;
using Dornera.Identity.Authenticator.Web.Core.Middlewares.Extensions;
using IdentityServerStandIn;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.TestHost;
using Microsoft.IdentityModel.Tokens;
using Xunit;

namespace Dornera.Identity.Authenticator.Web.Core.Tests
{
    // The middlewares in a TestHost pipeline; the host's own part (authentication) is a tiny middleware that
    // signs in the user named by the "test-user" header. Servers: the stand-ins on 127.0.0.1 (TLS).
    public class MiddlewareTests : IDisposable
    {
        private readonly IdentityProviderStandIn _idp = new IdentityProviderStandIn();
        private readonly AuthorizationServerStandIn _authServer;

        public MiddlewareTests()
        {
            _idp.AddClient("web", "s3cret");
            _idp.AddUser("svc-1", "svc@example.test", "pw");
            _idp.AddUser("user-7", "ann@example.test", "pw7", "ann", "https://pictures.example.test/ann.png");
            _authServer = new AuthorizationServerStandIn(_idp, "authz.test");
            _authServer.AddCustomer("svc-1", "C1", "Service customer");
            _authServer.AddCustomer("user-7", "C2", "Ann's customer");
            _authServer.AddClaim("C2", "ROLE", "editor");
            _authServer.AddClaim("C2", "LIC-MAX-UNITS", "25"); // a stand-in grants no licence: dropped

            TokenStore.Tokens.Clear();
            TokenStore.Domain = _idp.HostAndPort;
            TokenStore.ApplicationID = "web";
            TokenStore.ApplicationSecret = new NetworkCredential("", "s3cret").SecurePassword;
            TokenStore.ApplicationUsername = "svc@example.test";
            TokenStore.ApplicationPassword = new NetworkCredential("", "pw").SecurePassword;
            AuthStore.AuthorizationServer = _authServer.HostAndPort;
            AuthStore.AuthorizationAudience = "authz.test";
        }

        public void Dispose()
        {
            _authServer.Dispose();
            _idp.Dispose();
        }

        /// <summary>
        /// Order matters in the pipeline. The header sign-in runs first so the middlewares under
        /// test see context.User, and the final handler writes each claim as "type=value" on its
        /// own line.
        /// </summary>
        private async Task<string[]> ClaimsSeenByTheApp(Action<IApplicationBuilder> useMiddleware, string user, params (string, string)[] headers)
        {
            var host = new WebHostBuilder()
                .UseSetting("AUTH0:Domain", _idp.HostAndPort)
                .Configure(app =>
                {
                    app.Use((context, next) =>
                    {
                        if (context.Request.Headers.TryGetValue("test-user", out var name))
                            context.User = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.NameIdentifier, name) }, "test"));
                        return next();
                    });
                    useMiddleware(app);
                    app.Run(context => context.Response.WriteAsync(string.Join("\n", context.User.Claims.Select(c => $"{c.Type}={c.Value}"))));
                });
            using (var server = new TestServer(host))
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "/");
                if (user != null)
                    request.Headers.Add("test-user", user);
                foreach (var (name, value) in headers)
                    request.Headers.TryAddWithoutValidation(name, value);
                var response = await server.CreateClient().SendAsync(request);
                // Splitting on newlines gives one "type=value" string per claim; with no claims
                // the body is empty and the result is a single empty string.
                return (await response.Content.ReadAsStringAsync()).Split('\n');
            }
        }

        private const string Claims = "https://auth.dornera/identity/claims/";
        private const string CustomerClaim = "https://auth.dornera/identity/custom-claims/FS-CUSTOMER-ID";

        [Fact]
        public async Task AuthorizationClaimsForTheSignedInUser()
        {
            // without a key (this overload) an fs token can't be validated and is ignored
            var claims = await ClaimsSeenByTheApp(app => app.UseIdentityAuthorization("C2"), "user-7", ("token-for-fs-authorization", "a.b.c"));
            // C2 is the customer named in the overload, and ROLE comes from user-7's authorization
            // for it.
            Assert.Contains(CustomerClaim + "=C2", claims);
            Assert.Contains(Claims + "ROLE=editor", claims);
            Assert.DoesNotContain(claims, c => c.StartsWith(Claims + "LIC-"));
        }

        [Fact]
        public async Task AuthorizationForTheUserOfAValidFsToken()
        {
            using (var rsa = RSA.Create(2048))
            {
                // Only the public modulus, base64url-encoded, is handed to the middleware,
                // together with the issuer host idp.test.
                var modulus = Base64UrlEncoder.Encode(rsa.ExportParameters(false).Modulus);
                var jwt = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken("https://idp.test/", "https://authz.test",
                    new[] { new Claim("sub", "user-7") }, DateTime.UtcNow, DateTime.UtcNow.AddMinutes(5),
                    new SigningCredentials(new RsaSecurityKey(rsa), SecurityAlgorithms.RsaSha256)));

                // The valid token's subject, user-7, is the one authorized, not the signed-in
                // someone-else, so user-7's ROLE for C2 appears.
                var claims = await ClaimsSeenByTheApp(app => app.UseIdentityAuthorization("idp.test", modulus), "someone-else",
                    ("token-for-fs-authorization", jwt), ("fs-customer-id", "C2"));
                Assert.Contains(Claims + "ROLE=editor", claims);

                // a token the key didn't sign is ignored: the signed-in user is authorized, and has no access to C2
                var forged = jwt.Substring(0, jwt.LastIndexOf('.') + 1) + Base64UrlEncoder.Encode(new byte[256]);
                claims = await ClaimsSeenByTheApp(app => app.UseIdentityAuthorization("idp.test", modulus), "someone-else",
                    ("token-for-fs-authorization", forged), ("fs-customer-id", "C2"));
                Assert.Contains(CustomerClaim + "=C2", claims);
                Assert.DoesNotContain(Claims + "ROLE=editor", claims);

                // a token the same issuer signed for another audience is ignored too
                var forOtherApi = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken("https://idp.test/", "https://api.test",
                    new[] { new Claim("sub", "user-7") }, DateTime.UtcNow, DateTime.UtcNow.AddMinutes(5),
                    new SigningCredentials(new RsaSecurityKey(rsa), SecurityAlgorithms.RsaSha256)));
                claims = await ClaimsSeenByTheApp(app => app.UseIdentityAuthorization("idp.test", modulus), "someone-else",
                    ("token-for-fs-authorization", forOtherApi), ("fs-customer-id", "C2"));
                Assert.DoesNotContain(Claims + "ROLE=editor", claims);
            }
        }

        [Fact]
        public async Task AnonymousRequestsPassUntouched()
        {
            // Without a test-user header the request is anonymous: the app sees no claims, and
            // neither middleware calls the identity provider.
            var claims = await ClaimsSeenByTheApp(app => { app.UseIdentityAuthorization("C2"); app.UseIdentityUserProfile(); }, null);
            Assert.Equal(new[] { "" }, claims);
            Assert.Empty(_idp.Log);
        }

        [Fact]
        public async Task UserProfileClaimsFromUserinfo()
        {
            // A real password-flow token for user-7's login, sent below as the Bearer
            // Authorization header the profile middleware reads.
            var token = await new TokenClient().GetTokenAsync("api.test", AuthFlow.ResourceOwnerPasswordFlow, username: "ann@example.test", password: "pw7");

            var claims = await ClaimsSeenByTheApp(app => app.UseIdentityUserProfile(), "user-7", ("Authorization", "Bearer " + token));
            // The nickname and name claims come from the identity provider for the token's user.
            Assert.Contains("https://id.cytato.be/identity/claims/nickname=ann", claims);
            Assert.Contains("https://id.cytato.be/identity/claims/name=ann@example.test", claims);
        }

        [Fact]
        public async Task UserProfileWithoutNicknameOrPicture()
        {
            _idp.AddUser("user-9", "bob@example.test", "pw9");
            var token = await new TokenClient().GetTokenAsync("api.test", AuthFlow.ResourceOwnerPasswordFlow, username: "bob@example.test", password: "pw9");

            // user-9 is registered without a nickname or picture, and the name claim is still
            // added.
            var claims = await ClaimsSeenByTheApp(app => app.UseIdentityUserProfile(), "user-9", ("Authorization", "Bearer " + token));
            Assert.Contains("https://id.cytato.be/identity/claims/name=bob@example.test", claims);
        }

        [Fact]
        public async Task AuthClientCustomersAndAuthorize()
        {
            // The plain AuthClient uses the application user, svc-1, for the Silent flow, so its
            // customer list holds C1 only.
            var authClient = new AuthClient();
            Assert.Equal("C1", (await authClient.GetCustomerList(AuthFlow.Silent)).Single().FSID);
            Assert.Equal("C2", (await authClient.Authorize("user-7", "C2")).CustomerFSID);

            // no sign-in form on a server: the interactive flow gets no token, and the server refuses
            TokenStore.Tokens.Clear();
            // Clearing TokenStore removes the token the Silent call cached, so the Default flow
            // has none to reuse.
            Assert.Null(await authClient.GetCustomerList(AuthFlow.Default));
        }
    }
}
