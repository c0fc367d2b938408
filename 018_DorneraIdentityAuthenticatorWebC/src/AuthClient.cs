/*
 * Binds the base authorization client to the web TokenClient, with storing and loading of auth
 * responses left as no-ops, so nothing persists between calls.
 */
using System.Net.Http;
using Dornera.Identity.Authenticator.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dornera.Identity.Authenticator.Web.Core
{
    public class AuthClient : Identity.Authenticator.AuthClient<TokenClient>
    {
        public override void LoadStoredAuthResponse()
        {
        }

        public override void StoreAuthResponse(AuthResponse authResponse)
        {
        }
        public AuthClient() : base(new TokenClient())
        {
        }
    }
}
