/*
 * Wraps one HttpClient with a fixed base address and a customer_guid default header, and offers
 * POST, PUT and GET helpers for paths relative to that address. The POST and PUT helpers build a
 * request with a UTF-8 JSON or form-urlencoded body. They store a per-request timeout through
 * SetTimeout, add any per-call headers and send the request. The typed overloads turn failures
 * into an ApiError tuple instead of throwing, while the string overloads throw an Exception that
 * carries the response body. All methods share the one client, so AddDefaultHeader changes headers
 * for every later call on the same connector.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Wellevel.API.Extensions;
using Wellevel.API.Messages.Data;

namespace Wellevel.API
{
    public class ApiConnector
    {
        /// <summary>
        /// Shared by every method here; its BaseAddress and DefaultRequestHeaders apply to every
        /// request this connector sends.
        /// </summary>
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Serializes the JObject with ToString, which gives indented JSON, then forwards it with
        /// no extra headers and a JSON content type.
        /// </summary>
        public async Task<(T, ApiError)> Post<T>(string postUrl, JObject data, int timeOut)
        {
            return await Post<T>(postUrl, data.ToString(), timeOut);
        }

        /// <summary>
        /// Yields one meaningful item: on a 2xx status, the deserialized body with a null error;
        /// otherwise default(T) with a non-null ApiError. Network failures and timeouts are not
        /// caught here and surface as exceptions from SendAsync.
        /// </summary>
        public async Task<(T, ApiError)> Post<T>(string postUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            // With isJson false the string is sent as-is under application/x-www-form-urlencoded,
            // so the caller must already have encoded it, for example "a=1&b=2".
            var postMessage = new HttpRequestMessage(HttpMethod.Post, postUrl)
            {
                Content = new StringContent(data, Encoding.UTF8,
                    isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            // timeOut counts seconds, so 30 gives a 30-second span; it is stored in the request's
            // properties under the key that GetTimeout reads.
            postMessage.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var keyValuePair in headers)
                {
                    // These go on the request headers, on top of the client's default headers; a
                    // content header name such as Content-Type is rejected by this collection and
                    // throws.
                    postMessage.Headers.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            var postResult = await _httpClient.SendAsync(postMessage).ConfigureAwait(false);
            // The body is read before the status check so that it can serve both for deserializing
            // a success and for parsing an error.
            var resultData = await postResult.Content.ReadAsStringAsync();

            if (postResult.IsSuccessStatusCode)
            {
                return (JsonConvert.DeserializeObject<T>(resultData), null);
            }

            ApiError error = null;

            try
            {
                // Any body the serializer can read as an object yields an ApiError, even one with
                // no ID or Message; a non-JSON body throws, the exception is swallowed, and error
                // stays null for the fallbacks below.
                error = JsonConvert.DeserializeObject<ApiError>(resultData);
            }
            catch (Exception)
            {
            }

            // Fallback text joins a description with the numeric and named status, e.g. 401 gives
            // "...could not be authorized.\n401 Unauthorized" and 500 gives "Connection error\n500
            // InternalServerError".
            if (error == null)
            {
                if (postResult.StatusCode == HttpStatusCode.Unauthorized)
                {
                    error = new ApiError
                    {
                        Message = $"Connection error: The connection could not be authorized.\n{(int)postResult.StatusCode} {postResult.StatusCode}"
                    };
                }
                else if (postResult.StatusCode == HttpStatusCode.RequestEntityTooLarge)
                {
                    error = new ApiError
                    {
                        Message = $"Connection error: The posted object is too large for the request to handle.\n{(int)postResult.StatusCode} {postResult.StatusCode}"
                    };
                }
                else
                {
                    error = new ApiError
                    {
                        Message = $"Connection error\n{(int)postResult.StatusCode} {postResult.StatusCode}"
                    };
                }
            }

            return (default(T), error);
        }

        /// <summary>
        /// Returns the raw body on a 2xx status. On any other status it throws a plain Exception
        /// whose message is the body, a newline, then the HttpRequestException text, so callers
        /// that catch HttpRequestException will not catch it.
        /// </summary>
        public async Task<string> Post(string postUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            var postMessage = new HttpRequestMessage(HttpMethod.Post, postUrl)
            {
                Content = new StringContent(data, Encoding.UTF8, isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            postMessage.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var keyValuePair in headers)
                {
                    postMessage.Headers.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            var postResult = await _httpClient.SendAsync(postMessage).ConfigureAwait(false);
            var resultData = await postResult.Content.ReadAsStringAsync();

            try
            {
                postResult.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                throw new Exception(resultData + "\n" + ex.Message);
            }

            return resultData;
        }

        /// <summary>
        /// Same contract as the typed Post, but a failure without a parseable ApiError gets only
        /// the generic "Connection error" text, with no special wording for 401 or 413.
        /// </summary>
        public async Task<(T, ApiError)> Put<T>(string putUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            var putMessage = new HttpRequestMessage(HttpMethod.Put, putUrl)
            {
                Content = new StringContent(data, Encoding.UTF8, isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            putMessage.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var keyValuePair in headers)
                {
                    putMessage.Headers.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            var putResult = await _httpClient.SendAsync(putMessage).ConfigureAwait(false);
            var json = await putResult.Content.ReadAsStringAsync();

            if (putResult.IsSuccessStatusCode)
            {
                return (JsonConvert.DeserializeObject<T>(json), null);
            }
            
            ApiError error = null;

            try
            {
                error = JsonConvert.DeserializeObject<ApiError>(json);
            }
            catch (Exception)
            {
            }

            if (error == null)
            {
                error = new ApiError
                {
                    Message = $"Connection error\n{(int)putResult.StatusCode} {putResult.StatusCode}"
                };
            }

            return (default(T), error);
        }

        public async Task<string> Put(string putUrl, string data, int timeOut, Dictionary<string, string> headers = null, bool isJson = true)
        {
            var putMessage = new HttpRequestMessage(HttpMethod.Put, putUrl)
            {
                Content = new StringContent(data, Encoding.UTF8, isJson ? "application/json" : "application/x-www-form-urlencoded")
            };
            putMessage.SetTimeout(new TimeSpan(0, 0, timeOut));

            if (headers != null)
            {
                foreach (var keyValuePair in headers)
                {
                    putMessage.Headers.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            var putResult = await _httpClient.SendAsync(putMessage).ConfigureAwait(false);
            var resultData = await putResult.Content.ReadAsStringAsync();

            try
            {
                putResult.EnsureSuccessStatusCode();
                // Only reached after a 2xx status, so an empty success body, as from a 204,
                // becomes this fixed text and callers never get an empty string back.
                if(string.IsNullOrEmpty(resultData))
                {
                    resultData = "Data successfully updated";
                }
            }
            catch (Exception ex)
            {
                throw new Exception(resultData + "\n" + ex.Message);
            }

            return resultData;
        }

        /// <summary>
        /// A relative URI resolves against BaseAddress, and no per-request timeout or extra headers
        /// are set. A non-2xx status throws HttpRequestException, and a body that is not a JSON
        /// object, such as an array or empty text, makes JObject.Parse throw.
        /// </summary>
        public async Task<JObject> Get(Uri uri)
        {
            var response = await _httpClient.GetAsync(uri); 
            response.EnsureSuccessStatusCode();
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        public async Task<string> Get(string getUrl, KeyValuePair<string, string>[] queryString, Dictionary<string, string> headers = null)
        {
            // Standard URI resolution applies: a base path ending in "/api/" plus "items" gives
            // "/api/items", while a base without the trailing slash drops its last segment.
            UriBuilder uriBuilder = new UriBuilder(new Uri(_httpClient.BaseAddress, getUrl));
            if (queryString != null)
            {
                using (FormUrlEncodedContent content = new FormUrlEncodedContent(queryString))
                {
                    // FormUrlEncodedContent encodes the pairs as form data, so a=1 and b="x y"
                    // become "a=1&b=x+y"; assigning Query replaces any query already present in
                    // getUrl.
                    uriBuilder.Query = content.ReadAsStringAsync().Result;
                }
            }

            var getMessage = new HttpRequestMessage(HttpMethod.Get, uriBuilder.ToString());
            if (headers != null)
            {
                foreach (var keyValuePair in headers)
                {
                    getMessage.Headers.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            var getResult = await _httpClient.SendAsync(getMessage).ConfigureAwait(false);

            getResult.EnsureSuccessStatusCode();
            // EnsureSuccessStatusCode has already thrown for any non-2xx status, so only a 204
            // reaches this branch and gets the marker text instead of an empty body.
            if (getResult.StatusCode == HttpStatusCode.NoContent)
            {
                return "No Content";
            }

            return await getResult.Content.ReadAsStringAsync();
        }

        public void AddDefaultHeader(string headerKey, string headerValue)
        {
            // Removing first makes this replace the header rather than add a second value, and it
            // can overwrite the customer_guid set in the constructor.
            if (_httpClient.DefaultRequestHeaders.Contains(headerKey))
            {
                _httpClient.DefaultRequestHeaders.Remove(headerKey);
            }
            _httpClient.DefaultRequestHeaders.Add(headerKey, headerValue);
        }

        public ApiConnector(Uri baseAddress, string customerGuid)
        {
            // The client-wide timeout is one hour, which bounds every request regardless of the
            // per-request value stored by SetTimeout.
            _httpClient = new HttpClient
            {
                BaseAddress = baseAddress,
                Timeout = new TimeSpan(1, 0, 0),
            };
            // Sent on every request from this connector unless AddDefaultHeader replaces it.
            _httpClient.DefaultRequestHeaders.Add("customer_guid", customerGuid);
        }
    }
}
