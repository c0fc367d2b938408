/*
 * Sends an ApiMailMessage as JSON by POST to the relative path "message", through an ApiConnector
 * built for the given base URI and customer id. Failed attempts are retried at once. If every
 * attempt fails, one exception carries the last error text behind an "API Failed:" prefix.
 */
using System;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Wellevel.API.Messages.Data;

namespace Wellevel.API.Messages
{
    public class MessageApiConnector
    {
        private readonly ApiConnector _apiConnector;

        /// <summary>
        /// Adds the common prefix to the message; callers throw the result.
        /// </summary>
        private Exception Error(string message)
        {
            return new Exception($"API Failed:\n{message}");
        }

        /// <summary>
        /// retryCount is the total number of attempts: 1 means a single try, 3 means up to three,
        /// and 0 or less sends no request and throws with empty error text.
        /// </summary>
        public async Task<ApiMailMessageResponse> SendNew(ApiMailMessage message, int timeOut = 30,	int retryCount = 1)
        {
            if (message == null)
            {
                throw Error("Message cannot be null.");
            }

            // Serialized once and reused for every attempt.
            string jsonMessage = JsonConvert.SerializeObject(message);
            var currentRetry = 0;
            ApiMailMessageResponse response;
            string error = string.Empty;
            while (currentRetry < retryCount)
            {
                try
                {
                    currentRetry++;
                    var result = await _apiConnector.Post<ApiMailMessageResponse>("message", jsonMessage, timeOut).ConfigureAwait(false);
                    // An ApiError result and a thrown exception, such as a network failure or
                    // timeout, both record their message and move to the next attempt without
                    // delay.
                    if (result.Item2 != null)
                    {
                        error = result.Item2.Message;
                        continue;
                    }
                    response = result.Item1;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    continue;
                }

                return response;
            }

            // Reached only after every attempt has failed; with retryCount 3 it reports the third
            // failure's message.
            throw Error(error);
        }

        public MessageApiConnector(Uri uri, string customerGuid)
        {
            _apiConnector = new ApiConnector(uri, customerGuid);
        }
    }
}
