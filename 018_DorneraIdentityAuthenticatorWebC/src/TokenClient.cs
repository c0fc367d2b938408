/*
 * Satisfies the base token client with empty storage hooks, so tokens are never persisted or
 * deleted, and login and refresh complete at once with null results.
 */
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Model;

namespace Dornera.Identity.Authenticator.Web.Core
{
    public class TokenClient : Identity.Authenticator.TokenClient
    {
        public override void DeleteStoredTokens()
        {
        }

        public override void LoadStoredTokens()
        {
        }

        public override void StoreToken(string audience, TokenResponse tokenResponse)
        {
        }

		/// <summary>
		/// No prompt is shown whatever form, title or help text is passed; awaiting this always
		/// yields null.
		/// </summary>
		public override Task<TokenResponse> HandleLoginAsync(string audience, string scopes = null,
			object parentForm = null, string title = null, string helpText = null)
		{
			return Task.FromResult<TokenResponse>(null);
		}

		public override Task<RefreshTokenResponse> HandleRefreshTokenAsync(string audience, string refreshToken,
			object parentForm = null, string title = null, string helpText = null)
		{
			return Task.FromResult<RefreshTokenResponse>(null);
		}
	}
}
