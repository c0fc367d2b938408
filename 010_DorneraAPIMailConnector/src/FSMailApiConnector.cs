/*
 * Sends mail messages and fetches a delivery overview through a wrapped general API connector,
 * using Newtonsoft.Json to serialize and deserialize. Each public method runs the same loop: set
 * the access token on the connector, optionally add an authorization token, make one request, and
 * on an error result or exception remember its message and try again until retryCount attempts are
 * used up. A successful attempt returns at once. After the last failed attempt, the remembered
 * message is thrown wrapped by Error. All calls on one object share the same connector instance,
 * and each attempt sets the access token on it again.
 */
using System;
using System.Threading.Tasks;
using Dornera.API.Mail.Connector.Models;
using Dornera.API.General.Connectors;
using Newtonsoft.Json;
using Dornera.API.Mail.Connector.Interfaces;

namespace Dornera.API.Mail.Connector
{
    public class FSMailApiConnector : IFSMailApiConnector
    {
        /// <summary>
        /// Created once in the constructor and used by every request this object makes.
        /// </summary>
        private readonly FSApiConnector _apiConnector;
        /// <summary>
        /// Builds the only exception type this class throws; it keeps just the failure's message
        /// text, prefixed with "API Failed:" and a newline.
        /// </summary>
        private Exception Error(string message)
        {
            return new Exception("API Failed:\n" + message);
        }

        /// <summary>
        /// Same as the four-parameter SendNew, plus an optional token that goes to
        /// AddTokenForAuthorization on each attempt when it is non-empty. The message is serialized
        /// once, before the loop, so every attempt posts the same JSON.
        /// </summary>
        public async Task<ApiMailMessageResponse> SendNew(string accessToken, ApiMailMessage message, int timeOut = 30
            , int retryCount = 1, string tokenForAuthorization = "")
        {
            if (message == null)
            {
                throw Error("Message cannot be null.");
            }
            var jsonMessage = JsonConvert.SerializeObject(message);
            var currentRetry = 0;
            var lastError = string.Empty;
            // Example: retryCount 3 gives up to three attempts back to back with no delay; if all
            // fail, the third failure's message is thrown. With retryCount zero or below no
            // request is sent, and Error is thrown with an empty message.
            while (currentRetry < retryCount)
            {
                try
                {
                    currentRetry++;
                    _apiConnector.SetAccessToken(accessToken);
                    if (!string.IsNullOrEmpty(tokenForAuthorization))
                    {
                        _apiConnector.AddTokenForAuthorization(tokenForAuthorization);
                    }

                    // Post reports service errors through the tuple rather than by throwing; such
                    // an error is recorded like an exception and the loop moves on.
                    var (content, error) = await _apiConnector.Post<ApiMailMessageResponse>("message", jsonMessage, timeOut).ConfigureAwait(false);
                    if (error != null)
                    {
                        lastError = error.Message;
                        continue;
                    }
                    else
                    {
                        return content;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the connector are swallowed so the loop can retry; only the
                    // last one survives, as text.
                    lastError = ex.Message;
                }
            }
            throw Error(lastError);
        }

        /// <summary>
        /// Reads the message overview for the given number of days, optionally only errors, with
        /// the same retry loop as SendNew.
        /// </summary>
        public async Task<ApiMailOverviewResponse> GetOverview(string accessToken, int dayCount, bool onlyErrors, int timeOut = 30
            , int retryCount = 1, string tokenForAuthorization = "")
        {
            var currentRetry = 0;
            var lastError = string.Empty;
            while (currentRetry < retryCount)
            {
                try
                {
                    currentRetry++;
                    // onlyErrors.ToString() sends "True" or "False" as the query value.
                    var queryString = new[] { new System.Collections.Generic.KeyValuePair<string, string>("dayCount", dayCount.ToString())
                    , new System.Collections.Generic.KeyValuePair<string, string>("onlyErrors", onlyErrors.ToString())};
                    _apiConnector.SetAccessToken(accessToken);
                    if (!string.IsNullOrEmpty(tokenForAuthorization))
                    {
                        _apiConnector.AddTokenForAuthorization(tokenForAuthorization);
                    }

                    var content = await _apiConnector.Get("overview",queryString).ConfigureAwait(false);
                    // A deserialization failure throws inside the try, so it is retried like a
                    // failed request.
                    return JsonConvert.DeserializeObject<ApiMailOverviewResponse>(content);

                }
                catch (Exception ex)
                {
                    lastError = ex.Message;
                }
            }
            throw Error(lastError);
        }

        /// <summary>
        /// This overload implements IFSMailApiConnector; it never adds an authorization token and
        /// otherwise follows the same loop as the other SendNew.
        /// </summary>
        public async Task<ApiMailMessageResponse> SendNew(string accessToken, ApiMailMessage message, int timeOut = 30
            , int retryCount = 1)
        {
            if (message == null)
            {
                throw Error("Message cannot be null.");
            }
            var jsonMessage = JsonConvert.SerializeObject(message);
            var currentRetry = 0;
            var lastError = string.Empty;
            while (currentRetry < retryCount)
            {
                try
                {
                    currentRetry++;
                    _apiConnector.SetAccessToken(accessToken);
                    var (content, error) = await _apiConnector.Post<ApiMailMessageResponse>("message", jsonMessage, timeOut).ConfigureAwait(false);
                    if (error != null)
                    {
                        lastError = error.Message;
                        continue;
                    }
                    else
                    {
                        return content;
                    }
                }
                catch (Exception ex)
                {
                    lastError = ex.Message;
                }
            }
            throw Error(lastError);
        }


        /// <summary>
        /// New FSMailApiConnector
        /// </summary>
        /// <param name="uri">Base url of the API.</param>
        /// <param name="customerGuid">Guid of the customer.</param>
        public FSMailApiConnector(Uri uri, string customerGuid)
        {
            // The Uri and customerGuid are handed to the wrapped connector unchanged.
            _apiConnector = new FSApiConnector(uri, customerGuid);
        }
    }
}
