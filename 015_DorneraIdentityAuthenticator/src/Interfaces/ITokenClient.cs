/*
 * Contract for getting access tokens per audience, implemented by TokenClient. GetTokenAsync is
 * the entry point AuthClient uses; the login, refresh and grant methods are the steps it may call.
 * LoadStoredTokens, StoreToken and GetTokenValidDate cover persistence and expiry lookup.
 * parentForm, title and helpText are passed untyped to interactive login or refresh.
 */
using System;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Model;

namespace Dornera.Identity.Authenticator.Interfaces
{
    public interface ITokenClient
    {
        void LoadStoredTokens();

        void StoreToken(string audience, TokenResponse tokenResponse);

        Task<RefreshTokenResponse> HandleRefreshTokenAsync(string audience, string refreshToken, object parentForm = null, string title = null,
            string helpText = null);

        Task<TokenResponse> HandleLoginAsync(string audience, string scopes = null, object parentForm = null, string title = null, string helpText = null);
        Task<string> ShowLoginAsync(string audience, string scopes, object parentForm = null, string title = null, string helpText = null);
        Task<string> GetTokenAsync(string audience, AuthFlow flow, string scopes = null, string username = null, string password = null, object parentForm = null, string title = null, string helpText = null);

        Task<TokenResponse> GetTokenReponseClientCredentialsAsync(string audience);
        Task<TokenResponse> GetTokenResponseResourceOwnerPasswordAsync(string audience, string username, string password);

        DateTime GetTokenValidDate(string audience);
    }
}
