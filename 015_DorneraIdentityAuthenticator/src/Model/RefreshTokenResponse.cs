/*
 * Result of a token refresh. ExpiresIn is a count of seconds that callers add to the current local
 * time.
 */
using System.Security.Claims;

namespace Dornera.Identity.Authenticator.Model
{
    public class RefreshTokenResponse
    {
        public bool Success { get; set; }
        public string RefreshToken { get; set; }
        public string AccessToken { get; set; }
        public double ExpiresIn { get; set; }
        public ClaimsPrincipal User { get; set; }
    }
}
