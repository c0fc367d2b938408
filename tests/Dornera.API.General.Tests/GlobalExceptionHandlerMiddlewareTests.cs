/*
 * Runs the global exception middleware in a test server whose last step throws the given
 * exception, then checks the JSON error it writes. Call puts an optional debug-claim step before
 * the middleware and the throwing handler after it, so the middleware both sees the user and
 * catches the throw. Call returns the status, the media type and the parsed error body. Plain
 * exceptions give 400 with their message, and the debug claim appends a stack trace. API errors
 * keep their message and FailLoop flag but lose the inner exception without the claim.
 */
using System;
using System.Net;
using System.Security.Claims;
using System.Threading.Tasks;
using Dornera.API.General.Exceptions;
using Dornera.API.General.Exceptions.Middlewares;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Xunit;

namespace Dornera.API.General.Tests
{
    public class GlobalExceptionHandlerMiddlewareTests
    {
        private static async Task<(HttpStatusCode, string, ApiRequestFailedException)> Call(Exception thrown, bool debug = false)
        {
            var builder = new WebHostBuilder().Configure(app =>
            {
                app.Use((context, next) =>
                {
                    if (debug)
                    {
                        context.User = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim("https://auth.dornera/identity/claims/API-DEBUG", "1") }));
                    }

                    return next();
                });
                app.UseGlobalExceptionHandlerMiddleware();
                app.Run(context => throw thrown);
            });

            using var server = new TestServer(builder);
            // Any path works, since the handler throws for every request.
            var response = await server.CreateClient().GetAsync("/meetings/7");
            var json = await response.Content.ReadAsStringAsync();
            return (response.StatusCode, response.Content.Headers.ContentType.MediaType, ApiRequestFailedException.ConvertFromJson(json));
        }

        [Fact]
        public async Task ThrownException_BecomesJsonErrorWith400()
        {
            var (status, type, error) = await Call(new InvalidOperationException("Meeting not found"));

            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("application/json", type);
            Assert.Equal("Meeting not found", error.ErrorData.Message);
        }

        [Fact]
        public async Task DebugClaim_AddsTheStackTrace_AndApiErrorsKeepTheirData()
        {
            var (_, _, debug) = await Call(new InvalidOperationException("Meeting not found"), debug: true);
            var (_, _, failLoop) = await Call(new ApiRequestFailedException("Quorum not reached", true));

            Assert.StartsWith("Meeting not found\nStacktrace:\n", debug.ErrorData.Message);
            // The trace points into Call, where the throwing handler is defined.
            Assert.Contains(nameof(Call), debug.ErrorData.Message);
            Assert.Equal(("Quorum not reached", true), (failLoop.ErrorData.Message, failLoop.ErrorData.FailLoop));
        }

        [Fact]
        public async Task ApiErrorWithInnerException_HidesItWithoutTheDebugClaim()
        {
            var (_, _, error) = await Call(new ApiRequestFailedException("Quorum not reached", true, new InvalidOperationException("Server=sql.local;Database=meetings")));

            Assert.Null(error.ErrorData.InnerException);
            Assert.Equal(("Quorum not reached", true), (error.ErrorData.Message, error.ErrorData.FailLoop));
        }
    }
}
