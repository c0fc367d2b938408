/*
 * Process-wide static state for TokenClient: the Auth0 domain, the application credentials, the
 * current user's details and a cache of tokens keyed by audience. Both public UpdateToken
 * overloads replace an audience's entry through the private one. It removes before adding, so a
 * second update for the same audience does not throw.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Dornera.Identity.Authenticator.Model;

namespace Dornera.Identity.Authenticator.Stores
{
    public static class TokenStore
    {
        public static string StoreLocation { get; set; }

        public static string Domain { get; set; }
        public static string LogoUrl { get; set; }

        public static SecureString SessionCode { get; set; }

        public static string ApplicationID { get; set; }
        public static SecureString ApplicationSecret { get; set; }
        public static string ApplicationUsername { get; set; }
        public static SecureString ApplicationPassword { get; set; }
        public static string RedirectUri { get; set; }

        public static string UserId { get; set; }
        public static string UserName { get; set; }
        public static string UserEmailAddress { get; set; }

        /// <summary>
        /// Keyed by audience, each value holds the refresh token, the access token and an absolute
        /// local expiry. A missing key gives a default tuple with null strings and
        /// DateTime.MinValue.
        /// </summary>
        public static Dictionary<string, (string refreshToken, string accessToken, DateTime accessTokenExpiration)> Tokens { get; set; } =
            new Dictionary<string, (string refreshToken, string accessToken, DateTime accessTokenExpiration)>();

        static void UpdateToken(string audience, string refreshToken, string accessToken, DateTime expiresAt)
        {
            RemoveToken(audience);

            Tokens.Add(audience, (refreshToken, accessToken, expiresAt));
        }

        public static void UpdateToken(string audience, TokenResponse tokenResponse)
        {
            if (tokenResponse == null || string.IsNullOrEmpty(audience))
                return;

            UpdateToken(audience, tokenResponse.RefreshToken, tokenResponse.AccessToken, tokenResponse.AccessTokenExpiration);

            UserId = tokenResponse.UserID;
            UserName = tokenResponse.Name;
            UserEmailAddress = tokenResponse.EmailAddress;
        }

        /// <summary>
        /// Expiry is computed from now, so ExpiresIn 3600 means one hour after this call. The user
        /// fields are left unchanged.
        /// </summary>
        public static void UpdateToken(string audience, RefreshTokenResponse tokenResponse)
        {
            if (tokenResponse == null || string.IsNullOrEmpty(audience))
                return;

            UpdateToken(audience, tokenResponse.RefreshToken, tokenResponse.AccessToken, DateTime.Now.AddSeconds(tokenResponse.ExpiresIn));
        }

        public static void RemoveToken(string audience)
        {
            // Removing a missing key does nothing, while a null audience throws
            // ArgumentNullException.
            Tokens.Remove(audience);
        }
    }
}
