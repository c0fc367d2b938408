/*
 * Settings from which Auth0Client builds its OpenID Connect client.
 */
namespace Dornera.Identity.Authenticator.WinForms.Auth0
{
    public class Auth0ClientOptions
    {
        public string Domain { get; set; }
        public string ClientId { get; set; }
        /// <summary>
        /// Also used as the return address after sign-out.
        /// </summary>
        public string RedirectUri { get; set; }
        public string LogoUrl { get; set; }
        public string Scope { get; set; }
    }
}
