/*
 * Adds authorization claims to an already authenticated request before passing it on. The user key
 * is the subject of a valid token from the token-for-fs-authorization header, otherwise the user's
 * name-identifier claim. The customer id comes from the constructor, otherwise from the
 * fs-customer-id header. With a customer id, AuthClient.Authorize is called and its claims, plus
 * the customer id, are appended to the user as an extra identity. Token validation builds fresh
 * parameters from the stored domain and modulus on each call, and any failure, reported to Sentry,
 * just means the fallback claim is used.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Stores;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Sentry;
using Sentry.Protocol;

namespace Dornera.Identity.Authenticator.Web.Core.Middlewares
{
    public class IdentityAuthorizationMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly string _customerFSID;
        private readonly string _domain;
        private readonly string _modulus;


        /// <summary>
        /// Unauthenticated requests skip all work, so this only has an effect when placed after the
        /// step that authenticates the user.
        /// </summary>
        public Task InvokeAsync(HttpContext context)
        {
            if (context.User?.Identity is null || !context.User.Identity.IsAuthenticated)
            {
                return _next.Invoke(context);
            }

            context.Request.Headers.TryGetValue("token-for-fs-authorization", out var fsToken);
            string email;
            if (!string.IsNullOrEmpty(fsToken) && ValidateToken(fsToken))
            {

                var handler = new JwtSecurityTokenHandler();

                var jwtToken = handler.ReadToken(fsToken) as JwtSecurityToken;
                // ReadToken only parses the already validated token to take its subject; nothing
                // is checked a second time.
                email = jwtToken.Subject;
            }
            else
            {
                email = context.User.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
            }
            
            StringValues dorneraCustomerFSID;
            // A value fixed at construction wins over the request header, so with that
            // registration the header is ignored.
            if (!string.IsNullOrEmpty(_customerFSID))
            {
                dorneraCustomerFSID = _customerFSID;
            }
            else
            {
                context.Request.Headers.TryGetValue("fs-customer-id", out dorneraCustomerFSID);
            }

            if (!string.IsNullOrEmpty(dorneraCustomerFSID))
            {
                var claims = new List<Claim>();
                var authClient = new AuthClient();
                // Result blocks the request thread until Authorize finishes; a null response still
                // leaves the customer-id claim in place.
                var authReponse = authClient.Authorize(email, dorneraCustomerFSID).Result;
                claims.Add(new Claim("https://auth.dornera/identity/custom-claims/FS-CUSTOMER-ID",
                    dorneraCustomerFSID, "string", "https://auth.dornera/"));
                if (authReponse?.Claims != null)
                {
                    foreach (var claim in authReponse.Claims)
                    {
                        claims.Add(new Claim($"https://auth.dornera/identity/claims/{claim.Key}", claim.Value,
                            "string", "https://auth.dornera/"));
                    }
                }

                // No authentication type is given, so this identity is not itself authenticated;
                // it only adds claims to the principal.
                var claimsIdentity = new ClaimsIdentity(claims);
                context.User.AddIdentity(claimsIdentity);
            }

            return _next.Invoke(context);
        }

        private bool ValidateToken(string authToken)
        {
            var tokenHandler = new JwtSecurityTokenHandler();
            try
            {
                var validationParameters = GetValidationParameters();
                // Throws on a bad signature, an expired lifetime, or a mismatched audience or
                // issuer; the validated token object is discarded.
                tokenHandler.ValidateToken(authToken, validationParameters, out _);
                return true;
            }
            catch (System.Exception ex)
            {
                // Reporting is wrapped so a logging error can't turn a rejected token into a
                // failed request.
                try
                {
                    SentrySdk.CaptureMessage($"{ex.Message}\n{ex.InnerException}", SentryLevel.Error);
                }
                catch (System.Exception)
                {
                }
            }

            return false;
        }

        private TokenValidationParameters GetValidationParameters()
        {
            // The key is built from the stored modulus and a fixed exponent; without a modulus,
            // FromBase64Url throws inside ValidateToken's try block, so validation returns false.
            var rsa = new RSACryptoServiceProvider();
            rsa.ImportParameters(new RSAParameters()
            {
                Modulus = FromBase64Url(_modulus),
                Exponent = FromBase64Url("AQAB")
            });


            return new TokenValidationParameters()
            {
                ValidateLifetime = true,
                ValidateAudience = true,
                ValidAudience = "https://" + AuthStore.AuthorizationAudience,
                ValidateIssuer = true,
                ValidIssuer = "https://" + _domain + "/",
                IssuerSigningKey = new RsaSecurityKey(rsa)
            };
        }

        private static byte[] FromBase64Url(string base64Url)
        {
            // Base64url drops padding: a 6-character value gives 6 % 4 = 2, appends
            // "====".Substring(2) = "==" and reaches 8 characters.
            string padded = base64Url.Length % 4 == 0
                ? base64Url
                : base64Url + "====".Substring(base64Url.Length % 4);
            // Maps the URL-safe characters back to the standard alphabet that
            // Convert.FromBase64String expects.
            string base64 = padded.Replace("_", "/").Replace("-", "+");
            return System.Convert.FromBase64String(base64);
        }

        /// <summary>
        /// Chosen when UseMiddleware passes zero or one string; domain and modulus stay null.
        /// </summary>
        public IdentityAuthorizationMiddleware(RequestDelegate next, string customerFSID = null)
        {
            _next = next;
            _customerFSID = customerFSID;
        }

        /// <summary>
        /// Chosen for the two-string registration; the customer id stays null, so it is read from
        /// the header.
        /// </summary>
        public IdentityAuthorizationMiddleware(RequestDelegate next, string domain, string modulus)
        {
            _next = next;
            _domain = domain;
            _modulus = modulus;
        }
    }
}
