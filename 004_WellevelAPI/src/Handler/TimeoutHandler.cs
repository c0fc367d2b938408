/*
 * A delegating handler that cancels a request once its timeout runs out. The timeout comes from
 * GetTimeout, or from DefaultTimeout (100 seconds) when none is set. It links its own
 * CancellationTokenSource to the caller's token, so either the caller or the timer can cancel the
 * inner send.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Wellevel.API.Extensions;

namespace Wellevel.API.Handler
{
    public class TimeoutHandler : DelegatingHandler
    {
        public TimeSpan DefaultTimeout { get; set; } = TimeSpan.FromSeconds(100);

        private CancellationTokenSource GetCancellationTokenSource(HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            TimeSpan? timeout = request.GetTimeout();
            var effectiveTimeout = timeout ?? DefaultTimeout;
            // Timeout.InfiniteTimeSpan means no limit, so the caller's token is passed through
            // unchanged.
            if (effectiveTimeout == Timeout.InfiniteTimeSpan)
            {
                // No need to create a CTS if there's no timeout
                return null;
            }
            else
            {
                var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                // For example, a 30-second request timeout cancels the linked token 30 seconds
                // from now, which ends the send with an OperationCanceledException.
                cts.CancelAfter(effectiveTimeout);
                return cts;
            }
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            // A using block accepts the null source from the infinite case, and awaiting inside it
            // keeps the source alive until the send finishes.
            using (CancellationTokenSource cts = GetCancellationTokenSource(request, cancellationToken))
            {
                return await base.SendAsync(request, cts?.Token ?? cancellationToken);
            }
        }
    }
}
