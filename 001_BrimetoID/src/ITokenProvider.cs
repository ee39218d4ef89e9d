using System.Threading;
using System.Threading.Tasks;

namespace Brimeto.ID
{
    /// <summary>
    /// Hands out an access token for calls to protected services.
    /// </summary>
    public interface ITokenProvider
    {
        Task<string> RetrieveToken();
        ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default);
    }
}
