using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brimeto.ID
{
    /// <summary>
    /// Reads the claims of a JSON web token.
    /// </summary>
    public interface IClaimsetProvider
    {
        Task<IDictionary<string, object>> RetrieveClaimset(string jwt);
    }
}
