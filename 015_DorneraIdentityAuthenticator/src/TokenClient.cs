/*
 * Gets access tokens per audience in three steps: first it reuses an unexpired token cached in
 * TokenStore, then it tries a refresh, and last it falls back to the grant chosen by AuthFlow.
 * Interactive login, refresh and persistence are virtual no-ops here. Without overrides, the
 * implicit flow and the refresh path yield null, and only the client-credentials and password
 * grants against Auth0 produce tokens. Successful results are written to TokenStore.Tokens; in the
 * login and refresh paths they also go to the StoreToken hook. Domain, ApplicationID and
 * ApplicationSecret in TokenStore must be set before any grant.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Auth0.AuthenticationApi;
using Auth0.AuthenticationApi.Models;
using Dornera.Framework.Core.Extensions;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Interfaces;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Stores;

namespace Dornera.Identity.Authenticator
{
    public partial class TokenClient : ITokenClient
    {
        public virtual void LoadStoredTokens()
        {
        }

        /// <summary>
        /// Called after a successful interactive login or refresh; it does nothing unless
        /// overridden.
        /// </summary>
        public virtual void StoreToken(string audience, TokenResponse tokenResponse)
        {
        }

        public virtual void DeleteStoredTokens()
        {
        }

        /// <summary>
        /// The base returns null, which ShowLoginAsync treats as a failed login, clearing the
        /// audience's cached token.
        /// </summary>
        public virtual Task<TokenResponse> HandleLoginAsync(string audience, string scopes = null, object parentForm = null, string title = null,
            string helpText = null)
        {
            return Task.FromResult<TokenResponse>(null);
        }

        /// <summary>
        /// Turns a refresh result into a TokenResponse with a new random session code and an expiry
        /// of now plus ExpiresIn. User id, name and email come from the sub, nickname and name
        /// claims when a user principal is present. A null tokenResponse throws.
        /// </summary>
        public virtual void StoreToken(string audience, RefreshTokenResponse tokenResponse)
        {
            StoreToken(audience, new TokenResponse
            {
                SessionCode = Guid.NewGuid().ToString(),
                AccessToken = tokenResponse.AccessToken,
                AccessTokenExpiration = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn),
                RefreshToken = tokenResponse.RefreshToken,
                Success = tokenResponse.Success,
                UserID = tokenResponse.User?.Claims.FirstOrDefault(_ => _.Type == "sub")?.Value,
                Name = tokenResponse.User?.Claims.FirstOrDefault(_ => _.Type == "nickname")?.Value,
                EmailAddress = tokenResponse.User?.Claims.FirstOrDefault(_ => _.Type == "name")?.Value
            });
        }

        /// <summary>
        /// The base returns null, so GetTokenAsync falls through to the flow grant.
        /// </summary>
        public virtual Task<RefreshTokenResponse> HandleRefreshTokenAsync(string audience, string refreshToken, object parentForm = null,
            string title = null, string helpText = null)
        {
            return Task.FromResult<RefreshTokenResponse>(null);
        }

        /// <summary>
        /// On failure the audience's cached entry is removed so it is not reused. On success the
        /// store is updated before the persistence hook runs, and then the access token is
        /// returned.
        /// </summary>
        public async Task<string> ShowLoginAsync(string audience, string scopes, object parentForm = null, string title = null, string helpText = null)
        {
            var tokenResponse = await HandleLoginAsync(audience, scopes, parentForm, title, helpText).ConfigureAwait(false);

            if (tokenResponse == null || !tokenResponse.Success)
            {
                TokenStore.RemoveToken(audience);
                return null;
            }

            TokenStore.UpdateToken(audience, tokenResponse);

            StoreToken(audience, tokenResponse);

            return tokenResponse.AccessToken;
        }

        /// <summary>
        /// The cache, the refresh and the grant are tried in that order, and the first that
        /// produces a token wins. username and password are used only by ResourceOwnerPasswordFlow;
        /// parentForm, title and helpText only by the implicit flow.
        /// </summary>
        public async Task<string> GetTokenAsync(string audience, AuthFlow flow, string scopes = null, string username = null, string password = null,
            object parentForm = null, string title = null, string helpText = null)
        {
            // When the audience is absent, tokenInfo stays the default tuple with null strings and
            // DateTime.MinValue, so both checks below fail and a grant runs. A null audience
            // throws.
            TokenStore.Tokens.TryGetValue(audience, out var tokenInfo);

            // Local-time comparison: a token expiring at 10:30 is reused at 10:29 but not at
            // 10:31.
            if (tokenInfo.accessTokenExpiration > DateTime.Now && !string.IsNullOrEmpty(tokenInfo.accessToken))
                return tokenInfo.accessToken;
            // A refresh is tried only when a refresh token is stored. A null or unsuccessful
            // refresh falls through to the grant below and leaves the entry in place.
            if (!string.IsNullOrEmpty(tokenInfo.refreshToken))
            {
                var tokenResponseRefresh = await HandleRefreshTokenAsync(audience, tokenInfo.refreshToken).ConfigureAwait(false);

                if (tokenResponseRefresh != null && tokenResponseRefresh.Success)
                {
                    TokenStore.UpdateToken(audience, tokenResponseRefresh);

                    StoreToken(audience, tokenResponseRefresh);

                    return tokenResponseRefresh.AccessToken;
                }
            }

            // Flow values not listed here leave the switch and return null.
            switch (flow)
            {
                case AuthFlow.ImplicitFlow:
                    return await ShowLoginAsync(audience, scopes, parentForm, title, helpText);
                case AuthFlow.ClientCredentialsFlow:
                {
                    // The client-credentials and password grants update TokenStore but do not call
                    // the StoreToken hook.
                    var tokenResponse = await GetTokenReponseClientCredentialsAsync(audience);

                    if (tokenResponse != null)
                    {
                        TokenStore.UpdateToken(audience, tokenResponse);

                        return tokenResponse.AccessToken;
                    }

                    break;
                }
                case AuthFlow.ResourceOwnerPasswordFlow:
                {
                    var tokenResponse = await GetTokenResponseResourceOwnerPasswordAsync(audience, username, password);

                    if (tokenResponse != null)
                    {
                        TokenStore.UpdateToken(audience, tokenResponse);

                        return tokenResponse.AccessToken;
                    }

                    break;
                }
                case AuthFlow.ClientCredentialsPasswordFlow:
                {
                    // Uses the application's own username and password from TokenStore instead of
                    // the username and password parameters.
                    var tokenResponse = await GetTokenResponseResourceOwnerPasswordAsync(audience, TokenStore.ApplicationUsername,
                        TokenStore.ApplicationPassword.ConvertToUnsecureString());

                    if (tokenResponse != null)
                    {
                        TokenStore.UpdateToken(audience, tokenResponse);

                        return tokenResponse.AccessToken;
                    }

                    break;
                }
            }

            return null;
        }

        public async Task<TokenResponse> GetTokenReponseClientCredentialsAsync(string audience)
        {
            try
            {
                var apiClient = new AuthenticationApiClient(TokenStore.Domain);

                var tokenResponse = await apiClient.GetTokenAsync(new ClientCredentialsTokenRequest
                {
                    Audience = $"https://{audience}",
                    ClientId = TokenStore.ApplicationID,
                    ClientSecret = TokenStore.ApplicationSecret.ConvertToUnsecureString()
                });

                // Expiry is local now plus ExpiresIn seconds, so 86400 gives one day. RefreshToken
                // is whatever the server returned, user fields stay null and Success stays false.
                return new TokenResponse
                {
                    SessionCode = Guid.NewGuid().ToString(),
                    AccessToken = tokenResponse.AccessToken,
                    AccessTokenExpiration = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn),
                    RefreshToken = tokenResponse.RefreshToken
                };
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Password grant against the Username-Password-Authentication realm. Its scope includes
        /// offline_access, which asks Auth0 for a refresh token along with the access token.
        /// Failures are traced and return null.
        /// </summary>
        public async Task<TokenResponse> GetTokenResponseResourceOwnerPasswordAsync(string audience, string username, string password)
        {
            try
            {
                var apiClient = new AuthenticationApiClient(TokenStore.Domain);

                var tokenResponse = await apiClient.GetTokenAsync(new ResourceOwnerTokenRequest
                {
                    Audience = $"https://{audience}",
                    ClientId = TokenStore.ApplicationID,
                    ClientSecret = TokenStore.ApplicationSecret.ConvertToUnsecureString(),
                    Scope = "openid offline_access",
                    Username = username,
                    Password = password,
                    Realm = "Username-Password-Authentication"
                });

                return new TokenResponse
                {
                    SessionCode = Guid.NewGuid().ToString(),
                    AccessToken = tokenResponse.AccessToken,
                    AccessTokenExpiration = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn),
                    RefreshToken = tokenResponse.RefreshToken
                };
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue for an unknown audience, because the default tuple is read.
        /// </summary>
        public DateTime GetTokenValidDate(string audience)
        {
            TokenStore.Tokens.TryGetValue(audience, out var tokenInfo);

            return tokenInfo.accessTokenExpiration;
        }
    }
}
