using System.Threading.Tasks;

namespace Brimeto.ID
{
    /// <summary>
    /// Keeps the refresh token between runs of the program; the program hands in its own store.
    /// </summary>
    public interface IPersistantStorage
    {
        Task<string> Retrieve();

        /// <summary>Keeps the value; null forgets the kept one.</summary>
        Task Store(string value);
    }
}
