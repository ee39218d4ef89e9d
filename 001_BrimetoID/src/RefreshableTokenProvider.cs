/*
 * Gives the generic RefreshableTokenProvider a non-generic form by passing its own type as the
 * base's type argument. The internal constructors preload consumer secret, access token and
 * expiry, ID token and refresh token through the base's chained With methods.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using BrimetoCloud.Common;
using BrimetoCloud.Common.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brimeto.ID
{
    public class RefreshableTokenProvider : RefreshableTokenProvider<RefreshableTokenProvider>
    {
        public RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string productName = null) 
            : base(endpointProvider, consumerKey, productName)
        {
        }

        internal RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey,
                                          string consumerSecret, string accessToken, DateTime tokenExpiry,
                                          string idToken, string refreshToken) :
                this(endpointProvider, consumerKey, null)
        {
            // The With calls run in sequence on the same instance, after the chained constructor
            // has passed a null product name.
            WithConsumerSecret(consumerSecret)
                .WithAccessToken(accessToken, tokenExpiry)
                .WithIdToken(idToken)
                .WithRefreshToken(refreshToken);
        }

        internal RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey,
                                          string consumerSecret, string accessToken, DateTime tokenExpiry,
                                          string idToken, string refreshToken, HttpMessageHandler messageHandler,
                                          Func<DateTime> timeProvider = null) :
                this(endpointProvider, consumerKey, null)
        {
            WithConsumerSecret(consumerSecret)
                .WithAccessToken(accessToken, tokenExpiry)
                .WithIdToken(idToken)
                .WithRefreshToken(refreshToken);
            // The handler is replaced only after the chained constructor and the With calls have
            // run.
            _messageHandler = messageHandler;
        }
    }
}
