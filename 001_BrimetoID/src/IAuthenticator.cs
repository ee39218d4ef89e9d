using System.Threading;
using System.Threading.Tasks;

namespace Brimeto.ID
{
    /// <summary>
    /// Signs a user in and out interactively and hands out the user's information and tokens.
    /// </summary>
    public interface IAuthenticator
    {
        Task<bool> Login(bool silent = false, int timeoutInMs = (60 * 1000) * 3, CancellationToken cancellationToken = default);
        Task<bool> Logout(bool singleSignOut = false, CancellationToken cancellationToken = default);
        Task<UserInfo> GetUserInfo();
        ITokenProvider TokenProvider { get; }
    }
}
