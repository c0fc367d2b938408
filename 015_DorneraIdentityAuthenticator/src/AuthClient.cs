/*
 * Calls the authorization server's REST endpoints for database connection info, session
 * authorization and the customer list, each with a bearer token. When no access token is passed
 * in, one is fetched from the token client T for AuthStore.AuthorizationAudience, with a scope
 * chosen per endpoint. Every request builds a fresh HttpClient on https plus
 * AuthStore.AuthorizationServer, so that static setting must be filled before any call.
 * AuthorizeAndStore writes the result into AuthStore.AuthResponse and hands it to the overridable
 * persistence hooks. When the server call yields null, it falls back to a stored response.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Interfaces;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Stores;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Dornera.Identity.Authenticator
{
    /// <summary>
    /// The two virtual persistence hooks are empty here, so only an overriding subclass gives them
    /// any effect.
    /// </summary>
    public class AuthClient<T> : IAuthClient where T : ITokenClient
    {
        /// <summary>
        /// Supplies the access token for each request that is not given one; it is set once by the
        /// constructor.
        /// </summary>
        public readonly T TokenClient;

        /// <summary>
        /// AuthorizeAndStore reads AuthStore.AuthResponse right after this call, so an override
        /// should put any loaded response there.
        /// </summary>
        public virtual void LoadStoredAuthResponse()
        {
        }

        /// <summary>
        /// Receives every result of AuthorizeAndStore, including null when authorization failed.
        /// </summary>
        public virtual void StoreAuthResponse(AuthResponse authResponse)
        {
        }

        /// <summary>
        /// Failures inside the try are logged at information level through the optional logger and
        /// then rethrown, so callers see the HTTP or JSON exception. A failing token fetch before
        /// the try is not logged here.
        /// </summary>
        public async Task<DatabaseInfoResponse> GetDataBaseInfo(AuthFlow flow, string customerFSID, ILogger logger = null, string departmentFSID = null,
            string authID = null, string accessToken = null)
        {
            if (string.IsNullOrEmpty(accessToken))
                accessToken = await TokenClient.GetTokenAsync(AuthStore.AuthorizationAudience, flow, "read:databaseinfo");
            
            try
            {
                // The path is relative to the client's BaseAddress. With authID "a1" and customer
                // "c9" it is connections/a1/c9/database; without authID it is
                // connections/c9/database.
                var httpRequest = new HttpRequestMessage(HttpMethod.Get, $"connections/{(string.IsNullOrEmpty(authID) ? "" : $"{authID}/")}{customerFSID}/database");
                httpRequest.Headers.Authorization = new AuthenticationHeaderValue("bearer", accessToken);

                const string scheme = "https";

                // A new HttpClient is created and disposed for each call. If AuthorizationServer
                // is null or not a valid host, the Uri constructor throws inside the try.
                using (var httpClient = new HttpClient {BaseAddress = new Uri($"{scheme}://{AuthStore.AuthorizationServer}")})
                {
                    // Caps the whole request at 30 seconds; a timeout surfaces as an exception
                    // handled by the catch below.
                    httpClient.Timeout = TimeSpan.FromSeconds(30);

                    var response = await httpClient.SendAsync(httpRequest);

                    // Turns any non-2xx status into an HttpRequestException, so the body is never
                    // parsed as a result.
                    response.EnsureSuccessStatusCode();

                    return JsonConvert.DeserializeObject<DatabaseInfoResponse>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                logger?.LogInformation(e.ToString());

                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Always uses ClientCredentialsPasswordFlow, and passes accessToken as null so that the
        /// token client fetches one.
        /// </summary>
        public async Task<AuthResponse> Authorize(string userAuthID, string customerFSID, string departmentFSID = null)
        {
            return await Authorize(AuthFlow.ClientCredentialsPasswordFlow, customerFSID, null, departmentFSID, userAuthID);
        }

        /// <summary>
        /// Exceptions inside the try, such as timeouts, a non-success status or bad JSON, are
        /// traced and turned into a null result. A failing token fetch before the try still throws.
        /// </summary>
        public async Task<AuthResponse> Authorize(AuthFlow flow, string customerFSID, string accessToken = null, string departmentFSID = null,
            string userAuthID = null)
        {
            if (string.IsNullOrEmpty(accessToken))
                accessToken = await TokenClient.GetTokenAsync(AuthStore.AuthorizationAudience, flow, "read:authorize");

            try
            {
                // With userAuthID the path is connections/{userAuthID}/{customerFSID}/authorize,
                // otherwise connections/{customerFSID}/authorize. The customer id is also sent in
                // the JSON body.
                var httpRequest = new HttpRequestMessage(HttpMethod.Post, $"connections/{(string.IsNullOrEmpty(userAuthID) ? "" : $"{userAuthID}/")}{customerFSID}/authorize");
                httpRequest.Headers.Authorization = new AuthenticationHeaderValue("bearer", accessToken);
                // StringContent without an explicit media type is sent as text/plain with UTF-8.
                httpRequest.Content = new StringContent(JsonConvert.SerializeObject(new AuthRequest {CustomerFSID = customerFSID, DepartmentFSID = departmentFSID}));

                const string scheme = "https";

                using (var httpClient = new HttpClient { BaseAddress = new Uri($"{scheme}://{AuthStore.AuthorizationServer}") })
                {
                    httpClient.Timeout = TimeSpan.FromSeconds(30);

                    var response = await httpClient.SendAsync(httpRequest);

                    response.EnsureSuccessStatusCode();

                    return JsonConvert.DeserializeObject<AuthResponse>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.TraceError(e.ToString());

                return null;
            }
        }

        public async Task<AuthResponse> AuthorizeAndStore(AuthFlow flow, string customerFSID, string accessToken = null, string departmentFSID = null, string userAuthID = null)
        {
            AuthStore.AuthResponse = await Authorize(flow, customerFSID, accessToken, departmentFSID, userAuthID);

            // The hook sees the fresh result before any fallback, and only a null result leads to
            // loading a stored one.
            StoreAuthResponse(AuthStore.AuthResponse);

            if (AuthStore.AuthResponse == null)
            {
                LoadStoredAuthResponse();

                // A stored response whose AuthExpiration is already past in local time is dropped.
                // For example, one that expired an hour ago yields null rather than a stale
                // session.
                if (AuthStore.AuthResponse != null && AuthStore.AuthResponse.AuthExpiration < DateTime.Now)
                    AuthStore.AuthResponse = null;
            }

            return AuthStore.AuthResponse;
        }

        /// <summary>
        /// Always fetches a new token request with scope read:customers, and returns null on any
        /// request or parse failure.
        /// </summary>
        public async Task<System.Collections.Generic.List<CustomerResponse>> GetCustomerList(AuthFlow flow)
        {
            var accessToken = await TokenClient.GetTokenAsync(AuthStore.AuthorizationAudience, flow, "read:customers");

            try
            {
                var httpRequest = new HttpRequestMessage(HttpMethod.Get, $"customers");
                httpRequest.Headers.Authorization = new AuthenticationHeaderValue("bearer", accessToken);

                const string scheme = "https";

                using (var httpClient = new HttpClient { BaseAddress = new Uri($"{scheme}://{AuthStore.AuthorizationServer}") })
                {
                    httpClient.Timeout = TimeSpan.FromSeconds(30);

                    var response = await httpClient.SendAsync(httpRequest);

                    response.EnsureSuccessStatusCode();

                    return JsonConvert.DeserializeObject<System.Collections.Generic.List<CustomerResponse>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.TraceError(e.ToString());

                return null;
            }
        }

        public AuthClient(T tokenClient)
        {
            TokenClient = tokenClient;
        }
    }
}
