using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Tests.BrimetoID
{
    /// <summary>Answers every request with one fixed JSON body.</summary>
    internal class FixedHttpHandler : HttpMessageHandler
    {
        private readonly string _json;

        public FixedHttpHandler(string json) => _json = json;

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(_json, Encoding.UTF8, "application/json") });
    }
}
