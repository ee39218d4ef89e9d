/*
 * Lets an await on a task that takes no token stop early when a token is cancelled. The task is
 * raced against a second task that the token's callback completes. The callback listener uses it
 * around GetContextAsync, and the client uses it around reading the response body.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tekla.Account.Identity
{
    /// <summary>
    /// Task extensions.
    /// </summary>
    internal static class TaskExtensions
    {
        /// <summary>
        /// Cancelation support.
        /// </summary>
        /// <typeparam name="T">Return type.</typeparam>
        /// <param name="task">The task.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Cancelable task.</returns>
        public static async Task<T> WithCancellation<T>(this Task<T> task, CancellationToken cancellationToken)
        {
            var tcs = new TaskCompletionSource<bool>();
            // Disposing the registration when the block ends means a later cancellation no longer
            // touches this completion source.
            using (cancellationToken.Register(s => ((TaskCompletionSource<bool>)s).TrySetResult(true), tcs))
            {
                if (task != await Task.WhenAny(task, tcs.Task).ConfigureAwait(continueOnCapturedContext: false))
                {
                    // Only the await is abandoned here; the wrapped task itself is not stopped.
                    throw new OperationCanceledException(cancellationToken);
                }
            }

            // The task has already finished, so this returns its result or rethrows its own
            // exception.
            return await task.ConfigureAwait(continueOnCapturedContext: false);
        }
    }
}
