using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Brimeto.ID
{
    /// <summary>
    /// Serves the identity service's signing keys, indexed by key id.
    /// </summary>
    public interface IKeySetProvider
    {
        Task<Dictionary<string, RSACryptoServiceProvider>> RetrieveKeySet();
    }
}
