using System;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Local callback listener.
    /// </summary>
    public interface ICallbackListener
    {
        /// <summary>
        /// Wait for a http get request and process the query string.
        /// </summary>
        /// <param name="callbackUri">The local callback uri.</param>
        /// <param name="callbackAction">The callback action.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that may or may not be completed.</returns>
        Task WaitAndProcess(Uri callbackUri, Func<NameValueCollection, string> callbackAction, CancellationToken cancellationToken);
    }
}
