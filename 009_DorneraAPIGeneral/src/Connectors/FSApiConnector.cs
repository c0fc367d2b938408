/*
 * Wraps HTTP calls to one base address. Each public method builds a request, gets a fresh
 * HttpClient from GetClient carrying the customer id and whichever tokens are set at that moment,
 * sends the request and turns the response into a value. The generic Post and Put return a tuple
 * holding either the deserialized body or an ApiError. The non-generic ones return the raw body
 * and throw on failure. Both GET methods go through GetRequest, which throws
 * ApiRequestFailedException on any non-success status. The token setters change shared instance
 * state, so call them before a request, and concurrent callers see each other's changes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Dornera.API.General.Exceptions;
using Dornera.API.General.Extensions;
using Dornera.API.General.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dornera.API.General.Connectors
{
    public class FSApiConnector
    {
        /// <summary>
        /// Relative request URLs are resolved against this address; it is set once, in the
        /// constructor.
        /// </summary>
        private readonly Uri _baseUri = null;
        private readonly string _customerGuid = null;

        /// <summary>
        /// Both tokens are read only when GetClient builds a client; a null or empty token leaves
        /// its header off.
        /// </summary>
        private string _accessToken = null;
        private string _tokenForAuthorization = null;


        /// <summary>
        /// Each call creates and configures a new client, which the callers dispose in their using
        /// blocks. The one-hour Timeout is the client-wide limit; per-request timeouts are only
        /// recorded as request properties.
        /// </summary>
        private HttpClient GetClient()
        {
            var httpClient = new HttpClient() { BaseAddress = _baseUri, Timeout = new TimeSpan(1, 0, 0) };

            //customer-id (if it's meaningless for a request, a request just ignore it)
            if (!string.IsNullOrEmpty(_customerGuid))
            {
                httpClient.DefaultRequestHeaders.Add("fs-customer-id", _customerGuid);
            }

            //authorization by an access token (Authorization: Bearer <access_token>)
            if (!string.IsNullOrEmpty(_accessToken))
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);
            }

            //authorization by a token (token-for-fs-authorization: <access_token>)
            if (!string.IsNullOrEmpty(_tokenForAuthorization))
            {
                httpClient.DefaultRequestHeaders.Add("token-for-fs-authorization", _tokenForAuthorization);
            }

            return httpClient;
        }

        /// <summary>
        /// When customerGuid is omitted, the fs-customer-id header is never sent.
        /// </summary>
        public FSApiConnector(Uri baseUri, string customerGuid = null)
        {
            _baseUri = baseUri;
            _customerGuid = customerGuid;
        }

        #region Public

        /// <summary>
        /// Replaces any earlier token and takes effect from the next request, because headers are
        /// copied onto each new client; null or empty stops the Bearer header.
        /// </summary>
        public void SetAccessToken(string token)
        {
            _accessToken = token;
        }

        /// <summary>
        /// Takes effect from the next request; null or empty stops the token-for-fs-authorization
        /// header.
        /// </summary>
        public void AddTokenForAuthorization(string token)
        {
            _tokenForAuthorization = token;
        }

        #region POST

        /// <summary>
        /// Serializes the JObject to text and passes it to the string overload as JSON with no
        /// extra headers; a null data object fails on ToString before any request is sent.
        /// </summary>
        public async Task<(T, ApiError)> Post<T>(string postUrl, JObject data, int timeOut)
        {
            return await Post<T>(postUrl, data.ToString(), timeOut);
        }

        /// <summary>
        /// A null or empty body sends the POST with no content. When isJson is false the content
        /// type is form-urlencoded, so data must already be encoded that way.
        /// </summary>
        public async Task<(T, ApiError)> Post<T>(string postUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            var postRequest = new HttpRequestMessage(HttpMethod.Post, postUrl)
            {
                Content = string.IsNullOrEmpty(data)
                    ? null
                    : new StringContent(data, Encoding.UTF8, isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            // timeOut is in seconds, so 30 gives 00:00:30; SetTimeout only stores the value on the
            // request.
            postRequest.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var currentHeader in headers)
                {
                    // These headers apply to this request only; Headers.Add rejects content
                    // headers such as Content-Type.
                    postRequest.Headers.Add(currentHeader.Key, currentHeader.Value);
                }
            }

            using (var httpClient = GetClient())
            {
                var postResult = await httpClient
                    .SendAsync(postRequest)
                    .ConfigureAwait(false);

                // The body is read before the status is checked so it can feed either the result
                // or the error.
                var content = await postResult.Content.ReadAsStringAsync();

                if (postResult.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(content);

                    return (result, null);
                }
                else
                {
                    ApiError error = null;
                    // The error body may not be JSON; a parse failure is swallowed and the
                    // fallback below handles it.
                    try
                    {
                        error = JsonConvert.DeserializeObject<ApiError>(content);
                    }
                    catch (Exception)
                    {

                    }

                    if (error == null)
                    {
                        // Fallback when the body gave no ApiError: status 502 with reason Bad
                        // Gateway yields Message "502 Bad Gateway" and ID 0.
                        error = new ApiError { Message = string.Format("{0} {1}", (int)postResult.StatusCode, postResult.ReasonPhrase) };
                    }

                    return (default(T), error);
                }
            }
        }

        /// <summary>
        /// Returns the raw response text. Unlike Post&lt;T&gt;, it always attaches a content object
        /// and throws on failure instead of returning an error.
        /// </summary>
        public async Task<string> Post(string postUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            var postRequest = new HttpRequestMessage(HttpMethod.Post, postUrl)
            {
                Content = new StringContent(data, Encoding.UTF8, isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            postRequest.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var currentHeader in headers)
                {
                    postRequest.Headers.Add(currentHeader.Key, currentHeader.Value);
                }
            }

            using (var httpClient = GetClient())
            {
                var postResult = await httpClient
                    .SendAsync(postRequest)
                    .ConfigureAwait(false);

                var content = await postResult.Content.ReadAsStringAsync();

                try
                {
                    postResult.EnsureSuccessStatusCode();
                }
                catch (Exception e)
                {
                    // The new message is the response body, a newline, then the status error text,
                    // so callers see the server's explanation.
                    throw new Exception(content + "\n" + e.Message);
                }

                return content;
            }
        }

        #endregion

        #region PUT

        /// <summary>
        /// Same flow as Post&lt;T&gt;, except the body is always attached, even when data is empty.
        /// </summary>
        public async Task<(T, ApiError)> Put<T>(string putUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            var putRequest = new HttpRequestMessage(HttpMethod.Put, putUrl)
            {
                Content = new StringContent(data, Encoding.UTF8, isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            putRequest.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var currentHeader in headers)
                {
                    putRequest.Headers.Add(currentHeader.Key, currentHeader.Value);
                }
            }

            using (var httpClient = GetClient())
            {
                var putResult = await httpClient
                    .SendAsync(putRequest)
                    .ConfigureAwait(false);

                var content = await putResult.Content.ReadAsStringAsync();

                if (putResult.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(content);

                    return (result, null);
                }
                else
                {
                    ApiError error = null;
                    try
                    {
                        error = JsonConvert.DeserializeObject<ApiError>(content);
                    }
                    catch (Exception)
                    {

                    }

                    if (error == null)
                    {
                        error = new ApiError { Message = string.Format("{0} {1}", (int)putResult.StatusCode, putResult.ReasonPhrase) };
                    }

                    return (default(T), error);
                }
            }
        }

        /// <summary>
        /// Returns the raw response text and throws on a non-success status, the same way as the
        /// non-generic Post.
        /// </summary>
        public async Task<string> Put(string putUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            var putRequest = new HttpRequestMessage(HttpMethod.Put, putUrl)
            {
                Content = new StringContent(data, Encoding.UTF8, isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            putRequest.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var currentHeader in headers)
                {
                    putRequest.Headers.Add(currentHeader.Key, currentHeader.Value);
                }
            }

            using (var httpClient = GetClient())
            {
                var putResult = await httpClient
                    .SendAsync(putRequest)
                    .ConfigureAwait(false);

                var content = await putResult.Content.ReadAsStringAsync();

                try
                {
                    putResult.EnsureSuccessStatusCode();

                    // A success with an empty body is reported as a fixed confirmation text, so
                    // this method never returns an empty string.
                    if (string.IsNullOrEmpty(content))
                    {
                        content = "Data successfully updated";
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(content + "\n" + e.Message);
                }

                return content;
            }
        }

        #endregion

        #region GET

        /// <summary>
        /// A 204 response yields null rather than an empty array; other failures surface as the
        /// ApiRequestFailedException thrown by GetRequest.
        /// </summary>
        public async Task<byte[]> GetAsByteArray(string getUrl, KeyValuePair<string, string>[] queryString = null, Dictionary<string, string> headers = null)
        {
            var (code, responseContent) = await GetRequest(getUrl, queryString, headers).ConfigureAwait(false);
            return code == HttpStatusCode.NoContent ? null : await responseContent.ReadAsByteArrayAsync();
        }

        /// <summary>
        /// A 204 response yields the literal text "No Content", which callers cannot tell apart
        /// from a body with that text.
        /// </summary>
        public async Task<string> Get(string getUrl, KeyValuePair<string, string>[] queryString = null, Dictionary<string, string> headers = null)
        {
            var (code, responseContent) = await GetRequest(getUrl, queryString, headers).ConfigureAwait(false);
            return code == HttpStatusCode.NoContent ? "No Content" : await responseContent.ReadAsStringAsync();
        }

        #endregion

        #endregion

        #region Private

        /// <summary>
        /// Shared GET path: builds the absolute URL, sends the request, then either throws or
        /// returns the status and content; the content is null only for 204.
        /// </summary>
        private async Task<(HttpStatusCode, HttpContent)> GetRequest(string getUrl, KeyValuePair<string, string>[] queryString = null, Dictionary<string, string> headers = null)
        {
            using (var httpClient = GetClient())
            {
                // An absolute getUrl replaces the base address; a relative one is combined with it
                // by Uri's rules.
                var uri = new Uri(httpClient.BaseAddress, getUrl);
                var uriBuilder = new UriBuilder(uri);
                // Pairs are form-encoded, so ("a","1"),("b","x y") gives a=1&b=x+y; the result
                // replaces any query already present in getUrl.
                if (queryString != null)
                {
                    string query;
                    using (var conent = new FormUrlEncodedContent(queryString))
                    {
                        query = conent.ReadAsStringAsync().Result;
                    }

                    uriBuilder.Query = query;
                }

                var getRequest = new HttpRequestMessage(HttpMethod.Get, uriBuilder.ToString());
                if (headers != null)
                {
                    foreach (var currentHeader in headers)
                    {
                        getRequest.Headers.Add(currentHeader.Key, currentHeader.Value);
                    }
                }

                var getResult = await httpClient
                    .SendAsync(getRequest)
                    .ConfigureAwait(false);

                if (!getResult.IsSuccessStatusCode)
                {
                    var message = string.Empty;
                    if (getResult.Content != null)
                    {
                        message = await getResult.Content.ReadAsStringAsync();
                    }

                    // A 403 with no body still gets a readable message.
                    if (string.IsNullOrEmpty(message) && getResult.StatusCode == HttpStatusCode.Forbidden)
                    {
                        message = "Access denied. This user has insufficient rights.";
                    }

                    ApiRequestFailedException exception = null;
                    // The body is first parsed as serialized ApiRequestFailedData, so a body in
                    // that format keeps its Message and FailLoop. A body that fails to parse
                    // leaves exception null, and the raw text becomes the message instead.
                    try
                    {
                        exception = ApiRequestFailedException.ConvertFromJson(message);
                    }
                    catch (Exception)
                    {

                    }

                    throw exception ?? new ApiRequestFailedException(message);
                }

                getResult.EnsureSuccessStatusCode();

                return getResult.StatusCode != HttpStatusCode.NoContent
                    ? (getResult.StatusCode, getResult.Content)
                    : (getResult.StatusCode, null);
            }
        }

        #endregion
    }
}
