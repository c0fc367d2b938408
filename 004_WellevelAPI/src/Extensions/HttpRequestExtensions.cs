/*
 * Extension methods that store a per-request timeout in an HttpRequestMessage's Properties
 * dictionary under one fixed key and read it back, so a message handler can pick a timeout for
 * each request.
 */
using System;
using System.Net.Http;

namespace Wellevel.API.Extensions
{
    public static class HttpRequestExtensions
    {
        static readonly string TimeoutPropertyKey = "RequestTimeout";

        public static void SetTimeout(this HttpRequestMessage request, TimeSpan? timeout)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            request.Properties[TimeoutPropertyKey] = timeout;
        }

        public static TimeSpan? GetTimeout(this HttpRequestMessage request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            object value;
            // A stored non-null TimeSpan? is boxed as a plain TimeSpan and passes this test; a
            // stored null, a missing key or a value of any other type all return null.
            if (request.Properties.TryGetValue(TimeoutPropertyKey, out value) && value is TimeSpan)
            {
                return (TimeSpan?) value;
            }

            return null;
        }
    }
}
