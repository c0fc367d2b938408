/*
 * Carries an API failure as an exception whose details live in an ApiRequestFailedData object, so
 * it can be written out as JSON and read back from a response body. The message-based constructors
 * all chain to the three-argument one, which copies message, loop flag and inner exception into
 * ErrorData. ConvertToJson and ConvertFromJson move that data to and from JSON.
 */
using Dornera.API.General.Exceptions.Data;
using Newtonsoft.Json;
using System;

namespace Dornera.API.General.Exceptions
{
    public class ApiRequestFailedException : Exception
    {
        public ApiRequestFailedData ErrorData { get; }

        /// <summary>
        /// Null data gives a null base message and an empty ErrorData, so ErrorData is never null.
        /// </summary>
        public ApiRequestFailedException(ApiRequestFailedData data) : base(data?.Message)
        {
            ErrorData = data ?? new ApiRequestFailedData();
        }

        public ApiRequestFailedException(string message) : this(message, false, null)
        {
        }

        public ApiRequestFailedException(string message, bool failLoop) : this(message, failLoop, null)
        {
        }

        public ApiRequestFailedException(string message, Exception innerException) : this(message, false, innerException)
        {
        }

        public ApiRequestFailedException(string message, bool failLoop, Exception innerException) : base(message, innerException)
        {
            ErrorData = new ApiRequestFailedData()
            {
                Message = message,
                FailLoop = failLoop,
                InnerException = innerException
            };
        }

        public static ApiRequestFailedException ConvertFromJson(string json)
        {
            var data = JsonConvert.DeserializeObject<ApiRequestFailedData>(json);

            return new ApiRequestFailedException(data);
        }

        public string ConvertToJson()
        {
            return JsonConvert.SerializeObject(ErrorData);
        }
    }
}
