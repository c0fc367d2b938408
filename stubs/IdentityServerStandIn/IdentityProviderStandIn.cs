// Stand-in for the identity provider (a sign-in service, not to be had here): issues opaque access and refresh
// tokens at POST /oauth/token (client_credentials, password, refresh_token) for the clients and users a test
// registers, answers GET /userinfo for a token's user, and publishes an OpenID discovery document.
// The interactive sign-in page is not served (no browser engine here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;

namespace IdentityServerStandIn
{
    public class IssuedToken
    {
        public string Subject { get; set; }
        public string Audience { get; set; }
        public string ClientId { get; set; }
        public DateTime Expires { get; set; }
    }

    public class IdentityProviderStandIn : LoopbackHttpServer
    {
        private class User
        {
            public string Id, Email, Password, Nickname, Picture;
        }

        private readonly Dictionary<string, string> _clients = new Dictionary<string, string>();
        private readonly List<User> _users = new List<User>();
        private readonly Dictionary<string, IssuedToken> _accessTokens = new Dictionary<string, IssuedToken>();
        private readonly Dictionary<string, IssuedToken> _refreshTokens = new Dictionary<string, IssuedToken>();

        /// <summary>Lifetime of the access tokens it issues, in seconds.</summary>
        public int ExpiresIn { get; set; } = 3600;

        public IdentityProviderStandIn(bool useTls = true) : base(useTls)
        {
        }

        /// <summary>A client application; a public client (sign-in from a desktop program) has no secret.</summary>
        public void AddClient(string clientId, string clientSecret = null) => _clients[clientId] = clientSecret;

        public void AddUser(string userId, string email, string password, string nickname = null, string picture = null) =>
            _users.Add(new User { Id = userId, Email = email, Password = password, Nickname = nickname, Picture = picture });

        /// <summary>A refresh token for a user, as a sign-in would have left it.</summary>
        public string IssueRefreshToken(string clientId, string userId, string audience)
        {
            lock (Log)
                return NewToken(_refreshTokens, new IssuedToken { ClientId = clientId, Subject = userId, Audience = audience, Expires = DateTime.MaxValue });
        }

        /// <summary>The token's grant when it is a live access token for the audience, else null.</summary>
        public IssuedToken Validate(string accessToken, string audience)
        {
            lock (_accessTokens)
            {
                if (accessToken == null || !_accessTokens.TryGetValue(accessToken, out var token) || token.Expires < DateTime.UtcNow)
                    return null;
                return audience == null || token.Audience == audience ? token : null;
            }
        }

        protected override StandInResponse Handle(StandInRequest request)
        {
            if (request.Method == "POST" && request.Path == "/oauth/token")
                return Token(ParseForm(request.Body));
            if (request.Method == "GET" && request.Path == "/userinfo")
            {
                var token = Validate(request.BearerToken, null);
                var user = _users.FirstOrDefault(u => u.Id == token?.Subject);
                if (user == null)
                    return StandInResponse.Error(401, "invalid_token");
                return Json(new { sub = user.Id, nickname = user.Nickname, name = user.Email, picture = user.Picture });
            }
            // The discovery document names /authorize and /logout, but Handle answers both with
            // 404 in this stub, whereas a real provider serves its sign-in and sign-out pages at
            // the endpoints it publishes.
            if (request.Method == "GET" && request.Path == "/.well-known/openid-configuration")
                return Json(new
                {
                    issuer = BaseUrl + "/",
                    authorization_endpoint = BaseUrl + "/authorize",
                    token_endpoint = BaseUrl + "/oauth/token",
                    userinfo_endpoint = BaseUrl + "/userinfo",
                    end_session_endpoint = BaseUrl + "/logout",
                    jwks_uri = BaseUrl + "/.well-known/jwks.json"
                });
            // The key set is empty here, unlike a real provider's, which lists the public keys its
            // tokens are signed with; nothing this stub issues is signed, so there is nothing to
            // verify against.
            if (request.Method == "GET" && request.Path == "/.well-known/jwks.json")
                return Json(new { keys = new object[0] });
            return StandInResponse.Error(404, "not_found");
        }

        private StandInResponse Token(Dictionary<string, string> form)
        {
            form.TryGetValue("grant_type", out var grantType);
            form.TryGetValue("client_id", out var clientId);
            form.TryGetValue("client_secret", out var secret);
            form.TryGetValue("audience", out var audience);
            form.TryGetValue("scope", out var scope);

            if (clientId == null || !_clients.TryGetValue(clientId, out var knownSecret) || (knownSecret != null && knownSecret != secret))
                return StandInResponse.Error(401, "invalid_client");

            var grant = new IssuedToken { ClientId = clientId, Audience = audience };
            var withRefresh = false;
            switch (grantType)
            {
                case "client_credentials":
                    if (knownSecret == null || string.IsNullOrEmpty(audience))
                        return StandInResponse.Error(400, "unauthorized_client");
                    grant.Subject = clientId + "@clients";
                    break;
                case "password":
                    form.TryGetValue("username", out var username);
                    form.TryGetValue("password", out var password);
                    var user = _users.FirstOrDefault(u => u.Email == username && u.Password == password);
                    if (user == null)
                        return StandInResponse.Error(403, "invalid_grant");
                    grant.Subject = user.Id;
                    withRefresh = (scope ?? "").Split(' ').Contains("offline_access");
                    break;
                case "refresh_token":
                    form.TryGetValue("refresh_token", out var refreshToken);
                    if (refreshToken == null || !_refreshTokens.TryGetValue(refreshToken, out var earlier) || earlier.ClientId != clientId)
                        return StandInResponse.Error(403, "invalid_grant");
                    _refreshTokens.Remove(refreshToken);
                    grant.Subject = earlier.Subject;
                    grant.Audience = earlier.Audience;
                    withRefresh = true;
                    break;
                default:
                    return StandInResponse.Error(400, "unsupported_grant_type");
            }

            grant.Expires = DateTime.UtcNow.AddSeconds(ExpiresIn);
            string accessToken;
            lock (_accessTokens)
                accessToken = NewToken(_accessTokens, grant);
            var newRefresh = withRefresh
                ? NewToken(_refreshTokens, new IssuedToken { ClientId = clientId, Subject = grant.Subject, Audience = grant.Audience, Expires = DateTime.MaxValue })
                : null;
            return Json(new { access_token = accessToken, refresh_token = newRefresh, expires_in = ExpiresIn, token_type = "Bearer" });
        }

        private static string NewToken(Dictionary<string, IssuedToken> store, IssuedToken grant)
        {
            var token = Guid.NewGuid().ToString("N");
            store[token] = grant;
            return token;
        }

        private static Dictionary<string, string> ParseForm(string body) =>
            body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .ToDictionary(p => WebUtility.UrlDecode(p[0]), p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");

        internal static StandInResponse Json(object value) =>
            new StandInResponse { Json = JsonConvert.SerializeObject(value, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }) };
    }
}
