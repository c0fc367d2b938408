using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dornera.Identity.Authenticator.WinForms.Browser;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;

namespace Dornera.Identity.Authenticator.WinForms.Auth0
{
    /// <summary>
    /// OpenID Connect client of the identity provider at <see cref="Auth0ClientOptions.Domain"/>: sign-in and sign-out in the
    /// embedded browser window, token refresh at its token endpoint.
    /// </summary>
    public class Auth0Client
    {
        private readonly OidcClient _oidcClient;

        public Auth0Client(Auth0ClientOptions options, Form parentForm = null, string title = null, string helpText = null)
        {
            var authority = options.Domain.Contains("://") ? options.Domain : "https://" + options.Domain;

            _oidcClient = new OidcClient(new OidcClientOptions
            {
                Authority = authority,
                ClientId = options.ClientId,
                Scope = options.Scope,
                RedirectUri = options.RedirectUri,
                PostLogoutRedirectUri = options.RedirectUri,
                Browser = new PlatformWebView(parentForm, title ?? "Sign in", helpText),
                Flow = OidcClientOptions.AuthenticationFlow.AuthorizationCode,
                ResponseMode = OidcClientOptions.AuthorizeResponseMode.Redirect
            });
        }

        public Task<LoginResult> LoginAsync(object extraParameters = null)
        {
            // the extra parameters (e.g. new { audience }) go to the authorize request as name=value pairs
            return _oidcClient.LoginAsync(new LoginRequest
            {
                FrontChannelExtraParameters = extraParameters?.GetType().GetProperties()
                    .ToDictionary(p => p.Name, p => p.GetValue(extraParameters)?.ToString())
            });
        }

        public Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken)
        {
            return _oidcClient.RefreshTokenAsync(refreshToken);
        }

        public Task<LogoutResult> LogoutAsync()
        {
            return _oidcClient.LogoutAsync(new LogoutRequest());
        }
    }
}
