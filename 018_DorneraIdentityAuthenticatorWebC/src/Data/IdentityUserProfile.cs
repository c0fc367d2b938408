/*
 * Holds the JSON user-info reply; only Nickname, Name and Picture become claims.
 */
using Newtonsoft.Json;

namespace Dornera.Identity.Authenticator.Web.Core.Data
{
    public class IdentityUserProfile
    {
        public string Sub { get; set; }

        public string Nickname { get; set; }

        public string Name { get; set; }

        public string Picture { get; set; }
    }
}
