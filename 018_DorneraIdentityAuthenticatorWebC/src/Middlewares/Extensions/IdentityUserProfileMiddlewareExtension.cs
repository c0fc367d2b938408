/*
 * Registers IdentityUserProfileMiddleware; its place relative to authentication decides whether it
 * ever sees an authenticated user.
 */
using Microsoft.AspNetCore.Builder;

namespace Dornera.Identity.Authenticator.Web.Core.Middlewares.Extensions
{
    public static class IdentityUserProfileMiddlewareExtension
    {
        public static IApplicationBuilder UseIdentityUserProfile(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<IdentityUserProfileMiddleware>();
        }
    }
}
