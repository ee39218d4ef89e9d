/*
 * Pipeline stage that refuses every request while a caller-supplied flag reports offline mode, and
 * otherwise passes it on.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Tekla.Account.Client
{
    internal sealed class OfflineModeHandler : DelegatingHandler
    {
        private readonly Func<bool> isOfflineModeOn;

        public OfflineModeHandler(Func<bool> isOfflineModeOn)
        {
            this.isOfflineModeOn = isOfflineModeOn;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            // The delegate is read on every send, so switching offline mode affects the next
            // request without rebuilding the pipeline. Because it throws HttpRequestException, a
            // handler that retries on that exception treats this like a network failure.
            if (isOfflineModeOn.Invoke())
            {
                throw new System.Net.Http.HttpRequestException("Offline mode is on");
            }
            return base.SendAsync(request, cancellationToken);
        }
    }
}
