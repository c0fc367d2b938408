/*
 * Token result from a login or grant. AccessTokenExpiration is an absolute local time, and the
 * user fields are copied into TokenStore on update.
 */
using System;

namespace Dornera.Identity.Authenticator.Model
{
    public class TokenResponse
    {
        public string SessionCode { get; set; }

        public bool Success { get; set; }

        public string RefreshToken { get; set; }
        public string AccessToken { get; set; }
        public DateTime AccessTokenExpiration { get; set; }

        // Claims
        public string UserID { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
    }
}
