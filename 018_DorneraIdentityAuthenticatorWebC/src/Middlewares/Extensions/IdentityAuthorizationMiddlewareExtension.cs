using Microsoft.AspNetCore.Builder;

namespace Dornera.Identity.Authenticator.Web.Core.Middlewares.Extensions
{
    public static class IdentityAuthorizationMiddlewareExtension
    {

        /// <summary>
        /// Generate Dornera Identity authentication pipeline
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="customerFSID">the is chained with the external id for the user</param>
        /// <returns></returns>
        public static IApplicationBuilder UseIdentityAuthorization(this IApplicationBuilder builder, string customerFSID)
        {
            return builder.UseMiddleware<IdentityAuthorizationMiddleware>(customerFSID);
        }

        public static IApplicationBuilder UseIdentityAuthorization(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<IdentityAuthorizationMiddleware>();
        }

        /// <summary>
        /// Generate Dornera Identity authentication pipeline
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="domain">The source url tha must match the value in the token</param>
        /// <param name="modulus">The RSA modulus for token validation <see ref="https://auth0.com/docs/tokens/json-web-tokens/json-web-key-set-properties"/></param>
        /// <returns></returns>
        public static IApplicationBuilder UseIdentityAuthorization(this IApplicationBuilder builder, string domain, string modulus)
        {
            return builder.UseMiddleware<IdentityAuthorizationMiddleware>(domain, modulus);
        }
    }
}
