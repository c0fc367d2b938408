/*
 * Tests TokenClient and AuthClient<TokenClient> against IdentityProviderStandIn and
 * AuthorizationServerStandIn on loopback. The constructor registers the client application and a
 * service user, then gives svc-1 customer C1 and user-7 customer C2. It also resets the static
 * TokenStore and AuthStore to point at these servers, so each test starts with no cached tokens
 * and no stored authorization. The identity provider's Log records token requests, which shows
 * when a token was reused from TokenStore.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Stores;
using IdentityServerStandIn;
using Xunit;

namespace Dornera.Identity.Authenticator.Tests
{
    // TokenClient and AuthClient<T> against the stand-in identity and authorization servers on 127.0.0.1 (TLS).
    public class TokenAndAuthTests : IDisposable
    {
        private readonly IdentityProviderStandIn _idp = new IdentityProviderStandIn();
        private readonly AuthorizationServerStandIn _authServer;
        private readonly AuthClient<TokenClient> _authClient = new AuthClient<TokenClient>(new TokenClient());

        public TokenAndAuthTests()
        {
            _idp.AddClient("app", "s3cret");
            _idp.AddUser("svc-1", "svc@example.test", "pw", "svc");
            _authServer = new AuthorizationServerStandIn(_idp, "authz.test");
            _authServer.AddCustomer("svc-1", "C1", "First");
            _authServer.AddCustomer("user-7", "C2", "Second");

            TokenStore.Tokens.Clear();
            TokenStore.Domain = _idp.HostAndPort;
            TokenStore.ApplicationID = "app";
            // The secret and the password are kept as SecureString; NetworkCredential with an
            // empty user name is used here just to build them.
            TokenStore.ApplicationSecret = new NetworkCredential("", "s3cret").SecurePassword;
            TokenStore.ApplicationUsername = "svc@example.test";
            TokenStore.ApplicationPassword = new NetworkCredential("", "pw").SecurePassword;
            AuthStore.AuthorizationServer = _authServer.HostAndPort;
            AuthStore.AuthorizationAudience = "authz.test";
            AuthStore.AuthResponse = null;
        }

        public void Dispose()
        {
            _authServer.Dispose();
            _idp.Dispose();
        }

        [Fact]
        public async Task ClientCredentialsTokenIsFetchedOnceThenTakenFromTheStore()
        {
            var client = new TokenClient();
            var token = await client.GetTokenAsync("api.test", AuthFlow.ClientCredentialsFlow);
            // A client-credentials token has the subject "<client id>@clients", here app@clients,
            // and validates for the api.test audience.
            Assert.Equal("app@clients", _idp.Validate(token, "https://api.test").Subject);

            Assert.Equal(token, await client.GetTokenAsync("api.test", AuthFlow.ClientCredentialsFlow));
            // The second call returns the same token without a new request, so the identity
            // provider logged only one.
            Assert.Single(_idp.Log);
        }

        [Fact]
        public async Task RefusedCredentialsGiveNoToken()
        {
            var client = new TokenClient();
            Assert.Null(await client.GetTokenAsync("api.test", AuthFlow.ResourceOwnerPasswordFlow, username: "svc@example.test", password: "wrong"));
            Assert.Null(await client.GetTokenAsync("api.test", AuthFlow.ImplicitFlow)); // no sign-in form in the base client
            // Neither failed call leaves anything in TokenStore.
            Assert.Empty(TokenStore.Tokens);
        }

        [Fact]
        public async Task CustomersAuthorizeAndDatabaseOfTheApplicationUser()
        {
            _authServer.AddClaim("C1", "ROLE", "admin");
            _authServer.SetDatabase("C1", "db.local", "c1db", "u", "p");

            var customers = await _authClient.GetCustomerList(AuthFlow.ClientCredentialsPasswordFlow);
            Assert.Equal("C1", customers.Single().FSID);

            // AuthorizeAndStore keeps its response in AuthStore.AuthResponse. The caller's
            // department id comes back unchanged, next to the customer's ROLE claim.
            var auth = await _authClient.AuthorizeAndStore(AuthFlow.ClientCredentialsPasswordFlow, "C1", departmentFSID: "D9");
            Assert.Same(auth, AuthStore.AuthResponse);
            Assert.Equal(("C1", "D9", "admin"), (auth.CustomerFSID, auth.DepartmentFSID, auth.Claims.Single(c => c.Key == "ROLE").Value));

            Assert.Equal("c1db", (await _authClient.GetDataBaseInfo(AuthFlow.ClientCredentialsPasswordFlow, "C1")).Database);
            Assert.Single(_idp.Log); // one token served all three calls
        }

        [Fact]
        public async Task ForeignCustomerIsRefused()
        {
            // the server side names the user; another user's customer is denied
            Assert.NotNull(await _authClient.Authorize("user-7", "C2"));
            // Authorize is given the user directly, so user-7 gets C2 but not C1. The next two
            // calls act for the application user, svc-1, who has no access to C2.
            Assert.Null(await _authClient.Authorize("user-7", "C1"));
            Assert.Null(await _authClient.AuthorizeAndStore(AuthFlow.ClientCredentialsPasswordFlow, "C2"));
            // GetDataBaseInfo reports the refusal by throwing HttpRequestException rather than
            // returning null.
            await Assert.ThrowsAsync<HttpRequestException>(() => _authClient.GetDataBaseInfo(AuthFlow.ClientCredentialsPasswordFlow, "C2"));
        }
    }
}
