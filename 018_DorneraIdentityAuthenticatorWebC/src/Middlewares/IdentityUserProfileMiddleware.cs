/*
 * Enriches an authenticated request with profile claims fetched from the userinfo endpoint of the
 * domain in configuration, then continues the pipeline. The caller's bearer token is forwarded to
 * that host, and the JSON reply is mapped through IdentityUserProfile into nickname, name and
 * picture claims on an extra identity. A failed status leaves the user untouched, and waiting for
 * the reply blocks the request thread.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Web.Core.Data;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace Dornera.Identity.Authenticator.Web.Core.Middlewares
{
    public class IdentityUserProfileMiddleware
    {
        private readonly IConfiguration _configuration;
        private readonly RequestDelegate _next;

        public Task InvokeAsync(HttpContext context)
        {
            if (context.User?.Identity is null || !context.User.Identity.IsAuthenticated)
            {
                return _next.Invoke(context);
            }

            // A new HttpClient is created and disposed for each authenticated request.
            using (var httpClient = new HttpClient())
            {
                var token = context.Request.Headers["Authorization"].ToString();
                // Strips a seven-character scheme prefix: "Bearer abc" (10 characters) becomes
                // "abc"; headers of seven characters or fewer are sent unchanged.
                if (!string.IsNullOrEmpty(token) && token.Length > 7)
                {
                    token = token.Substring(7, token.Length - 7);
                }

                httpClient.BaseAddress = new Uri($"https://{_configuration["AUTH0:Domain"]}");
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", token);

                var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, "userinfo");
                var httpResponseMessage = httpClient.SendAsync(httpRequestMessage).Result;
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var jsonContent = httpResponseMessage.Content.ReadAsStringAsync().Result;
                    var profile = JsonConvert.DeserializeObject<IdentityUserProfile>(jsonContent);
                    // Null profile fields become empty strings because Claim rejects a null value;
                    // Sub is not copied into any claim.
                    var claims = new ClaimsIdentity(new List<Claim>
                    {
                        new Claim("https://id.cytato.be/identity/claims/nickname", profile.Nickname ?? string.Empty),
                        new Claim("https://id.cytato.be/identity/claims/name", profile.Name ?? string.Empty),
                        new Claim("https://id.cytato.be/identity/claims/picture", profile.Picture ?? string.Empty)
                    });
                    context.User.AddIdentity(claims);
                }
            }

            return _next.Invoke(context);
        }

        public IdentityUserProfileMiddleware(RequestDelegate next, IConfiguration configuration)
        {
            _next = next;
            _configuration = configuration;
        }


    }
}
