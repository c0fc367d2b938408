/*
 * Catches any exception thrown further down the request pipeline, reports it to Sentry and answers
 * instead with status 400 and a JSON ApiRequestFailedData body. Callers holding the debug claim
 * get the stack trace and inner exception in that response.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Sentry;
using System;
using System.Threading.Tasks;

namespace Dornera.API.General.Exceptions.Middlewares
{
    public class GlobalExceptionHandlerMiddleware
    {
        private readonly ILogger<GlobalExceptionHandlerMiddleware> _logger;
        private readonly RequestDelegate _next;

        public GlobalExceptionHandlerMiddleware(RequestDelegate next, ILoggerFactory loggerFactory)
        {
            _next = next ?? throw new ArgumentNullException(nameof(next));
            _logger = loggerFactory?.CreateLogger<GlobalExceptionHandlerMiddleware>() ?? throw new ArgumentNullException(nameof(loggerFactory));
        }

        public async Task Invoke(HttpContext context)
        {
            try
            {
                await _next.Invoke(context);
            }
            catch (Exception ex)
            {
                // A failure to report is swallowed so the JSON error response is still written.
                try
                {
                    SentrySdk.CaptureException(ex);
                }
                catch (Exception) { }

                await ConvertExceptionToJSon(ex, context);
            }
        }

        private async Task ConvertExceptionToJSon(Exception ex, HttpContext context)
        {
            string excMessage;
            Exception innerExc;

            if (context.User.HasClaim("https://auth.dornera/identity/claims/API-DEBUG", "1"))
            {
                innerExc = ex.InnerException;
                excMessage = ex.Message + "\nStacktrace:\n" + ex.StackTrace;
            }
            else
            {
                innerExc = null;
                excMessage = ex.Message;
            }

            ApiRequestFailedException reqFailedExc = ex as ApiRequestFailedException;
            // Rebuilds the exception when it is not already an ApiRequestFailedException, or when
            // debug is off and it has an inner exception, which strips that detail; FailLoop is
            // kept. An ApiRequestFailedException with no inner exception passes through unchanged
            // even in debug mode, so no stack trace is added.
            if (reqFailedExc == null || (innerExc == null && reqFailedExc.InnerException != null))
                reqFailedExc = new ApiRequestFailedException(excMessage, reqFailedExc?.ErrorData.FailLoop == true, innerExc);

            context.Response.StatusCode = 400;
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(reqFailedExc.ConvertToJson());
        }
    }
}
