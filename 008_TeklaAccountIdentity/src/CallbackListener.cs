using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Tekla.Account.Identity
{
    /// <inheritdoc />
    internal class CallbackListener : ICallbackListener
    {
        /// <inheritdoc />
        public async Task WaitAndProcess(Uri callbackUri, Func<NameValueCollection, string> callbackAction, CancellationToken cancellationToken)
        {
            // https://msdn.microsoft.com/en-us/library/system.net.httplistener(v=vs.110).aspx

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(callbackUri.ToString());
                listener.Start();

                HttpListenerContext context = null;

                try
                {
                    // the context includes the response action for the resource
                    context = await listener.GetContextAsync().WithCancellation(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                }
                catch (OperationCanceledException)
                {
                    // Stops the listener before rethrowing so the pending GetContextAsync is
                    // abandoned and the port is released.
                    listener.Stop();
                    // Rethrows with the caller's token when it is cancelled; otherwise the
                    // original exception propagates.
                    cancellationToken.ThrowIfCancellationRequested();
                    throw;
                }

                // the response action parses the callback data and does what is needed
                var responseString = callbackAction(context.Request.QueryString);

                // the last response action returns a redirect action with meta refresh in body text
                var buffer = Encoding.UTF8.GetBytes(responseString);

                // emit the redirect html with meta refresh to the callback request
                var response = context.Response;
                // Content length has to be set before anything is written to the output stream.
                response.ContentLength64 = buffer.Length;
                var responseStream = response.OutputStream;
                await responseStream.WriteAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                // Closing the stream completes the response before the delay starts.
                responseStream.Close();

                // wait so that the browser has time to complete the get with the response
                await Task.Delay(TimeSpan.FromSeconds(2d), cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

                // A cancelled delay skips Stop, but disposing the listener still releases it.
                listener.Stop();
            }
        }
    }
}
