using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace FENRAREN_ACTIVATOR.src.services
{
    /// <summary>Sends each request to the same path under another service address.</summary>
    internal class ServiceAddressHandler : DelegatingHandler
    {
        private readonly Uri _serviceUri;

        public ServiceAddressHandler(Uri serviceUri) : base(new HttpClientHandler())
        {
            _serviceUri = serviceUri;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.RequestUri = new Uri(_serviceUri, request.RequestUri.PathAndQuery.TrimStart('/'));
            return base.SendAsync(request, cancellationToken);
        }
    }
}
