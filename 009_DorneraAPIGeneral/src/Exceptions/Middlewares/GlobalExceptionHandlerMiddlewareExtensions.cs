/*
 * Adds GlobalExceptionHandlerMiddleware to the pipeline; it catches only exceptions from
 * components added after this call.
 */
using Microsoft.AspNetCore.Builder;

namespace Dornera.API.General.Exceptions.Middlewares
{
    public static class GlobalExceptionHandlerMiddlewareExtensions
    {
        public static IApplicationBuilder UseGlobalExceptionHandlerMiddleware(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<GlobalExceptionHandlerMiddleware>();
        }
    }
}
