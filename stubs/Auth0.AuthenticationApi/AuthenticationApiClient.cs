// Stand-in for Auth0.AuthenticationApi.AuthenticationApiClient (not served): POSTs an OAuth 2.0 token
// request (form-encoded) to {domain}/oauth/token; a domain without a scheme is reached over https.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Auth0.AuthenticationApi.Models;
using Newtonsoft.Json;

namespace Auth0.AuthenticationApi
{
    public class AuthenticationApiClient
    {
        private readonly Uri _baseUri;

        public AuthenticationApiClient(string domain)
        {
            _baseUri = new Uri(domain.Contains("://") ? domain : "https://" + domain);
        }

        public Task<AccessTokenResponse> GetTokenAsync(ClientCredentialsTokenRequest request)
        {
            return PostTokenAsync(new Dictionary<string, string>
            {
                { "grant_type", "client_credentials" },
                { "client_id", request.ClientId },
                { "client_secret", request.ClientSecret },
                { "audience", request.Audience }
            });
        }

        public Task<AccessTokenResponse> GetTokenAsync(ResourceOwnerTokenRequest request)
        {
            // The grant type stays "password" even when a realm is given; the Auth0 client
            // switches to its password-realm grant when Realm is set.
            return PostTokenAsync(new Dictionary<string, string>
            {
                { "grant_type", "password" },
                { "client_id", request.ClientId },
                { "client_secret", request.ClientSecret },
                { "audience", request.Audience },
                { "scope", request.Scope },
                { "username", request.Username },
                { "password", request.Password },
                { "realm", request.Realm }
            });
        }

        private async Task<AccessTokenResponse> PostTokenAsync(Dictionary<string, string> form)
        {
            using (var httpClient = new HttpClient())
            {
                var response = await httpClient.PostAsync(new Uri(_baseUri, "oauth/token"), new FormUrlEncodedContent(form)).ConfigureAwait(false);
                var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A failure throws HttpRequestException with the status code and body, where the
                // Auth0 client throws ErrorApiException.
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"Token request failed ({(int)response.StatusCode}): {body}");
                return JsonConvert.DeserializeObject<AccessTokenResponse>(body);
            }
        }
    }
}
