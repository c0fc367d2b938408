/*
 * Process-wide static settings read by AuthClient: the server host, the token audience and the
 * last authorization response.
 */
using Dornera.Identity.Authenticator.Model;

namespace Dornera.Identity.Authenticator.Stores
{
    public static class AuthStore
    {
        public static string StoreLocation { get; set; }

        public static string AuthorizationServer { get; set; }

        public static string AuthorizationAudience { get; set; }

        public static AuthResponse AuthResponse { get; set; }
    }
}
