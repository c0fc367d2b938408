/*
 * Stores and reads a per-request timeout in the request's Properties bag under a fixed key, so
 * later code handling the request can look it up.
 */
using System;
using System.Net.Http;

namespace Dornera.API.General.Extensions
{
    public static class HttpRequestExtensions
    {
        private const string TimeoutPropertyKey = "RequestTimeout";

        public static void SetTimeout(this HttpRequestMessage request, TimeSpan? timeout)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            request.Properties[TimeoutPropertyKey] = timeout;
        }

        public static TimeSpan? GetTimeout(this HttpRequestMessage request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // A missing key and a stored null both read back as null.
            if (request.Properties.TryGetValue(TimeoutPropertyKey, out object value) && value is TimeSpan)
            {
                return (TimeSpan)value;
            }

            return null;
        }
    }
}
