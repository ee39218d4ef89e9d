using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrimetoCloud.Common;
using BrimetoCloud.Common.Core;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace Brimeto.ID
{
    /// <summary>
    /// Returns the claims of a token only once its signature is checked against the service's key
    /// set and it has not expired.
    /// </summary>
    public class ValidatedClaimsetProvider : IClaimsetProvider
    {
        private readonly IKeySetProvider _keySetProvider;

        public ValidatedClaimsetProvider(IKeySetProvider keySetProvider)
        {
            _keySetProvider = keySetProvider;
        }

        public async Task<IDictionary<string, object>> RetrieveClaimset(string jwt)
        {
            await new SynchronizationContextRemover();

            var keys = await _keySetProvider.RetrieveKeySet().ConfigureAwait(false);
            var result = await new JsonWebTokenHandler().ValidateTokenAsync(jwt, new TokenValidationParameters
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                IssuerSigningKeys = keys.Select(key => new RsaSecurityKey(key.Value) { KeyId = key.Key })
            }).ConfigureAwait(false);

            if (!result.IsValid)
            {
                throw new AuthorizationFailedException("The token is not valid", result.Exception);
            }

            return result.Claims;
        }
    }
}
