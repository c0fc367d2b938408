// Stand-in for the request/response models of Auth0.AuthenticationApi (not served): the members the callers set and read.
using Newtonsoft.Json;

namespace Auth0.AuthenticationApi.Models
{
    public class ClientCredentialsTokenRequest
    {
        public string Audience { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    public class ResourceOwnerTokenRequest
    {
        public string Audience { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Scope { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Realm { get; set; }
    }

    /// <summary>
    /// Auth0's AccessTokenResponse also carries an IdToken (id_token), but this stub has none, so
    /// that field of the response is dropped.
    /// </summary>
    public class AccessTokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }
    }
}
